using System.Drawing;
using System.Windows.Forms;

namespace ixnolix.UserControls
{
    /// <summary>
    /// Loading indicator. ShowBar shows it on top and sets GlobCnst.isLodngBar, which the forms
    /// test to ignore clicks; CloseBar hides it and clears the flag, also when it is not shown.
    /// </summary>
    public class LodBar : UserControl
    {
        private PictureBox picLoading;

        public LodBar()
        {
            this.picLoading = new PictureBox();
            this.SuspendLayout();
            this.picLoading.Dock = DockStyle.Fill;
            this.picLoading.BackColor = Color.Transparent;
            this.picLoading.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picLoading.Image = ixnolix.Properties.Resources.loading;
            this.picLoading.Name = "picLoading";
            this.picLoading.TabStop = false;
            this.Controls.Add(this.picLoading);
            this.Size = new Size(190, 30);
            this.TabStop = false;
            this.ResumeLayout(false);
        }

        public void ShowBar()
        {
            this.Visible = true;
            this.BringToFront();
            GlobCnst.isLodngBar = true;
            this.Refresh();
        }

        public void CloseBar()
        {
            this.Visible = false;
            GlobCnst.isLodngBar = false;
        }
    }
}
