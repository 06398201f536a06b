/*
 * Shows a message dialog with an icon, an optional Help button and a "don't show again" checkbox.
 * The constructor clamps and DPI-scales the size, picks the icon and hides Help when there is no
 * help text. Load moves the stored message into the label, and the caller reads the public flag
 * after the form closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ixnolix
{
    public partial class frmDontShowChkMessage : Form
    {
        /// <summary>
        /// Written only by the OK click, so closing the form any other way leaves it unchanged.
        /// </summary>
        public bool isDontShowChkMessageChecked;

        private String Msg = "";
        private string _help;

        public frmDontShowChkMessage(int width, int height, String msg, String icon, String help)
        {
            InitializeComponent();
            _help = help;

            //define minimum size
            if (width < 370)
            {
                width = 370;
            }
            if (height < 160)
            {
                height = 160;
            }
            this.Width = width;
            this.Height = height;
            // Scales by DPI/96 only above 97 DPI, so standard 96 DPI keeps the raw size.
            if (GlobCnst.DpiH > 97 || GlobCnst.DpiV > 97)
            {
                this.Width = Convert.ToInt32(this.Width * (GlobCnst.DpiH / 96));
                this.Height = Convert.ToInt32(this.Height * (GlobCnst.DpiV / 96));
            }
            // Any other icon code keeps the designer image.
            if (icon == "inf")
            {
                picbxIcon.Image = Properties.Resources.msgIconInfo;
            }
            if (icon == "art")
            {
                picbxIcon.Image = Properties.Resources.msgIconAlert;
            }
            if (icon == "crt")
            {
                picbxIcon.Image = Properties.Resources.msgIconCritical;
            }

            // Help text shorter than 2 characters hides Help and collapses its column to 0% so OK
            // takes the row.
            if (help.Length < 2)
            {
                btnHelp.Visible = false;
                try
                {
                    tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent;
                    tableLayoutPanel1.ColumnStyles[0].Width = 0; //0%
                }
                catch
                {
                }
            }
            Msg = msg;
            this.Text = "   Message";
            //define button text
            btnClose.Text = "OK";
            btnHelp.Text = "Help";

            //Set Default btn
            btnClose.Focus();
        }

        private void frmDontShowChkMessage_Load(object sender, EventArgs e)
        {
            // Messages of 0 or 1 character show the error text instead; "<br>" becomes a line
            // break.
            if ((Msg != null) && (Msg.Length > 1))
            {
                lblMsg.Text = Msg.Replace("<br>", Environment.NewLine);
            }
            else
            {
                lblMsg.Text = "ERROR: There is no text for this message";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            isDontShowChkMessageChecked = chkDontShow.Checked;
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            frmMsgHelp f = new frmMsgHelp(385, 450, -200, -100, _help);
            f.ShowDialog(this);
        }
    }
}
