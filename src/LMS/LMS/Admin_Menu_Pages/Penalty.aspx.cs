/*
 * Records a penalty. The student list comes from fetchsname1. Choosing a student loads their books
 * via fetchsbn. Choosing a book fills a panel with book details and two rental values from
 * fetchrentdata. Button2 sends the student id, book name, publication and the two text entries to
 * Lmsbl.instpen.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace LMS.Admin_Menu_Pages
{
    public partial class Penalty : System.Web.UI.Page
    {
        /// <summary>
        /// Instance fields do not survive between requests, so each handler calls fetchsid again
        /// before using sid.
        /// </summary>
        int sid;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Hidden on every load, so the panel appears only on the postback raised by choosing a
            // book.
            Pan2.Visible = false;

            if (!IsPostBack)
            {
                DataSet ds = LMSBL.Lmsbl.fetchsname1();

                ddlsme.DataSource = ds;
                ddlsme.DataTextField = "Student_Name";
                ddlsme.DataValueField = "Student_Name";

                ddlsme.DataBind();
                ddlsme_TextChanged(sender, e);

            }
        }

        protected void ddlsme_TextChanged(object sender, EventArgs e)
        {
            sid = LMSBL.Lmsbl.fetchsid(ddlsme.SelectedValue);

            DataSet ds = LMSBL.Lmsbl.fetchsbn(sid);

            ddlbme.DataSource = ds;
            ddlbme.DataTextField = "Book_Name";
            ddlbme.DataValueField = "Book_Name";

            ddlbme.DataBind();
            // The placeholder has an empty value, which ddlbme_TextChanged treats as "no book" and
            // returns on.
            ddlbme.Items.Insert(0, new ListItem("Select Book", ""));
        }

        protected void ddlbme_TextChanged(object sender, EventArgs e)
        {
            if (ddlbme.SelectedValue == "")
            {
                return;
            }
            sid = LMSBL.Lmsbl.fetchsid(ddlsme.SelectedValue);
            DataSet ds = LMSBL.Lmsbl.fetchbookdata1(ddlbme.SelectedValue);


            // Fields are taken by column position from the first row; Label8 receives column 4,
            // which Button2 later reads as the publication.
            Label4.Text = ds.Tables[0].Rows[0][1].ToString();
            Label5.Text = ds.Tables[0].Rows[0][2].ToString();
            Label6.Text = ds.Tables[0].Rows[0][5].ToString();
            Label7.Text = ds.Tables[0].Rows[0][6].ToString();
            Label8.Text = ds.Tables[0].Rows[0][4].ToString();
            Label9.Text = ddlsme.SelectedValue;

            // Looked up by book name and student id, then its first row's first two columns go to
            // Label10 and Label11.
            DataSet ds2 = LMSBL.Lmsbl.fetchrentdata(ddlbme.SelectedValue, sid);

            Label10.Text = ds2.Tables[0].Rows[0][0].ToString();
            Label11.Text = ds2.Tables[0].Rows[0][1].ToString();

            Pan2.Visible = true;
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            sid = LMSBL.Lmsbl.fetchsid(ddlsme.SelectedValue);
            // Book name and publication are read back from labels, so a book must have been chosen
            // first to fill them; view state keeps their text on this postback.
            string bname = Label4.Text;
            string bpub = Label8.Text;
            string penc = TextBox1.Text;
            string penmk = TextBox2.Text;
            

            LMSBL.Lmsbl.instpen(sid, bname, bpub, penc,penmk);


        }
    }
}
