/*
 * Tests for module 120: its folder, document and revision tree, viewing a released revision as a
 * stamped PDF, the document-list and export paths of the print filter form, and the layout choices
 * of GenPdf.MergeHeader. Each test first calls Prepare, which resets settings, makes fresh demo
 * data and writes plain banner and footer images where GenPdf reads them. Tests that need the
 * module open it under a throwaway owner form and close both in finally. The PDFs are checked from
 * outside: text and word boxes through the pdftotext command, and image counts per page through
 * PDFsharp. Settings.Default is reset in finally wherever a test changes it, since every test
 * shares it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ceTe.DynamicPDF;
using ceTe.DynamicPDF.PageElements;
using ixnolix.Properties;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    public class Module120Tests
    {
        // ---------- helpers ----------

        /// <summary>
        /// Fresh demo data, the PDF fonts of the PdfFontFlName preference copied to the user data
        /// folder and the header/footer images in the temp images folder, as frmMainApp's start-up
        /// leaves them.
        /// </summary>
        private static string Prepare()
        {
            // The reset comes first so preferences saved by another test cannot leak into this
            // one.
            Settings.Default.Reset();
            string root = TestUtil.FreshData();
            // Empty folders are hidden, which is the tree the tree test expects first.
            GlobCnst.isShowEmptyFolders = false;
            GlobCnst.PdfFontNormalFl = "DejaVuSans.ttf";
            GlobCnst.PdfFontBoldFl = "DejaVuSans-Bold.ttf";
            foreach (string f in new[] { GlobCnst.PdfFontNormalFl, GlobCnst.PdfFontBoldFl })
                File.Copy(L(GlobCnst.DirImages + f), L(GlobCnst.DirUserData + f), true);
            // Solid images of known heights. The layout asserts convert them at 0.75 points a
            // pixel: 50 px is 37.5 pt, and the 40 px footer is 30 pt.
            MakeImage("Header1.png", 600, 50);
            MakeImage("Header2.png", 600, 32);
            MakeImage("Footer1.png", 600, 40);
            return root;
        }

        private static void MakeImage(string name, int w, int h)
        {
            using (Bitmap b = new Bitmap(w, h))
            {
                // Clear fills every pixel, so the whole image is one colour.
                using (Graphics g = Graphics.FromImage(b))
                    g.Clear(System.Drawing.Color.SteelBlue);
                b.Save(L(GlobCnst.DirTempImages + name), System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        private static frm120aModule OpenModule(out Form main)
        {
            // An empty owner form. Callers close it after the module.
            main = new Form();
            // Returns only once the revisions table is loaded and the tree has nodes.
            return TestUtil.OpenModule<frm120aModule>(main, m => m.dtRevs != null && m.treeView1.Nodes.Count > 0);
        }

        private static string Run(string exe, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(exe, args);
            // Output redirection needs UseShellExecute off.
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.StandardOutputEncoding = Encoding.UTF8;
            using (Process p = Process.Start(psi))
            {
                // All output is read before WaitForExit, so a full pipe cannot stall the child. If
                // the command prints nothing, an empty string comes back and the text asserts
                // fail.
                string s = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return s;
            }
        }

        /// <summary>The text of a PDF (pdftotext, which prints a run of spaces as one), no-break spaces as spaces.</summary>
        private static string PdfText(string file)
        {
            // -layout keeps words in page order, and "-" sends the text to standard output.
            // No-break spaces become plain spaces so Contains with ordinary spaces matches.
            return Run("pdftotext", "-layout \"" + L(file) + "\" -").Replace('\u00A0', ' ');
        }

        /// <summary>Each word of a PDF with its box, in points from the page's top left corner.</summary>
        private static List<Tuple<string, RectangleF, int>> PdfWords(string file)
        {
            // -bbox prints HTML with one word element per line carrying its box.
            string html = Run("pdftotext", "-bbox \"" + L(file) + "\" -");
            List<Tuple<string, RectangleF, int>> words = new List<Tuple<string, RectangleF, int>>();
            int page = 0;
            foreach (string line in html.Split('\n'))
            {
                if (line.Contains("<page "))
                    page++;
                // The attributes must come in this order on one line; any line that does not match
                // is skipped.
                Match w = Regex.Match(line, "<word xMin=\"([0-9.]+)\" yMin=\"([0-9.]+)\" xMax=\"([0-9.]+)\" yMax=\"([0-9.]+)\">(.*)</word>");
                if (!w.Success)
                    continue;
                // pdftotext writes decimal points, so parsing uses the invariant culture whatever
                // the test culture is.
                float x0 = float.Parse(w.Groups[1].Value, CultureInfo.InvariantCulture);
                float y0 = float.Parse(w.Groups[2].Value, CultureInfo.InvariantCulture);
                float x1 = float.Parse(w.Groups[3].Value, CultureInfo.InvariantCulture);
                float y1 = float.Parse(w.Groups[4].Value, CultureInfo.InvariantCulture);
                // Entities such as &amp; are decoded before the text is stored.
                words.Add(Tuple.Create(System.Net.WebUtility.HtmlDecode(w.Groups[5].Value).Replace('\u00A0', ' ').Trim(),
                    new RectangleF(x0, y0, x1 - x0, y1 - y0), page));
            }
            return words;
        }

        private static RectangleF Word(List<Tuple<string, RectangleF, int>> words, string text, int page = 1)
        {
            // StartsWith lets a word carry trailing punctuation. First throws when no word
            // matches, which fails the test.
            return words.First(w => w.Item1.StartsWith(text) && w.Item3 == page).Item2;
        }

        /// <summary>The images drawn on each page (PDFsharp).</summary>
        private static int[] ImageCounts(string file)
        {
            // Import mode is enough for reading the resources.
            PdfSharp.Pdf.PdfDocument doc = PdfReader.Open(L(file), PdfDocumentOpenMode.Import);
            int[] counts = new int[doc.PageCount];
            for (int i = 0; i < doc.PageCount; i++)
            {
                // A page with no XObject dictionary keeps its count of 0.
                PdfDictionary xo = doc.Pages[i].Resources.Elements.GetDictionary("/XObject");
                if (xo == null)
                    continue;
                foreach (string k in xo.Elements.Keys)
                {
                    PdfDictionary d = xo.Elements.GetDictionary(k);
                    // Only image XObjects are counted; form XObjects, and any images nested inside
                    // them, are not.
                    if (d != null && d.Elements.GetName("/Subtype") == "/Image")
                        counts[i]++;
                }
            }
            return counts;
        }

        private static frmPrintPdfDocListFilter OpenFilter(frm120aModule m, bool isExport)
        {
            frmPrintPdfDocListFilter f = new frmPrintPdfDocListFilter(m, isExport);
            f.Show();
            StateTreeView tv = Field<StateTreeView>(f, "stateTreeView1");
            // The filter is ready once its folder tree is visible and filled.
            Pump(() => tv.Visible && tv.Nodes.Count > 0);
            return f;
        }

        // ---------- one test a job ----------

        [Fact]
        public void TreeShowsFoldersDocumentsAndRevisionsEmptyFoldersOnlyWhenAsked()
        {
            Prepare();
            Form main;
            frm120aModule m = OpenModule(out main);
            try
            {
                // With empty folders hidden, only these two top folders show.
                Assert.Equal(new[] { "Quality Manual", "Procedures" }, m.treeView1.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                TreeNode proc = m.treeView1.Nodes[1];
                // Tag "F" marks a folder and "D" marks a document; the document text has two
                // spaces after the code.
                Assert.Equal("F", proc.Tag.ToString());
                Assert.Equal("Purchasing", proc.Nodes[0].Text);
                TreeNode qp01 = proc.Nodes.Cast<TreeNode>().First(n => n.Text == "QP-01:  Document Control");
                Assert.Equal("D", qp01.Tag.ToString());
                // revisions newest first, Name = DocRevKey, Tag with the status and revision
                Assert.Equal(new[] { "4", "3" }, qp01.Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray());
                // The second revision node is the older one, key 3: status 0 and revision string
                // "1". The newer key 4 has status 2.
                tvNode rev = (tvNode)qp01.Nodes[1].Tag;
                Assert.Equal(0, rev.RevStatus);
                Assert.Equal("1", rev.RevStr);
                Assert.Equal(2, ((tvNode)qp01.Nodes[0].Tag).RevStatus);

                // the empty "Forms" folder only with the ShowEmptyFolders preference
                GlobCnst.isShowEmptyFolders = true;
                // The reload passes 5, and the node with Name "5" ends up selected.
                m.LoadTree120(5);
                Assert.Equal("Forms", m.treeView1.Nodes[2].Text);
                Assert.Equal("5", m.treeView1.SelectedNode.Name);
            }
            finally
            {
                // The flag is static, so it is put back even when an assert fails.
                GlobCnst.isShowEmptyFolders = false;
                m.Close();
                main.Close();
            }
        }

        [Fact]
        public void ViewingAReleasedRevisionWritesTheStampedPdf()
        {
            Prepare();
            Form main;
            frm120aModule m = OpenModule(out main);
            try
            {
                string file = "";
                // The written path comes back through file.
                m.btnViewRevContinue("2", false, false, ref file);
                Assert.True(File.Exists(L(file)), file);
                Assert.NotNull(Fnt.Normal);

                string text = PdfText(file);
                // header table, the approval block and the document itself
                Assert.Contains("QM-01", text);
                // Dates go through ToShortDateString so the expected text follows the current
                // culture, as the PDF does.
                Assert.Contains("Effective Date: " + new DateTime(2023, 3, 1).ToShortDateString(), text);
                Assert.Contains("Issued by: Administrator", text);
                Assert.Contains("Rev. B", text);
                Assert.Contains("Pg. 1 of 1", text);
                Assert.Contains("Approved: " + new DateTime(2023, 2, 25).ToShortDateString(), text);
                Assert.Contains("- Demo User", text);
                Assert.Contains("This manual describes the quality management system", text);
                // banner and footer images
                Assert.Equal(2, ImageCounts(file)[0]);

                // a revision without a PDF gives no file
                file = "x";
                // file is set to "x" beforehand, so the empty result shows that the call cleared
                // it.
                m.btnViewRevContinue("4", false, false, ref file);
                Assert.Equal("", file);
            }
            finally
            {
                m.Close();
                main.Close();
            }
        }

        [Fact]
        public void DocumentListWritesThePdfOfTheTickedFoldersReleasedDocuments()
        {
            Prepare();
            Form main;
            frm120aModule m = OpenModule(out main);
            try
            {
                // A marker value, checked at the end to show that the list mode does not write it.
                Settings.Default.DocExportLocat = "/somewhere";
                Settings.Default.PrintDocsFldState.Clear();
                // The filter reads the ticked folder keys from this setting.
                Settings.Default.PrintDocsFldState.Add("2");
                Settings.Default.PrintDocsFldState.Add("3");
                frmPrintPdfDocListFilter f = OpenFilter(m, false);
                // From the effective day of QP-01, at a later time of that day
                DateTimePicker from = Field<DateTimePicker>(f, "datReleaseDateFrom");
                from.Checked = true;
                from.Value = new DateTime(2024, 1, 15, 15, 30, 0);
                // The sender is null; the handler must not use it.
                TestUtil.Call(f, "btnDocList_Click", null, EventArgs.Empty);
                frmPrintPdfDocList list = null;
                // The assignment inside the lambda keeps the list form found. Its PdfFileName
                // becoming non-null marks the PDF as written.
                Pump(() => (list = Application.OpenForms.OfType<frmPrintPdfDocList>().FirstOrDefault()) != null
                    && Field<object>(list, "PdfFileName") != null);
                Assert.NotNull(list);
                string file = Field<string>(list, "PdfFileName");
                string text = PdfText(file);
                list.Close();

                Assert.Contains("DOCUMENT LIST", text);
                // The heading shows the date alone, although the picker held 15:30.
                Assert.Contains("Release date: from " + new DateTime(2024, 1, 15).ToShortDateString(), text);
                Assert.Contains("QP-01: Document Control", text);
                // A subfolder appears as its path from the top folder.
                Assert.Contains("Procedures > Purchasing", text);
                Assert.Contains("QP-07: Purchasing and Supplier Evaluation", text);
                Assert.Contains("Rev. 1", text);
                Assert.DoesNotContain("QM-01", text);      // folder not ticked
                Assert.DoesNotContain("QP-02", text);      // no released revision
                // the list mode leaves the saved export folder alone, and keeps the ticked folders
                Assert.Equal("/somewhere", Settings.Default.DocExportLocat);
                Assert.Equal(new[] { "2", "3" }, Settings.Default.PrintDocsFldState.Cast<string>().ToArray());
            }
            finally
            {
                // Both the export folder and the ticked folders are restored for later tests.
                Settings.Default.Reset();
                m.Close();
                main.Close();
            }
        }

        [Fact]
        public void ExportWritesTheReleasedPdfsIntoTheFolderTree()
        {
            Prepare();
            Form main;
            frm120aModule m = OpenModule(out main);
            // A GUID in "N" form gives each run a folder of its own under the system temp path.
            string target = Path.Combine(Path.GetTempPath(), "ixtest", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(target);
            try
            {
                Settings.Default.PrintDocsFldState.Clear();
                foreach (string k in new[] { "1", "2", "3" })
                    Settings.Default.PrintDocsFldState.Add(k);
                frmPrintPdfDocListFilter f = OpenFilter(m, true);
                TextBox path = Field<TextBox>(f, "txFldrPath");
                // Dialogs gathers the ids of the messages shown while it is alive. The three calls
                // below, with an empty path, a missing folder and a real folder, are checked
                // together afterwards in call order.
                using (TestUtil.Dialogs d = new TestUtil.Dialogs())
                {
                    path.Text = "";
                    TestUtil.Call(f, "btnExport_Click", null, EventArgs.Empty);
                    path.Text = target + "/missing";
                    TestUtil.Call(f, "btnExport_Click", null, EventArgs.Empty);
                    path.Text = target;
                    TestUtil.Call(f, "btnExport_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "1695", "1696", "1698" }, d.Ids.ToArray());
                }
                string docs = target + "/IxnoLix Docs/";
                // Paths are made relative to the docs folder and sorted, so the check does not
                // depend on the order the file system returns them in.
                string[] files = Directory.GetFiles(docs, "*.pdf", SearchOption.AllDirectories)
                    .Select(s => s.Substring(docs.Length)).OrderBy(s => s).ToArray();
                // The folder tree is mirrored under "IxnoLix Docs", and each file is named
                // code_title(revision).pdf.
                Assert.Equal(new[] { "Procedures/Purchasing/QP-07_Purchasing and Supplier Evaluation(1).pdf",
                    "Procedures/QP-01_Document Control(1).pdf", "Quality Manual/QM-01_Quality Manual(B).pdf" }, files);
                Assert.Contains("Issued by: Demo User", PdfText(docs + files[0]));
                Assert.Equal("COMPLETED - 3 DOCUMENTS EXPORTED", Field<TextBox>(f, "txtExportFlName").Text);
                f.Close();
                // By the time the filter is closed, the folder used for the export is in
                // DocExportLocat.
                Assert.Equal(target, Settings.Default.DocExportLocat);
            }
            finally
            {
                Settings.Default.Reset();
                m.Close();
                main.Close();
            }
        }

        // ---------- GenPdf's layout branches ----------

        private static DataRow Rev(int banner, int table, int footer, int lines, int autoPos, int landscape = 0, int status = 0)
        {
            // One row holding every column GenPdf reads. HeaderTop is fixed at 20, FooterBottom at
            // 15 and SignatBlockTop at 500. The parameters choose banner, table and footer, the
            // lines per approval, the auto-position mode, landscape and status. Rows.Add returns
            // the row still attached to its table.
            DataTable dt = new DataTable();
            foreach (string c in new[] { "RevId", "RevTitle", "RevStrng", "IssuedBy" })
                dt.Columns.Add(c, typeof(string));
            dt.Columns.Add("EffDate", typeof(DateTime));
            foreach (string c in new[] { "isLandscape", "HeadRotation", "HeaderTop", "FooterBottom", "SignatBlockTop", "Status",
                "isHeaderBanner", "isHeaderTable", "isFooter", "NrLinesSignatBox", "SignatBlockAutoPosition" })
                dt.Columns.Add(c, typeof(int));
            return dt.Rows.Add("WI-9", "Layout", "C", "Tester", new DateTime(2024, 2, 3), landscape, 0, 20, 15, 500, status,
                banner, table, footer, lines, autoPos);
        }

        private static DataRow[] Approvals()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SignatDate", typeof(DateTime));
            dt.Columns.Add("SignatName", typeof(string));
            dt.Rows.Add(new DateTime(2024, 2, 1, 9, 0, 0), "Signer One");
            dt.Rows.Add(new DateTime(2024, 2, 2, 10, 0, 0), "Signer Two");
            // Select with no filter returns all rows, here the two approvals.
            return dt.Select();
        }

        /// <summary>A plain legal-size PDF of the given number of pages, landscape when asked.</summary>
        private static string Source(int pages)
        {
            // Every page is legal size, 612 by 1008 points, which is where the 1008 in the layout
            // asserts comes from.
            Document doc = new Document();
            for (int i = 0; i < pages; i++)
            {
                PageDimensions dim = new PageDimensions(PageSize.Legal, PageOrientation.Portrait);
                ceTe.DynamicPDF.Page p = new ceTe.DynamicPDF.Page(dim);
                p.Elements.Add(new ceTe.DynamicPDF.PageElements.Label("Body text " + (i + 1), 100, 300, 300, 20, null, 12));
                doc.Pages.Add(p);
            }
            // GUID names keep the sources of different calls apart.
            string file = GlobCnst.DirTemp + "src" + Guid.NewGuid().ToString("N") + ".pdf";
            doc.Draw(file);
            return file;
        }

        private static string Stamp(DataRow rev, string src = null)
        {
            string outFile = GlobCnst.DirTemp + "out" + Guid.NewGuid().ToString("N") + ".pdf";
            // MergeHeader must return 1; a null src stamps a fresh one-page source.
            Assert.Equal(1, GenPdf.MergeHeader("0", src ?? Source(1), outFile, rev, Approvals()));
            return outFile;
        }

        [Fact]
        public void GenPdfDrawsBannerTableAndFooterAsTheRevisionAsks()
        {
            Prepare();
            // table only: ID, title, date, issuer, revision and page; no images
            string f = Stamp(Rev(0, 1, 0, 1, 1));
            string t = PdfText(f);
            Assert.Contains("WI-9", t);
            Assert.Contains("Effective Date: " + new DateTime(2024, 2, 3).ToShortDateString(), t);
            Assert.Contains("Issued by: Tester", t);
            Assert.Contains("Pg. 1 of 1", t);
            // With no banner or footer, the page carries no image at all.
            Assert.Equal(0, ImageCounts(f)[0]);

            // banner only: the image, no table; banner and footer: two images
            f = Stamp(Rev(1, 0, 0, 1, 3));
            Assert.DoesNotContain("Effective", PdfText(f));
            Assert.Equal(1, ImageCounts(f)[0]);
            // Banner and footer each add one image; the table adds none.
            Assert.Equal(2, ImageCounts(Stamp(Rev(1, 1, 1, 1, 1)))[0]);

            // not released: the status in place of the date
            Assert.Contains("Status: Pending Approval", PdfText(Stamp(Rev(0, 1, 0, 1, 1, 0, 3))));

            // later pages: Header2 banner and the one-row table with the page number
            f = Stamp(Rev(1, 1, 1, 1, 1), Source(2));
            List<Tuple<string, RectangleF, int>> w = PdfWords(f);
            // A lone "2" on page 2 is the page number cell of the one-row table.
            Assert.Contains(w, x => x.Item1 == "2" && x.Item3 == 2);
            Assert.Contains("Pg. 2 of 2", PdfText(f));
            // pdftotext ends each page with a form feed, so [1] is the second page's text.
            Assert.DoesNotContain("Effective Date", PdfText(f).Split('\f')[1]);
            Assert.DoesNotContain("Approved", PdfText(f).Split('\f')[1]);
            // Page 2 has its own banner plus the footer.
            Assert.Equal(new[] { 2, 2 }, ImageCounts(f));

            // the source's outlines and document title stay
            string src = Source(1);
            // The title and an outline are added in place with PDFsharp before stamping.
            using (PdfSharp.Pdf.PdfDocument d = PdfSharp.Pdf.IO.PdfReader.Open(L(src), PdfSharp.Pdf.IO.PdfDocumentOpenMode.Modify))
            {
                d.Info.Title = "Work instruction";
                d.Outlines.Add("Body", d.Pages[0]);
                d.Save(L(src));
            }
            using (PdfSharp.Pdf.PdfDocument d = PdfSharp.Pdf.IO.PdfReader.Open(L(Stamp(Rev(0, 1, 0, 1, 1), src)), PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
            {
                Assert.Equal("Work instruction", d.Info.Title);
                Assert.Equal("Body", d.Outlines.Single().Title);
            }
        }

        [Fact]
        public void GenPdfPlacesTheSignatureBlockAndTurnsLandscapeHeaders()
        {
            Prepare();
            // 1: under the header table (20 + its height)
            List<Tuple<string, RectangleF, int>> w = PdfWords(Stamp(Rev(0, 1, 0, 1, 1)));
            RectangleF sig = Word(w, "Approved:");
            // The block starts under the table's Effective line, at most 12 pt lower.
            Assert.InRange(sig.Top, Word(w, "Effective").Bottom, Word(w, "Effective").Bottom + 12);
            // 1 under a banner alone: below the 50 px image (37.5 pt) at 20
            sig = Word(PdfWords(Stamp(Rev(1, 0, 0, 1, 1))), "Approved:");
            // 57.5 is 20 plus the 37.5 pt banner; up to 66 allows for the gap and the font's
            // ascent.
            Assert.InRange(sig.Top, 57.5f, 66f);
            // 2: above the footer image (40 px = 30 pt, 15 pt above the bottom), and without footer
            sig = Word(PdfWords(Stamp(Rev(0, 1, 1, 1, 2))), "Approved:");
            // 1008 − 15 − 30 gives 963 as the lowest bottom, and the 14 pt below that (949) allows
            // for one text line.
            Assert.InRange(sig.Bottom, 1008 - 15 - 30 - 14, 1008 - 15 - 30);
            sig = Word(PdfWords(Stamp(Rev(0, 1, 0, 1, 2))), "Approved:");
            // With no footer the range is 979 to 993, only the 15 pt margin taken off.
            Assert.InRange(sig.Bottom, 1008 - 15 - 14, 1008 - 15);
            // 3: 15 pt below the page top; 4: 15 pt above the bottom; -1: at SignatBlockTop (500)
            Assert.InRange(Word(PdfWords(Stamp(Rev(0, 1, 1, 1, 3))), "Approved:").Top, 15f, 24f);
            Assert.InRange(Word(PdfWords(Stamp(Rev(0, 1, 1, 1, 4))), "Approved:").Bottom, 1008 - 15 - 14, 1008 - 15);
            Assert.InRange(Word(PdfWords(Stamp(Rev(0, 1, 0, 1, -1))), "Approved:").Top, 500f, 509f);

            // one line per approval, or date and name on two lines
            w = PdfWords(Stamp(Rev(0, 1, 0, 1, 3)));
            // With one line per approval, the name's second word shares the top of "Approved:" to
            // within 1 pt.
            Assert.Equal(Word(w, "Approved:").Top, Word(w, "One").Top, 1);
            w = PdfWords(Stamp(Rev(0, 1, 0, 2, 3)));
            // With two lines, the name begins below the "Approved:" line.
            Assert.True(Word(w, "One").Top > Word(w, "Approved:").Bottom - 1);

            // landscape: the header runs up the left edge of the page
            w = PdfWords(Stamp(Rev(0, 1, 0, 1, 1, 1), Source(1)));
            RectangleF eff = Word(w, "Effective");
            // A box taller than it is wide means the text is turned.
            Assert.True(eff.Height > eff.Width, eff.ToString());
            Assert.InRange(eff.Left, 20f, 60f);

            // a missing banner or footer image is skipped: 1 and 2 then keep 15 pt from the page edge
            File.Delete(L(GlobCnst.DirTempImages + "Header1.png"));
            File.Delete(L(GlobCnst.DirTempImages + "Footer1.png"));
            // With the images gone, these give the same ranges as mode 3 and the no-footer case.
            Assert.InRange(Word(PdfWords(Stamp(Rev(1, 0, 0, 1, 1))), "Approved:").Top, 15f, 24f);
            Assert.InRange(Word(PdfWords(Stamp(Rev(0, 1, 1, 1, 2))), "Approved:").Bottom, 1008 - 15 - 14, 1008 - 15);
        }

        [Fact]
        public void ExportNumbersTheDocsFolderUpTo99()
        {
            Prepare();
            Form main;
            frm120aModule m = OpenModule(out main);
            string target = Path.Combine(Path.GetTempPath(), "ixtest", Guid.NewGuid().ToString("N"));
            // The default name is taken beforehand, so the first export must pick a numbered one.
            Directory.CreateDirectory(target + "/IxnoLix Docs");
            try
            {
                Settings.Default.PrintDocsFldState.Clear();
                Settings.Default.PrintDocsFldState.Add("1");
                frmPrintPdfDocListFilter f = OpenFilter(m, true);
                Field<TextBox>(f, "txFldrPath").Text = target;
                using (TestUtil.Dialogs d = new TestUtil.Dialogs())
                {
                    TestUtil.Call(f, "btnExport_Click", null, EventArgs.Empty);
                    // The first free number is 1.
                    Assert.True(File.Exists(target + "/IxnoLix Docs(1)/Quality Manual/QM-01_Quality Manual(B).pdf"));
                    // Numbers 2 to 98 are taken, so the next export has only 99 left.
                    for (int i = 2; i <= 98; i++)
                        Directory.CreateDirectory(target + "/IxnoLix Docs(" + i + ")");
                    TestUtil.Call(f, "btnExport_Click", null, EventArgs.Empty);
                    Assert.True(Directory.Exists(target + "/IxnoLix Docs(99)/Quality Manual"));
                    // With 99 also taken, a third export is run; the ids gathered from all three
                    // calls are compared below.
                    TestUtil.Call(f, "btnExport_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "1698", "1698", "1697" }, d.Ids.ToArray());
                }
                f.Close();
            }
            finally
            {
                Settings.Default.Reset();
                m.Close();
                main.Close();
            }
        }
    }
}
