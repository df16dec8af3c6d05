/*
 * Returns one page of 15 books, filtered by case-insensitive title search and exact subject,
 * ordered by author.
 */
using System;
using System.Linq;
using System.Web;
using PagedList;


namespace LMS.Models
{
    public class LMSRepos : ILMSRepos
    {

        public IPagedList<Book> getBooks(string currentFilter, string searchString, int? page)
        {
            Database1Entities1 db = new Database1Entities1();
            var bks = from x in db.Books select x; 

            // Any non-null search, even empty, restarts at page 1.
            if(searchString != null)
            {
                page = 1;
            }
                if (!string.IsNullOrEmpty(searchString))
                {
                    bks = db.Books.Where(x => x.Title.ToUpper().Contains(searchString.ToUpper()));
                }
           

            int pageSize = 15;
            int pageNumber = (page ?? 1);
            if (!String.IsNullOrEmpty(currentFilter))
            {
                bks = bks.Where(x => x.Subject.Equals(currentFilter));
            }
            // Entity Framework can only skip rows, as paging does, on an ordered query.
            bks = bks.OrderBy(x => x.Author);
            return bks.ToPagedList(pageNumber, pageSize);

        }
    }
}
