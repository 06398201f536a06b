/*
 * Gives a fixed-size button its hover, pressed and normal looks by swapping the background image
 * of the control that hosts the label. The label fills the control and receives all mouse events,
 * so each handler casts the sender back to the label and its parent back to this control. The
 * designer wires MouseEnter and MouseHover to the same handler.
 */
using System;
using System.Windows.Forms;

namespace ixnolix
{
    public partial class BtnGray80 : UserControl
    {
        public BtnGray80()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The label's Parent is this control because the designer adds the label to this control's
        /// Controls, so the cast succeeds.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {

            
            BtnGray80Label BtnClicked = (BtnGray80Label)sender;
            // A disabled label leaves the image as it was, so a button disabled while hovered or
            // pressed keeps that image until it is re-enabled and the mouse moves.
            if (!BtnClicked.Enabled) return;
            BtnGray80 myBtn = (BtnGray80)BtnClicked.Parent;
            myBtn.BackgroundImage = Properties.Resources.BtnGr80Over;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            BtnGray80Label BtnClicked = (BtnGray80Label)sender;

            if (!BtnClicked.Enabled) return;

            BtnGray80 myBtn = (BtnGray80)BtnClicked.Parent;

            myBtn.BackgroundImage = Properties.Resources.BtnGr80Normal;
        }

        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            BtnGray80Label BtnClicked = (BtnGray80Label)sender;
            if (!BtnClicked.Enabled) return;
            BtnGray80 myBtn = (BtnGray80)BtnClicked.Parent;
            myBtn.BackgroundImage = Properties.Resources.BtnGr80Down;
        }

        /// <summary>
        /// Releasing the button restores the normal image, not the hover image, even when the
        /// pointer is still over the label.
        /// </summary>
        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            BtnGray80Label BtnClicked = (BtnGray80Label)sender;
            if (!BtnClicked.Enabled) return;
            BtnGray80 myBtn = (BtnGray80)BtnClicked.Parent;
            myBtn.BackgroundImage = Properties.Resources.BtnGr80Normal;
        }

    }
}
