/*
 * Holds one account's collection run and shows its state in one label. Start marks the run as
 * processing, ResetCount zeroes its counters, and closing the window stops the run.
 */
using System.Windows.Forms;

namespace Obsalin
{
    public class FrmArcorealBg : Form
    {
        public readonly AppSession Session;
        private readonly Label lblState = new Label { Dock = DockStyle.Fill };

        public FrmArcorealBg(Account account, dynamic frmMenu)
        {
            Session = new AppSession(account.Code, account.Name, new AppSettings());
            Controls.Add(lblState);
            FormClosed += (sender, e) => Session.IsProcessing = false;
            ShowState();
        }

        public void Start()
        {
            Session.IsProcessing = true;
            ShowState();
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
            ShowState();
        }

        private void ShowState()
        {
            lblState.Text = $"{Session.Code}  processing: {Session.IsProcessing}  insert: {Session.JmlInsert}" +
                $"  update: {Session.JmlUpdate}  ignored: {Session.JmlIgnored}";
        }
    }
}
