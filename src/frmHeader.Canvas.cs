using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Neodynamic.SDK;

namespace ixnolix
{
    /// <summary>
    /// The parts of frmHeader that the other three files call: the canvases, the caption events,
    /// the background buttons, saving (Apply, OK), Cancel, Help and the tab switch.
    /// </summary>
    public partial class frmHeader : Form
    {
        //-----------------------------------------------------------
        // CANVASES
        //-----------------------------------------------------------

        /// <summary>
        /// Builds the three canvases at the size of the images GenPdf stamps (655 x 53, 655 x 34,
        /// 655 x 40; drawn at 0.75, the headers fit the 40 and 26 points that GenPdf leaves above
        /// its header table): background picture, logo and three text lines, drawn in that order.
        /// Each is then set from its saved design (the Xml style file saved with its image) where
        /// one exists; otherwise it starts blank.
        /// </summary>
        private void InitiateElements()
        {
            imgDrawHd1 = NewCanvas(53, new int[] { 2, 19, 36 }, 10, "Header1.xml", "Hd1", out imgElemBcgHd1, out BcgFileHd1,
                out stretchHd1, out isBcgStreachedHd1, out imgElemLogoHd1, out LogoFileHd1, out scaleHd1,
                out txtElemText1Hd1, out txtElemText2Hd1, out txtElemText3Hd1, picPreviewHd1);
            imgDrawHd2 = NewCanvas(34, new int[] { 0, 11, 22 }, 7, "Header2.xml", "Hd2", out imgElemBcgHd2, out BcgFileHd2,
                out stretchHd2, out isBcgStreachedHd2, out imgElemLogoHd2, out LogoFileHd2, out scaleHd2,
                out txtElemText1Hd2, out txtElemText2Hd2, out txtElemText3Hd2, picPreviewHd2);
            imgDrawFt1 = NewCanvas(40, new int[] { 0, 13, 26 }, 8, "Footer1.xml", "Ft1", out imgElemBcgFt1, out BcgFileFt1,
                out stretchFt1, out isBcgStreachedFt1, out imgElemLogoFt1, out LogoFileFt1, out scaleFt1,
                out txtElemText1Ft1, out txtElemText2Ft1, out txtElemText3Ft1, picPreviewFt1);

            // The form opens on page 1: its texts in the boxes, its logo size in the list.
            txtText1.Text = txtElemText1Hd1.Text;
            txtText2.Text = txtElemText2Hd1.Text;
            txtText3.Text = txtElemText3Hd1.Text;
            ShowLogoScale(scaleHd1);
        }

        /// <summary>
        /// One blank canvas 655 wide (white background, no picture, logo at 100 %, three empty text
        /// lines at the heights given), then its saved design where there is one, and its preview.
        /// </summary>
        private ImageDraw NewCanvas(int height, int[] textY, float textSize, string xmlName, string doc,
            out ImageElement elemBcg, out string bcgFile, out Stretch stretch, out bool isStretched,
            out ImageElement elemLogo, out string logoFile, out Scale scale,
            out TextElement text1, out TextElement text2, out TextElement text3, PictureBox preview)
        {
            ImageDraw imgDraw = new ImageDraw();
            imgDraw.ImageFormat = ImageDrawFormat.Png;
            imgDraw.Canvas.AutoSize = false;
            imgDraw.Canvas.Width = 655;
            imgDraw.Canvas.Height = height;
            imgDraw.Canvas.Fill.BackgroundColor = Color.White;
            bcgFile = "";
            elemBcg = new ImageElement();
            elemBcg.Source = ImageSource.File;
            elemBcg.SourceFile = bcgFile;
            stretch = new Stretch();
            stretch.Width = 655;
            stretch.Height = height;
            isStretched = false;
            logoFile = "";
            elemLogo = new ImageElement();
            elemLogo.Source = ImageSource.File;
            elemLogo.SourceFile = logoFile;
            scale = new Scale();
            scale.WidthPercentage = 100;
            scale.HeightPercentage = 100;
            elemLogo.Actions.Add(scale);
            text1 = NewTextElement(textY[0], textSize);
            text2 = NewTextElement(textY[1], textSize);
            text3 = NewTextElement(textY[2], textSize);
            imgDraw.Elements.Add(elemBcg);
            imgDraw.Elements.Add(elemLogo);
            imgDraw.Elements.Add(text1);
            imgDraw.Elements.Add(text2);
            imgDraw.Elements.Add(text3);
            LoadDesign(xmlName, doc, imgDraw, elemBcg, stretch, ref bcgFile, ref isStretched,
                elemLogo, scale, ref logoFile, text1, text2, text3);
            preview.Image = (Image)imgDraw.GetOutputImage();
            return imgDraw;
        }

        /// <summary>
        /// An empty text line at X 300 (right of the logo), Arial of the given size in black.
        /// </summary>
        private TextElement NewTextElement(int y, float size)
        {
            TextElement t = new TextElement();
            t.Text = "";
            t.X = 300;
            t.Y = y;
            t.Font.Name = "Arial";
            t.Font.Size = size;
            t.Font.Bold = false;
            t.Font.Italic = false;
            t.ForeColor = Color.Black;
            return t;
        }

        /// <summary>
        /// Sets one canvas from its Xml style file, fetched from DirImages into DirTemp: background
        /// colour, background picture and its fit, logo with its place and size, the three text
        /// lines. The pictures are kept inside the file and written back to DirTemp as
        /// doc_Bcg.png and doc_Logo.png. Without a saved file the canvas stays blank.
        /// </summary>
        private void LoadDesign(string xmlName, string doc, ImageDraw imgDraw, ImageElement elemBcg, Stretch stretch,
            ref string bcgFile, ref bool isStretched, ImageElement elemLogo, Scale scale, ref string logoFile,
            TextElement text1, TextElement text2, TextElement text3)
        {
            string locFl = GlobCnst.DirTemp + xmlName;
            if (CopyFile(false, GlobCnst.DirImages + xmlName, locFl) != 1) return;

            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            try
            {
                xml.LoadXml(File.ReadAllText(locFl));
            }
            catch (Exception ex)
            {
                GlobCnst.LastError = ex.ToString() + "<br><br>frmHeader - LoadDesign";
                return;
            }
            System.Xml.XmlElement root = xml.DocumentElement;

            imgDraw.Canvas.Fill.BackgroundColor = Color.FromArgb(Convert.ToInt32(root.GetAttribute("BackColor")));
            System.Xml.XmlElement bcg = (System.Xml.XmlElement)root.SelectSingleNode("Background");
            if (bcg != null)
            {
                bcgFile = GlobCnst.DirTemp + doc + "_Bcg.png";
                File.WriteAllBytes(bcgFile, Convert.FromBase64String(bcg.InnerText));
                elemBcg.SourceFile = bcgFile;
                if (bcg.GetAttribute("Fit") == "1")
                {
                    elemBcg.Actions.Add(stretch);
                    isStretched = true;
                }
            }
            System.Xml.XmlElement logo = (System.Xml.XmlElement)root.SelectSingleNode("Logo");
            if (logo != null)
            {
                logoFile = GlobCnst.DirTemp + doc + "_Logo.png";
                File.WriteAllBytes(logoFile, Convert.FromBase64String(logo.InnerText));
                elemLogo.SourceFile = logoFile;
                elemLogo.X = Convert.ToInt32(logo.GetAttribute("X"));
                elemLogo.Y = Convert.ToInt32(logo.GetAttribute("Y"));
                scale.WidthPercentage = Convert.ToInt32(logo.GetAttribute("Scale"));
                scale.HeightPercentage = scale.WidthPercentage;
            }
            TextElement[] texts = new TextElement[] { text1, text2, text3 };
            foreach (System.Xml.XmlElement t in root.SelectNodes("Text"))
            {
                TextElement te = texts[Convert.ToInt32(t.GetAttribute("No")) - 1];
                te.Text = t.InnerText;
                te.X = Convert.ToInt32(t.GetAttribute("X"));
                te.Y = Convert.ToInt32(t.GetAttribute("Y"));
                te.Font.Name = t.GetAttribute("Font");
                te.Font.Size = Convert.ToSingle(t.GetAttribute("Size"), System.Globalization.CultureInfo.InvariantCulture);
                te.Font.Bold = (t.GetAttribute("Bold") == "1");
                te.Font.Italic = (t.GetAttribute("Italic") == "1");
                te.ForeColor = Color.FromArgb(Convert.ToInt32(t.GetAttribute("Color")));
            }
        }

        /// <summary>
        /// Writes one canvas's Xml style file, as LoadDesign reads it, to locFl.
        /// </summary>
        private void WriteDesign(string locFl, ImageDraw imgDraw, string bcgFile, bool isStretched, ImageElement elemLogo,
            Scale scale, string logoFile, TextElement text1, TextElement text2, TextElement text3)
        {
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            System.Xml.XmlElement root = xml.CreateElement("HeaderDesign");
            xml.AppendChild(root);
            root.SetAttribute("BackColor", imgDraw.Canvas.Fill.BackgroundColor.ToArgb().ToString());
            if (bcgFile.Length > 0 && File.Exists(bcgFile))
            {
                System.Xml.XmlElement bcg = xml.CreateElement("Background");
                bcg.SetAttribute("Fit", isStretched ? "1" : "0");
                bcg.InnerText = Convert.ToBase64String(File.ReadAllBytes(bcgFile));
                root.AppendChild(bcg);
            }
            if (logoFile.Length > 0 && File.Exists(logoFile))
            {
                System.Xml.XmlElement logo = xml.CreateElement("Logo");
                logo.SetAttribute("X", elemLogo.X.ToString());
                logo.SetAttribute("Y", elemLogo.Y.ToString());
                logo.SetAttribute("Scale", scale.WidthPercentage.ToString());
                logo.InnerText = Convert.ToBase64String(File.ReadAllBytes(logoFile));
                root.AppendChild(logo);
            }
            TextElement[] texts = new TextElement[] { text1, text2, text3 };
            for (int i = 0; i < 3; i++)
            {
                System.Xml.XmlElement t = xml.CreateElement("Text");
                t.SetAttribute("No", (i + 1).ToString());
                t.SetAttribute("X", texts[i].X.ToString());
                t.SetAttribute("Y", texts[i].Y.ToString());
                t.SetAttribute("Font", texts[i].Font.Name);
                t.SetAttribute("Size", texts[i].Font.Size.ToString(System.Globalization.CultureInfo.InvariantCulture));
                t.SetAttribute("Bold", texts[i].Font.Bold ? "1" : "0");
                t.SetAttribute("Italic", texts[i].Font.Italic ? "1" : "0");
                t.SetAttribute("Color", texts[i].ForeColor.ToArgb().ToString());
                t.InnerText = texts[i].Text;
                root.AppendChild(t);
            }
            File.WriteAllText(locFl, xml.OuterXml);
        }

        /// <summary>
        /// Selects the list entry of a logo's size without applying it again.
        /// </summary>
        private void ShowLogoScale(Scale scl)
        {
            this.cmbLogoResize.SelectedIndexChanged -= new System.EventHandler(this.cmbLogoResize_SelectedIndexChanged);
            for (int i = 0; i < cmbLogoResize.Items.Count; i++)
            {
                if (((LstItem)cmbLogoResize.Items[i]).intValue == scl.WidthPercentage)
                {
                    cmbLogoResize.SelectedIndex = i;
                }
            }
            this.cmbLogoResize.SelectedIndexChanged += new System.EventHandler(this.cmbLogoResize_SelectedIndexChanged);
        }

        /// <summary>
        /// Draws the previews of the active document again.
        /// </summary>
        private void RefreshPreview()
        {
            if (Hd1) picPreviewHd1.Image = (Image)imgDrawHd1.GetOutputImage();
            if (Hd2) picPreviewHd2.Image = (Image)imgDrawHd2.GetOutputImage();
            if (Ft1) picPreviewFt1.Image = (Image)imgDrawFt1.GetOutputImage();
        }

        //-----------------------------------------------------------
        // TABS
        //-----------------------------------------------------------

        /// <summary>
        /// Tab 1 edits header page 1, tab 2 the header of the next pages, tab 3 the footer. The text
        /// lines are deselected and the boxes show the chosen document's texts; the size list shows
        /// its logo's size without applying it again.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (imgDrawHd1 == null || imgDrawHd2 == null || imgDrawFt1 == null) return;

            timer1.Stop();
            timer2.Stop();
            Hd1 = (tabControl1.SelectedIndex == 0);
            Hd2 = (tabControl1.SelectedIndex == 1);
            Ft1 = (tabControl1.SelectedIndex == 2);

            btnTx1.Tag = "0";
            btnTx1.BackgroundImage = ixnolix.Properties.Resources.BtnGr20Normal;
            this.txtText1.Enabled = false;
            btnTx2.Tag = "0";
            btnTx2.BackgroundImage = ixnolix.Properties.Resources.BtnGr20Normal;
            this.txtText2.Enabled = false;
            btnTx3.Tag = "0";
            btnTx3.BackgroundImage = ixnolix.Properties.Resources.BtnGr20Normal;
            this.txtText3.Enabled = false;
            currentTxtElem = null;
            currentTextbox = null;

            Scale scl = scaleHd1;
            if (Hd1)
            {
                txtText1.Text = txtElemText1Hd1.Text;
                txtText2.Text = txtElemText2Hd1.Text;
                txtText3.Text = txtElemText3Hd1.Text;
            }
            if (Hd2)
            {
                txtText1.Text = txtElemText1Hd2.Text;
                txtText2.Text = txtElemText2Hd2.Text;
                txtText3.Text = txtElemText3Hd2.Text;
                scl = scaleHd2;
            }
            if (Ft1)
            {
                txtText1.Text = txtElemText1Ft1.Text;
                txtText2.Text = txtElemText2Ft1.Text;
                txtText3.Text = txtElemText3Ft1.Text;
                scl = scaleFt1;
            }

            ShowLogoScale(scl);
        }

        //-----------------------------------------------------------
        // BACKGROUND
        //-----------------------------------------------------------

        /// <summary>
        /// The chosen picture becomes the active document's background, at its own size from the
        /// top-left corner (Fit image stretches it).
        /// </summary>
        private void btnBcgImage_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar) return;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            if (openFileDialog1.FileName.Length == 0 || !File.Exists(openFileDialog1.FileName)) return;

            if (Hd1)
            {
                BcgFileHd1 = openFileDialog1.FileName;
                imgElemBcgHd1.SourceFile = BcgFileHd1;
                isBcgFileHd1Replace = true;
            }
            if (Hd2)
            {
                BcgFileHd2 = openFileDialog1.FileName;
                imgElemBcgHd2.SourceFile = BcgFileHd2;
                isBcgFileHd2Replace = true;
            }
            if (Ft1)
            {
                BcgFileFt1 = openFileDialog1.FileName;
                imgElemBcgFt1.SourceFile = BcgFileFt1;
                isBBcgFileFt1Replace = true;
            }
            RefreshPreview();
            isChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Stretches the background picture over the whole canvas; pressed again, gives it back its
        /// own size.
        /// </summary>
        private void btnBcgFitImage_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar) return;
            if (Hd1)
            {
                if (isBcgStreachedHd1) imgElemBcgHd1.Actions.Remove(stretchHd1);
                else imgElemBcgHd1.Actions.Add(stretchHd1);
                isBcgStreachedHd1 = !isBcgStreachedHd1;
            }
            if (Hd2)
            {
                if (isBcgStreachedHd2) imgElemBcgHd2.Actions.Remove(stretchHd2);
                else imgElemBcgHd2.Actions.Add(stretchHd2);
                isBcgStreachedHd2 = !isBcgStreachedHd2;
            }
            if (Ft1)
            {
                if (isBcgStreachedFt1) imgElemBcgFt1.Actions.Remove(stretchFt1);
                else imgElemBcgFt1.Actions.Add(stretchFt1);
                isBcgStreachedFt1 = !isBcgStreachedFt1;
            }
            RefreshPreview();
            isChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Clears the active document's background: no picture and a white canvas.
        /// </summary>
        private void btnBcgDelete_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar) return;
            if (Hd1)
            {
                BcgFileHd1 = "";
                imgElemBcgHd1.SourceFile = BcgFileHd1;
                imgElemBcgHd1.Actions.Remove(stretchHd1);
                isBcgStreachedHd1 = false;
                imgDrawHd1.Canvas.Fill.BackgroundColor = Color.White;
            }
            if (Hd2)
            {
                BcgFileHd2 = "";
                imgElemBcgHd2.SourceFile = BcgFileHd2;
                imgElemBcgHd2.Actions.Remove(stretchHd2);
                isBcgStreachedHd2 = false;
                imgDrawHd2.Canvas.Fill.BackgroundColor = Color.White;
            }
            if (Ft1)
            {
                BcgFileFt1 = "";
                imgElemBcgFt1.SourceFile = BcgFileFt1;
                imgElemBcgFt1.Actions.Remove(stretchFt1);
                isBcgStreachedFt1 = false;
                imgDrawFt1.Canvas.Fill.BackgroundColor = Color.White;
            }
            RefreshPreview();
            isChanged = true;
            btnApply.Enabled = true;
        }

        //-----------------------------------------------------------
        // APPLY, OK, CANCEL, HELP
        //-----------------------------------------------------------

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar) return;
            SaveImages();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar) return;
            if (isChanged)
            {
                if (SaveImages() == -1) return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar) return;
            timer1.Stop();
            timer2.Stop();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            string help = "Header page 1 is printed at the top of the first page of a document, the header of the next pages at the top of the following pages and the footer at the bottom of every page. Choose one with the tabs."
                + "<br><br>Background: a color, or a picture (Fit image stretches it over the whole area; Delete clears both)."
                + "<br><br>Logo: load a picture (fitted to 55 pixels high), move it with the arrows and change its size with the list."
                + "<br><br>Text: press the button of a line and type its text; Font and Color change the chosen line, the arrows move it (hold an arrow down to move faster)."
                + "<br><br>Apply saves the three pictures and their designs, OK saves them and closes. Opened again, the designer shows the saved designs.";
            frmMsgHelp f = new frmMsgHelp(385, 450, -200, -100, help);
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// Saves the three canvases as Header1.png, Header2.png and Footer1.png into DirTempImages,
        /// where GenPdf reads them, each with its Xml style file (Header1.xml, Header2.xml,
        /// Footer1.xml) in DirTemp, and copies the images and the style files into DirImages.
        /// Returns 1, or -1 after the error message.
        /// </summary>
        private int SaveImages()
        {
            timer1.Stop();
            timer2.Stop();
            this.LodBar1.ShowBar();

            int rslt = 1;
            try
            {
                imgDrawHd1.Save(GlobCnst.DirTempImages + "Header1.png");
                WriteDesign(GlobCnst.DirTemp + "Header1.xml", imgDrawHd1, BcgFileHd1, isBcgStreachedHd1, imgElemLogoHd1, scaleHd1,
                    LogoFileHd1, txtElemText1Hd1, txtElemText2Hd1, txtElemText3Hd1);
                imgDrawHd2.Save(GlobCnst.DirTempImages + "Header2.png");
                WriteDesign(GlobCnst.DirTemp + "Header2.xml", imgDrawHd2, BcgFileHd2, isBcgStreachedHd2, imgElemLogoHd2, scaleHd2,
                    LogoFileHd2, txtElemText1Hd2, txtElemText2Hd2, txtElemText3Hd2);
                imgDrawFt1.Save(GlobCnst.DirTempImages + "Footer1.png");
                WriteDesign(GlobCnst.DirTemp + "Footer1.xml", imgDrawFt1, BcgFileFt1, isBcgStreachedFt1, imgElemLogoFt1, scaleFt1,
                    LogoFileFt1, txtElemText1Ft1, txtElemText2Ft1, txtElemText3Ft1);
            }
            catch (Exception ex)
            {
                GlobCnst.LastError = ex.ToString() + "<br><br>frmHeader - SaveImages";
                this.LodBar1.CloseBar();
                frmErrMsg frm = new frmErrMsg("1019", "", "", "", GlobCnst.LastError);
                frm.ShowDialog(this);
                frm.Dispose();
                return -1;
            }

            foreach (string fl in new string[] { "Header1", "Header2", "Footer1" })
            {
                if (rslt == 1) rslt = CopyFile(true, GlobCnst.DirTempImages + fl + ".png", GlobCnst.DirImages + fl + ".png");
                if (rslt == 1) rslt = CopyFile(true, GlobCnst.DirTemp + fl + ".xml", GlobCnst.DirImages + fl + ".xml");
            }
            this.LodBar1.CloseBar();
            if (rslt != 1)
            {
                return -1;
            }

            this.isChanged = false;
            this.btnApply.Enabled = false;
            return 1;
        }

        /// <summary>
        /// Copies a file to the images folder (isToSrv, FLWk.CopyLocToSrv) or from it
        /// (FLWk.CopySrvToLoc). Returns 1, 0 when the file is not in the images folder, or -1
        /// after the error message.
        /// </summary>
        private int CopyFile(bool isToSrv, string fromFl, string toFl)
        {
            // VistaDb - the images folder is a folder of the data root
            if (GlobCnst.isVistaDb == false)
            {
                return 0;
            }

            Fx.ResetFx();
            Fx.strInput1 = fromFl;
            Fx.strInput2 = toFl;
            if (isToSrv)
            {
                FLWk.CopyLocToSrv();
            }
            else
            {
                FLWk.CopySrvToLoc();
            }

            // Wait for fl copy thread to finish (100 ms at a time, 60 seconds max)
            for (int i = 0; i < 600; i++)
            {
                Thread.Sleep(100);
                Application.DoEvents();
                if (Fx.isCompleted == true)
                {
                    break;
                }
            }

            if (Fx.isCompleted == false)
            {
                MessageBox.Show("Fl copy timed out");
                return -1;
            }

            if (Fx.Err)
            {
                frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                frm.ShowDialog(this);
                frm.Dispose();
                return -1;
            }

            // File not on server
            if (Fx.intReturn == -1)
            {
                return 0;
            }
            return 1;
        }

        //-----------------------------------------------------------
        // CAPTIONS
        //-----------------------------------------------------------

        private void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != formName) return;

            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            btnApply.Enabled = false;
        }

        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName) return;

            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            btnApply.Enabled = isChanged;
        }

        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != formName) return;

            this.Text = "      " + this.lbFrmTit.Text;
            this.Invalidate();
        }
    }
}
