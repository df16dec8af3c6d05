/*
 * Adds a book to the catalogue. On the first request the publication list is filled from fetchpub.
 * On click, the handler copies the form into an Add_Book_bo, picks a branch from four radio
 * buttons and parses price and quantity. It reads the uploaded file's bytes and passes both to
 * Lmsbl.irec2. A result of 1 is reported as inserted, and any other value as a duplicate.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace LMS.Admin_Menu_Pages
{
    public partial class Add_Book : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps the user's publication choice across
            // postbacks, because rebinding would reset SelectedValue.
            if (!IsPostBack)
            {
                DataSet ds = LMSBL.Lmsbl.fetchpub();

                ddlpub.DataSource = ds;
                ddlpub.DataTextField = "Pubname";
                ddlpub.DataValueField = "Pubname";

                ddlpub.DataBind();
            }
        }

        protected void abookbtn_Click(object sender, EventArgs e)
        {
            LMSBO.Add_Book_bo h = new LMSBO.Add_Book_bo();

            h.Book_Name = txtbname.Text;
            h.Detail = dettxt.Text;
            h.Author = authtxt.Text;
            h.Publication = ddlpub.SelectedValue;

            string s = "";

            // Each later check overwrites s, so if several are checked the last in this order
            // wins; with none checked, Branch is an empty string.
            if (itcbx.Checked)
            {
                s = itcbx.Text;
            }
            if (csccbx.Checked)
            {
                s = csccbx.Text;
            }
            if (eeecbx.Checked)
            {
                s = eeecbx.Text;
            }
            if (ececbx.Checked)
            {
                s = ececbx.Text;
            }
            h.Branch = s;
            int price, quantity;
            // The || short-circuits, so quantity is not parsed when price already fails; either
            // failure stops before anything is stored.
            if (!int.TryParse(prtxt.Text, out price) || !int.TryParse(qtxt.Text, out quantity))
            {
                ists.Text = "Enter the price and quantity as whole numbers!";
                return;
            }
            h.Price = price;
            h.Quantity = quantity;

            // The buffer is sized to the posted length, so a 2048-byte upload gives a 2048-byte
            // array that Read fills from the start.
            int l = FileUpload1.PostedFile.ContentLength;
            byte[] p = new byte[l];
            FileUpload1.PostedFile.InputStream.Read(p, 0, l);
            int r = LMSBL.Lmsbl.irec2(h, p);

            if(r==1)
            {
                ists.Text="Record Inserted Successfully!";
            }
            else
            {
                ists.Text = "Record Already Exist!!";
            }
        }
    }
}
