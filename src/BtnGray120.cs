/*
 * Gives a 120×20 gray button whose look comes from swapping the background image of this control
 * among normal, hover and pressed images. The text label fills the whole control, so mouse events
 * come from the label, while focus events come from the control itself. Every handler first checks
 * whether the label is enabled and leaves the image unchanged if it is not.
 */
using System;
using System.Windows.Forms;

namespace ixnolix
{
    public partial class BtnGray120 : UserControl
    {
        public BtnGray120()
        {
            InitializeComponent();

            // Focus is tracked on the control, not on the label, so these handlers get this
            // control as sender and reach the label through its btn field.
            this.GotFocus += new EventHandler(this.btn_GotFocus);
            this.LostFocus += new EventHandler(this.btn_LostFocus);
        }

        #region Event Handlers (4) 

        private void btn_GotFocus(object sender, EventArgs e)
        {
            BtnGray120Label btn = ((BtnGray120)sender).btn;

            // A disabled label leaves the image as it is, so focus changes do not bring back a
            // hover look.
            if (btn.Enabled == false)
            {
                return;
            }

            ((BtnGray120)btn.Parent).BackgroundImage = Properties.Resources.BtnGr120Over;
        }

        private void btn_LostFocus(object sender, EventArgs e)
        {
            BtnGray120Label btn = ((BtnGray120)sender).btn;

            if (btn.Enabled == false)
            {
                return;
            }

            ((BtnGray120)btn.Parent).BackgroundImage = Properties.Resources.BtnGr120Normal;
        }
        private void btn_MouseHover(object sender, EventArgs e)
        {
            // This handler is wired to both MouseEnter and MouseHover, so the hover image shows as
            // soon as the pointer enters.
            BtnGray120Label btn = (BtnGray120Label)sender;

            if (btn.Enabled == false)
            {
                return;
            }

            ((BtnGray120)btn.Parent).BackgroundImage = Properties.Resources.BtnGr120Over;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // The label's parent is this control because InitializeComponent adds the label to its
            // Controls.
            BtnGray120Label btn = (BtnGray120Label)sender;

            if (btn.Enabled == false)
            {
                return;
            }

            ((BtnGray120)btn.Parent).BackgroundImage = Properties.Resources.BtnGr120Normal;
        }
        #endregion Event Handlers 

        #region Event Handlers



        /// <summary>
        /// The pressed image stays until MouseUp, which sets the normal image rather than the hover
        /// one.
        /// </summary>
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            BtnGray120Label btn = (BtnGray120Label)sender;

            if (btn.Enabled == false)
            {
                return;
            }

            ((BtnGray120)btn.Parent).BackgroundImage = Properties.Resources.BtnGr120Down;
        }

        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            BtnGray120Label btn = (BtnGray120Label)sender;

            if (btn.Enabled == false)
            {
                return;
            }

            ((BtnGray120)btn.Parent).BackgroundImage = Properties.Resources.BtnGr120Normal;
        }
        #endregion
    }
}
