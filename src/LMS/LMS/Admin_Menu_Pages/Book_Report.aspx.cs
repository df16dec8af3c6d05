/*
 * Cascading lookup: publication list, then book list, then a detail panel. Pan is hidden on every
 * load and made visible only in ddlbnme_TextChanged. The panel therefore shows only on the
 * postback triggered by picking a book.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace LMS.Admin_Menu_Pages
{
    public partial class Book_Report : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Pan.Visible = false;

            if (!IsPostBack)
            {
                DataSet ds = LMSBL.Lmsbl.fetchpub();

                ddlpu.DataSource = ds;
                ddlpu.DataTextField = "Pubname";
                ddlpu.DataValueField = "Pubname";

                ddlpu.DataBind();
                // DataBind in the call on the next lines clears this item, and ddlpu_TextChanged
                // inserts the placeholder again after its own bind.
                ddlbnme.Items.Insert(0, new ListItem("Select Student", ""));
                ddlbnme.Items[0].Attributes["disabled"] = "disabled";
                // Called directly so the book list matches the publication selected by default on
                // the first request.
                ddlpu_TextChanged(sender, e);
            }
        }

        protected void ddlpu_TextChanged(object sender, EventArgs e)
        {
            DataSet ds = LMSBL.Lmsbl.fetchbookname(ddlpu.SelectedValue);

            ddlbnme.DataSource = ds;
            ddlbnme.DataTextField = "Book_Name";
            ddlbnme.DataValueField = "Book_Name";

            ddlbnme.DataBind();
            ddlbnme.Items.Insert(0, new ListItem("Select Student", ""));
            // The disabled attribute is rendered on the option so the placeholder cannot be chosen
            // again once a real book is selected.
            ddlbnme.Items[0].Attributes["disabled"] = "disabled";
        }

        protected void ddlbnme_TextChanged(object sender, EventArgs e)
        {
            DataSet ds = LMSBL.Lmsbl.fetchbookdata1(ddlbnme.SelectedValue);

            // Columns are read by position from the first row, so the label order depends on
            // fetchbookdata1's column order; an empty result makes Rows[0] throw.
            Label14.Text = ds.Tables[0].Rows[0][1].ToString();
            Label15.Text = ds.Tables[0].Rows[0][2].ToString();
            Label16.Text = ds.Tables[0].Rows[0][5].ToString();
            Label17.Text = ds.Tables[0].Rows[0][6].ToString();
            Label18.Text = ds.Tables[0].Rows[0][4].ToString();
            Label19.Text = ds.Tables[0].Rows[0][7].ToString();
            Label20.Text = ds.Tables[0].Rows[0][8].ToString();
            Label21.Text = ds.Tables[0].Rows[0][9].ToString();
            Label22.Text = ds.Tables[0].Rows[0][3].ToString();

            Pan.Visible = true;
        }
    }
}
