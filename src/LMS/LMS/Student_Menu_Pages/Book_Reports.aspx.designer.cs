namespace LMS.Student_Menu_Pages
{
    public partial class Book_Reports
    {
        protected global::System.Web.UI.WebControls.Button bbook;
        protected global::System.Web.UI.WebControls.Button rbook;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.GridView GridView3;
        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource2;
        protected global::System.Web.UI.WebControls.GridView GridView2;
        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    }
}
