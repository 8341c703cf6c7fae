/*
 * Round-trips one text value through ASP.NET session state under the key "Item1". Put stores the
 * box text and clears the box; Get writes the stored value back into the box.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace VelocityWebApplication1.Session
{
    public partial class VelocitySessionTest : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void btnGet_Click(object sender, EventArgs e)
        {
            // Before any Put in this session the lookup yields null, and the box shows as empty.
            txtItemValue.Text = (string)Session["Item1"];
        }

        protected void btnPut_Click(object sender, EventArgs e)
        {
            Session["Item1"] = txtItemValue.Text;
            txtItemValue.Text = "";
        }
    }
}
