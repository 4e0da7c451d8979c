/*
 * Checks that the options dialog shows the session's own settings, writes edits back into that
 * same AppSettings object, keeps the old value when an interval box holds no number, and that
 * Reset restores the AppSettings defaults and empties Username.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class OptionsTests
{
    /// <summary>Clicks Other options and works the dialog it opens, which closes it.</summary>
    private static void InDialog(AppPlugin plugin, Action<Form> work)
    {
        // The click is expected to block until the dialog closes, so the work runs from
        // Application.Idle, which also fires inside the dialog's message loop; the handler returns
        // until the dialog exists, then removes itself so it runs only once.
        EventHandler once = null;
        once = (sender, e) =>
        {
            var dialog = Application.OpenForms.OfType<FrmGratkaPlSetting>().FirstOrDefault();
            if (dialog == null) return;
            Application.Idle -= once;
            work(dialog);
            dialog.Close();
        };
        Application.Idle += once;
        plugin.FrmPlugin.Get<Button>("BtnOtherOptions").PerformClick();
    }

    [Fact]
    public void Dialog_shows_and_keeps_the_session_settings_and_resets_them()
    {
        var plugin = Site.Plugin("4");
        var cfg = plugin.FrmPlugin.Session.Cfg;
        // Set after Site.Plugin zeroed the intervals, so a "2" in the box can only come from this
        // session's settings.
        cfg.IntervalListMin = 2;

        InDialog(plugin, dialog =>
        {
            Assert.Equal("2", dialog.Get<TextBox>("IntervalListMin").Text);
            Assert.True(dialog.Get<CheckBox>("IsSaveOnlyHasPhone").Checked);
            dialog.Get<CheckBox>("IsSaveOnlyHasPhone").Checked = false;
            dialog.Get<TextBox>("IntervalDetailMax").Text = "9";
            // "x" is not a number, so the assert below expects IntervalListMin to stay 2.
            dialog.Get<TextBox>("IntervalListMin").Text = "x";
            dialog.Get<TextBox>("Username").Text = "anna";
        });
        Assert.False(cfg.IsSaveOnlyHasPhone);
        Assert.Equal(9, cfg.IntervalDetailMax);
        Assert.Equal(2, cfg.IntervalListMin);
        Assert.Equal("anna", cfg.Username);

        InDialog(plugin, dialog => dialog.Get<Button>("BtnReset").PerformClick());
        // Comparing with a fresh AppSettings checks the defaults without hard-coding their
        // numbers.
        var defaults = new AppSettings();
        Assert.True(cfg.IsSaveOnlyHasPhone);
        Assert.Equal(defaults.IntervalDetailMax, cfg.IntervalDetailMax);
        Assert.Equal(defaults.IntervalListMin, cfg.IntervalListMin);
        Assert.Equal("", cfg.Username);
        plugin.PluginForm().Close();
    }
}
