namespace VelocityWebApplication1.Session
{
    public partial class VelocitySessionTest
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.TextBox txtItemValue;

        protected global::System.Web.UI.WebControls.Button btnGet;

        protected global::System.Web.UI.WebControls.Button btnPut;
    }
}
