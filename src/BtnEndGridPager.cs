/*
 * A 20×20 pager button built from a transparent label over the control's stretched background
 * image. The label's mouse events swap that background between normal, hover and pressed arrow
 * images. Each handler casts the sender to Label and its Parent to BtnEndGridPager, so the label
 * must stay a direct child of this control. While the label is disabled, the handlers return early
 * and the current image stays.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixnolix
{
    public class BtnEndGridPager : UserControl
    {
        private IContainer components;
        public Label btn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btn = new Label();
            SuspendLayout();
            btn.BackColor = Color.Transparent;
            btn.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn.ForeColor = Color.White;
            btn.ImeMode = ImeMode.NoControl;
            btn.Location = new Point(0, 0);
            btn.Name = "btn";
            btn.Padding = new Padding(0, 0, 0, 1);
            btn.Size = new Size(20, 20);
            btn.TabIndex = 0x51;
            btn.TextAlign = ContentAlignment.MiddleCenter;
            btn.MouseLeave += btn_MouseLeave;
            btn.MouseDown += btn_MouseDown;
            btn.MouseHover += btn_MouseHover;
            btn.MouseUp += btn_MouseUp;
            btn.MouseEnter += btn_MouseHover;
            AutoScaleMode = AutoScaleMode.Inherit;
            BackgroundImage = Properties.Resources.BtnEndArrowNormal;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(btn);
            Name = "BtnEndGridPager";
            Size = new Size(20, 20);
            ResumeLayout(false);
        }

        public BtnEndGridPager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to both MouseEnter and MouseHover, so the hover image appears as soon as the
        /// pointer enters.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            var Button = (Label)sender;
            if (!Button.Enabled) return;
            ((BtnEndGridPager)Button.Parent).BackgroundImage = Properties.Resources.BtnEndArrowOver;
        }
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            var Button = (Label)sender;
            if (!Button.Enabled) return;
            ((BtnEndGridPager)Button.Parent).BackgroundImage = Properties.Resources.BtnEndArrowNormal;
        }
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            var Button = (Label)sender;
            if (!Button.Enabled) return;
            ((BtnEndGridPager)Button.Parent).BackgroundImage = Properties.Resources.BtnEndArrowDown;
        }

        /// <summary>
        /// Restores the normal image, not the hover one, even if the pointer is still over the
        /// label.
        /// </summary>
        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            var Button = (Label)sender;
            if (!Button.Enabled) return;
               ((BtnEndGridPager)Button.Parent).BackgroundImage = Properties.Resources.BtnEndArrowNormal;
        }
    }
}
