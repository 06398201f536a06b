using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    /// Shows one attachment that Attach has copied to the temp folder: a picture (.gif, .jpg,
    /// .png) in a PictureBox, a PDF in a WebBrowser pointed at the file, as frmPrintPdfDocList
    /// shows its PDF. While open it is in frmMainApp.OpenDocViewers with Tag = the AttachKey, so
    /// that Attach focuses it instead of opening a second viewer of the same attachment.
    /// </summary>
    public class frmAttachViewer : Form
    {
        private PictureBox picAttach;
        private WebBrowser webBrowser1;

        public frmAttachViewer(string attachKey, string file)
        {
            Name = "frmAttachViewer";
            Text = "Attachment";
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Tag = attachKey;

            if (Path.GetExtension(file).ToLower() == ".pdf")
            {
                webBrowser1 = new WebBrowser();
                webBrowser1.Dock = DockStyle.Fill;
                webBrowser1.MinimumSize = new Size(20, 20);
                Controls.Add(webBrowser1);
                webBrowser1.Url = new Uri(file);
            }
            else
            {
                picAttach = new PictureBox();
                picAttach.Dock = DockStyle.Fill;
                picAttach.SizeMode = PictureBoxSizeMode.Zoom;
                picAttach.BackColor = Color.White;
                // Read through a stream, which leaves the file unlocked and takes the path as
                // File does.
                picAttach.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
                Controls.Add(picAttach);
            }

            frmMainApp.OpenDocViewers.Add(this);
            FormClosed += frmAttachViewer_FormClosed;
        }

        private void frmAttachViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmMainApp.OpenDocViewers.Remove(this);
            if (picAttach != null && picAttach.Image != null)
            {
                picAttach.Image.Dispose();
            }
        }
    }
}
