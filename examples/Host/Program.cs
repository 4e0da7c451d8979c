// A short example host: creates an account and a menu form, the plug-in, shows its window and
// starts it, as the host program does.
using System;
using System.Windows.Forms;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main()
    {
        var plugin = new AppPlugin(new Account { Code = "demo", Id = "1" }, new Form());
        var window = plugin.PluginForm();
        window.Text = plugin.Name();
        window.Shown += async (sender, e) => await plugin.Start();
        Application.Run(window);
    }
}
