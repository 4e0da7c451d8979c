// Serves the site stand-in (stubs/site, copied beside the tests) at the SiteUrl of App.config,
// starts the plug-in as the example host does and pumps its messages while a run goes on.
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Shared setup for every test: serves files under the site folder over HTTP, creates shown
/// plug-ins and pumps messages on the test thread.
/// </summary>
static class Site
{
    private static readonly HttpListener Listener = Serve();

    private static HttpListener Serve()
    {
        var root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");
        var listener = new HttpListener();
        listener.Prefixes.Add(ConfigurationManager.AppSettings["SiteUrl"]);
        listener.Start();
        // One request at a time on a background task: the URL path maps to a file under site, and
        // anything else gets 404; GetContext blocks, so the loop never ends.
        Task.Run(() =>
        {
            while (true)
            {
                var context = listener.GetContext();
                var file = Path.Combine(root, context.Request.Url.AbsolutePath.TrimStart('/'));
                if (File.Exists(file))
                {
                    var body = File.ReadAllBytes(file);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                else context.Response.StatusCode = 404;
                context.Response.Close();
            }
        });
        return listener;
    }

    /// <summary>A shown plug-in for the account C{id}, its intervals at 0.</summary>
    public static AppPlugin Plugin(string id)
    {
        // The class has no static constructor, so its field initializer can run lazily; touching
        // Listener here makes sure the server is up before any page loads.
        GC.KeepAlive(Listener);
        // Makes the plug-in's await continuations return to this thread, where Pump runs them
        // through DoEvents.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        var plugin = new AppPlugin(new Account { Code = "C", Id = id }, new Form());
        plugin.PluginForm().Show();
        Quick(plugin.FrmPlugin.Session.Cfg);
        return plugin;
    }

    public static void Quick(AppSettings cfg)
    {
        cfg.IntervalListMin = cfg.IntervalListMax = 0;
        cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = 0;
        cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
    }

    public static T Get<T>(this Control form, string name) where T : Control
    {
        // Searches nested controls too, so controls on tab pages are found; a name that matches
        // nothing throws.
        return (T)form.Controls.Find(name, true)[0];
    }

    public static void Pump(Func<bool> done)
    {
        var time = Stopwatch.StartNew();
        // DoEvents lets the form's timers, awaits and browser events run; after 20 seconds the
        // loop ends and the assert fails with "timed out".
        while (!done() && time.Elapsed < TimeSpan.FromSeconds(20))
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
        Assert.True(done(), "timed out");
    }
}
