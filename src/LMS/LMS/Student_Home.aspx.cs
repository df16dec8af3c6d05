/*
 * Student landing page. welcome creates a new Label holding the given name and assigns it to
 * welcomelbl, replacing any earlier reference.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LMS
{
    public partial class Student_Home : System.Web.UI.Page
    {
        public Label welcomelbl;
        protected Label lblsid;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public void welcome(string sname)
        {
            welcomelbl = new Label();
            welcomelbl.Text = sname;
        }
    }
}
