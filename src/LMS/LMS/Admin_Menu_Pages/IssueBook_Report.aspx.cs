/*
 * Admin report of books held by one student. The branch list filters the student list, and Button1
 * shows GridView1 bound to showdata for the selected student.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace LMS.Admin_Menu_Pages
{
    public partial class IssueBook_Report : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if(!IsPostBack)
            {
                // Hidden only on first load; view state keeps it hidden on later postbacks until
                // Button1_Click sets it visible.
                GridView1.Visible = false;

                DataSet ds = LMSBL.Lmsbl.fetchbranch();

                brddl.DataSource = ds;
                brddl.DataTextField = "Branch_Name";
                brddl.DataValueField = "Branch_Name";

                brddl.DataBind();
                // Fills the student list for the branch that is selected by default.
                brddl_TextChanged(sender, e);
            }
        }

        protected void brddl_TextChanged(object sender, EventArgs e)
        {
            DataSet ds = LMSBL.Lmsbl.fetchsname(brddl.SelectedValue);

            snddl.DataSource = ds;
            snddl.DataTextField = "Student_Name";
            snddl.DataValueField = "Student_Name";

            snddl.DataBind();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            GridView1.Visible = true;

            DataSet ds = LMSBL.Lmsbl.showdata(snddl.SelectedValue);

            GridView1.DataSource = ds;
            GridView1.DataBind();
        }
    }
}
