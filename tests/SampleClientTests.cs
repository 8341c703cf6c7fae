/*
 * Drives the sample client's window through its controls, found by name. It sets text boxes, combo
 * boxes, radio buttons and the track bar, then clicks buttons on their tab pages. It then reads
 * back text boxes, list boxes and the text of any message boxes each click raised. The tests cover
 * put and get on the single- or multi-server cluster, regions and tags, locks and versions,
 * notifications, the local-cache timing runs and the high-availability check. Because the cluster
 * is shared, tests must tolerate data left by earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using VelocityWinClient;

/// <summary>The "Sample Client" window, clicked as a user would (under Xvfb).</summary>
public class SampleClientTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own window, and Dispose
    /// disposes it.
    /// </summary>
    readonly Form1 form = new Form1();

    public SampleClientTests()
    {
        form.Show();
        // Pumps the messages that Show queued before any control is touched.
        Application.DoEvents();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    T Find<T>(string name) where T : Control
    {
        // Searches nested controls, tab pages included; Single fails the test at once if the name
        // is missing or used twice.
        return (T)form.Controls.Find(name, true).Single();
    }

    List<string> Items(string listBox)
    {
        return Find<ListBox>(listBox).Items.Cast<object>().Select(item => item.ToString()).ToList();
    }

    List<string> Keys()
    {
        // The list box holds KeyValuePair entries; the keys are sorted so assertions do not depend
        // on the order the cache returned them in.
        return Find<ListBox>("listBox1").Items.Cast<KeyValuePair<string, object>>().Select(pair => pair.Key).OrderBy(key => key).ToList();
    }

    /// <summary>
    /// Clicks a button on its tab and gives the texts of the message boxes that the click showed,
    /// each closed as a user would close it.
    /// </summary>
    List<string> Click(string button)
    {
        Button target = Find<Button>(button);
        // Selects the button's tab first; the cast throws if the button does not sit directly on a
        // TabPage.
        TabPage page = (TabPage)target.Parent;
        ((TabControl)page.Parent).SelectedTab = page;
        List<string> shown = new List<string>();
        // PerformClick runs the handler synchronously, and a message box blocks inside it in its
        // own modal loop. That loop still fires this Windows Forms timer every 50 ms, which closes
        // the box so the click can return.
        using (Timer closer = new Timer { Interval = 50 })
        {
            closer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open != form).ToList())
                {
                    // Every open form other than the window is taken to be a message box, and its
                    // text is read by reflection from the private field msgbox_text.
                    shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            closer.Start();
            // When the handler returns, the using block disposes the timer, so it cannot close
            // boxes raised by a later click.
            target.PerformClick();
        }
        return shown;
    }

    void Put(string value)
    {
        Find<TextBox>("txtGetPut1").Text = value;
        // A successful put clears the text box, as the first test asserts.
        Click("btnPutInCache");
    }

    [Fact]
    public void PutAndGetUseTheChosenCluster()
    {
        Put("hello cache");
        Assert.Equal("", Find<TextBox>("txtGetPut1").Text);
        Click("btnGetFromCache");
        Assert.Equal("hello cache", Find<TextBox>("txtGetPut1").Text);

        // The multi-server cluster's endpoint list differs, so Get reaches a cluster where the
        // value put above is absent, and the form shows "(null)".
        Find<RadioButton>("optUseMultipleServerCluster").Checked = true;
        Click("btnGetFromCache");
        Assert.Equal("(null)", Find<TextBox>("txtGetPut1").Text);
    }

    [Fact]
    public void RegionsAndTagsFindTheSampleTelevisions()
    {
        Click("btnCreateRegion");
        // The first click may create the region or find it left by an earlier test; the second
        // click must report that it already exists.
        Assert.Equal(new[] { "Region already exists!" }, Click("btnCreateRegion"));
        Assert.Equal(new[] { "Sample Data added!" }, Click("btnAddSampleData"));

        Click("btnGetByRegion");
        // The sample data are five items; the three tag queries then pick three, one and two of
        // them.
        Assert.Equal(new[] { "item1", "item2", "item3", "item4", "item5" }, Keys());
        Click("btnGetByTag1");
        Assert.Equal(new[] { "item1", "item3", "item4" }, Keys());
        Click("btnGetByTag2");
        Assert.Equal(new[] { "item2" }, Keys());
        Click("btnGetByTag3");
        Assert.Equal(new[] { "item1", "item3" }, Keys());

        // The new item's value joins the description, display type and frequency with no
        // separator: "SONY W8 " + "LED" + "100HZ" gives "SONY W8 LED100HZ".
        Find<TextBox>("txtItemDescription").Text = "SONY W8 ";
        Find<ComboBox>("cmbDisplayType").Text = "LED";
        Find<ComboBox>("cmbFrequency").Text = "100HZ";
        Click("btnAddItem");
        Click("btnGetByTag4");
        Assert.Equal(new[] { "SHARP AQUOS LED 40\" FULL-HD 50HZ", "SONY W8 LED100HZ" },
            Find<ListBox>("listBox1").Items.Cast<KeyValuePair<string, object>>().Select(pair => (string)pair.Value).OrderBy(value => value));
        Click("btnGetByTag3");
        // The new item joins item1 and item3 under the third tag, which makes three.
        Assert.Equal(3, Keys().Count);

        Assert.Equal(new[] { "Region was cleared!" }, Click("btnClearRegion"));
        Click("btnGetByRegion");
        Assert.Empty(Keys());
    }

    [Fact]
    public void LocksAndVersionsRefuseAChangedItem()
    {
        Put("v1");
        // An empty list means no message box was shown; a second lock on the locked key must raise
        // exactly one box.
        Assert.Empty(Click("btnGetAndLock"));
        Assert.Equal("v1", Find<TextBox>("txtLocking1").Text);
        Assert.Single(Click("btnGetAndLock"));
        Find<TextBox>("txtLocking1").Text = "v2";
        Assert.Empty(Click("btnPutAndUnlock"));
        // The successful put stores a new, unlocked item and clears the box, so the same handle no
        // longer matches and the next PutAndUnlock is refused.
        Assert.Equal("", Find<TextBox>("txtLocking1").Text);
        Find<TextBox>("txtLocking1").Text = "v2 again";
        Assert.Single(Click("btnPutAndUnlock"));

        Click("btnGetWithVersion");
        Assert.Equal("v2", Find<TextBox>("txtLocking2").Text);
        Find<TextBox>("txtLocking2").Text = "v3";
        // The version read above still matches, so v3 is stored; that write gives a new version,
        // so the v4 put is refused and the box keeps v4.
        Assert.Empty(Click("btnPutOptimistic"));
        Find<TextBox>("txtLocking2").Text = "v4";
        Assert.Single(Click("btnPutOptimistic"));
        Assert.Equal("v4", Find<TextBox>("txtLocking2").Text);
        Click("btnGetFromCache");
        Assert.Equal("v3", Find<TextBox>("txtGetPut1").Text);
    }

    [Fact]
    public void NotificationsListLaterOperations()
    {
        Find<TextBox>("txtPollInterval").Text = "1";
        Assert.Equal(new[] { "Notifications enabled" }, Click("btnEnableNotifications"));
        Put("noticed");
        Click("btnCreateCacheClient");
        Find<TrackBar>("trackBar1").Value = 200;
        Click("btnParallelPut");

        Stopwatch waited = Stopwatch.StartNew();
        // Notifications arrive later, so messages are pumped until 201 lines appear (one for the
        // put plus 200 from the parallel put) or 10 seconds pass.
        while (Items("lstNotifications").Count < 201 && waited.ElapsedMilliseconds < 10000)
            Application.DoEvents();
        List<string> notifications = Items("lstNotifications");
        Assert.Contains(notifications, text => text.EndsWith("Item Value1 in Cache: \"DemoCache\" Region: \"Default\""));
        Assert.Contains(notifications, text => text.EndsWith("Item Item199 in Cache: \"DemoCache\" Region: \"Default\""));
        // The enable button stays disabled once notifications are on.
        Assert.False(Find<Button>("btnEnableNotifications").Enabled);
    }

    [Fact]
    public void ClientFeaturesPutAndGetTheChosenCount()
    {
        TrackBar items = Find<TrackBar>("trackBar1");
        items.Value = 2500;
        // Setting Value raises no Scroll event, so OnScroll is invoked by reflection to run the
        // handler that writes the count, formatted with thousands separators by "n0".
        typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(items, new object[] { EventArgs.Empty });
        Assert.Equal(2500.ToString("n0"), Find<TextBox>("txtItemCount").Text);

        Find<CheckBox>("chkLocalCache").Checked = true;
        // Checking the local-cache box enables the timeout option.
        Assert.True(Find<RadioButton>("OptTimeout").Enabled);
        Click("btnCreateCacheClient");
        Click("btnLoadFakeData");
        Click("btnStartTest");
        Click("btnParallelPut");
        Click("btnParallelGet");
        Click("btnModifyItem");
        Click("btnStartTest");
        List<string> lines = Items("lstLocalCache");
        Assert.Equal("------- Creating client with Local Cache Enabled=TRUE -------", lines[0]);
        Assert.StartsWith("Client created.", lines[1]);
        Assert.StartsWith("2500 items loaded in cache.", lines[2]);
        Assert.StartsWith("2500 items retrieved from cache.", lines[3]);
        Assert.EndsWith("using Parallel.For", lines[4]);
        Assert.StartsWith("2500 items retrieved from cache.", lines[5]);
        // Seven lines in all: a header and one per step; only the first six are checked.
        Assert.Equal(7, lines.Count);

        Click("btnClearAll");
        Assert.Empty(Items("lstLocalCache"));
    }

    [Fact]
    public void HighAvailabilityNeedsTheThreeServerCluster()
    {
        // The single-server default is selected, so the HA load is refused with a message box.
        Assert.Equal(new[] { "at least 3 servers needed for HA!" }, Click("btnLoadFakeDataHA"));

        Find<RadioButton>("optUseMultipleServerCluster").Checked = true;
        Assert.Empty(Click("btnLoadFakeDataHA"));
        // The performance tests' count does not change the HA test's ten items.
        Find<TrackBar>("trackBar1").Value = 2500;
        Assert.Empty(Click("btnStartTestHA"));
        // Ten items, Item0 to Item9, each with the value SampleItemValue followed by the same
        // number, listed in order.
        Assert.Equal(Enumerable.Range(0, 10).Select(i => "Item" + i + " - SampleItemValue" + i), Items("lstHATest"));
    }
}
