using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.ApplicationServer.Caching;

namespace VelocityDemo.Web.FeatureDemo
{
    public partial class _Default : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btnPut_Click(object sender, EventArgs e)
        {
            // Endpoints are read per click, so a changed radio selection applies to the next Put
            // or Get.
            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();
            DataCacheFactoryConfiguration fc = new DataCacheFactoryConfiguration();
            fc.Servers = endpoints;

            // disable local caching and ignore any client security settings
            fc.LocalCacheProperties = new DataCacheLocalCacheProperties();
            fc.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);
            // A new factory is built on every click and disposed after it; nothing is kept between
            // requests.
            using (DataCacheFactory fact = new DataCacheFactory(fc))
            {
                DataCache myCache = fact.GetCache("DemoCache");

                // Put overwrites any existing "Value1" in "DemoCache", so only the last stored text
                // is kept.
                myCache.Put("Value1", TextBox1.Text);
            }
            TextBox1.Text = "";
        }

        protected void btnGet_Click(object sender, EventArgs e)
        {
            lblResult.Text = "";

            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();
            DataCacheFactoryConfiguration fc = new DataCacheFactoryConfiguration();
            fc.Servers = endpoints;

            // disable local caching and ignore any client security settings
            fc.LocalCacheProperties = new DataCacheLocalCacheProperties();
            fc.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);
            string result;
            using (DataCacheFactory fact = new DataCacheFactory(fc))
            {
                DataCache myCache = fact.GetCache("DemoCache");

                // The cache name and key must match those used in btnPut_Click, or Get returns null.
                result = (string)myCache.Get("Value1");
            }
            // Get returns null for a missing key, shown as "(null)" instead of an empty label.
            if (result == null)
            {
                lblResult.Text = "(null)";
                return;
            }

            // Encoded because the cached text is user input written back into the page.
            lblResult.Text = HttpUtility.HtmlEncode(result);
        }

        /// <summary>
        /// The method returns a DataCacheServerEndpoint array containing the value of Velocity cluster endpoints.
        /// Based on the radio button selection by the user, it will either return one or three endpoints.
        /// </summary>
        public DataCacheServerEndpoint[] GetClusterEndpoints()
        {
            DataCacheServerEndpoint[] endpoints;
            if (optUseSingleServerCluster.Checked)
            {
                // All endpoints use port 22233; three are listed so the client can reach the
                // cluster through any of them.
                endpoints = new DataCacheServerEndpoint[] {
                    //single server / localhost scenario
                    new DataCacheServerEndpoint("localhost", 22233)};
            }
            else
            {
                endpoints = new DataCacheServerEndpoint[] {
                    //multi-server scenario
                    new DataCacheServerEndpoint("server1", 22233),
                    new DataCacheServerEndpoint("server2", 22233),
                    new DataCacheServerEndpoint("server3", 22233)};
            }

            return endpoints;
        }
    }
}
