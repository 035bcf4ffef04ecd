/*
 * Adapts one account's plugin window to the host's plugin interface and forwards start, stop and
 * reset to that window.
 */
using System.Threading.Tasks;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmArcorealBg FrmPlugin;
        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmArcorealBg(account, frmMenu);
            // FrmPlugin must already be built, because the template window is handed that
            // instance.
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // Joins the code and the id around one character decoded at runtime.
            return Account.Code + StringDecoder.Decode("\uE6F5", 2103043800) + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }

        /// <summary>
        /// There is no await inside, so Start runs synchronously.
        /// </summary>
        public async Task Start()
        {
            FrmPlugin.Start();
        }
    }
}
