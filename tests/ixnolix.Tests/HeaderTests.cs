/*
 * Tests for the header and footer designer that drive it the way a user would. Each test builds
 * fresh data with NewData, opens the form with Open, invokes its handlers by name through Call and
 * Down, and then checks the form's elements and preview bitmaps. When a handler opens a dialog,
 * WithDialog answers it from a timer with an action such as PressOk or PickFile. NewData sets the
 * static root and the GlobCnst temp folders, so it must run before Open and before NewLogo, which
 * writes under root. The last test saves with OK, checks the images written to disk and reopens
 * the designer to see the design come back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Neodynamic.SDK;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    /// <summary>
    /// The header and footer designer (frmHeader), driven through its own handlers; its colour,
    /// font and file dialogs are answered as a user would.
    /// </summary>
    public class HeaderTests
    {
        /// <summary>
        /// Folder of the current test's fresh data. NewData sets it, and NewLogo and the tests read
        /// it; being static, it holds whatever the last NewData call set.
        /// </summary>
        private static string root;

        /// <summary>Fresh demo data; DirTemp and DirTempImages of their own, filled as start-up fills them.</summary>
        private static void NewData()
        {
            root = TestUtil.FreshData();
            // The temp folders are pointed inside root before any designer opens, so each test
            // works on its own copies.
            GlobCnst.DirTemp = root + "Temp\\";
            GlobCnst.DirTempImages = root + "TempImages\\";
            Directory.CreateDirectory(root + "Temp");
            Directory.CreateDirectory(root + "TempImages");
            // File.Copy without overwrite throws if a target already exists, so the TempImages
            // folder must not already hold these names.
            foreach (string f in new[] { "Header1.png", "Header2.png", "Footer1.png" })
                File.Copy(root + "Images/" + f, root + "TempImages/" + f);
        }

        /// <summary>Shows the designer and waits until its LoadForm has run (300 ms after Shown).</summary>
        private static frmHeader Open()
        {
            frmHeader f = new frmHeader();
            f.Show();
            // The logo size list is filled by the form's loading step, so a non-empty list marks
            // loading as done; Pump is given 5000 as its limit.
            Pump(() => Field<ComboBox>(f, "cmbLogoResize").Items.Count > 0, 5000);
            // The first header's ImageDraw also comes from the loading step; a null here means the
            // previews were never set up.
            Assert.NotNull(Field<ImageDraw>(f, "imgDrawHd1"));
            return f;
        }

        /// <summary>
        /// Passes a left-button single click at (5, 5) with zero wheel delta, the arguments a press
        /// on a button would give the MouseDown and MouseUp handlers.
        /// </summary>
        private static void Down(frmHeader f, string handler, object sender)
        {
            TestUtil.Call(f, handler, sender, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        private static Bitmap Preview(frmHeader f, string pic)
        {
            // A null image comes back as null; an image that is not a Bitmap makes the cast throw.
            return (Bitmap)Field<PictureBox>(f, pic).Image;
        }

        /// <summary>True when every pixel of a is white.</summary>
        private static bool IsBlank(Bitmap a)
        {
            // Compares ARGB values, so a transparent pixel does not count as white; a bitmap with
            // no pixels counts as blank.
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) return false;
            return true;
        }

        private static bool Same(Bitmap a, Bitmap b)
        {
            // The size check comes first, so GetPixel on b can never go out of range in the loop
            // below.
            if (a.Size != b.Size) return false;
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y).ToArgb() != b.GetPixel(x, y).ToArgb()) return false;
            return true;
        }

        private static Bitmap ReadPng(string path)
        {
            // The bytes are read into memory first, and a new Bitmap is copied from the image. The
            // file is therefore not held open, and the result does not depend on the stream, which
            // GDI+ needs for as long as an image made from it lives.
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
            using (Image i = Image.FromStream(ms))
                return new Bitmap(i);
        }

        /// <summary>
        /// Runs a handler that opens a dialog, and answers the dialog (the first visible form that
        /// is not the designer) with answer, as a user would.
        /// </summary>
        private static void WithDialog(Action handler, Action<Form> answer)
        {
            // Stays false unless a tick found a dialog. The assertion at the end fails if the
            // handler returned without showing one.
            bool answered = false;
            Timer t = new Timer();
            t.Interval = 100;
            // A modal dialog runs its own message loop, so this WinForms timer keeps ticking while
            // handler() below is blocked. Answering closes the dialog, and handler() returns.
            t.Tick += delegate
            {
                // OpenForms is copied with ToList because answering closes a form, which would
                // change the collection during enumeration.
                foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                {
                    // answered is checked inside the loop as well, so a second visible form found
                    // in the same pass is not answered too.
                    if (d is frmHeader || !d.Visible || answered) continue;
                    answered = true;
                    t.Stop();
                    answer(d);
                }
            };
            t.Start();
            // Blocks until the dialog is closed by the answer, or returns at once if the handler
            // shows no dialog.
            handler();
            t.Stop();
            t.Dispose();
            Assert.True(answered);
        }

        /// <summary>
        /// Depth-first walk that yields each child before its own descendants; c itself is not
        /// yielded.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control ch in c.Controls)
            {
                yield return ch;
                foreach (Control g in All(ch)) yield return g;
            }
        }

        /// <summary>Types a full path into a file dialog's file name box and presses Open.</summary>
        private static Action<Form> PickFile(string path)
        {
            return delegate (Form d)
            {
                // The file name box is taken to be the first visible editable ComboBox of the
                // dialog. First throws if there is none, and the test then fails inside the
                // timer's answer.
                ComboBox name = All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.Visible);
                name.Text = path;
                // Buttons are found by caption, so this depends on the dialog's button reading
                // exactly "Open".
                All(d).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
        }

        /// <summary>Presses a dialog's OK button.</summary>
        private static void PressOk(Form d)
        {
            // First throws InvalidOperationException when no button is captioned exactly "OK".
            All(d).OfType<Button>().First(b => b.Text == "OK").PerformClick();
        }

        /// <summary>
        /// Writes a 200×110 PNG to root, replacing any earlier one: transparent, a red circle at
        /// the left, a blue block at the right. The 200:110 ratio is what the logo tests measure:
        /// 100×55 once fitted, and 50×28 at 50%, where half of 55 is 27.5.
        /// </summary>
        private static string NewLogo()
        {
            string fl = root + "logo.png";
            using (Bitmap b = new Bitmap(200, 110))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.Transparent);
                    g.FillEllipse(Brushes.Red, 0, 0, 110, 110);
                    g.FillRectangle(Brushes.Blue, 120, 10, 70, 90);
                }
                using (FileStream fs = new FileStream(fl, FileMode.Create))
                    b.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
            }
            return fl;
        }

        [Fact]
        public void TypedTextLinesShowInThePreviewOfTheChosenTab()
        {
            NewData();
            using (frmHeader f = Open())
            {
                // The preview starts all white, so any drawing seen later comes from the typed
                // line.
                Assert.True(IsBlank(Preview(f, "picPreviewHd1")));
                Button btnTx2 = Field<Button>(f, "btnTx2");
                TextBox txtText2 = Field<TextBox>(f, "txtText2");
                // Each line's text box stays disabled until that line's button is pressed through
                // btn_MouseDown.
                Assert.False(txtText2.Enabled);
                Down(f, "btn_MouseDown", btnTx2);
                Assert.True(txtText2.Enabled);
                txtText2.Text = "ACME Manufacturing Ltd.";
                Assert.Equal("ACME Manufacturing Ltd.", Field<TextElement>(f, "txtElemText2Hd1").Text);
                Assert.False(IsBlank(Preview(f, "picPreviewHd1")));
                // Any edit enables Apply; the reopened design later starts with it disabled.
                Assert.True(Field<Button>(f, "btnApply").Enabled);

                // The footer tab edits the footer's lines; the boxes show its (empty) texts.
                Field<TabControl>(f, "tabControl1").SelectedIndex = 2;
                Assert.Equal("", txtText2.Text);
                Down(f, "btn_MouseDown", btnTx2);
                txtText2.Text = "Uncontrolled when printed";
                Assert.Equal("Uncontrolled when printed", Field<TextElement>(f, "txtElemText2Ft1").Text);
                Assert.Equal("ACME Manufacturing Ltd.", Field<TextElement>(f, "txtElemText2Hd1").Text);
                Assert.False(IsBlank(Preview(f, "picPreviewFt1")));

                Field<TabControl>(f, "tabControl1").SelectedIndex = 0;
                // Back on the first tab, the shared text box is reloaded from that header's
                // element.
                Assert.Equal("ACME Manufacturing Ltd.", txtText2.Text);
                f.Close();
            }
        }

        [Fact]
        public void FontAndColorDialogsChangeTheChosenLine()
        {
            NewData();
            using (frmHeader f = Open())
            {
                Down(f, "btn_MouseDown", Field<Button>(f, "btnTx1"));
                Field<TextBox>(f, "txtText1").Text = "Quality Manual";
                TextElement el = Field<TextElement>(f, "txtElemText1Hd1");

                WithDialog(() => TestUtil.Call(f, "btnFont_Click", f, EventArgs.Empty), delegate (Form d)
                {
                    Field<FontDialog>(f, "fontDialog1").Font = new Font("DejaVu Serif", 16f, FontStyle.Bold | FontStyle.Italic);
                    PressOk(d);
                });
                Assert.Equal(16f, el.Font.Size);
                Assert.True(el.Font.Bold);
                Assert.True(el.Font.Italic);

                // The colour is set before the dialog opens, so pressing OK returns it unchanged.
                Field<ColorDialog>(f, "colorDialog1").Color = Color.FromArgb(0, 0, 160);
                WithDialog(() => TestUtil.Call(f, "btnFontColor_Click", f, EventArgs.Empty), PressOk);
                Assert.Equal(Color.FromArgb(0, 0, 160).ToArgb(), el.ForeColor.ToArgb());
                Bitmap p = Preview(f, "picPreviewHd1");
                bool blue = false;
                // Only an exact match counts, so at least one pixel of the text must be drawn in
                // the pure chosen colour. The search covers x 300 to 499 and y 0 to 39 and stops
                // at the first hit.
                for (int x = 300; x < 500 && !blue; x++)
                    for (int y = 0; y < 40 && !blue; y++)
                        blue = p.GetPixel(x, y).ToArgb() == Color.FromArgb(0, 0, 160).ToArgb();
                Assert.True(blue);
                f.Close();
            }
        }

        [Fact]
        public void MoveButtonsMoveTheChosenLineAndRepeatWhileHeld()
        {
            NewData();
            using (frmHeader f = Open())
            {
                // No line chosen: nothing moves.
                Down(f, "btnTextMoveRt_MouseDown", f);
                TextElement el = Field<TextElement>(f, "txtElemText3Hd1");
                Assert.Equal(300, el.X);

                Down(f, "btn_MouseDown", Field<Button>(f, "btnTx3"));
                Field<TextBox>(f, "txtText3").Text = "Rev. 4";
                int y0 = el.Y;
                Down(f, "btnTextMoveRt_MouseDown", f);
                // The release handler is called after each press so the move does not keep
                // repeating. One press is one pixel: right is +1 on X, up is −1 on Y.
                Down(f, "btnTextMove_MouseUp", f);
                Down(f, "btnTextMoveUp_MouseDown", f);
                Down(f, "btnTextMove_MouseUp", f);
                Assert.Equal(301, el.X);
                Assert.Equal(y0 - 1, el.Y);

                // Held down: 1 pixel at once, then 2 pixels a tick.
                Down(f, "btnTextMoveLt_MouseDown", f);
                // Lets the repeat run for 800 ms while the button counts as held.
                PumpFor(800);
                Down(f, "btnTextMove_MouseUp", f);
                // Starting from 301, the first step gives 300, and one tick of 2 gives 298.
                Assert.True(el.X <= 298, "X " + el.X);
                // After the first 1-pixel step to 300, every step is 2, so the distance from 300
                // is even; for example, X 296 gives (301 − 1 − 296) % 2 = 0.
                Assert.Equal(0, (301 - 1 - el.X) % 2);
                f.Close();
            }
        }

        [Fact]
        public void LogoIsLoadedFittedResizedMovedAndDeleted()
        {
            NewData();
            string logo = NewLogo();
            using (frmHeader f = Open())
            {
                WithDialog(() => TestUtil.Call(f, "btnBrowseLogo_Click", f, EventArgs.Empty), PickFile(logo));
                ImageElement el = Field<ImageElement>(f, "imgElemLogoHd1");
                // The picked logo is copied into DirTemp as Hd1_Logo.png, and the element points
                // at the copy, not at the picked file.
                Assert.Equal(GlobCnst.DirTemp + "Hd1_Logo.png", el.SourceFile);
                Assert.Equal(new Size(100, 55), el.GetSizeAfterActions());
                // At the fitted scale the circle is 55 wide from the left edge, so (27, 27) lies
                // near its centre and is not white.
                Assert.NotEqual(Color.White.ToArgb(), Preview(f, "picPreviewHd1").GetPixel(27, 27).ToArgb());

                ComboBox cmb = Field<ComboBox>(f, "cmbLogoResize");
                Assert.Equal("100%", cmb.SelectedItem.ToString());
                // Items are LstItem percentages; the one with intValue 50 is chosen rather than
                // relying on an index.
                cmb.SelectedIndex = cmb.Items.Cast<LstItem>().ToList().FindIndex(i => i.intValue == 50);
                Assert.Equal(new Size(50, 28), el.GetSizeAfterActions());

                Down(f, "btnLogoMoveRt_MouseDown", f);
                Down(f, "btnLogoMove_MouseUp", f);
                Down(f, "btnLogoMoveDn_MouseDown", f);
                Down(f, "btnLogoMove_MouseUp", f);
                Assert.Equal(1, el.X);
                // The logo starts at (0, 0), so one step right and one step down give (1, 1).
                Assert.Equal(1, el.Y);

                // Page 2 has its own logo and size.
                Field<TabControl>(f, "tabControl1").SelectedIndex = 1;
                // The second header shows its own 100% and has no logo, so the combo follows the
                // chosen tab.
                Assert.Equal("100%", cmb.SelectedItem.ToString());
                Assert.Equal("", Field<ImageElement>(f, "imgElemLogoHd2").SourceFile);
                Field<TabControl>(f, "tabControl1").SelectedIndex = 0;
                // Switching back restores 50%, which shows that each header keeps its own resize
                // value.
                Assert.Equal("50%", cmb.SelectedItem.ToString());

                TestUtil.Call(f, "btnLogoDelete_Click", f, EventArgs.Empty);
                Assert.Equal("", el.SourceFile);
                Assert.Equal(0, el.X);
                // No text was typed in this test, so removing the logo must leave the preview all
                // white.
                Assert.True(IsBlank(Preview(f, "picPreviewHd1")));
                f.Close();
            }
        }

        [Fact]
        public void BackgroundColorImageFitAndDelete()
        {
            NewData();
            string pic = NewLogo();
            using (frmHeader f = Open())
            {
                // The second header's drawing is taken before the tab switch; tab 1 is that
                // header.
                ImageDraw d = Field<ImageDraw>(f, "imgDrawHd2");
                Field<TabControl>(f, "tabControl1").SelectedIndex = 1;
                Field<ColorDialog>(f, "colorDialog1").Color = Color.FromArgb(255, 255, 200);
                WithDialog(() => TestUtil.Call(f, "btnBcgColor_Click", f, EventArgs.Empty), PressOk);
                Assert.Equal(Color.FromArgb(255, 255, 200).ToArgb(), d.Canvas.Fill.BackgroundColor.ToArgb());
                Assert.Equal(Color.FromArgb(255, 255, 200).ToArgb(), Preview(f, "picPreviewHd2").GetPixel(600, 20).ToArgb());
                // The first header's preview is untouched by the second header's colour.
                Assert.True(IsBlank(Preview(f, "picPreviewHd1")));

                WithDialog(() => TestUtil.Call(f, "btnBcgImage_Click", f, EventArgs.Empty), PickFile(pic));
                // Unlike the logo, the background keeps the picked path rather than a copy in
                // DirTemp.
                Assert.Equal(pic, Field<ImageElement>(f, "imgElemBcgHd2").SourceFile);
                // Before fitting, the pixel at (600, 20) still shows the fill, so the image does
                // not cover it yet.
                Assert.Equal(Color.FromArgb(255, 255, 200).ToArgb(), Preview(f, "picPreviewHd2").GetPixel(600, 20).ToArgb());

                TestUtil.Call(f, "btnBcgFitImage_Click", f, EventArgs.Empty);
                Assert.Equal(new Size(655, 34), Field<ImageElement>(f, "imgElemBcgHd2").GetSizeAfterActions());
                // Once the image is fitted to 655×34, the same pixel shows image content instead
                // of the fill.
                Assert.NotEqual(Color.FromArgb(255, 255, 200).ToArgb(), Preview(f, "picPreviewHd2").GetPixel(600, 20).ToArgb());

                TestUtil.Call(f, "btnBcgDelete_Click", f, EventArgs.Empty);
                Assert.Equal("", Field<ImageElement>(f, "imgElemBcgHd2").SourceFile);
                // The whole preview is white again, so deleting also clears the fill colour set
                // earlier.
                Assert.True(IsBlank(Preview(f, "picPreviewHd2")));
                f.Close();
            }
        }

        [Fact]
        public void OkSavesTheImagesWhereGenPdfReadsThemAndReopeningShowsTheDesign()
        {
            NewData();
            string logo = NewLogo();
            using (frmHeader f = Open())
            {
                Down(f, "btn_MouseDown", Field<Button>(f, "btnTx1"));
                Field<TextBox>(f, "txtText1").Text = "ACME Manufacturing Ltd.";
                Down(f, "btnTextMoveDn_MouseDown", f);
                // One step down from the line's start; the reopened design later expects Y 3, the
                // start of 2 plus 1.
                Down(f, "btnTextMove_MouseUp", f);
                Field<ColorDialog>(f, "colorDialog1").Color = Color.FromArgb(200, 0, 0);
                WithDialog(() => TestUtil.Call(f, "btnFontColor_Click", f, EventArgs.Empty), PressOk);
                WithDialog(() => TestUtil.Call(f, "btnBrowseLogo_Click", f, EventArgs.Empty), PickFile(logo));
                ComboBox cmb = Field<ComboBox>(f, "cmbLogoResize");
                cmb.SelectedIndex = cmb.Items.Cast<LstItem>().ToList().FindIndex(i => i.intValue == 80);
                Field<ColorDialog>(f, "colorDialog1").Color = Color.FromArgb(220, 235, 255);
                WithDialog(() => TestUtil.Call(f, "btnBcgColor_Click", f, EventArgs.Empty), PressOk);

                Field<TabControl>(f, "tabControl1").SelectedIndex = 2;
                Down(f, "btn_MouseDown", Field<Button>(f, "btnTx3"));
                Field<TextBox>(f, "txtText3").Text = "Uncontrolled when printed";

                TestUtil.Call(f, "btnOk_Click", f, EventArgs.Empty);
                Assert.False(f.Visible);

                // the third text line of each header stands inside its canvas
                foreach (string hd in new[] { "Hd1", "Hd2" })
                {
                    TextElement t3 = Field<TextElement>(f, "txtElemText3" + hd);
                    // A font at the element's size in points, measured with "Ag" to take in both
                    // ascenders and descenders. The line's Y plus that height must not pass the
                    // canvas height of either header.
                    using (Font font = new Font(t3.Font.Name, t3.Font.Size, GraphicsUnit.Point))
                    using (Graphics g = Graphics.FromImage(new Bitmap(1, 1)))
                        Assert.True(t3.Y + g.MeasureString("Ag", font).Height <= Field<ImageDraw>(f, "imgDraw" + hd).Canvas.Height);
                }
            }

            // The unedited images shipped beside the test binaries, used to prove that the saved
            // ones changed.
            string blank = AppDomain.CurrentDomain.BaseDirectory + "IxnoLixData/Images/";
            foreach (string fl in new[] { "Header1.png", "Footer1.png" })
            {
                Assert.True(File.Exists(root + "Images/" + fl));
                // The saved image is byte-for-byte the temp image, so OK copies the temp design
                // into the Images folder.
                Assert.Equal(File.ReadAllBytes(root + "TempImages/" + fl), File.ReadAllBytes(root + "Images/" + fl));
                Assert.NotEqual(File.ReadAllBytes(blank + fl), File.ReadAllBytes(root + "Images/" + fl));
                Assert.False(IsBlank(ReadPng(root + "Images/" + fl)));
            }
            Bitmap hd1 = ReadPng(root + "Images/Header1.png");
            Bitmap hd2 = ReadPng(root + "Images/Header2.png");
            // (640, 50) lies right of the text and logo, so it shows the background colour.
            Assert.Equal(Color.FromArgb(220, 235, 255).ToArgb(), hd1.GetPixel(640, 50).ToArgb());
            // drawn at 0.75, each banner fills the room GenPdf leaves above its header table (40 and 26 points)
            Assert.Equal(655, hd1.Width);
            // At 0.75, the range allows heights of 51 to 53 px, which give 38.25 to 39.75 points.
            Assert.InRange(hd1.Height * 0.75f, 38f, 40f);
            Assert.Equal(655, hd2.Width);
            // The range here allows 32 to 34 px; 34 px is 25.5 points.
            Assert.InRange(hd2.Height * 0.75f, 24f, 26f);
            Assert.Equal(new Size(655, 40), ReadPng(root + "Images/Footer1.png").Size);
            Assert.True(File.Exists(root + "Images/Header1.xml"));

            // Another session: nothing left in the temp folder, the design comes from the images folder.
            foreach (string fl in Directory.GetFiles(root + "Temp")) File.Delete(fl);
            // Temp was emptied above, so everything shown now must come from the Images folder.
            using (frmHeader f = Open())
            {
                // The preview is pixel-identical to the saved banner.
                Assert.True(Same(hd1, Preview(f, "picPreviewHd1")));
                Assert.True(Same(ReadPng(root + "Images/Footer1.png"), Preview(f, "picPreviewFt1")));
                Assert.Equal("ACME Manufacturing Ltd.", Field<TextBox>(f, "txtText1").Text);
                TextElement t1 = Field<TextElement>(f, "txtElemText1Hd1");
                // 2 at the start, plus the one step down made before saving.
                Assert.Equal(3, t1.Y);
                Assert.Equal(Color.FromArgb(200, 0, 0).ToArgb(), t1.ForeColor.ToArgb());
                Assert.Equal("80%", Field<ComboBox>(f, "cmbLogoResize").SelectedItem.ToString());
                Assert.Equal(GlobCnst.DirTemp + "Hd1_Logo.png", Field<ImageElement>(f, "imgElemLogoHd1").SourceFile);
                // Nothing has changed yet in this session, so Apply starts disabled.
                Assert.False(Field<Button>(f, "btnApply").Enabled);

                // Still editable: the saved line is an element, not part of a picture.
                Down(f, "btn_MouseDown", Field<Button>(f, "btnTx1"));
                Field<TextBox>(f, "txtText1").Text = "";
                // Clearing the text changes the preview, and retyping it restores the exact saved
                // picture. The line is therefore redrawn from its element.
                Assert.False(Same(hd1, Preview(f, "picPreviewHd1")));
                Field<TextBox>(f, "txtText1").Text = "ACME Manufacturing Ltd.";
                Assert.True(Same(hd1, Preview(f, "picPreviewHd1")));

                Field<TabControl>(f, "tabControl1").SelectedIndex = 2;
                Assert.Equal("Uncontrolled when printed", Field<TextBox>(f, "txtText3").Text);
                TestUtil.Call(f, "btnCancel_Click", f, EventArgs.Empty);
            }
            Assert.True(File.Exists(root + "Images/Header1.png"));
            // Cancel leaves the saved banner exactly as it was.
            Assert.True(Same(hd1, ReadPng(root + "Images/Header1.png")));
        }
    }
}
