namespace LMS.Admin_Menu_Pages
{
    public partial class Add_Branch
    {
        protected global::System.Web.UI.WebControls.Label addbranch;
        protected global::System.Web.UI.WebControls.TextBox brantxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator brnameval;
        protected global::System.Web.UI.WebControls.Button abranbtn;
        protected global::System.Web.UI.WebControls.Label LblStus;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    }
}
