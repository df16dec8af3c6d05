/*
 * Exercises the admin book pages over HTTP: adding a book once, reading it back on the book
 * report, issuing copies only while stock lasts, and checking that new books and students appear
 * in first-entry dropdowns on page load. Every test logs in afresh and uses uniquely named data
 * from Site.
 */
using Xunit;

namespace LMS.Tests
{
    public class BookTests
    {
        [Fact]
        public async Task BookIsAddedOnceAndReported()
        {
            var admin = await Site.Login("admin", "admin");
            // Stock already added this book under this publication, so adding it again must be
            // refused.
            var (pub, book, _, _) = await admin.Stock(2);
            await admin.AddBook(book, pub, 2);
            Assert.Equal("Record Already Exist!!", admin.Text("ists"));
            await admin.AddBook(Site.NewName("Book"), pub, 2, "12.50");
            Assert.Equal("Enter the price and quantity as whole numbers!", admin.Text("ists"));

            await admin.BookReport(pub, book);
            // Labels are listed in the order of the expected values; the last three read 2, 2, 0
            // for a quantity of 2 with nothing issued.
            string[] shown = { "Label14", "Label15", "Label22", "Label18", "Label16", "Label17", "Label19", "Label20", "Label21" };
            Assert.Equal(new[] { book, "About " + book, "Author", pub, "CSE", "250", "2", "2", "0" }, shown.Select(admin.Text));
        }

        [Fact]
        public async Task IssuingTakesACopyWhileOneIsLeft()
        {
            var admin = await Site.Login("admin", "admin");
            var (pub, book, branch, student) = await admin.Stock(1);
            string other = Site.NewName("Student");
            await admin.AddStudent(other, branch);

            await admin.Get("Admin_Menu_Pages/Issue_Book.aspx");
            await admin.Post("ddlpubc", ("ddlpubc", pub));
            await admin.Post("selectbtn", ("ddlbaname", book));
            Assert.Contains("About " + book, admin.Html);

            await admin.Issue(pub, book, branch, student, "two");
            Assert.Equal("Enter the days as a number", admin.Text("Label6"));
            // With a quantity of 1 the first issue takes the only copy, so the issue to the second
            // student finds none: the report stays at 0 and 1, not -1 and 2.
            await admin.Issue(pub, book, branch, student);
            await admin.Issue(pub, book, branch, other);
            await admin.BookReport(pub, book);
            Assert.Equal(("0", "1"), (admin.Text("Label20"), admin.Text("Label21")));

            await admin.Get("Admin_Menu_Pages/IssueBook_Report.aspx");
            // Filtered by branch, then student: only the first student has the book, so the second
            // issue was never recorded.
            await admin.Post("brddl", ("brddl", branch));
            await admin.Post("Button1", ("snddl", student));
            Assert.Contains(book, admin.Grid("GridView1"));
            await admin.Post("Button1", ("snddl", other));
            Assert.DoesNotContain(book, admin.Grid("GridView1"));
        }

        [Fact]
        public async Task FirstEntriesFillTheirListsOnOpening()
        {
            var admin = await Site.Login("admin", "admin");
            // Stock ensures a publication and a branch exist; the test then uses whichever entries
            // the issue page lists first.
            await admin.Stock(1);
            await admin.Get("Admin_Menu_Pages/Issue_Book.aspx");
            string pub = admin.Options("ddlpubc")[0], branch = admin.Options("ddlbr")[0];
            string book = Site.NewName("Book"), student = Site.NewName("Student");
            await admin.AddBook(book, pub, 1);
            await admin.AddStudent(student, branch);

            // Each Get opens a page fresh with no postback, so the new book and student must
            // appear in lists filled for the first publication and branch on load.
            await admin.Get("Admin_Menu_Pages/Issue_Book.aspx");
            Assert.Contains(book, admin.Options("ddlbaname"));
            Assert.Contains(student, admin.Options("ddlsname"));
            await admin.Get("Admin_Menu_Pages/Book_Report.aspx");
            Assert.Contains(book, admin.Options("ddlbnme"));
            await admin.Get("Admin_Menu_Pages/Student_Report.aspx");
            Assert.Contains(student, admin.Options("ddlsnme"));
            await admin.Get("Admin_Menu_Pages/IssueBook_Report.aspx");
            Assert.Contains(student, admin.Options("snddl"));

            // The book goes to the first student of all, found through the branches.
            await admin.Get("Admin_Menu_Pages/Return_Book.aspx");
            string first = admin.Options("ddls")[0];
            await admin.Get("Admin_Menu_Pages/Issue_Book.aspx");
            // Posting branches in turn until one lists that student leaves the matching branch
            // selected for the issue post below.
            foreach (string b in admin.Options("ddlbr"))
            {
                await admin.Post("ddlbr", ("ddlbr", b));
                if (admin.Options("ddlsname").Contains(first))
                    break;
            }
            await admin.Post("Button1", ("ddlbaname", book), ("ddlsname", first), ("TextBox1", "7"));
            await admin.Get("Admin_Menu_Pages/Return_Book.aspx");
            Assert.Contains(book, admin.Options("ddlb"));
            await admin.Get("Admin_Menu_Pages/Penalty.aspx");
            Assert.Contains(book, admin.Options("ddlbme"));
        }
    }
}
