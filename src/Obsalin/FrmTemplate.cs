/*
 * The window that the host shows for one account: it holds the plugin window inside itself.
 */
using System.Windows.Forms;

namespace Obsalin
{
    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, dynamic frmMenu, FrmArcorealBg frmPlugin)
        {
            frmPlugin.TopLevel = false;
            frmPlugin.Dock = DockStyle.Fill;
            Controls.Add(frmPlugin);
            frmPlugin.Show();
        }
    }
}
