/*
 * Shows one student's record, chosen first by branch and then by name. Page_Load binds the branch
 * list once and calls the branch handler, which fills the name list for that branch behind a
 * disabled placeholder. Choosing a name fetches that student's row and copies its eleven columns
 * into the panel labels.
 */
using LMSBL;
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LMS.Admin_Menu_Pages
{
    public partial class Student_Report : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Hidden on every request, so only the name handler turns it back on.
            Panel1.Visible = false;
            if (!IsPostBack)
            {

                System.Data.DataSet ds = LMSBL.Lmsbl.fetchbranch();
                ddlsbr.DataSource = ds;
                ddlsbr.DataTextField = "Branch_Name";
                ddlsbr.DataValueField = "Branch_Name";
                ddlsbr.DataBind();
                ddlsnme.Items.Insert(0, new ListItem("Select Student", ""));
                ddlsnme.Items[0].Attributes["disabled"] = "disabled";
                ddlsbr_TextChanged(sender, e);
            }
        }

        protected void ddlsbr_TextChanged(object sender, EventArgs e)
        {
            System.Data.DataSet ds = LMSBL.Lmsbl.fetchsname(ddlsbr.SelectedValue);
            ddlsnme.DataSource = ds;
            ddlsnme.DataTextField = "Student_Name";
            ddlsnme.DataValueField = "Student_Name";
            ddlsnme.DataBind();
            // DataBind replaces the list items, so the empty-valued placeholder is inserted again
            // after each bind. Because it is first and cannot be selected, picking any real
            // student counts as a change and fires the name handler.
            ddlsnme.Items.Insert(0, new ListItem("Select Student", ""));
            ddlsnme.Items[0].Attributes["disabled"] = "disabled";
        }

        protected void ddlsnme_TextChanged(object sender, EventArgs e)
        {
            // Columns 0 to 10 of the first row map in order to Label13 through Label23.
            System.Data.DataSet ds = LMSBL.Lmsbl.fetchstudetail1(ddlsnme.SelectedValue);
            Label13.Text = ds.Tables[0].Rows[0][0].ToString();
            Label14.Text = ds.Tables[0].Rows[0][1].ToString();
            Label15.Text = ds.Tables[0].Rows[0][2].ToString();
            Label16.Text = ds.Tables[0].Rows[0][3].ToString();
            Label17.Text = ds.Tables[0].Rows[0][4].ToString();
            Label18.Text = ds.Tables[0].Rows[0][5].ToString();
            Label19.Text = ds.Tables[0].Rows[0][6].ToString();
            Label20.Text = ds.Tables[0].Rows[0][7].ToString();
            Label21.Text = ds.Tables[0].Rows[0][8].ToString();
            Label22.Text = ds.Tables[0].Rows[0][9].ToString();
            Label23.Text = ds.Tables[0].Rows[0][10].ToString();
            Panel1.Visible = true;
        }
    }
}
