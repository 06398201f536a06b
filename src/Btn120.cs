/*
 * A 120 by 20 user control holding one transparent label that fills it. The control swaps its own
 * background image between the normal, over and down bitmaps as the mouse enters, hovers, leaves,
 * presses and releases over that label. Each handler casts the sender to Btn120Label and its
 * Parent to Btn120, so the label must stay a direct child of a Btn120.
 */
namespace ixnolix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using ixnolix.Properties;

    public class Btn120 : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        public Btn120Label btn;

        public Btn120()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to both MouseEnter and MouseHover, so the over image shows as soon as the pointer
        /// enters. A label painted DarkGray or disabled keeps its current image.
        /// </summary>
        private void btn_MouseHover(object sender, System.EventArgs e)
        {
            Btn120Label lb = (Btn120Label)sender;
            if (lb.ForeColor == Color.DarkGray)
            { return; }
            if (!lb.Enabled)
            { return; }
            ((Btn120)lb.Parent).BackgroundImage = Resources.Btn120Over;
        }

        /// <summary>
        /// Leave and release both return to the normal image, but only for an enabled label.
        /// </summary>
        private void btn_MouseLeave(object sender, System.EventArgs e)
        {
            Btn120Label lb = (Btn120Label)sender;
            if (!lb.Enabled)
            { return; }
            ((Btn120)lb.Parent).BackgroundImage = Resources.Btn120Normal;
        }

        private void btn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Btn120Label lb = (Btn120Label)sender;
            if (!lb.Enabled)
            { return; }
            // A DarkGray label never shows the down image, matching the hover check.
            if (lb.ForeColor == Color.DarkGray)
            { return; }
            ((Btn120)lb.Parent).BackgroundImage = Resources.Btn120Down;
        }

        private void btn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Btn120Label lb = (Btn120Label)sender;
            if (!lb.Enabled)
            { return; }
            ((Btn120)lb.Parent).BackgroundImage = Resources.Btn120Normal;
        }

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
            this.btn = new Btn120Label();
            this.SuspendLayout();
            // 
            // btn
            // 
            this.btn.BackColor = System.Drawing.Color.Transparent;
            this.btn.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn.ForeColor = System.Drawing.Color.White;
            this.btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn.Location = new System.Drawing.Point(0, 0);
            this.btn.Name = "btn";
            this.btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btn.Size = new System.Drawing.Size(120, 20);
            this.btn.TabIndex = 81;
            this.btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btn.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            this.btn.MouseEnter += new System.EventHandler(this.btn_MouseHover);
            // 
            // Btn120
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = Resources.Btn120Normal;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btn);
            this.Name = "Btn120";
            this.Size = new System.Drawing.Size(120, 20);
            this.ResumeLayout(false);
        }

    }
}
