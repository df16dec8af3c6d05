/*
 * Book and publication names that fetchbookdata matches together.
 */
namespace LMSBO
{
    public class Issue_Book_bo
    {
        public string Publication_Name { get; set; }
        public string Book_Name { get; set; }
    }
}
