/*
 * Gives a small arrow button a three-state look: the label child fills the 20x20 control and takes
 * all mouse events, and each handler swaps the control's background image between the normal, over
 * and down arrows.
 */
using System;
using System.Windows.Forms;
using ixnolix.Properties;

namespace ixnolix
{
    public partial class BtnRtGridPager : UserControl
    {
        public BtnRtGridPager()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Wired to both MouseEnter and MouseHover, so the over image appears as soon as the
        /// pointer enters.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            // The label's parent is this control; the cast throws if the label is placed in
            // another parent.
            Label c = (Label)sender;
            ((BtnRtGridPager)c.Parent).BackgroundImage = Resources.BtnRtArrowOver;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Label c = (Label)sender;
            ((BtnRtGridPager)c.Parent).BackgroundImage = Resources.BtnRtArrowNormal;
        }
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            Label c = (Label)sender;
            ((BtnRtGridPager)c.Parent).BackgroundImage = Resources.BtnRtArrowDown;
        }
        /// <summary>
        /// Restores the normal image, not the over image, even if the pointer is still over the
        /// label.
        /// </summary>
        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            Label c = (Label)sender;
            ((BtnRtGridPager)c.Parent).BackgroundImage = Resources .BtnRtArrowNormal ;
        }
    }
}
