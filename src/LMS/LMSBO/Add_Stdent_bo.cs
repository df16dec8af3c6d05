/*
 * Carries the student fields that irec3 binds, in order, as p0 to p9. Every value is a string,
 * including the date of birth.
 */
namespace LMSBO
{
    public class Add_Stdent_bo
    {
        public string Student_Name { get; set; }
        public string Branch_Name { get; set; }
        public string Gender { get; set; }
        public string DOB { get; set; }
        public string Mobile { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Pin_Code { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
