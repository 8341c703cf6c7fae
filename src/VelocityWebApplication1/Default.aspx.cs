/*
 * Stores one text value in the distributed cache named "DemoCache" under the key "Value1", and
 * reads it back into a label. Each button handler first asks GetClusterEndpoints for a host list,
 * chosen by the radio buttons on the page. It then builds a factory, makes a single cache call and
 * disposes the factory. No state is kept on the page between requests; the cache itself is the
 * only thing shared.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Data.Caching;

namespace VelocityWebApplication1
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds a new factory on every click, so each put opens its own connection to the cluster
        /// and closes it when the put is done.
        /// </summary>
        protected void btnPut_Click(object sender, EventArgs e)
        {
            DataCacheServerEndpoint[] clusterEndpoints = GetClusterEndpoints();

            using (DataCacheFactory dataCacheFactory = new DataCacheFactory(clusterEndpoints, true, false))
            {
                DataCache cache = dataCacheFactory.GetCache("DemoCache");
                cache.Put("Value1", TextBox1.Text);
            }
            // The box is cleared only after the using block completes, so if the Put throws, the
            // typed text stays in the box.
            TextBox1.Text = "";
        }
        protected void btnGet_Click(object sender, EventArgs e)
        {
                lblResult.Text = "";
                DataCacheServerEndpoint[] clusterEndpoints = GetClusterEndpoints();

                object o;
                using (DataCacheFactory dataCacheFactory = new DataCacheFactory(clusterEndpoints, true, false))
                {
                    DataCache cache = dataCacheFactory.GetCache("DemoCache");
                    // The factory is disposed right after this call, so the value is copied to o
                    // before the block ends.
                    o = cache.Get("Value1");
                }
                if (o == null)
                {
                    // Shows "(null)" so that a missing item can be told apart from an empty
                    // string, which is what a Put with an empty box stores.
                    lblResult.Text = "(null)";                    
                }
                else
                {
                    // btnPut stores only TextBox text, so values written by this page cast back to
                    // string.
                    lblResult.Text = (string)o;
                }
        }

        /// <summary>
        /// Only optUseSingleServerCluster is read. When it is unchecked, the three-host list is
        /// used whatever the other radio button shows. Every endpoint uses port 22233 and the same
        /// service name.
        /// </summary>
        public DataCacheServerEndpoint[] GetClusterEndpoints()
        {
            DataCacheServerEndpoint[] _dataCacheHosts = null;

            if (optUseSingleServerCluster.Checked)
            {
                _dataCacheHosts = new DataCacheServerEndpoint[1];
                _dataCacheHosts[0] = new DataCacheServerEndpoint("localhost", 22233, "DistributedCacheService");
            }
            else
            {
                _dataCacheHosts = new DataCacheServerEndpoint[3];
                _dataCacheHosts[0] = new DataCacheServerEndpoint("server1", 22233, "DistributedCacheService");
                _dataCacheHosts[1] = new DataCacheServerEndpoint("server2", 22233, "DistributedCacheService");
                _dataCacheHosts[2] = new DataCacheServerEndpoint("server3", 22233, "DistributedCacheService"); 
            }

            return _dataCacheHosts;
        }
    }
}
