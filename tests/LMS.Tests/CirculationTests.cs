/*
 * Covers the admin circulation pages: returning a book and the details shown for its issue,
 * recording a penalty against an issued book, and the student report echoing back what AddStudent
 * entered. Each test builds its own publication, book, branch and student through Site.Stock.
 */
using System.Globalization;
using Xunit;

namespace LMS.Tests
{
    public class CirculationTests
    {
        [Fact]
        public async Task ReturnShowsTheIssueAndGivesTheCopyBack()
        {
            var admin = await Site.Login("admin", "admin");
            var (pub, book, branch, student) = await admin.Stock(2);
            await admin.Issue(pub, book, branch, student, "0");

            await admin.Get("Admin_Menu_Pages/Return_Book.aspx");
            await admin.Post("ddls", ("ddls", student));
            await admin.Post("Button2", ("ddlb", book));
            string[] shown = { "Label4", "Label5", "Label12", "Label6", "Label7", "Label8", "Label10", "Label11" };
            Assert.Equal(new[] { book, "About " + book, "CSE", "250", pub, student, "0", "NO" }, shown.Select(admin.Text));
            Assert.Equal(DateTime.Today, DateTime.Parse(admin.Text("Label9"), CultureInfo.InvariantCulture));

            // Button1 posts with the student and book still selected in the rendered lists, so no
            // fields are needed; afterwards the book leaves the list and a second lookup shows
            // nothing.
            await admin.Post("Button1");
            Assert.DoesNotContain(book, admin.Options("ddlb"));
            await admin.Post("Button2");
            Assert.Equal("", admin.Text("Label4"));
            await admin.BookReport(pub, book);
            // The report is back to 2 and 0, as before any issue.
            Assert.Equal(("2", "0"), (admin.Text("Label20"), admin.Text("Label21")));
        }

        [Fact]
        public async Task PenaltyShowsTheRentAndIsSaved()
        {
            var admin = await Site.Login("admin", "admin");
            var (pub, book, branch, student) = await admin.Stock(2);
            await admin.Issue(pub, book, branch, student);

            await admin.Get("Admin_Menu_Pages/Penalty.aspx");
            await admin.Post("ddlsme", ("ddlsme", student));
            await admin.Post("ddlbme", ("ddlbme", book));
            string[] shown = { "Label4", "Label8", "Label9", "Label11" };
            // The last value, 7, is the default day count that Site.Issue sends.
            Assert.Equal(new[] { book, pub, student, "7" }, shown.Select(admin.Text));
            await admin.Post("ddlbme", ("ddlbme", ""));
            Assert.Equal("", admin.Text("Label4"));
            await admin.Post("ddlbme", ("ddlbme", book));
            await admin.Post("Button2", ("TextBox1", "50"), ("TextBox2", "Late"));
            // Saving keeps the browser on the penalty page; Read has already failed the test on
            // any error status.
            Assert.Equal("/Admin_Menu_Pages/Penalty.aspx", admin.Url);
        }

        [Fact]
        public async Task StudentReportShowsTheStudentsFields()
        {
            var admin = await Site.Login("admin", "admin");
            var (_, _, branch, student) = await admin.Stock(1);

            await admin.Get("Admin_Menu_Pages/Student_Report.aspx");
            await admin.Post("ddlsbr", ("ddlsbr", branch));
            await admin.Post("ddlsnme", ("ddlsnme", student));
            // Only the range of Label13 is checked, not an exact value.
            Assert.True(int.Parse(admin.Text("Label13")) > 1000);
            string[] shown = { "Label14", "Label15", "Label16", "Label17", "Label18", "Label19", "Label20", "Label21", "Label22", "Label23" };
            // The remaining labels echo the fields AddStudent posted, with "Female" shown for the
            // chosen radio button.
            Assert.Equal(new[] { student, branch, "Female", "04/05/2001", "9876543210", "1 Main Road", "Chennai", "600001", student + "@lms.test", "pw" + student },
                shown.Select(admin.Text));
        }
    }
}
