// Stand-in for the SunnyUI control library, which no package registry serves. It holds only the
// members the Account program calls, each on its Windows Forms twin.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : Form
    {
        public void ShowSuccessTip(string text) { ShowTip(text, Color.FromArgb(110, 190, 40)); }

        public void ShowWarningTip(string text) { ShowTip(text, Color.FromArgb(220, 155, 40)); }

        public void ShowErrorTip(string text) { ShowTip(text, Color.FromArgb(230, 80, 80)); }

        public bool ShowAskDialog(string text) { return ShowAskDialog(text, false); }

        /// <summary>
        /// A modal yes/no box over this form; true when the user answers 确定.
        /// </summary>
        public bool ShowAskDialog(string text, bool showMask)
        {
            using (Form ask = new Form { Text = "询问", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(320, 120), MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(140, 80) };
                Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(230, 80) };
                ask.Controls.Add(new Label { Text = text, Location = new Point(12, 20), AutoSize = true });
                ask.Controls.Add(ok);
                ask.Controls.Add(cancel);
                ask.AcceptButton = ok;
                ask.CancelButton = cancel;
                return ask.ShowDialog(this) == DialogResult.OK;
            }
        }

        /// <summary>
        /// A borderless note near the top of this form that closes itself after two seconds and
        /// does not take the focus.
        /// </summary>
        private void ShowTip(string text, Color color)
        {
            Form tip = new Form { Text = text, FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, BackColor = color, Size = new Size(260, 36) };
            tip.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter });
            tip.Location = new Point(Left + (Width - tip.Width) / 2, Top + 60);
            Timer timer = new Timer { Interval = 2000 };
            timer.Tick += (s, e) => { timer.Dispose(); tip.Close(); };
            tip.Show(this);
            Activate();
            timer.Start();
        }
    }
}
