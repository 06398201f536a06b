using System;
using System.Windows.Forms;

namespace ixnolix
{
    public class Btn130 : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Btn130Label btn;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn = new ixnolix.Btn130Label();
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
            this.btn.Size = new System.Drawing.Size(130, 20);
            this.btn.TabIndex = 81;
            this.btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btn.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            this.btn.MouseEnter += new System.EventHandler(this.btn_MouseHover);
            // 
            // Btn130
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::ixnolix.Properties.Resources.Btn130Normal;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btn);
            this.Name = "Btn130";
            this.Size = new System.Drawing.Size(130, 20);
            this.ResumeLayout(false);

        }

        #endregion
        
        public Btn130()
        {
            InitializeComponent();
        } 

        private void btn_MouseHover(object sender, EventArgs e)
        { 
            Btn130Label btnLbl = (Btn130Label)sender;
            if (btnLbl.Enabled == false)
                return;
            Btn130 btn = (Btn130)btnLbl.Parent;
            btn.BackgroundImage = Properties.Resources.Btn130Over;
        }
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Btn130Label btnLbl = (Btn130Label)sender;
            if (btnLbl.Enabled == false)
                return;
            Btn130 btn = (Btn130)btnLbl.Parent;
            btn.BackgroundImage = Properties.Resources.Btn130Normal;
        }
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            Btn130Label btnLbl = (Btn130Label)sender;
            if (btnLbl.Enabled == false)
                return;
            Btn130 btn = (Btn130)btnLbl.Parent;
            btn.BackgroundImage = Properties.Resources.Btn130Down;
        }
        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            Btn130Label btnLbl = (Btn130Label)sender;
            if (btnLbl.Enabled == false)
                return;
            try
            {
                Btn130 btn = (Btn130)btnLbl.Parent;
                btn.BackgroundImage = Properties.Resources.Btn130Normal;
            }
            catch { }
        }
    }
}
