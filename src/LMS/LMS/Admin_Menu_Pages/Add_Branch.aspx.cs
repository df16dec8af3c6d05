/*
 * Inserts a branch name through Lmsbl.irec1. When it returns 1, the page reports success and
 * rebinds GridView1 so the grid shows the new row. Any other result is reported as an existing
 * record.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LMS.Admin_Menu_Pages
{
    public partial class Add_Branch : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void abranbtn_Click(object sender, EventArgs e)
        {
            LMSBO.Add_Branch_bo h = new LMSBO.Add_Branch_bo();
            h.Branch_Name = brantxt.Text;

            int r = LMSBL.Lmsbl.irec1(h);

            if(r==1)
            {
                LblStus.Text = "Record Inserted Successfully!";
                GridView1.DataBind();
            }

            else
            {
                LblStus.Text = "Record Already Exist!!";
            }
        }
    }
}
