namespace ixnolix
{
    partial class BtnRtGridPager
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label btn;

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
            this.btn = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn
            // 
            this.btn.BackColor = System.Drawing.Color.Transparent;
            this.btn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn.ForeColor = System.Drawing.Color.White;
            this.btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn.Location = new System.Drawing.Point(0, 0);
            this.btn.Name = "btn";
            this.btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btn.Size = new System.Drawing.Size(20, 20);
            this.btn.TabIndex = 81;
            this.btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btn.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            this.btn.MouseEnter += new System.EventHandler(this.btn_MouseHover);
            // 
            // BtnRtGridPager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::ixnolix.Properties.Resources.BtnRtArrowNormal;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btn);
            this.Name = "BtnRtGridPager";
            this.Size = new System.Drawing.Size(20, 20);
            this.ResumeLayout(false);
        }
    }
}
