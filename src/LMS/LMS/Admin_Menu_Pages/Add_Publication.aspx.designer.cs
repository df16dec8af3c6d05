namespace LMS.Admin_Menu_Pages
{
    public partial class Add_Publication
    {
        protected global::System.Web.UI.WebControls.Label addpublbl;
        protected global::System.Web.UI.WebControls.TextBox pubtxt;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator pubameval;
        protected global::System.Web.UI.WebControls.Button apubbtn;
        protected global::System.Web.UI.WebControls.Label LblSts;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    }
}
