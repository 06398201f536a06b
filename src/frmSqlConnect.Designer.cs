namespace ixnolix
{
    partial class frmSqlConnect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSqlConnect));
            this.Grp1 = new ixnolix.UserControls.xpGroupBox();
            this.lb1 = new System.Windows.Forms.Label();
            this.txtEncrypted = new System.Windows.Forms.TextBox();
            this.btnEncrypt = new ixnolix.BtnGray120();
            this.btnOk = new ixnolix.BtnGray80();
            this.btnCancel = new ixnolix.BtnGray80();
            this.Grp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grp1
            // 
            this.Grp1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp1.Controls.Add(this.lb1);
            this.Grp1.Controls.Add(this.txtEncrypted);
            this.Grp1.Controls.Add(this.btnEncrypt);
            resources.ApplyResources(this.Grp1, "Grp1");
            this.Grp1.Name = "Grp1";
            this.Grp1.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // lb1
            // 
            this.lb1.BackColor = System.Drawing.Color.Transparent;
            this.lb1.ForeColor = System.Drawing.Color.DarkSlateGray;
            resources.ApplyResources(this.lb1, "lb1");
            this.lb1.Name = "lb1";
            // 
            // txtEncrypted
            // 
            resources.ApplyResources(this.txtEncrypted, "txtEncrypted");
            this.txtEncrypted.Multiline = true;
            this.txtEncrypted.Name = "txtEncrypted";
            this.txtEncrypted.ReadOnly = true;
            this.txtEncrypted.BackColor = System.Drawing.SystemColors.Window;
            // 
            // btnEncrypt
            // 
            resources.ApplyResources(this.btnEncrypt, "btnEncrypt");
            this.btnEncrypt.btn.Text = resources.GetString("btnEncrypt.btn.Text");
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.btn.Click += new System.EventHandler(this.btnEncrypt_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.btn.Text = resources.GetString("btnOk.btn.Text");
            this.btnOk.Name = "btnOk";
            this.btnOk.btn.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.btn.Text = resources.GetString("btnCancel.btn.Text");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.btn.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSqlConnect
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.Grp1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSqlConnect";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmSqlConnect_Load);
            this.Grp1.ResumeLayout(false);
            this.Grp1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ixnolix.UserControls.xpGroupBox Grp1;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.TextBox txtEncrypted;
        private ixnolix.BtnGray120 btnEncrypt;
        private ixnolix.BtnGray80 btnOk;
        private ixnolix.BtnGray80 btnCancel;
    }
}
