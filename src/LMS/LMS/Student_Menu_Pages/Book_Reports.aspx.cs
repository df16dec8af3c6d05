/*
 * Shows either GridView2 or GridView3 for the logged-in student. Both are hidden on every load,
 * and each button shows and rebinds just one of them.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LMS.Student_Menu_Pages
{
    public partial class Book_Reports : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            GridView2.Visible = false;            
            GridView3.Visible = false;

            // Session["STDID"] is set at student login; if it is missing the indexer returns null
            // and ToString throws.
            Label1.Text = Session["STDID"].ToString();
        }

        protected void bbook_Click(object sender, EventArgs e)
        {
            GridView2.Visible = true;
            GridView3.Visible = false;

            GridView2.DataBind();
        }

        protected void rbook_Click(object sender, EventArgs e)
        {
            GridView2.Visible = false;
            GridView3.Visible = true;

            GridView3.DataBind();
        }
    }
}
