namespace LMS.Admin_Menu_Pages
{
    public partial class Add_Student
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label snamelbl;
        protected global::System.Web.UI.WebControls.TextBox snametxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator snameval;
        protected global::System.Web.UI.WebControls.Label bn;
        protected global::System.Web.UI.WebControls.DropDownList branch;
        protected global::System.Web.UI.WebControls.Label gd;
        protected global::System.Web.UI.WebControls.RadioButton male;
        protected global::System.Web.UI.WebControls.RadioButton female;
        protected global::System.Web.UI.WebControls.Label gd0;
        protected global::System.Web.UI.WebControls.TextBox dobtxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator dobval;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator dval;
        protected global::System.Web.UI.WebControls.Label mblbl;
        protected global::System.Web.UI.WebControls.TextBox mbltxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator mblval;
        protected global::System.Web.UI.WebControls.Label address;
        protected global::System.Web.UI.WebControls.TextBox addrtxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator addrval;
        protected global::System.Web.UI.WebControls.Label citylbl;
        protected global::System.Web.UI.WebControls.TextBox citytxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator cityval;
        protected global::System.Web.UI.WebControls.Label pinlbl;
        protected global::System.Web.UI.WebControls.TextBox pintxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator pinval;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
        protected global::System.Web.UI.WebControls.Label email;
        protected global::System.Web.UI.WebControls.TextBox emtxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator emailval;
        protected global::System.Web.UI.WebControls.Label passlbl;
        protected global::System.Web.UI.WebControls.TextBox passtxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator passval;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Button addstudbtn;
    }
}
