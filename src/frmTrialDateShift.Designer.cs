namespace ixnolix
{
    partial class frmTrialDateShift
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrialDateShift));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.Grp1 = new ixnolix.UserControls.xpGroupBox();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnNudgeUp = new System.Windows.Forms.Button();
            this.btnNudgeDown = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Grp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.Name = "btnOk";
            this.btnOk.TabStop = false;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.FlatAppearance.BorderSize = 0;
            this.btnApply.ForeColor = System.Drawing.Color.Black;
            this.btnApply.Name = "btnApply";
            this.btnApply.TabStop = false;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // Grp1
            // 
            resources.ApplyResources(this.Grp1, "Grp1");
            this.Grp1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp1.Controls.Add(this.btnAddNew);
            this.Grp1.Controls.Add(this.btnNudgeUp);
            this.Grp1.Controls.Add(this.btnNudgeDown);
            this.Grp1.Controls.Add(this.btnDelete);
            this.Grp1.Controls.Add(this.Grid1);
            this.Grp1.DarkInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(146)))), ((int)(((byte)(168)))));
            this.Grp1.DarkOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.Grp1.FormColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Grp1.LightInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.Grp1.LightOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.Grp1.Name = "Grp1";
            this.Grp1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(104)))), ((int)(((byte)(135)))));
            this.Grp1.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Grp1.UnderTitleDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(208)))), ((int)(((byte)(224)))));
            this.Grp1.UnderTitleLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(213)))), ((int)(((byte)(229)))));
            // 
            // btnAddNew
            // 
            resources.ApplyResources(this.btnAddNew, "btnAddNew");
            this.btnAddNew.FlatAppearance.BorderSize = 0;
            this.btnAddNew.ForeColor = System.Drawing.Color.Black;
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnNudgeUp
            // 
            resources.ApplyResources(this.btnNudgeUp, "btnNudgeUp");
            this.btnNudgeUp.BackgroundImage = ixnolix.Properties.Resources.NudgeUp;
            this.btnNudgeUp.FlatAppearance.BorderSize = 0;
            this.btnNudgeUp.ForeColor = System.Drawing.Color.Black;
            this.btnNudgeUp.Name = "btnNudgeUp";
            this.btnNudgeUp.UseVisualStyleBackColor = true;
            this.btnNudgeUp.Click += new System.EventHandler(this.btnNudgeUp_Click);
            // 
            // btnNudgeDown
            // 
            resources.ApplyResources(this.btnNudgeDown, "btnNudgeDown");
            this.btnNudgeDown.BackgroundImage = ixnolix.Properties.Resources.NudgeDown;
            this.btnNudgeDown.FlatAppearance.BorderSize = 0;
            this.btnNudgeDown.ForeColor = System.Drawing.Color.Black;
            this.btnNudgeDown.Name = "btnNudgeDown";
            this.btnNudgeDown.UseVisualStyleBackColor = true;
            this.btnNudgeDown.Click += new System.EventHandler(this.btnNudgeDown_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToResizeColumns = false;
            this.Grid1.AllowUserToResizeRows = false;
            resources.ApplyResources(this.Grid1, "Grid1");
            this.Grid1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid1.Name = "Grid1";
            this.Grid1.ShowCellToolTips = false;
            this.Grid1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Grid1_CellBeginEdit);
            // 
            // frmTrialDateShift
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.Grp1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTrialDateShift";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmTrialDateShift_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTrialDateShift_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTrialDateShift_KeyDown);
            this.Grp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private ixnolix.UserControls.xpGroupBox Grp1;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnNudgeUp;
        private System.Windows.Forms.Button btnNudgeDown;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Button btnApply;
    }
}
