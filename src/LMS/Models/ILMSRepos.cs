using PagedList;

namespace LMS.Models
{
    public interface ILMSRepos
    {
        IPagedList<Book> getBooks(string currentFilter, string search, int? page);
    }   
}
