using System.Threading.Tasks;

namespace Obsalin
{
    /// <summary>
    /// Exposes one account as a plugin; the template form is what the host receives, while start,
    /// stop and reset forward to the working form.
    /// </summary>
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmGratkaPl FrmPlugin;
        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmGratkaPl(account, frmMenu);
            // FrmPlugin is assigned first because the template form is built around it.
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // Joins account code and id with a string from SERT.
            return Account.Code + Module1.SERT("ᖡ", 597366156) +
                   Account.Id;
        }


        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        public async Task Start()
        {
            FrmPlugin.Start();
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
    }
}
