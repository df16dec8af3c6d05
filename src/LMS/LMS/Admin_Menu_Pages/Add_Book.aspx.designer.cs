namespace LMS.Admin_Menu_Pages
{
    public partial class Add_Book
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label bnamelbl;
        protected global::System.Web.UI.WebControls.TextBox txtbname;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator bnameval;
        protected global::System.Web.UI.WebControls.Label detaillbl;
        protected global::System.Web.UI.WebControls.TextBox dettxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator detval;
        protected global::System.Web.UI.WebControls.Label authlbl;
        protected global::System.Web.UI.WebControls.TextBox authtxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator authval;
        protected global::System.Web.UI.WebControls.Label authlbl0;
        protected global::System.Web.UI.WebControls.DropDownList ddlpub;
        protected global::System.Web.UI.WebControls.RadioButton itcbx;
        protected global::System.Web.UI.WebControls.RadioButton csccbx;
        protected global::System.Web.UI.WebControls.RadioButton eeecbx;
        protected global::System.Web.UI.WebControls.RadioButton ececbx;
        protected global::System.Web.UI.WebControls.Label prlbl;
        protected global::System.Web.UI.WebControls.TextBox prtxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator prval;
        protected global::System.Web.UI.WebControls.Label qlbl;
        protected global::System.Web.UI.WebControls.TextBox qtxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator qval;
        protected global::System.Web.UI.WebControls.Label qlbl0;
        protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
        protected global::System.Web.UI.WebControls.Label ists;
        protected global::System.Web.UI.WebControls.Button abookbtn;
    }
}
