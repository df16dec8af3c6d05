/*
 * Checks that the admin pages for publications and branches insert a new uniquely named record,
 * list it in the page's grid, and refuse a second insert of the same name; the two pages report
 * status through differently named labels.
 */
using Xunit;

namespace LMS.Tests
{
    public class CatalogueTests
    {
        [Fact]
        public async Task PublicationIsAddedOnceAndListed()
        {
            var admin = await Site.Login("admin", "admin");
            string name = Site.NewName("Pub");
            await admin.AddPublication(name);
            Assert.Equal("Record Inserted Successfully!", admin.Text("LblSts"));
            // Grid returns the table's raw HTML, so this is a substring check on the new name.
            Assert.Contains(name, admin.Grid("GridView1"));
            await admin.AddPublication(name);
            Assert.Equal("Record Already Exist!!", admin.Text("LblSts"));
        }

        [Fact]
        public async Task BranchIsAddedOnceAndListed()
        {
            var admin = await Site.Login("admin", "admin");
            string name = Site.NewName("Branch");
            await admin.AddBranch(name);
            Assert.Equal("Record Inserted Successfully!", admin.Text("LblStus"));
            Assert.Contains(name, admin.Grid("GridView1"));
            await admin.AddBranch(name);
            Assert.Equal("Record Already Exist!!", admin.Text("LblStus"));
        }
    }
}
