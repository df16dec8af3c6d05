/*
 * Issues a book to a student. The first request fills the publication and branch lists and calls
 * their change handlers so the dependent book-name and student lists match the default selections.
 * selectbtn shows the chosen book's record in FormView1. Button1 passes the book name, student
 * name and a parsed day count to Lmsbl.multidater.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;


namespace LMS.Admin_Menu_Pages
{
    public partial class Issue_Book : System.Web.UI.Page
    {
        /// <summary>
        /// A new page instance is built per request, so this object carries nothing between
        /// postbacks; selectbtn_Click fills it before use.
        /// </summary>
        LMSBO.Issue_Book_bo ibo = new LMSBO.Issue_Book_bo();

        protected void Page_Load(object sender, EventArgs e)
        {
            if(!IsPostBack)
            {
                DataSet ds = LMSBL.Lmsbl.fetchpub();

                ddlpubc.DataSource = ds;
                ddlpubc.DataTextField = "Pubname";
                ddlpubc.DataValueField = "Pubname";

                ddlpubc.DataBind();
                // The book list must follow the publication, so it is rebound here for the initial
                // selection.
                ddlpubc_TextChanged(sender, e);

                DataSet ds2 = LMSBL.Lmsbl.fetchbranch();

                ddlbr.DataSource = ds2;
                ddlbr.DataTextField = "Branch_Name";
                ddlbr.DataValueField = "Branch_Name";

                ddlbr.DataBind();
                ddlbr_TextChanged(sender, e);
            }
        }   

        protected void selectbtn_Click(object sender, EventArgs e)
        {
            ibo.Publication_Name = ddlpubc.SelectedValue;
            ibo.Book_Name = ddlbaname.SelectedValue;

            DataSet ds = LMSBL.Lmsbl.fetchbookdata(ibo);

            FormView1.DataSource = ds;
            FormView1.DataBind();
        }

        protected void ddlpubc_TextChanged(object sender, EventArgs e)
        {
            DataSet ds = LMSBL.Lmsbl.fetchbookname(ddlpubc.SelectedValue);

            ddlbaname.DataSource = ds;
            ddlbaname.DataTextField = "Book_Name";
            ddlbaname.DataValueField = "Book_Name";

            ddlbaname.DataBind();
        }

        protected void ddlbr_TextChanged(object sender, EventArgs e)
        {
            DataSet ds = LMSBL.Lmsbl.fetchsname(ddlbr.SelectedValue);

            ddlsname.DataSource = ds;
            ddlsname.DataTextField = "Student_Name";
            ddlsname.DataValueField = "Student_Name";

            ddlsname.DataBind();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            int days;
            // A non-numeric entry shows a message and returns before multidater, so nothing is
            // issued.
            if (!int.TryParse(TextBox1.Text, out days))
            {
                Label6.Text = "Enter the days as a number";
                return;
            }
            // Clears any earlier parse error once the input is valid.
            Label6.Text = "";
            LMSBL.Lmsbl.multidater(ddlbaname.SelectedValue, ddlsname.SelectedValue,days);
        }
    }
}
