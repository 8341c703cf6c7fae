/*
 * Drives the code-behind of two web projects' default and session pages by subclassing each page,
 * creating the controls its markup would declare and calling the click handlers directly. Before
 * each test a fresh request with an empty ASP.NET cache and an in-process session is made current.
 * Each PutThenGet helper sets the text, runs the put handler, then the get handler, and returns
 * what the get wrote to a control.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using Xunit;

/// <summary>
/// The pages' own handlers, with their controls set as the .aspx files declare them, in a request
/// with a session as the ASP.NET host gives one.
/// </summary>
public class WebPageTests
{
    public WebPageTests()
    {
        // xUnit builds a new instance for each test, so every test gets its own context and a new
        // session with id session1, a 20-minute timeout and the new-session flag set.
        SessionStateUtility.AddHttpSessionStateToContext(AspNetHost.StartRequest(), new HttpSessionStateContainer("session1", new SessionStateItemCollection(),
            new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
    }

    class FeatureDemoDefault : VelocityDemo.Web.FeatureDemo._Default
    {
        public FeatureDemoDefault()
        {
            // The single-server option starts checked, so the put handler runs with that choice
            // before PutThenGet sets it from threeServers for the get.
            optUseSingleServerCluster = new RadioButton { Checked = true };
            optUseMultipleServerCluster = new RadioButton();
            TextBox1 = new TextBox();
            lblResult = new Label();
        }

        public string PutThenGet(string text, bool threeServers)
        {
            TextBox1.Text = text;
            btnPut_Click(btnPut, null);
            optUseSingleServerCluster.Checked = !threeServers;
            btnGet_Click(Button1, null);
            return lblResult.Text;
        }
    }

    class WebApplicationDefault : VelocityWebApplication1._Default
    {
        public WebApplicationDefault()
        {
            optUseSingleServerCluster = new RadioButton { Checked = true };
            optUseMultipleServerCluster = new RadioButton();
            TextBox1 = new TextBox();
            lblResult = new Label();
        }

        public string PutThenGet(string text, bool threeServers)
        {
            TextBox1.Text = text;
            btnPut_Click(btnPut, null);
            optUseSingleServerCluster.Checked = !threeServers;
            btnGet_Click(Button1, null);
            return lblResult.Text;
        }
    }

    class FeatureDemoSession : VelocityDemo.Web.FeatureDemo.VelocitySessionTest
    {
        public string PutThenGet(string text)
        {
            txtItemValue = new TextBox { Text = text };
            btnPut_Click(btnPut, null);
            btnGet_Click(btnGet, null);
            return txtItemValue.Text;
        }
    }

    class WebApplicationSession : VelocityWebApplication1.Session.VelocitySessionTest
    {
        public string PutThenGet(string text)
        {
            txtItemValue = new TextBox { Text = text };
            btnPut_Click(btnPut, null);
            btnGet_Click(btnGet, null);
            return txtItemValue.Text;
        }
    }

    [Fact]
    public void FeatureDemoPutsAndGetsEncodedTextOnTheChosenCluster()
    {
        // This page HTML-encodes what it reads back, so "Tom & Jerry <3" shows as "Tom &amp; Jerry
        // &lt;3"; a get from the three-server cluster after a single-server put yields "(null)".
        Assert.Equal("Tom &amp; Jerry &lt;3", new FeatureDemoDefault().PutThenGet("Tom & Jerry <3", false));
        Assert.Equal("(null)", new FeatureDemoDefault().PutThenGet("single server only", true));
    }

    [Fact]
    public void WebApplicationPutsAndGetsTextOnTheChosenCluster()
    {
        Assert.Equal("Tom & Jerry", new WebApplicationDefault().PutThenGet("Tom & Jerry", false));
        Assert.Equal("(null)", new WebApplicationDefault().PutThenGet("single server only", true));
    }

    [Fact]
    public void FeatureDemoKeepsTheTextInTheSession()
    {
        Assert.Equal("kept", new FeatureDemoSession().PutThenGet("kept"));
        // The value also sits in the request's session under Item1, read here straight from
        // HttpContext.Current.Session.
        Assert.Equal("kept", (string)HttpContext.Current.Session["Item1"]);
    }

    [Fact]
    public void WebApplicationKeepsTheTextInTheSession()
    {
        Assert.Equal("kept too", new WebApplicationSession().PutThenGet("kept too"));
    }
}
