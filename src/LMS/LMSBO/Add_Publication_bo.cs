/*
 * Holds the publication name that irec inserts when it is new.
 */
namespace LMSBO
{
    public class Add_Publication_bo
    {
        public string Pubname { get; set; }
    }
}
