/*
 * Declares a contract returning one page of books for a filter, search text and page.
 */
using PagedList;

namespace LMS.Models
{
    public interface ILMSRepos
    {
        IPagedList<Book> getBooks(string currentFilter, string searchString, int? page);
    }   
}
