using System;
using System.Windows.Forms;

namespace ixnolix
{
    public class BtnSetups : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label btn;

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
            this.btn = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn
            // 
            this.btn.BackColor = System.Drawing.Color.Transparent;
            this.btn.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn.ForeColor = System.Drawing.Color.Crimson;
            this.btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn.Location = new System.Drawing.Point(0, 0);
            this.btn.Name = "btn";
            this.btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btn.Size = new System.Drawing.Size(130, 20);
            this.btn.TabIndex = 81;
            this.btn.Text = "Module Setups";
            this.btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btn.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            this.btn.MouseEnter += new System.EventHandler(this.btn_MouseHover);
            // 
            // BtnSetups
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::ixnolix.Properties.Resources.Btn130DwnArrowNormal;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btn);
            this.Name = "BtnSetups";
            this.Size = new System.Drawing.Size(130, 20);
            this.ResumeLayout(false);

        }

        #endregion

        public BtnSetups()
        {
            InitializeComponent();
        }

        private void btn_MouseHover(object sender, EventArgs e)
        {
            Label btnLbl = (Label)sender;
            if (btnLbl.Enabled == false)
                return;
            BtnSetups btn = (BtnSetups)btnLbl.Parent;
            btn.BackgroundImage = Properties.Resources.Btn130DwnArrowOver;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Label btnLbl = (Label)sender;
            if (btnLbl.Enabled == false)
                return;
            BtnSetups btn = (BtnSetups)btnLbl.Parent;
            btn.BackgroundImage = Properties.Resources.Btn130DwnArrowNormal;
        }

        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            Label btnLbl = (Label)sender;
            if (btnLbl.Enabled == false)
                return;
            BtnSetups btn = (BtnSetups)btnLbl.Parent;
            btn.BackgroundImage = Properties.Resources.Btn130DwnArrowDown;
        }

        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            Label btnLbl = (Label)sender;
            if (btnLbl.Enabled == false)
                return;
            BtnSetups btn = (BtnSetups)btnLbl.Parent;
            btn.BackgroundImage = Properties.Resources.Btn130DwnArrowNormal;
        }

       
    }
}
