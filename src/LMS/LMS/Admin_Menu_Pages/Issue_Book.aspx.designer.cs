namespace LMS.Admin_Menu_Pages
{
    public partial class Issue_Book
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label spublbl;
        protected global::System.Web.UI.WebControls.DropDownList ddlpubc;
        protected global::System.Web.UI.WebControls.Label sbooklbl;
        protected global::System.Web.UI.WebControls.DropDownList ddlbaname;
        protected global::System.Web.UI.WebControls.Button selectbtn;
        protected global::System.Web.UI.WebControls.FormView FormView1;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.DropDownList ddlbr;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.DropDownList ddlsname;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.TextBox TextBox1;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator dval;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Label Label6;
    }
}
