/*
 * Acts as a 105-by-18 button: a transparent label covering the whole control receives the mouse
 * events, and each handler swaps the control's background image between the normal, hover and
 * pressed resource bitmaps.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ixnolix
{
    public partial class Btn105 : UserControl
    {
        public Btn105()
        {
            InitializeComponent();
        }

        #region EventHandlers
        /// <summary>
        /// Also wired to MouseEnter, so the hover image shows as soon as the pointer enters rather
        /// than after the hover delay.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            Label controlLabel = (Label)sender;
            // While the label is disabled, the image showing at that moment stays unchanged.
            if (!controlLabel.Enabled)
                return;
            ((Btn105)controlLabel.Parent).BackgroundImage = Properties.Resources.Btn105Over;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Label controlLabel = (Label)sender;
            if (!controlLabel.Enabled)
                return;
            ((Btn105)controlLabel.Parent).BackgroundImage = Properties.Resources.Btn105Normal;
        }

        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            Label controlLabel = (Label)sender;
            if (!controlLabel.Enabled)
                return;
            ((Btn105)controlLabel.Parent).BackgroundImage = Properties.Resources.Btn105Down;
        }

        /// <summary>
        /// Releasing shows the normal image even with the pointer still over the label; the hover
        /// image returns only when MouseEnter or MouseHover fires again.
        /// </summary>
        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            Label controlLabel = (Label)sender;
            if (!controlLabel.Enabled)
                return;
            ((Btn105)controlLabel.Parent).BackgroundImage = Properties.Resources.Btn105Normal;
        }
        #endregion
    }
}
