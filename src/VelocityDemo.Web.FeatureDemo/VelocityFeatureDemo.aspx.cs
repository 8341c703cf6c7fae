/*
 * Keeps one text value in session state under the key "Item1": Put saves the textbox text and
 * clears the box, and Get copies the stored value back into it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.ApplicationServer.Caching;

namespace VelocityDemo.Web.FeatureDemo
{
    public partial class VelocitySessionTest : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btnGet_Click(object sender, EventArgs e)
        {
            // Before any Put the session entry is missing, so null passes through the cast.
            txtItemValue.Text = (string)Session["Item1"];
        }

        protected void btnPut_Click(object sender, EventArgs e)
        {
            Session["Item1"] = txtItemValue.Text;
            txtItemValue.Text = "";
        }
    }
}
