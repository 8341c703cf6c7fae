/*
 * A Windows Forms demo client for a distributed cache: each button builds a client from the server
 * list chosen by the radio buttons and runs one cache operation, showing results in list boxes,
 * text boxes or message boxes. Most handlers make a fresh DataCacheFactory and DataCache per
 * click, while the client-features tab reuses one DataCache kept in a field by Create Client. Two
 * pairs of handlers share state across clicks: a lock handle links Get And Lock to Put and Unlock,
 * and an item version links Get with version to Put optimistic. The key "Value1" is shared by the
 * put/get and locking tabs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.ApplicationServer.Caching;
using System.Diagnostics;
using System.Threading.Tasks;

namespace VelocityWinClient
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Chooses the cluster from the radio buttons: one endpoint on localhost, or three named
        /// hosts, all on port 22233. It is read on every click, so switching the option affects the
        /// next operation without restarting.
        /// </summary>
        public DataCacheServerEndpoint[] GetClusterEndpoints()
        {
            DataCacheServerEndpoint[] endpoints;

            if (optUseSingleServerCluster.Checked)
            {
                endpoints = new DataCacheServerEndpoint[1];
                endpoints[0] = new DataCacheServerEndpoint("localhost", 22233);
            }
            else
            {
                endpoints = new DataCacheServerEndpoint[3];
                endpoints[0] = new DataCacheServerEndpoint("server1", 22233);
                endpoints[1] = new DataCacheServerEndpoint("server2", 22233);
                endpoints[2] = new DataCacheServerEndpoint("server3", 22233);
            }

            return endpoints;
        }
        
        /// <summary>
        /// Writes the text box contents under "Value1" in "DemoCache", replacing any earlier value,
        /// then empties the box so a later Get visibly refills it.
        /// </summary>
        private void btnPutInCache_Click(object sender, EventArgs e)
        {
            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            DataCache myCache = factory.GetCache("DemoCache");
            myCache.Put("Value1", txtGetPut1.Text);
            txtGetPut1.Text = "";
        }

        private void btnGetFromCache_Click(object sender, EventArgs e)
        {
            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();
                        
            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            DataCache myCache = factory.GetCache("DemoCache");

            // The box is cleared before the call so that, if Get throws, the old text does not
            // look like a fresh result.
            txtGetPut1.Text = "";
            
            // Get returns null when the key is absent, shown as "(null)"; the string cast throws
            // if another writer stored a non-string under this key.
            string item = (string)myCache.Get("Value1");
            if(item == null)
            {
                txtGetPut1.Text = "(null)";
                return;
            }

            txtGetPut1.Text = item;
        }

        private void btnCreateRegion_Click(object sender, EventArgs e)
        {
            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            DataCache cache = factory.GetCache("DemoCache");

            try
            {
                cache.CreateRegion("Televisions");
                MessageBox.Show("Region was created!", "Create region", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (DataCacheException ex)
            {
                // Error code 7 is answered with the already-exists message, so repeated clicks are
                // harmless; any other cache error propagates to the caller.
                if (ex.ErrorCode == 7)
                {
                    MessageBox.Show("Region already exists!", "Create region", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    throw ex;
                }
            }
        }

        private void btnClearRegion_Click(object sender, EventArgs e)
        {
            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            DataCache cache = factory.GetCache("DemoCache");
            // Removes every item in "Televisions" while keeping the region itself.
            cache.ClearRegion("Televisions");

            MessageBox.Show("Region was cleared!", "Clear region", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnAddSampleData_Click(object sender, EventArgs e)
        {
            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            DataCache cache = factory.GetCache("DemoCache");
            // Clearing first makes repeated clicks leave exactly these five items instead of
            // piling up more.
            cache.ClearRegion("Televisions");
            
            // Tags, not description text, drive the tag queries: LCD matches item1, item3 and
            // item4; 100HZ matches item1 and item3; PLASMA matches item2; LED matches item5. No
            // item carries a 50HZ tag, though three descriptions say 50HZ.
            cache.Put(
                "item1",
                "SAMSUNG A6 LCD 40\" FULL-HD 100HZ",
                new List<DataCacheTag>() {  new DataCacheTag("LCD"), new DataCacheTag("100HZ")  },
                "Televisions");

            cache.Put(
                "item2",
                "PANASONIC PLASMA 46\" FULL-HD 50HZ",
                new List<DataCacheTag>() { new DataCacheTag("PLASMA") },
                "Televisions");

            cache.Put(
                "item3",
                "SAMSUNG A7 LCD 37\" FULL-HD 100HZ",
                new List<DataCacheTag>() { new DataCacheTag("LCD"), new DataCacheTag("100HZ") },
                "Televisions");

            cache.Put(
                "item4",
                "SONY BRAVIA LCD 40\" FULL-HD 50HZ",
                new List<DataCacheTag>() { new DataCacheTag("LCD") },
                "Televisions");

            cache.Put(
                "item5",
                "SHARP AQUOS LED 40\" FULL-HD 50HZ",
                new List<DataCacheTag>() { new DataCacheTag("LED") },
                "Televisions");

            MessageBox.Show("Sample Data added!", "Add Sample Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
            
        }

        private void btnGetByTag1_Click(object sender, EventArgs e)
        {
            GetObjectsByRegionTag("Televisions", "LCD");
        }

        private void btnGetByTag2_Click(object sender, EventArgs e)
        {
            GetObjectsByRegionTag("Televisions", "PLASMA");
        }

        private void btnGetByTag3_Click(object sender, EventArgs e)
        {
            GetObjectsByRegionTag("Televisions", "100HZ");

        }

        private void btnGetByTag4_Click(object sender, EventArgs e)
        {
            GetObjectsByRegionTag("Televisions", "LED");
        }

        /// <summary>
        /// Shared by the four tag buttons; lists the key/value pairs in the region that carry the
        /// given tag.
        /// </summary>
        private void GetObjectsByRegionTag(string region, string tag)
        {
            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            DataCache cache = factory.GetCache("DemoCache");

            // Unbinding first drops the previous result so the new list is bound fresh.
            listBox1.DataSource = null;
            var result = cache.GetObjectsByTag(new DataCacheTag(tag), region);
            // ToList turns the returned sequence into a list, which the ListBox needs as a data
            // source; an empty result shows an empty list.
            listBox1.DataSource = result.ToList();
        }

        private void btnGetByRegion_Click(object sender, EventArgs e)
        {

            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            DataCache cache = factory.GetCache("DemoCache");

            listBox1.DataSource = null;
            // Returns every item in the region whatever its tags, so after Add sample data this
            // lists all five televisions plus any items added one by one.
            var result = cache.GetObjectsInRegion("Televisions");
            listBox1.DataSource = result.ToList();

        }

        //CALLBACK FOR NOTIFICATIONS
        public void OnNotificationReceived(string CacheName, String regionName,
                string key, DataCacheItemVersion version, DataCacheOperations cacheOperation,
                DataCacheNotificationDescriptor nd)
        {
            // Operations outside a named region arrive with an empty region name; it is shown as
            // "Default".
            if (String.IsNullOrEmpty(regionName))
            {
                regionName = "Default";
            }

            string text = String.Format("{0} {1} in Cache: \"{2}\" Region: \"{3}\"", cacheOperation.ToString(), key, CacheName, regionName);

            // Invoke runs the add on the thread that owns the form and waits for it, since list
            // box items must be changed from that thread.
            Action<string> a = delegate(string m) { lstNotifications.Items.Add(m); };
            this.Invoke(a, new object[] { text });
        }

        private void btnEnableNotifications_Click(object sender, EventArgs e)
        {
            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            // Configure notifications
            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            // Configure local cache....
            config.LocalCacheProperties = new DataCacheLocalCacheProperties(100, new TimeSpan(0, 0, 10), DataCacheLocalCacheInvalidationPolicy.NotificationBased);

            // The poll interval is read in whole seconds; text that is not an integer makes
            // int.Parse throw before any callback is registered. With the default "5" the client
            // polls every five seconds.
            config.NotificationProperties = new DataCacheNotificationProperties(1000, new TimeSpan(0, 0, int.Parse(txtPollInterval.Text)));

            DataCacheFactory factory = new DataCacheFactory(config);
            DataCache myCache = factory.GetCache("DemoCache");

            // These six flags select which cache-level changes invoke the callback.
            DataCacheOperations operationTypes = DataCacheOperations.AddItem | DataCacheOperations.ReplaceItem | DataCacheOperations.RemoveItem
                | DataCacheOperations.CreateRegion | DataCacheOperations.RemoveRegion | DataCacheOperations.ClearRegion; //All Operation Types
            DataCacheNotificationCallback callback = OnNotificationReceived;
            myCache.AddCacheLevelCallback(operationTypes, callback);

            // Disabling the button and interval after success means the callback is registered
            // once; a failed registration leaves both enabled for a retry.
            btnEnableNotifications.Enabled = false;
            txtPollInterval.Enabled = false;

            MessageBox.Show("Notifications enabled", "Enable Notifications", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Set by Get And Lock and consumed by Put and Unlock, so the two must be clicked in that
        /// order; a later Get And Lock overwrites the handle.
        /// </summary>
        DataCacheLockHandle lockHandle;
        private void btnGetAndLock_Click(object sender, EventArgs e)
        {
            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            DataCache myCache = factory.GetCache("DemoCache");

            try
            {
                // The lock lasts the number of seconds typed in txtTimeout (60 by default), after
                // which the cache releases it; bad timeout text or a lock already held shows the
                // error in a message box.
                txtLocking1.Text = (string)myCache.GetAndLock("Value1", new TimeSpan(0, 0, int.Parse(txtTimeout.Text)), out lockHandle);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Get and Lock", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnPutAndUnlock_Click(object sender, EventArgs e)
        {
            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            DataCache myCache = factory.GetCache("DemoCache");
            
            try
            {
                // Writes the edited text and releases the lock in one call; it needs the handle
                // from the last successful Get And Lock, and any failure leaves the box filled.
                myCache.PutAndUnlock("Value1", txtLocking1.Text, lockHandle);
                txtLocking1.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Put and unlock", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The version read by Get with version, kept so Put optimistic can send it back.
        /// </summary>
        DataCacheItemVersion itemVersion;
        private void btnGetWithVersion_Click(object sender, EventArgs e)
        {
            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            DataCache myCache = factory.GetCache("DemoCache");
            
            // Stores the current version of "Value1" along with its value; any later write to the
            // key gives it a newer version.
            txtLocking2.Text = (string)myCache.Get("Value1", out itemVersion);
        }

        private void btnPutOptimistic_Click(object sender, EventArgs e)
        {
            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            DataCache myCache = factory.GetCache("DemoCache");
            
            try
            {
                // The put succeeds only while the stored version still matches the item; if
                // someone wrote "Value1" in between, the cache rejects it and the message box
                // shows why, leaving the text in place.
                myCache.Put("Value1", txtLocking2.Text, itemVersion);
                txtLocking2.Text = "";
            }
            catch( DataCacheException ex)
            {
                MessageBox.Show(ex.Message, "Put optimistic", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            DataCache cache = factory.GetCache("DemoCache");

            // The combo texts become the item's tags, so the new item shows up under Any
            // LCD/LED/Plasma/100Hz TV for what was picked.
            List<DataCacheTag> tags = new List<DataCacheTag>();
            tags.Add(new DataCacheTag(cmbDisplayType.Text));
            tags.Add(new DataCacheTag(cmbFrequency.Text));

            // A new GUID key means each click adds a new item. The value joins the three texts
            // with no separator: "Bravia", "LED", "100HZ" give "BraviaLED100HZ".
            cache.Put(Guid.NewGuid().ToString(), 
                string.Format("{0}{1}{2}", txtItemDescription.Text, cmbDisplayType.Text, cmbFrequency.Text),
                tags, "Televisions");

            txtItemDescription.Text = "";
        }

        /// <summary>
        /// The client used by every client-features handler; it stays null until Create Client
        /// runs, so PUT, GET, the parallel buttons and Modify need that click first. Clicking again
        /// replaces it.
        /// </summary>
        DataCache myCache;
        private void btnCreateCacheClient_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            lstLocalCache.Items.Add(string.Format("------- Creating client with Local Cache Enabled={0} -------", 
                chkLocalCache.Checked.ToString().ToUpper()));

            // The stopwatch times building the configuration, the factory and the cache handle,
            // i.e. what client creation costs with or without a local cache.
            sw.Start();

            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;

            // Without the check box, no local cache properties are set. With it, the timeout
            // option sizes the local cache from trackBar1 (the same slider that sets the item
            // count) and the notification option from trackBar2; both use a 10 second timeout.
            if (chkLocalCache.Checked)
            {
                if(OptTimeout.Checked)
                    config.LocalCacheProperties = new DataCacheLocalCacheProperties(trackBar1.Value, new TimeSpan(0, 0, 10), 
                        DataCacheLocalCacheInvalidationPolicy.TimeoutBased);
                else
                    config.LocalCacheProperties = new DataCacheLocalCacheProperties(trackBar2.Value, new TimeSpan(0, 0, 10), 
                        DataCacheLocalCacheInvalidationPolicy.NotificationBased);                    
            }

            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);
            
            DataCacheFactory factory = new DataCacheFactory(config);

            myCache = factory.GetCache("DemoCache");

            sw.Stop();

            lstLocalCache.Items.Add(string.Format("Client created. Time elapsed: {0} ms", sw.ElapsedMilliseconds.ToString()));
        }

        private void btnLoadFakeData_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            // Keys run Item0 to Item(n-1) for n = trackBar1.Value, the same keys the GET buttons
            // read, so PUT with the same slider value must come first.
            for (int i = 0; i < trackBar1.Value; i++)
            {
                myCache.Put(string.Format("Item{0}", i), string.Format("SampleItemValue{0}", i));
            }
            sw.Stop();

            lstLocalCache.Items.Add(string.Format("{0} items loaded in cache. Time elapsed: {1} ms ({2} Puts/s)", 
                trackBar1.Value, sw.ElapsedMilliseconds.ToString(), GetRate(trackBar1.Value, sw.ElapsedMilliseconds).ToString()));
        }

        private void btnStartTest_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            for (int i = 0; i < trackBar1.Value; i++)
            {
                string value = (string)myCache.Get(string.Format("Item{0}", i));                
                
                // The first missing key throws and stops the test, so no timing line is added.
                if (value == null)
                    throw new Exception("Item not found");
            }
            sw.Stop();

            lstLocalCache.Items.Add(string.Format("{0} items retrieved from cache. Time elapsed: {1} ms ({2} Gets/s)", 
                trackBar1.Value, sw.ElapsedMilliseconds.ToString(), GetRate(trackBar1.Value, sw.ElapsedMilliseconds).ToString()));
        }

        /// <summary>
        /// Converts a count over elapsed milliseconds into a per-second rate truncated to int: 1000
        /// items in 250 ms gives 4 * 1000 = 4000, and 1000 in 300 ms gives 3333. Zero elapsed time
        /// returns 0 instead of dividing by zero.
        /// </summary>
        private int GetRate(long count, long timeElapsedms)
        {
            if (timeElapsedms == 0)
                return 0;

            decimal items = decimal.Divide(count, timeElapsedms);

            return (int)(items * 1000);
        }

        private void btnParallelPut_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            // Runs the puts on several threads at once on the shared client, so order across keys
            // is not fixed; the timing covers the whole loop because Parallel.For returns only
            // after all iterations finish.
            Parallel.For(0, trackBar1.Value, delegate(int i)
            {
                myCache.Put(string.Format("Item{0}", i), string.Format("SampleItemValue{0}", i));
            });
            sw.Stop();

            lstLocalCache.Items.Add(string.Format("{0} items loaded in cache. Time elapsed: {1} ms ({2} Puts/s) using Parallel.For", 
                    trackBar1.Value, sw.ElapsedMilliseconds.ToString(), GetRate(trackBar1.Value, sw.ElapsedMilliseconds).ToString()));
        }

        private void btnParallelGet_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            // If any iteration finds a missing item, Parallel.For stops scheduling more and
            // rethrows the exception wrapped in an AggregateException, so no timing line is added.
            Parallel.For(0, trackBar1.Value, delegate(int i)
            {
                string value = (string)myCache.Get(string.Format("Item{0}", i));

                if (value == null)
                    throw new Exception("Item not found");
            });
            sw.Stop();

            lstLocalCache.Items.Add(string.Format("{0} items retrieved from cache. Time elapsed: {1} ms ({2} Gets/s) using Parallel.For", 
                trackBar1.Value, sw.ElapsedMilliseconds.ToString(), GetRate(trackBar1.Value, sw.ElapsedMilliseconds).ToString()));

        }

        /// <summary>
        /// Only empties the log list; cache contents are untouched.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            lstLocalCache.Items.Clear();
        }

        private void btnLoadFakeDataHA_Click(object sender, EventArgs e)
        {
            // The HA tab works only against the three-server option; with a single server it warns
            // and does nothing.
            if (optUseSingleServerCluster.Checked)
            {
                MessageBox.Show(
                    "at least 3 servers needed for HA!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            // Uses the separate "DemoCacheHA" cache through a new client, not the shared myCache
            // field.
            DataCache myCache = factory.GetCache("DemoCacheHA");

            // Setting the shared slider to 10 fixes the load size here and also changes how many
            // items the client-features tab will put and get; its item-count text is set only by
            // the Scroll handler, so it can show a different number.
            this.trackBar1.Value = 10;

            for (int i = 0; i < this.trackBar1.Value; i++)
            {
                myCache.Put(string.Format("Item{0}", i), string.Format("SampleItemValue{0}", i));
            }            
        }

        private void btnStartTestHA_Click(object sender, EventArgs e)
        {
            if (optUseSingleServerCluster.Checked)
            {
                MessageBox.Show(
                    "at least 3 servers needed for HA!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DataCacheServerEndpoint[] endpoints = GetClusterEndpoints();

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration();
            config.Servers = endpoints;
            config.LocalCacheProperties = new DataCacheLocalCacheProperties();
            config.SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None);

            DataCacheFactory factory = new DataCacheFactory(config);

            DataCache myCache = factory.GetCache("DemoCacheHA");

            this.lstHATest.Items.Clear();

            // This reads the 10 items that Load fake data puts, whatever the client features'
            // slider shows now. A missing item throws and stops the listing partway.
            for (int i = 0; i < 10; i++)
            {
                string value = (string)myCache.Get(string.Format("Item{0}", i));

                if (value == null)
                    throw new Exception("Item not found");

                this.lstHATest.Items.Add(string.Format("Item{0} - {1}", i, value));
            }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // The "n0" format adds group separators with no decimals, so 1000 shows as 1,000 or
            // 1.000 depending on the current culture.
            this.txtItemCount.Text = this.trackBar1.Value.ToString("n0");
        }

        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            this.TxtLocalItemsCount.Text = this.trackBar2.Value.ToString("n0");
        }

        /// <summary>
        /// The two invalidation options matter only when a local cache is enabled, so they are
        /// enabled only while the check box is ticked.
        /// </summary>
        private void chkLocalCache_CheckedChanged(object sender, EventArgs e)
        {
            this.OptNotifications.Enabled = this.chkLocalCache.Checked;
            this.OptTimeout.Enabled = this.chkLocalCache.Checked;
        }

        /// <summary>
        /// Overwrites Item0 to Item999 with "Modified" regardless of the slider, so a client with a
        /// local cache can be compared against the cluster. GET still passes because it only checks
        /// for null.
        /// </summary>
        private void btnModifyItem_Click(object sender, EventArgs e)
        {
            // Modify first 1000 keys....
            for (int i = 0; i < 1000; i++)
            {
                myCache.Put(string.Format("Item{0}", i), "Modified");
            }
        }
    }
}
