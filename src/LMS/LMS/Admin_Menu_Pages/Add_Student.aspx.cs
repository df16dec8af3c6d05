/*
 * Registers a student. On the first request the branch list is filled from fetchbranch. On click,
 * the handler copies the text fields and the selected branch into an Add_Stdent_bo and takes
 * gender from two radio buttons. It passes that object and the uploaded file's bytes to
 * Lmsbl.irec3, where 1 means inserted.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace LMS.Admin_Menu_Pages
{
    public partial class Add_Student : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if(!IsPostBack)
            {
                DataSet ds = LMSBL.Lmsbl.fetchbranch();

                branch.DataSource = ds;
                branch.DataTextField = "Branch_Name";
                branch.DataValueField = "Branch_Name";

                branch.DataBind();
            }
        }

        protected void addstudbtn_Click(object sender, EventArgs e)
        {
            LMSBO.Add_Stdent_bo h = new LMSBO.Add_Stdent_bo();
            h.Student_Name = snametxt.Text;
            h.Branch_Name = branch.SelectedValue;

            string s = "";

            // If both are checked female wins because it is tested last; with neither checked
            // Gender is an empty string.
            if (male.Checked)
            {
                s = male.Text;
            }
            if (female.Checked)
            {
                s = female.Text;
            }

            h.Gender = s;
            // DOB is passed on as the raw text, so any date format check happens only in the
            // page's validators or later layers.
            h.DOB = dobtxt.Text;
            h.Mobile = mbltxt.Text;
            h.Address = addrtxt.Text;
            h.City = citytxt.Text;
            h.Pin_Code = pintxt.Text;
            h.Email = emtxt.Text;
            h.Password = passtxt.Text;

            // The byte array matches the posted file length, e.g. a 500-byte file yields a
            // 500-byte buffer.
            int l = FileUpload1.PostedFile.ContentLength;
            byte[] p = new byte[l];
            FileUpload1.PostedFile.InputStream.Read(p, 0, l);
            int r = LMSBL.Lmsbl.irec3(h,p);

            if(r==1)
            {
                Label2.Text = "Record Inserted Successfully!";
            }
            else
            {
                Label2.Text = "Record Already Exist!";
            }
            
        }
    }
}
