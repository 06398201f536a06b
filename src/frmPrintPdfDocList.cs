/*
 * Builds a landscape legal-size PDF that lists the documents in the checked folders of a module
 * form's tree view, then shows that file in a docked web browser. The constructor stores the date
 * filter and the checked folder names, and sets up a nine-column table with its widths and
 * headings. After the form is shown, a 500 ms timer fires once and runs LoadForm. LoadForm fills
 * DtDocs through ListAllNodes, draws it to a temporary file through PrintGridAudits, and then
 * points the browser at PdfFileName. MyModuleForm must be assigned before that tick, because both
 * its treeView1 and dtRevs are read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Data.Common;
using ceTe.DynamicPDF;
using ceTe.DynamicPDF.PageElements;
using VistaDB.Provider;
using Label = ceTe.DynamicPDF.PageElements.Label;
 
namespace ixnolix
{
    public class frmPrintPdfDocList : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.WebBrowser webBrowser1;

        /// <summary>
        /// Supplies the random number in the temporary PDF file name, so each report gets its own
        /// file.
        /// </summary>
        Random RN = new Random();

        /// <summary>
        /// Must be set by the caller before the timer ticks; LoadForm and ListAllNodes dereference
        /// it without a null check.
        /// </summary>
        public frm120aModule MyModuleForm;
        string ReportHeader;
        string TitleBar;
        int NrColumns;

        /// <summary>
        /// Filled by ListAllNodes and read row by row in PrintGridAudits; column i is drawn with
        /// width W(i+1) under heading lbX(i+1).
        /// </summary>
        DataTable DtDocs;
        /// <summary>
        /// Column widths in PDF points; a zero width still takes up a 5-point gap in the column
        /// offsets computed in PrintGridAudits.
        /// </summary>
        int W1;
        int W2;
        int W3;
        int W4;
        int W5;
        int W6;
        int W7;
        int W8;
        int W9;

        string lbX1;
        string lbX2;
        string lbX3;
        string lbX4;
        string lbX5;
        string lbX6;
        string lbX7;
        string lbX8;
        string lbX9;

        /// <summary>
        /// Written by PrintGridAudits and read by LoadForm right afterwards, so it holds a value
        /// only once a report has been drawn.
        /// </summary>
        string PdfFileName;

        /// <summary>
        /// When true, only documents whose active revision has an effective date inside
        /// releaseDateFrom..releaseDateTo are listed. DateTime.MinValue and MaxValue mean an open
        /// end of that range.
        /// </summary>
        bool isDateFilter;
        DateTime releaseDateFrom, releaseDateTo;

        /// <summary>
        /// Names (TreeNode.Name) of the folder nodes to include, matched exactly by nodeIsChecked.
        /// </summary>
        List<string> checkedNodes;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintPdfDocList));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(905, 596);
            this.webBrowser1.TabIndex = 2;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // frmPrintPdfDocList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 596);
            this.Controls.Add(this.webBrowser1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPrintPdfDocList";
            this.Text = "PDF Viewer Control for .NET 2.0 Demo";
            this.Load += new System.EventHandler(this.frmPrintPdfDocList_Load);
            this.Shown += new System.EventHandler(this.frmPrintPdfDocList_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrintPdfDocList_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only stores its arguments and defines the layout; no data is read until the timer tick.
        /// </summary>
        public frmPrintPdfDocList(bool isDateFilter, DateTime releaseDateFrom, DateTime releaseDateTo, List<string> checkedNodes)
        {
            InitializeComponent();
            this.isDateFilter = isDateFilter;
            this.releaseDateFrom = releaseDateFrom;
            this.releaseDateTo = releaseDateTo;
            this.checkedNodes = checkedNodes;

            this.Text = "   Document List";

            ReportHeader = "DOCUMENT LIST";
            TitleBar = "Documents";

            NrColumns = 7;
            // The run of spaces places the two headings apart inside the wide first column, in
            // line with the 30-space indent that document rows get in ListAllNodes.
            lbX1 = "Folder                      Document ID and Title";
            lbX2 = "Revision";
            lbX3 = "Effective Date";
            lbX4 = "";
            lbX5 = "";
            lbX6 = "";
            lbX7 = "";
            lbX8 = "";
            lbX9 = "";

            DtDocs = new DataTable();
            DtDocs.Columns.Add("FldrTitle");
            W1 = 550;
            DtDocs.Columns.Add("Revs");
            W2 = 70;
            DtDocs.Columns.Add("Date");
            W3 = 80;
            // A column added with an empty name gets a default name from the DataTable, so all six
            // spare columns can sit next to each other. Their cells stay DBNull and print as
            // blank.
            DtDocs.Columns.Add("");
            W4 = 0;
            DtDocs.Columns.Add("");
            W5 = 0;
            DtDocs.Columns.Add("");
            W6 = 0;
            DtDocs.Columns.Add("");
            W7 = 0;
            DtDocs.Columns.Add("");
            W8 = 0;
            DtDocs.Columns.Add("");
            W9 = 0;

        }

        private void frmPrintPdfDocList_Load(object sender, EventArgs e)
        {
            LoadFormSettings();
        }

        private void frmPrintPdfDocList_Shown(object sender, EventArgs e)
        {
            // The report is built on the UI thread in the tick handler, which runs only after the
            // form has been shown.
            this.timer1.Interval = 500;
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the report run once; otherwise every tick would append the rows
            // again and write a new PDF.
            this.timer1.Stop();
            LoadForm();
        }

        private int LoadForm()
        {
            // DtDocs is never cleared, so calling this a second time would add duplicate rows.
            ListAllNodes(MyModuleForm.treeView1.Nodes);

            PrintGridAudits();

            // PdfFileName must be an absolute path; a relative string makes the Uri constructor
            // throw.
            Uri url = new Uri(PdfFileName);
            this.webBrowser1.Url = url;

            return 1;
        }

        /// <summary>
        /// Walks the whole tree recursively. For every node tagged "F" that is checked, it writes
        /// one folder header row and then one row for each listed document among its direct
        /// children tagged "D". Every node's Tag must be non-null, because ToString is called on
        /// it.
        /// </summary>
        private void ListAllNodes(System.Windows.Forms.TreeNodeCollection nodes)
        {
            DataRow dr = null;
            DataRow dh = null;
            bool FolderNew;
            bool IsActives;
            bool HeaderAdded;
            bool IsFilteredOut;
            TreeNode nr;
            string JoinedName;

            foreach (System.Windows.Forms.TreeNode n in nodes)
            {
                // The folder tag is compared without trimming, while document tags are trimmed.
                if (n.Tag.ToString() == "F")
                {
                    if (nodeIsChecked(n.Name))
                    {
                        FolderNew = true;
                        IsActives = false;
                        IsFilteredOut = false;
                        HeaderAdded = false;

                        foreach (System.Windows.Forms.TreeNode nd in n.Nodes)
                        {

                            if (nd.Tag.ToString().Trim() == "D")
                            {
                                IsFilteredOut = false;
                                IsActives = false;
                                if (FolderNew)
                                {
                                    JoinedName = nd.Parent.Text.Trim();
                                    nr = nd.Parent;
                                    // Prepends ancestor names until the root. Example: root "A" >
                                    // "B" > folder "C" gives "C", then "B > C", then "A > B > C",
                                    // and stops because A has no parent. An ancestor with empty
                                    // text also ends the walk early.
                                    while (true)
                                    {
                                        if (ParentNodeText(nr) == "")
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            JoinedName = ParentNodeText(nr).Trim() + " > " + JoinedName;
                                            nr = nr.Parent;
                                        }
                                    }
                                    dh = DtDocs.NewRow();

                                    dh[0] = JoinedName;
                                    dh[1] = "";

                                    FolderNew = false;
                                }

                                dr = DtDocs.NewRow();
                                // The leading spaces indent document titles under their folder
                                // header. The dashes remain if no active revision or no date in
                                // range is found.
                                dr[0] = "                              " + nd.Text.Trim();
                                dr[1] = "-";
                                dr[2] = "-";

                                foreach (System.Windows.Forms.TreeNode nde in nd.Nodes)
                                {
                                    tvNode t;
                                    t = (tvNode)nde.Tag;
                                    // RevStatus 0 marks the active revision. Only the first such
                                    // child counts, because of the break below.
                                    if (t.RevStatus == 0)
                                    {
                                        IsActives = true;
                                        DateTime RevDate;
                                        // Finds the revision row whose DocRevKey equals the
                                        // revision node's Name and takes its effective date.
                                        foreach (DataRow dt in MyModuleForm.dtRevs.Rows)
                                        {
                                            if (dt["DocRevKey"].ToString() == nde.Name)
                                            {
                                                try
                                                {
                                                    RevDate = (DateTime)dt["EffDate"];
                                                    // Both ends are inclusive, and the date cell is
                                                    // filled only when the date is in range.
                                                    // IsFilteredOut therefore means the document passes
                                                    // the filter.
                                                    if (RevDate >= releaseDateFrom & RevDate <= releaseDateTo)
                                                    {
                                                        dr[2] = RevDate.ToShortDateString();
                                                        IsFilteredOut = true;
                                                    }
                                                    break;
                                                }
                                                catch
                                                {
                                                    break;
                                                }
                                            }
                                        }

                                        t = (tvNode)nde.Tag;
                                        dr[1] = "Rev. " + t.RevStr;
                                        break;
                                    }
                                }


                                // Without the filter a document is listed if it has any active
                                // revision; with the filter, only if that revision's date lies in
                                // range.
                                if ((isDateFilter == false && IsActives != false) || (isDateFilter == true && IsFilteredOut != false))
                                {
                                    if (!HeaderAdded)
                                    {
                                        DtDocs.Rows.Add(dh);
                                        HeaderAdded = true;
                                    }
                                    DtDocs.Rows.Add(dr);
                                }
                            }
                        }
                    }
                }
                // Recursion runs for every node, whether checked or not and whatever its tag, so
                // nested folders are tested on their own checked state.
                ListAllNodes(n.Nodes);   // Recursively traverse all child collections
            }
        }

        private bool nodeIsChecked(string nodeName)
        {
            // Find returns null when no entry matches, which is what marks the node as unchecked.
            string cfolder = checkedNodes.Find(s => s.Equals(nodeName));
            if (cfolder != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the empty string for a root node, which ListAllNodes uses as the signal to stop
        /// climbing.
        /// </summary>
        private string ParentNodeText(TreeNode node)
        {
            if (node.Parent != null)
            {
                return node.Parent.Text;
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// Draws DtDocs as a paged grid into a new PDF and stores its path in PdfFileName. Elements
        /// repeated on every page go into a template; the title bar, column headings and rows go
        /// onto each page.
        /// </summary>
        private void PrintGridAudits()
        {
            int x0;
            int x1;
            int x2;
            int x3;
            int x4;
            int x5;
            int x6;
            int x7;
            int x8;

            float y;

            Document doc = new Document();

            PageDimensions pageDimensions = new PageDimensions(
                PageSize.Legal, PageOrientation.Landscape);
            pageDimensions.SetMargins(54, 36, 36, 44);

            ceTe.DynamicPDF.Page page = null;

            const float RowHeight = 14;

            const float H_start = 38;

            // Body coordinates start at the body top, so body height is the lowest y a row may
            // start at before a new page is opened.
            float BottomEdge = pageDimensions.Body.Bottom - pageDimensions.Body.Top;


            float ypos = 0;
            bool NewRow = false;

            Grayscale grayscale = new Grayscale(0.3f);

            string GP1 = GlobCnst.DirTempImages + "Header1.png";
            
            Template headerTempl = new Template();

            // Used as a y coordinate: the report heading is placed 50 points down.
            float X_start = 50;

            float X_date = 0;

            bool IsEmptyReport = true;

            // The header image is optional; without the file the template holds only text and a
            // rule.
            if (File.Exists(GP1) == true)
            {
                Image Header1 = new Image(GP1, 0, 0, 0.75F);
                headerTempl.Elements.Add(Header1);
            }

            string H = ReportHeader + "  (printed " + DateTime.Now.ToShortDateString() + ")";


            headerTempl.Elements.Add(
                new Label(H, 8, X_start, 610, 11, Fnt.Bold, 9,
                TextAlign.Center, grayscale));

            string D;
            if (isDateFilter == true)
            {
                D = "Release date: ";
                // Example: from set and to left at MaxValue gives "from <date>". If both ends are
                // open, the last branch prints MinValue and MaxValue as dates.
                if (releaseDateFrom != DateTime.MinValue && releaseDateTo == DateTime.MaxValue)
                {
                    D += "from " + releaseDateFrom.ToShortDateString();
                }
                else if (releaseDateFrom == DateTime.MinValue && releaseDateTo != DateTime.MaxValue)
                {
                    D += "to " + releaseDateTo.ToShortDateString();
                }
                else
                {
                    D += releaseDateFrom.ToShortDateString() + " - " + releaseDateTo.ToShortDateString();
                }

                // Pushes the page number, rule and grid start 14 points lower to make room for the
                // date line.
                X_date = 14;
                headerTempl.Elements.Add(
                    new Label(D, 8, X_start + X_date, 610, 11, Fnt.Bold, 9,
                    TextAlign.Center, grayscale));
            }

            // DynamicPDF replaces %%CP%% and %%TP%% with the current page and the total page
            // count.
            PageNumberingLabel Pages = new PageNumberingLabel(
                "Page %%CP%% of %%TP%%",
                630, X_start + X_date, 65, 11, Fnt.Normal, 8.5F,
                TextAlign.Right, grayscale);

            headerTempl.Elements.Add(Pages);

            headerTempl.Elements.Add(
            new ceTe.DynamicPDF.PageElements.Line(
                0, X_start + RowHeight + X_date, 700, X_start + 14 + X_date,
                1, Grayscale.DarkGray, ceTe.DynamicPDF.LineStyle.Solid));

            doc.Template = headerTempl;

            // First page: 50 + 22 gives a title bar at 72 (86 with the date line). Headings follow
            // at 88 and the first data row at 103.
            ypos = X_start + 22 + X_date;

            page = new ceTe.DynamicPDF.Page(pageDimensions);
            doc.Pages.Add(page);

            page.Elements.Add(
            new Rectangle(0, ypos - 1, 700, RowHeight - 2, Grayscale.DarkGray, Grayscale.Gray, 0.75F, ceTe.DynamicPDF.LineStyle.Solid));

            page.Elements.Add(
            new Label(TitleBar, 10, ypos, 680, 12, Fnt.Bold, 9,
                TextAlign.Center, grayscale));


            ypos += (RowHeight + 2);

            // With widths 550, 70 and 80 plus 5-point gaps, the columns start at 0, 555 and 630.
            // The zero-width spares fall at 715 to 740, past the 700-point rules.
            x0 = 0;
            x1 = x0 + W1 + 5 ;
            x2 = x1 + W2 + 5;
            x3 = x2 + W3 + 5;
            x4 = x3 + W4 + 5;
            x5 = x4 + W5 + 5;
            x6 = x5 + W6 + 5;
            x7 = x6 + W7 + 5;
            x8 = x7 + W8 + 5;

            y = ypos;

            page.Elements.Add(
            new Label(lbX1, x0, y, W1, 11, Fnt.Bold, 9,
                ceTe.DynamicPDF.TextAlign.Center, grayscale));
            page.Elements.Add(
            new Label(lbX2, x1, y, W2, 11, Fnt.Bold, 9,
                ceTe.DynamicPDF.TextAlign.Center, grayscale));
            page.Elements.Add(
            new Label(lbX3, x2, y, W3, 11, Fnt.Bold, 9,
                ceTe.DynamicPDF.TextAlign.Center, grayscale));
            page.Elements.Add(
            new Label(lbX4, x3, y, W4, 11, Fnt.Bold, 9,
                   ceTe.DynamicPDF.TextAlign.Center, grayscale));
            page.Elements.Add(
            new Label(lbX5, x4, y, W5, 11, Fnt.Bold, 9,
                      ceTe.DynamicPDF.TextAlign.Center, grayscale));
            page.Elements.Add(
            new Label(lbX6, x5, y, W6, 11, Fnt.Bold, 9,
                ceTe.DynamicPDF.TextAlign.Center, grayscale));
            page.Elements.Add(
            new Label(lbX7, x6, y, W7, 11, Fnt.Bold, 9,
                      ceTe.DynamicPDF.TextAlign.Center, grayscale));
            page.Elements.Add(
            new Label(lbX8, x7, y, W8, 11, Fnt.Bold, 9,
                      ceTe.DynamicPDF.TextAlign.Center, grayscale));
            page.Elements.Add(
            new Label(lbX9, x8, y, W9, 11, Fnt.Bold, 9,
                    ceTe.DynamicPDF.TextAlign.Center, grayscale));

            page.Elements.Add(
            new ceTe.DynamicPDF.PageElements.Line(
                0, ypos + (RowHeight - 2), 700, ypos + (RowHeight - 2),
                2, Grayscale.DarkGray, ceTe.DynamicPDF.LineStyle.Solid));

            ypos += RowHeight + 1;
            NewRow = false;

            foreach (DataRow dr in DtDocs.Rows)
            {

                // The check runs before a row is drawn, so a row starting exactly at BottomEdge
                // still goes on the current page.
                if (ypos > BottomEdge)
                {

                    page = new ceTe.DynamicPDF.Page(pageDimensions);

                    // Later pages have no title bar. Their data starts at 38 + 50 = 88 (102 with
                    // the date line), with the headings one row above it.
                    ypos = H_start + X_start + X_date;
                    // Resetting NewRow makes each page start with an unshaded row.
                    NewRow = false;

                    doc.Pages.Add(page);

                    y = ypos - (RowHeight + 1);

                    page.Elements.Add(
                    new Label(lbX1, x0, y, W1, 11, Fnt.Bold, 9,
                        ceTe.DynamicPDF.TextAlign.Center, grayscale));
                    page.Elements.Add(
                    new Label(lbX2, x1, y, W2, 11, Fnt.Bold, 9,
                        ceTe.DynamicPDF.TextAlign.Center, grayscale));
                    page.Elements.Add(
                    new Label(lbX3, x2, y, W3, 11, Fnt.Bold, 9,
                        ceTe.DynamicPDF.TextAlign.Center, grayscale));
                    page.Elements.Add(
                    new Label(lbX4, x3, y, W4, 11, Fnt.Bold, 9,
                        ceTe.DynamicPDF.TextAlign.Center, grayscale));
                    page.Elements.Add(
                    new Label(lbX5, x4, y, W5, 11, Fnt.Bold, 9,
                        ceTe.DynamicPDF.TextAlign.Center, grayscale));
                    page.Elements.Add(
                    new Label(lbX6, x5, y, W6, 11, Fnt.Bold, 9,
                        ceTe.DynamicPDF.TextAlign.Center, grayscale));
                    page.Elements.Add(
                    new Label(lbX7, x6, y, W7, 11, Fnt.Bold, 9,
                        ceTe.DynamicPDF.TextAlign.Center, grayscale));
                    page.Elements.Add(
                    new Label(lbX8, x7, y, W8, 11, Fnt.Bold, 9,
                        ceTe.DynamicPDF.TextAlign.Center, grayscale));
                    page.Elements.Add(
                    new Label(lbX9, x8, y, W9, 11, Fnt.Bold, 9,
                            ceTe.DynamicPDF.TextAlign.Center, grayscale));

                    page.Elements.Add(
                    new ceTe.DynamicPDF.PageElements.Line(
                        0, ypos - 3, 700, ypos - 3,
                        2, Grayscale.DarkGray, ceTe.DynamicPDF.LineStyle.Solid));
                }

                // Shades every second row in light gray behind the text.
                if (NewRow)
                {
                    page.Elements.Add(
                        new Rectangle(0, ypos, 700, RowHeight, RgbColor.White, new Grayscale(0.85f), 0.0F));
                }
                y = ypos + 3;


                page.Elements.Add(
                new Label(dr[0].ToString(), x0, y, W1, 11, Fnt.Normal, 8.75F));
                page.Elements.Add(
                new Label(dr[1].ToString(), x1, y, W2, 11, Fnt.Normal, 8.75F));
                page.Elements.Add(
                new Label(dr[2].ToString(), x2, y, W3, 11, Fnt.Normal, 8.75F));
                page.Elements.Add(
                new Label(dr[3].ToString(), x3, y, W4, 11, Fnt.Normal, 8.75F));
                page.Elements.Add(
                new Label(dr[4].ToString(), x4, y, W5, 11, Fnt.Normal, 8.75F));
                page.Elements.Add(
                new Label(dr[5].ToString(), x5, y, W6, 11, Fnt.Normal, 8.75F));
                page.Elements.Add(
                new Label(dr[6].ToString(), x6, y, W7, 11, Fnt.Normal, 8.75F));
                page.Elements.Add(
                new Label(dr[7].ToString(), x7, y, W8, 11, Fnt.Normal, 8.75F));
                page.Elements.Add(
                new Label(dr[8].ToString(), x8, y, W9, 11, Fnt.Normal, 8.75F));

                NewRow = !NewRow;

                ypos += RowHeight;
                IsEmptyReport = false;
            }
            // With no rows only the first page exists, so adding the notice to the template shows
            // it just once, at the y where rows would have begun.
            if (IsEmptyReport)
            {
                string T = "There are no active documents in your filtered selection.";
                headerTempl.Elements.Add(
                new Label(T, 8, ypos, 610, 11, Fnt.Bold, 12,
                TextAlign.Center, grayscale));
                ypos += RowHeight;
            }
            // Closes the grid with a gray bar 5 points under the last row of the last page.
            ypos += 5;
            page.Elements.Add(
            new Rectangle(0, ypos, 700, 7, Grayscale.DarkGray, Grayscale.Gray, 0.75F, ceTe.DynamicPDF.LineStyle.Solid));

            doc.InitialPageZoom = PageZoom.ActualSize;
            // DirTemp is joined without a separator, so it must already end with one.
            PdfFileName = GlobCnst.DirTemp + "CurrentReport]" + RN.Next().ToString() + ".pdf";
            doc.Draw(PdfFileName);

        }

        private void LoadFormSettings()
        {
            // Manual start position is needed for the saved Location to take effect.
            this.StartPosition = FormStartPosition.Manual;
            this.Size = ixnolix.Properties.Settings.Default.PdfWindSize;
            this.Location = ixnolix.Properties.Settings.Default.PdfWindPosition;
        }

        private void frmPrintPdfDocList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only normal-state bounds are saved, so a minimized or maximized window does not
            // overwrite the stored size and position.
            if (this.WindowState == FormWindowState.Normal)
            {
                ixnolix.Properties.Settings.Default.PdfWindPosition = this.Location;
                ixnolix.Properties.Settings.Default.PdfWindSize = this.Size;
                ixnolix.Properties.Settings.Default.Save();
            }
        }
    }
}
