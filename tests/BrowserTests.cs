/*
 * Expects that starting a plug-in whose browser fails shows the waiting label once and hides it
 * again, writes a "Browser Error:" line to standard error and leaves the browser hidden.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class BrowserTests
{
    [Fact]
    public void Start_shows_then_hides_the_waiting_indicator_and_reports_the_browser_failure()
    {
        var plugin = Site.Plugin("5");
        var waiting = plugin.FrmPlugin.Get<Label>("Waiting");
        // Records every visibility change of Waiting in order, so the assert requires exactly one
        // show followed by one hide.
        var shown = new List<bool>();
        waiting.VisibleChanged += (sender, e) => shown.Add(waiting.Visible);
        var error = new StringWriter();
        var console = Console.Error;
        // App.Debug writes to Console.Error, so swapping it captures the report; the finally block
        // restores it so later tests write to the real stream.
        Console.SetError(error);
        try
        {
            plugin.Start();
            // Waits for the second change; Pump fails the test after 20 seconds.
            Site.Pump(() => shown.Count == 2);
        }
        finally
        {
            Console.SetError(console);
        }

        Assert.Equal(new[] { true, false }, shown);
        Assert.Contains("Browser Error:", error.ToString());
        Assert.False(plugin.FrmPlugin.Get<Control>("Browser").Visible);
        plugin.PluginForm().Close();
    }
}
