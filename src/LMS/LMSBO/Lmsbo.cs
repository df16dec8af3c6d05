/*
 * Login input; a UserRole1 of exactly Admin picks the admin table.
 */
namespace LMSBO
{
    public class Lmsbo
    {
        public string Uname1 { get; set; }
        public string Password1 { get; set; }
        public string UserRole1 { get; set; }
    }
}
