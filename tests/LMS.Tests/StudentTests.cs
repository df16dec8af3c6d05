/*
 * Checks that a logged-in student sees only their own records: borrowed and returned books on the
 * book reports page and penalties on the penalty report. The admin and the student run as separate
 * Site sessions at once, so admin actions between student posts show up on the student's next
 * postback.
 */
using Xunit;

namespace LMS.Tests
{
    public class StudentTests
    {
        // Two students of one branch, each with a book of their own out.
        static async Task<(Site admin, string pub, string book, string student, string otherBook, string other)> TwoBorrowers()
        {
            var admin = await Site.Login("admin", "admin");
            var (pub, book, branch, student) = await admin.Stock(1);
            string otherBook = Site.NewName("Book"), other = Site.NewName("Student");
            // Both books go under one publication with one copy each, and both students under one
            // branch.
            await admin.AddBook(otherBook, pub, 1);
            await admin.AddStudent(other, branch);
            await admin.Issue(pub, book, branch, student);
            await admin.Issue(pub, otherBook, branch, other);
            return (admin, pub, book, student, otherBook, other);
        }

        [Fact]
        public async Task StudentSeesOwnBorrowedThenReturnedBooks()
        {
            var (admin, _, book, student, otherBook, _) = await TwoBorrowers();
            var site = await Site.Login(student, "pw" + student, "Student");
            await site.Get("Student_Menu_Pages/Book_Reports.aspx");
            await site.Post("bbook");
            // The borrowed listing must not include the other student's book, issued in the same
            // branch.
            Assert.Contains(book, site.Grid("GridView2"));
            Assert.DoesNotContain(otherBook, site.Grid("GridView2"));

            await admin.Return(book, student);
            // The student's page is still the book reports page, so posting rbook reloads it after
            // the admin's return.
            await site.Post("rbook");
            Assert.Contains(book, site.Grid("GridView3"));
            await site.Post("bbook");
            Assert.DoesNotContain(book, site.Grid("GridView2"));
        }

        [Fact]
        public async Task StudentSeesOwnPenalties()
        {
            var (admin, _, book, student, otherBook, other) = await TwoBorrowers();
            foreach (var (name, title) in new[] { (student, book), (other, otherBook) })
            {
                await admin.Get("Admin_Menu_Pages/Penalty.aspx");
                await admin.Post("ddlsme", ("ddlsme", name));
                await admin.Post("ddlbme", ("ddlbme", title));
                // Each reason names its book, so the other student's penalty can be told apart.
                await admin.Post("Button2", ("TextBox1", "50"), ("TextBox2", "Late " + title));
            }

            var site = await Site.Login(student, "pw" + student, "Student");
            await site.Get("Student_Menu_Pages/Penalty_Report.aspx");
            Assert.Contains("Late " + book, site.Grid("GridView1"));
            Assert.DoesNotContain("Late " + otherBook, site.Grid("GridView1"));
        }
    }
}
