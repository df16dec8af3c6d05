/*
 * Sends the user name, password and role to Lmsbl.Login and routes on the returned code. A result
 * of 1 goes to the admin home and -1 back to login. Any other value is stored in Session["STDID"]
 * as the student id before redirecting to the student home.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LMS
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Loginbtn_Click(object sender, EventArgs e)
        {
            LMSBO.Lmsbo h = new LMSBO.Lmsbo();
            h.Uname1 = unametxt.Text;
            h.Password1 = passtxt.Text;
            h.UserRole1 = UserRole.SelectedValue;

            int r = LMSBL.Lmsbl.Login(h);

            if(r==1)
            {
                Response.Redirect("Admin_Home.aspx");
                // Stops the handler so the later branches do not run after the admin redirect.
                return;
            }
            if(r==-1)
            {
                Response.Redirect("Login.aspx");
            }
            else
            {
                Session["STDID"] = r;
                Student_Home sh = new Student_Home();
                sh.welcome(h.Uname1);
                Response.Redirect("Student_Home.aspx");
            }
            


        }
    }
}
