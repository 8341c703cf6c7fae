using System.IO;
using System.Web;

static class AspNetHost
{
    /// <summary>A request of a new application, as the ASP.NET host starts one.</summary>
    internal static HttpContext StartRequest()
    {
        System.AppDomain.CurrentDomain.SetData(".appPath", System.AppDomain.CurrentDomain.BaseDirectory);
        System.AppDomain.CurrentDomain.SetData(".appVPath", "/");
        // Each test is a new application, with an empty ASP.NET cache.
        foreach (System.Collections.DictionaryEntry entry in HttpRuntime.Cache)
            HttpRuntime.Cache.Remove((string)entry.Key);
        HttpContext.Current = new HttpContext(new HttpRequest("Default.aspx", "http://localhost/Default.aspx", ""), new HttpResponse(TextWriter.Null));
        return HttpContext.Current;
    }
}
