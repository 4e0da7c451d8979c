// Stand-in for the host program's library, which the plug-in builds against and whose objects the
// host hands in. Not the host itself: plain types with only the members this plug-in calls.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

/// <summary>What the host calls on a plug-in.</summary>
public interface IPlugin2
{
    string Name();
    FrmTemplate PluginForm();
    Task Start();
    void Stop();
    void ResetCount();
}

public class Account
{
    public string Code { get; set; }
    public string Id { get; set; }
}

public class FrmWithCallBack : Form { }

/// <summary>The host's window that shows a plug-in's form inside it.</summary>
public class FrmTemplate : Form
{
    public FrmTemplate(Account account, dynamic frmMenu, Form pluginForm)
    {
        Text = account.Code;
        ClientSize = pluginForm.Size;
        pluginForm.TopLevel = false;
        pluginForm.FormBorderStyle = FormBorderStyle.None;
        pluginForm.Dock = DockStyle.Fill;
        Controls.Add(pluginForm);
        pluginForm.Show();
    }
}

public static class App
{
    public static List<Form> TranslateForms { get; } = new List<Form>();

    public static void Debug(string message, string tag)
    {
        Console.Error.WriteLine(tag + ": " + message);
    }
}

/// <summary>The texts the forms show, in English.</summary>
public class UiTexts
{
    public string Start { get; set; } = "Start";
    public string Stop { get; set; } = "Stop";
    public string Options { get; set; } = "Options";
    public string Filters { get; set; } = "Filters";
    public string Login { get; set; } = "Login";
    public string Username { get; set; } = "Username";
    public string Password { get; set; } = "Password";
    public string IsSaveOnlyHasPhone { get; set; } = "Save only leads with a phone";
    public string Interval { get; set; } = "Intervals";
    public string GetList { get; set; } = "Get list";
    public string GetDetail { get; set; } = "Get detail";
    public string NextPage { get; set; } = "Next page";
    public string Seconds { get; set; } = "seconds";
    public string FilterBlockedUrls { get; set; } = "Blocked URLs";
    public string ResetDefault { get; set; } = "Reset to default";
    public string PhoneInitial { get; set; } = "Phone initials";
}

public class Lead
{
    public string Name { get; set; }
    public string Phone { get; set; }
    public string Address { get; set; }
    public string Url { get; set; }
}

public class LeadTarget
{
    public string Url { get; set; }
}

public class Log
{
    public DateTime Time { get; set; }
    public string Message { get; set; }
}

/// <summary>The host's results grid: shows its Datas.</summary>
public class LeadGrid : DataGridView
{
    private List<Lead> datas = new List<Lead>();

    public List<Lead> Datas
    {
        get { return datas; }
        set { datas = value; Reload(); }
    }

    public void Reload()
    {
        DataSource = null;
        DataSource = datas;
    }
}
