/*
 * Runs the plug-in against the local site served by Site: a limited run that keeps leads with a
 * phone, logs a failing target and saves its state; a run stopped with the button; and a run
 * resumed from a saved session file. Each test uses its own account id, so session files do not
 * mix.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin;
using Xunit;

public class RunTests
{
    /// <summary>
    /// Starts a run the same way a user would, through the form's controls.
    /// </summary>
    private static void StartRun(AppPlugin plugin, string category, int limit)
    {
        var form = plugin.FrmPlugin;
        form.Get<TextBox>("Category").Text = category;
        form.Get<NumericUpDown>("LimitResults").Value = limit;
        form.Get<Button>("BtnProses").PerformClick();
    }

    private static string[] Urls(AppPlugin plugin)
    {
        return plugin.FrmPlugin.Get<LeadGrid>("Result").Datas.Select(l => l.Url).ToArray();
    }

    [Fact]
    public void Run_keeps_leads_with_phone_skips_failed_target_and_stops_at_limit()
    {
        var plugin = Site.Plugin("1");
        var session = plugin.FrmPlugin.Session;
        var button = plugin.FrmPlugin.Get<Button>("BtnProses");
        // The test expects the session saved as C{id}.json beside the executable; deleting it
        // first means the read below sees only this run's file.
        var saved = Path.Combine(Application.StartupPath, "C1.json");
        File.Delete(saved);

        StartRun(plugin, "cars", 3);
        // The text switches to Stop right after the click, before any page loads; the run goes on
        // through awaits that Pump lets proceed.
        Assert.Equal("Stop", button.Text);
        Site.Pump(() => !session.IsProcessing);

        // Only kept leads count toward the limit of 3: users/3 appears only in the log, and
        // users/6 is left unvisited in Targets.
        Assert.Equal(new[] { "users/1", "users/4", "users/5" }, Urls(plugin));
        var first = session.Results[0];
        Assert.Equal(new[] { "Anna Nowak", "+48 501 100 200", "ul. Polna 1, Krakow" }, new[] { first.Name, first.Phone, first.Address });
        Assert.Contains("users/3", Assert.Single(session.Logs).Message);
        Assert.Equal("users/6", Assert.Single(session.Targets).Url);
        Assert.Equal(3, plugin.FrmPlugin.Get<ProgressBar>("Progres").Value);
        Assert.Equal("Start", button.Text);
        // The saved file still carries the pending users/6 target.
        Assert.Contains("users/6", File.ReadAllText(saved));
        plugin.PluginForm().Close();
    }

    [Fact]
    public void Stop_mid_run_ends_in_the_idle_state()
    {
        var plugin = Site.Plugin("2");
        var session = plugin.FrmPlugin.Session;
        // A detail interval of 1 leaves a pause after the first lead, so the stop click lands
        // before a second one is kept.
        session.Cfg.IntervalDetailMin = session.Cfg.IntervalDetailMax = 1;
        var button = plugin.FrmPlugin.Get<Button>("BtnProses");

        StartRun(plugin, "cars", 10);
        Site.Pump(() => session.Results.Count == 1);
        button.PerformClick();
        // Stopping is not immediate; the test waits until the button returns to Start before
        // checking the idle state.
        Site.Pump(() => button.Text == "Start");

        Assert.False(session.IsProcessing);
        Assert.Single(session.Results);
        Assert.True(plugin.FrmPlugin.Get<TextBox>("Category").Enabled);
        plugin.PluginForm().Close();
    }

    [Fact]
    public void Saved_unfinished_session_continues_to_the_listing_end()
    {
        // Written as if the program closed mid-run: page 2 of cars, two targets pending and one
        // result. With IsSaveOnlyHasPhone off, every lead is kept.
        var saved = new AppSession("C", "3", new AppSettings { IsSaveOnlyHasPhone = false })
        {
            Category = "cars",
            Page = 2,
            IsProcessing = true,
            Targets = new List<LeadTarget> { new LeadTarget { Url = "users/2" }, new LeadTarget { Url = "users/4" } },
        };
        // Zeroes the intervals inside Cfg before it is serialized, so the loaded session runs
        // without pauses.
        Site.Quick(saved.Cfg);
        saved.Results.Add(new Lead { Url = "users/1" });
        File.WriteAllText(Path.Combine(Application.StartupPath, "C3.json"), JsonConvert.SerializeObject(saved));

        var plugin = Site.Plugin("3");
        plugin.Start();
        var session = plugin.FrmPlugin.Session;
        var resume = plugin.FrmPlugin.Get<Button>("BtnContinue");
        // Because IsProcessing was saved as true, Start is expected to offer BtnContinue.
        Assert.True(resume.Visible);
        resume.PerformClick();
        Site.Pump(() => !session.IsProcessing);

        // The resumed run keeps the saved result, visits both saved targets, then continues past
        // page 2 and ends with Page at 3.
        Assert.Equal(new[] { "users/1", "users/2", "users/4", "users/5", "users/6" }, Urls(plugin));
        Assert.Equal(3, session.Page);
        plugin.PluginForm().Close();
    }
}
