using Xunit;

namespace LMS.Tests
{
    public class BookTests
    {
        [Fact]
        public async Task BookIsAddedOnceAndReported()
        {
            var admin = await Site.Login("admin", "admin");
            var (pub, book, _, _) = await admin.Stock(2);
            await admin.AddBook(book, pub, 2);
            Assert.Equal("Record Already Exist!!", admin.Text("ists"));

            await admin.BookReport(pub, book);
            string[] shown = { "Label14", "Label15", "Label22", "Label18", "Label16", "Label17", "Label19", "Label20", "Label21" };
            Assert.Equal(new[] { book, "About " + book, "Author", pub, "CSE", "250", "2", "2", "0" }, shown.Select(admin.Text));
        }

        [Fact]
        public async Task IssuingTakesACopyWhileOneIsLeft()
        {
            var admin = await Site.Login("admin", "admin");
            var (pub, book, branch, student) = await admin.Stock(1);
            string other = Site.NewName("Student");
            await admin.AddStudent(other, branch);

            await admin.Get("Admin_Menu_Pages/Issue_Book.aspx");
            await admin.Post("ddlpubc", ("ddlpubc", pub));
            await admin.Post("selectbtn", ("ddlbaname", book));
            Assert.Contains("About " + book, admin.Html);

            await admin.Issue(pub, book, branch, student);
            await admin.Issue(pub, book, branch, other);
            await admin.BookReport(pub, book);
            Assert.Equal(("0", "1"), (admin.Text("Label20"), admin.Text("Label21")));

            await admin.Get("Admin_Menu_Pages/IssueBook_Report.aspx");
            await admin.Post("brddl", ("brddl", branch));
            await admin.Post("Button1", ("snddl", student));
            Assert.Contains(book, admin.Grid("GridView1"));
            await admin.Post("Button1", ("snddl", other));
            Assert.DoesNotContain(book, admin.Grid("GridView1"));
        }
    }
}
