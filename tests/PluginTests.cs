/*
 * Checks AppPlugin's IPlugin2 members outside a run: the name built from the account, the host
 * window holding the plug-in form, ResetCount on the session counters, and Stop.
 */
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class PluginTests
{
    [Fact]
    public void Plugin_names_itself_shows_its_form_resets_counts_and_stops()
    {
        var plugin = new AppPlugin(new Account { Code = "CODE", Id = "42" }, new Form());

        var name = plugin.Name();
        Assert.StartsWith("CODE", name);
        Assert.EndsWith("42", name);
        // "CODE" and "42" take 6 characters, so a length of 7 leaves exactly one character between
        // them.
        Assert.Equal(7, name.Length);

        var template = plugin.PluginForm();
        template.Show();
        // FrmTemplate adds the plug-in form to its own controls, so the form's Parent is the
        // returned window.
        Assert.Same(template, plugin.FrmPlugin.Parent);

        var session = plugin.FrmPlugin.Session;
        session.JmlInsert = session.JmlUpdate = session.JmlIgnored = 3;
        plugin.ResetCount();
        Assert.Equal(new[] { 0, 0, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });

        plugin.Stop();
        // Stop disposes only the plug-in form; the host window stays open until the test closes
        // it.
        Assert.True(plugin.FrmPlugin.IsDisposed);
        Assert.False(template.IsDisposed);
        template.Close();
    }
}
