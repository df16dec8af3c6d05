/*
 * Carries the fields of a new book for irec2; Quantity also sets the starting available count.
 */
namespace LMSBO
{
    public class Add_Book_bo
    {
        public string Book_Name { get; set; }
        public string Detail { get; set; }
        public string Author { get; set; }
        public string Publication { get; set; }
        public string Branch { get; set; }
        public int Price { get; set; }
        public int Quantity { get; set; }
    }
}
