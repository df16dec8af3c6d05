/*
 * Holds the single branch name that irec1 inserts when it is new.
 */
namespace LMSBO
{
    public class Add_Branch_bo
    {
        public string Branch_Name { get; set; }
    }
}
