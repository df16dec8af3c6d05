/*
 * Rebinds the penalty grid on every request and shows the session's student id.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LMS.Student_Menu_Pages
{
    public partial class Penalty_Report : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            GridView1.DataBind();

            Label1.Text = Session["STDID"].ToString();
        }
    }
}
