/*
 * Implements the IUserRepos data access over an Entity Framework context, Database1Entities1. Each
 * method creates its own context in a using block and disposes it on return, so results come back
 * detached, and passed-in objects are reattached by marking them Modified. issueBook and
 * returnBook keep three records in step: a Borrow row, the user's borrowed count and fine, and the
 * book's available and borrowed counts. The three list queries share one pattern: narrow the rows,
 * optionally search titles, sort by a named column, then materialize before the context closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.IO;

namespace LMS.Models
{
    public class UserRepos : IUserRepos
    {

        /// <summary>
        /// Returns true when no User row has this exact email value; the matches are materialized
        /// only to count them.
        /// </summary>
        public bool isUserNameAvailable(string u)
        {
            using (var db = new Database1Entities1())
            {
                var query = db.Users.Select(x => x).Where(x => (x.email.Equals(u))).ToArray();
                if (query.Length == 0) {
                    db.Dispose();
                    return true;
                }
                else return false;

            }
             
        }



        /// <summary>
        /// The email check goes through isUserNameAvailable, which opens a second, separate
        /// context; on a duplicate email nothing is added and false is returned.
        /// </summary>
        public bool createAccount(User u)
        {
            using (var db = new Database1Entities1())
            {

                Boolean result = false;
                if (isUserNameAvailable(u.email))
                {
                    db.Users.Add(u);
                    db.SaveChanges();
                    result = true;
                }
                return result;
            }
           
        }

        public bool changePassword(User u, string oldp, string newpass)
        {

            using (var db = new Database1Entities1())
            {
                // oldp is compared with the password on the given User object, not with a value
                // re-read from the database, so the caller must pass the current stored user.
                if (!u.password.Equals(oldp)) return false;
                u.password = newpass;
                // Attaching u as Modified writes every column from this object, not just the
                // password.
                db.Entry(u).State = System.Data.EntityState.Modified;
                db.SaveChanges();
                return true;
            }
        }

       
        /// <summary>
        /// Returns the first User whose email and password both match exactly, or null when none
        /// do; the returned entity is detached once the context is disposed.
        /// </summary>
        public User verify(string email, string password)
        {
            using (var db = new Database1Entities1())
            {
                var query = db.Users.Select(x => x).Where(x => (x.email.Equals(email) && x.password.Equals(password)));
                var data = query.ToArray();
            
                if (data.Length > 0)
                   
                    return data[0];
                
                   else return null;
            }

        }


        /// <summary>
        /// Stores each uploaded image under booksimages and records its file name on the book, then
        /// inserts the book even when no file was accepted; it returns true whenever it finishes,
        /// and failures surface as exceptions.
        /// </summary>
        public Boolean saveBook(Book book, HttpRequestBase Request, HttpServerUtilityBase Server) {
            using (var db = new Database1Entities1())
            {
                for (int i = 0; i < Request.Files.Count; i++)
                {
                    HttpPostedFileBase PostedFile = Request.Files[i];
                    string extension = System.IO.Path.GetExtension(PostedFile.FileName);
                    // Files whose lower-cased extension is not in the image list are skipped,
                    // including files with no extension, since GetExtension then yields an empty
                    // string.
                    if (!new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp" }.Contains(extension.ToLower())) continue;
                    string path = Server.MapPath("~\\booksimages\\");
                    // Splitting on invalid file-name characters and joining with underscores
                    // replaces each one with '_': Title "A/B", bId 7 and ".png" give "A_B_7.png".
                    // The extension keeps its original case.
                    string imageName = string.Join("_", (book.Title + "_" + book.bId + extension).Split(Path.GetInvalidFileNameChars()));
                    string imagePath = Path.Combine(path, imageName);
                    PostedFile.SaveAs(imagePath);
                    // Each accepted file overwrites ImageName, so with several images the book
                    // refers to the last one saved; an existing file with the same name is
                    // overwritten on disk.
                    book.ImageName = imageName;
                }
                  db.Books.Add(book);
                   db.SaveChanges();
                return true;
            }
        }

        /// <summary>
        /// Lists books the user currently has out; the join yields one row per Borrow, so a book
        /// borrowed twice and not yet returned appears twice.
        /// </summary>
        public List<Book> getIssuedBooks(int uid, string currentFilter, string searchString) {


            using (var db = new Database1Entities1())
            {

           
                IQueryable<Book> query = db.Books.Join(db.Borrows, b => b.bId, bo => bo.bid, (book, borrow) => new {  book, borrow }).Where(b => b.borrow.mid == uid && b.borrow.returnd == 0).Select(x => x.book);
         
                if (!String.IsNullOrEmpty(searchString))
                {
                    // Case-insensitive substring match on Title, done by upper-casing both sides.
                    query = query.Where(x => x.Title.ToUpper().Contains(searchString.ToUpper()));
                }

                // The filter name picks the sort column and must match exactly, case included;
                // "Totle" sorts by NumberOfBooks, and an empty or unknown name sorts by Author.
                if (!String.IsNullOrEmpty(currentFilter))
                {
                    if (currentFilter.Equals("Title"))
                    {
                        query = query.OrderBy(x => x.Title);
                    }
                    else if (currentFilter.Equals("Subject"))
                    {
                        query = query.OrderBy(x => x.Subject);
                    }
                    else if (currentFilter.Equals("Author"))
                    {
                        query = query.OrderBy(x => x.Author);
                    }
                    else if (currentFilter.Equals("Totle"))
                    {
                        query = query.OrderBy(x => x.NumberOfBooks);
                    }
                    else if (currentFilter.Equals("Available"))
                    {
                        query = query.OrderBy(x => x.NumberOfAvailableBooks);
                    }
                    else if (currentFilter.Equals("Shelf"))
                    {
                        query = query.OrderBy(x => x.ShelfNo);
                    }
                    else
                    {
                        query = query.OrderBy(x => x.Author);
                    }
                }
                else query = query.OrderBy(x => x.Author);
                // ToList runs the query while the context is still open; returning the deferred
                // IQueryable would fail once the using block disposes db.
                List<Book> booksList = query.ToList();
                return booksList;
            }

        }

        /// <summary>
        /// Works like getIssuedBooks but selects Borrow rows marked returned (returnd == 1), so
        /// each past loan of a book is listed separately.
        /// </summary>
        public List<Book> getReturnedBooks(int uid, string currentFilter, string searchString)
        {
            using (var db = new Database1Entities1())
            {
                IQueryable<Book> query = db.Books.Join(db.Borrows, b => b.bId, bo => bo.bid, (book, borrow) => new {  book, borrow }).Where(b => b.borrow.mid == uid && b.borrow.returnd == 1).Select(x => x.book);

                if (!String.IsNullOrEmpty(searchString))
                {
                    query = query.Where(x => x.Title.ToUpper().Contains(searchString.ToUpper()));
                }

                if (!String.IsNullOrEmpty(currentFilter))
                {
                    if (currentFilter.Equals("Title"))
                    {
                        query = query.OrderBy(x => x.Title);
                    }
                    else if (currentFilter.Equals("Subject"))
                    {
                        query = query.OrderBy(x => x.Subject);
                    }
                    else if (currentFilter.Equals("Author"))
                    {
                        query = query.OrderBy(x => x.Author);
                    }
                    else if (currentFilter.Equals("Totle"))
                    {
                        query = query.OrderBy(x => x.NumberOfBooks);
                    }
                    else if (currentFilter.Equals("Available"))
                    {
                        query = query.OrderBy(x => x.NumberOfAvailableBooks);
                    }
                    else if (currentFilter.Equals("Shelf"))
                    {
                        query = query.OrderBy(x => x.ShelfNo);
                    }
                    else
                    {
                        query = query.OrderBy(x => x.Author);
                    }
                }
                else query = query.OrderBy(x => x.Author);
                List<Book> booksList = query.ToList();
                return booksList;
            }
        }

        /// <summary>
        /// Lists every book, optionally narrowed by title search, with the same sort rules as
        /// getIssuedBooks.
        /// </summary>
        public List<Book> getBooks(string currentFilter, string searchString)
        {
            using (var db = new Database1Entities1())
            {
                IQueryable<Book> query = db.Books.Select(x => x);

                if (!String.IsNullOrEmpty(searchString))
                {
                    // Starting again from db.Books gives the same rows as filtering query, since
                    // query is still the unfiltered set at this point.
                    query = db.Books.Where(x => x.Title.ToUpper().Contains(searchString.ToUpper()));
                }

                if (!String.IsNullOrEmpty(currentFilter))
                {
                    if (currentFilter.Equals("Title"))
                    {
                        query = query.OrderBy(x => x.Title);
                    }
                    else if (currentFilter.Equals("Subject"))
                    {
                        query = query.OrderBy(x => x.Subject);
                    }
                    else if (currentFilter.Equals("Author"))
                    {
                        query = query.OrderBy(x => x.Author);
                    }
                    else if (currentFilter.Equals("Totle"))
                    {
                        query = query.OrderBy(x => x.NumberOfBooks);
                    }
                    else if (currentFilter.Equals("Available"))
                    {
                        query = query.OrderBy(x => x.NumberOfAvailableBooks);
                    }
                    else if(currentFilter.Equals("Shelf"))
                    {
                        query = query.OrderBy(x => x.ShelfNo);
                    }
                    else
                    {
                        query = query.OrderBy(x => x.Author);
                    }
                }
                else query = query.OrderBy(x => x.Author);
                List<Book> booksList = query.ToList();                
                return booksList;
            }
        }

        /// <summary>
        /// Find yields null when no row has this key, and the book is detached after return.
        /// </summary>
        public Book getBooks(int bId)
        {
            using (var db = new Database1Entities1())
            {
                Book book = db.Books.Find(bId);
                return book;
            }
        }

        /// <summary>
        /// Attaches the given book and marks every property Modified, so all columns are
        /// overwritten from this object; its bId must identify an existing row.
        /// </summary>
        public void changeBook(Book book)
        {
            using (var db = new Database1Entities1())
            {
                db.Entry(book).State = System.Data.EntityState.Modified;
                db.SaveChanges();
                
            }
        }

        /// <summary>
        /// Lends a copy only if the book exists, has copies left and its Available text is exactly
        /// "Yes", and the member exists; otherwise it returns false with nothing saved.
        /// </summary>
        public Boolean issueBook(int bid, int mid)
        {
            using (var db = new Database1Entities1())
            {
                Boolean result = false;
                Book b = db.Books.Find(bid);
                if (b == null || b.NumberOfAvailableBooks <= 0 || ! b.Available.Equals("Yes")) return false;


                User u = db.Users.Find(mid);
                if (u == null) return false;
                Borrow borrow = new Borrow();
                borrow.bid = bid;
                borrow.mid = mid;
                borrow.DateOfBorrow = DateTime.Now;
                // The due date is fifteen days from now, and returnBook charges fines against it.
                borrow.DateOfReturn = DateTime.Now.AddDays(15);
                borrow.returnd = 0;
                db.Borrows.Add(borrow);
                //increment number of borrowed books for the user and decrement number of available books of the book
                u.NumberOfBooks = u.NumberOfBooks + 1;
                b.NumberOfAvailableBooks = b.NumberOfAvailableBooks - 1;
                b.NumberOfBorrowedBooks = b.NumberOfBorrowedBooks + 1;
                // Taking the last copy sets Available to "No": 1 available becomes 0, and the
                // check above then refuses further issues until a return.
                if (b.NumberOfAvailableBooks == 0) b.Available = "No";
                db.Entry(u).State = System.Data.EntityState.Modified;
                db.Entry(b).State = System.Data.EntityState.Modified;
                // A single SaveChanges writes the Borrow insert and both counter updates together.
                db.SaveChanges();
                result = true;
                
                return result;
                                
            }
        }


        /// <summary>
        /// Closes an open loan for this member and book, updates both sets of counters and charges
        /// any late fine; returns false when no open Borrow exists or the member is missing.
        /// </summary>
        public Boolean returnBook(int bid, int mid)
        {
            using (var db = new Database1Entities1())
            {
                Boolean result = false;
                var q = db.Borrows.Select(x => x).Where(x => x.mid == mid && x.bid == bid && x.returnd == 0);
                Borrow[] array = q.ToArray();
                if (array.Length == 0) return result;

                // When several open loans match, only the first is closed per call.
                Borrow b = array.First();
                User u = db.Users.Find(mid);
                Book book = db.Books.Find(bid);
                if (u == null)  return result;

                b.returnd = 1;
                // u was loaded by Find in this context, so this count change is saved even when
                // the fine branch below does not run.
                u.NumberOfBooks = u.NumberOfBooks - 1;
                if (b.DateOfReturn < DateTime.Now)
                {
                    // The fine is 10 per whole overdue day, since TimeSpan.Days truncates: a
                    // return 3 days 5 hours after the due date adds 30, and less than a day late
                    // adds 0.
                    u.Fine = u.Fine + ((DateTime.Now - b.DateOfReturn).Days * 10);
                    db.Entry(u).State = System.Data.EntityState.Modified;

                }

                book.NumberOfAvailableBooks = book.NumberOfAvailableBooks + 1;
                book.NumberOfBorrowedBooks = book.NumberOfBorrowedBooks - 1;
                // Any return marks the book available again, undoing the "No" set by issueBook.
                book.Available = "Yes"; 

                db.Entry(book).State = System.Data.EntityState.Modified;
                // DateOfReturn is replaced with the actual return time only after the fine has
                // been computed from the due date; doing this first would make every fine zero.
                b.DateOfReturn = DateTime.Now;
                db.Entry(b).State = System.Data.EntityState.Modified;
                db.SaveChanges();
                result = true;
                return result;
            }
        }


    }

}
