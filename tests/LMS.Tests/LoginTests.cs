/*
 * Checks where logging in lands: admins on the admin home page, students on the student home page,
 * and a wrong password or a mismatched role back on the login page, judged by the final request
 * path.
 */
using Xunit;

namespace LMS.Tests
{
    public class LoginTests
    {
        [Fact]
        public async Task AdminLandsOnTheAdminMenu()
        {
            var site = await Site.Login("admin", "admin");
            Assert.Equal("/Admin_Home.aspx", site.Url);
            Assert.Contains("Admin_Menu_Pages/Return_Book.aspx", site.Html);
        }

        [Fact]
        public async Task WrongPasswordOrRoleReturnsToLogin()
        {
            Assert.Equal("/Login.aspx", (await Site.Login("admin", "wrong")).Url);
            // Correct admin credentials sent with the Student role are still turned away.
            Assert.Equal("/Login.aspx", (await Site.Login("admin", "admin", "Student")).Url);
        }

        [Fact]
        public async Task AddedStudentLogsInAndLandsOnTheStudentMenu()
        {
            var admin = await Site.Login("admin", "admin");
            string branch = Site.NewName("Branch"), student = Site.NewName("Student");
            await admin.AddBranch(branch);
            await admin.AddStudent(student, branch);
            // This page's status label uses a single "!" for duplicates, unlike the catalogue
            // pages.
            Assert.Equal("Record Inserted Successfully!", admin.Text("Label2"));
            await admin.AddStudent(student, branch);
            Assert.Equal("Record Already Exist!", admin.Text("Label2"));

            // The password is the "pw" prefix AddStudent gives every student.
            var site = await Site.Login(student, "pw" + student, "Student");
            Assert.Equal("/Student_Home.aspx", site.Url);
            Assert.Equal("/Login.aspx", (await Site.Login(student, "wrong", "Student")).Url);
        }
    }
}
