namespace LMS
{
    public partial class Login
    {
        protected global::System.Web.UI.WebControls.Label unamelbl;
        protected global::System.Web.UI.WebControls.TextBox unametxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator unameval;
        protected global::System.Web.UI.WebControls.Label passlbl;
        protected global::System.Web.UI.WebControls.TextBox passtxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator passval;
        protected global::System.Web.UI.WebControls.Label urolelbl;
        protected global::System.Web.UI.WebControls.DropDownList UserRole;
        protected global::System.Web.UI.WebControls.Button Loginbtn;
    }
}
