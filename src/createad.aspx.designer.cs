public partial class Page_CreateAD
{
    protected global::System.Web.UI.WebControls.TextBox txtADTitle;
    protected global::System.Web.UI.WebControls.TextBox txtADContent;
    protected global::System.Web.UI.WebControls.Button btnSubmit;
    protected global::System.Web.UI.WebControls.GridView gvADList;
}
