/*
 * Inserts a publication name through Lmsbl.irec. When it returns 1, the page reports success and
 * rebinds GridView1 so the new name appears. Any other result is reported as already existing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LMS.Admin_Menu_Pages
{
    public partial class Add_Publication : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void apubbtn_Click(object sender, EventArgs e)
        {
            LMSBO.Add_Publication_bo h = new LMSBO.Add_Publication_bo();
            h.Pubname = pubtxt.Text;

            int r = LMSBL.Lmsbl.irec(h);

            if(r==1)
            {
                LblSts.Text = "Record Inserted Successfully!";
                GridView1.DataBind();
            }
            else
            {
                LblSts.Text = "Record Already Exist!!";
            }
        }
    }
}
