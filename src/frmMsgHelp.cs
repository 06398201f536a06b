using System;
using System.Drawing;
using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    /// Help box that the message forms open from their Help button: shows the help text
    /// ("<br>" as line breaks) read-only, w x h pixels, placed dx/dy pixels from the mouse pointer.
    /// </summary>
    public partial class frmMsgHelp : Form
    {
        private int width;
        private int height;
        private int dx;
        private int dy;
        private string helpText;

        public frmMsgHelp(int w, int h, int _dx, int _dy, string _helpText)
        {
            InitializeComponent();
            width = w;
            height = h;
            dx = _dx;
            dy = _dy;
            helpText = _helpText ?? "";
            this.KeyPreview = true;
            btnClose.btn.Text = "Close";
            btnClose.btn.Click += new EventHandler(btnClose_Click);
        }

        private void frmMsgHelp_Load(object sender, EventArgs e)
        {
            this.Width = width;
            this.Height = height;
            if (GlobCnst.DpiH > 97 || GlobCnst.DpiV > 97)
            {
                this.Width = Convert.ToInt32(this.Width * (GlobCnst.DpiH / 96f));
                this.Height = Convert.ToInt32(this.Height * (GlobCnst.DpiV / 96f));
            }

            // Placed from the mouse pointer (where the Help button was clicked), kept on its screen.
            Point pt = Cursor.Position;
            Rectangle scr = Screen.FromPoint(pt).WorkingArea;
            int x = Math.Max(scr.Left, Math.Min(pt.X + dx, scr.Right - this.Width));
            int y = Math.Max(scr.Top, Math.Min(pt.Y + dy, scr.Bottom - this.Height));
            this.Location = new Point(x, y);

            txtHelp.Text = helpText.Replace("<br>", Environment.NewLine);
            txtHelp.Select(0, 0);
            btnClose.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closed after the button's own mouse-up handling, which still needs its parent form
            // (a modeless help box is disposed as soon as it closes).
            this.BeginInvoke(new MethodInvoker(Close));
        }

        private void frmMsgHelp_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
