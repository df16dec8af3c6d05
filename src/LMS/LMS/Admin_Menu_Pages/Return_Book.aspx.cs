/*
 * Lets an admin pick a student, then one of that student's books, view the book's details with its
 * rent record and an overdue flag, and record the return. Page_Load fills the student list once
 * and then fills the book list for the first student. The details button fills and shows the
 * panel. The return button calls the business layer, then rebinds the books for the same student.
 */
using LMSBL;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LMS.Admin_Menu_Pages
{
    public partial class Return_Book : System.Web.UI.Page
    {
        /// <summary>
        /// Holds the student id for the current request only, because the page object is rebuilt on
        /// every postback, so each handler looks it up again from the selected name.
        /// </summary>
        int sid;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Hidden on every request, so the details panel shows only on the postback where the
            // details button makes it visible.
            Pan5.Visible = false; 
            if (!IsPostBack)
            {
                System.Data.DataSet ds = LMSBL.Lmsbl.fetchsname1();
                ddls.DataSource = ds;
                ddls.DataTextField = "Student_Name";
                ddls.DataValueField = "Student_Name";
                ddls.DataBind();
                // Called directly so the book list matches the first bound student before the user
                // changes anything.
                ddls_TextChanged(sender, e);
            }
        }

        protected void ddls_TextChanged(object sender, EventArgs e)
        {
            sid = LMSBL.Lmsbl.fetchsid(ddls.SelectedValue);
            System.Data.DataSet ds = LMSBL.Lmsbl.fetchsbn(sid);
            ddlb.DataSource = ds;
            ddlb.DataTextField = "Book_Name";
            ddlb.DataValueField = "Book_Name";
            ddlb.DataBind();

        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            // Empty when no book is bound for the chosen student, so no lookup is made.
            if (ddlb.SelectedValue == "")
            {
                return;
            }
            sid = LMSBL.Lmsbl.fetchsid(ddls.SelectedValue);
            System.Data.DataSet ds = LMSBL.Lmsbl.fetchbookdata1(ddlb.SelectedValue);
            Label4.Text = ds.Tables[0].Rows[0][1].ToString();
            Label5.Text = ds.Tables[0].Rows[0][2].ToString();
            Label12.Text = ds.Tables[0].Rows[0][5].ToString();
            Label6.Text = ds.Tables[0].Rows[0][6].ToString();
            Label7.Text = ds.Tables[0].Rows[0][4].ToString();
            Label8.Text = ddls.SelectedValue;
            System.Data.DataSet ds1 = LMSBL.Lmsbl.fetchrentdata(ddlb.SelectedValue, sid);
            Label9.Text = ds1.Tables[0].Rows[0][0].ToString();
            Label10.Text = ds1.Tables[0].Rows[0][1].ToString();
            DateTime LastDate = Convert.ToDateTime(ds1.Tables[0].Rows[0][2]);
            DateTime TodayDate = DateTime.Today;
            // Positive only when today is later than the stored date, so a stored date one day
            // earlier gives YES and the same day gives NO.
            int result = DateTime.Compare(TodayDate, LastDate);
            if (result > 0 )
            {
                Label11.Text = "YES";
            }
            else
            {
                Label11.Text = "NO";
            }
            Pan5.Visible = true;
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            sid = LMSBL.Lmsbl.fetchsid(ddls.SelectedValue);
            LMSBL.Lmsbl.retbook(ddlb.SelectedValue, sid);
            // Rebinds the book list for the same student after the return is recorded.
            ddls_TextChanged(sender, e);
        }
    }
}
