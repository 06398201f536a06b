/*
 * Stamps a revision header, footer and approval-signature block onto each page of an existing PDF
 * and writes a new file with the DynamicPDF merger. MergeHeader reads captions from ComCaps.Txt
 * and layout flags and revision text from drRev, flattens the approvals into a signature table,
 * then loads the input into a MergeDocument. Each page gets one TransformationGroup: page one can
 * hold a banner, a two-row header table, the footer and the signature block, and later pages a
 * second banner, a one-row header table and the footer. HeadRotation then turns and places the
 * group before drawing. The smaller static helpers add labels and boxed text to a caller's group.
 */
using System;

using ceTe.DynamicPDF.Merger;
using System.IO;
using System.Data;
using ceTe.DynamicPDF;
using ceTe.DynamicPDF.PageElements;

namespace ixnolix
{
    /// <summary>
    /// Holds only static members. MergeHeader returns an int status code and stores exception text
    /// in GlobCnst.LastError for the codes -3, -5 and -6.
    /// </summary>
    public class GenPdf
    {
        /// <summary>
        /// There is no instance state, so constructing the class has no effect on any static
        /// method.
        /// </summary>
        public GenPdf()
        {
        }

        /// <summary>
        /// Returns 1 after drawing filePdfOutput, -3 if the input file cannot be read, -5 if its
        /// bytes do not parse as a PDF, -6 if no MergeDocument can be built even with reduced
        /// options, and -10 if the page is under 570 points wide along the header. Casts of drRev
        /// columns such as isLandscape or HeaderTop are not inside try blocks, so a missing column
        /// or a non-int value throws to the caller instead of producing a code.
        /// </summary>
        public static int MergeHeader(string DocRevKey,
                                      string filePdfInput, string filePdfOutput,
                                      DataRow drRev, DataRow[] drsApprovals)
        {
            // The index matches the integer in drRev["Status"]. Each English default is replaced
            // when ComCaps.Txt returns text for its key that is nonblank after trimming. Status 0
            // takes the effective-date branch in the header and does not read this array there;
            // values 1 to 4 select Archive, Draft, Pending Approval and Approved.
            string[] sRevStatus = new string[5] { "", "", "", "", "" };
            sRevStatus[0] = "Active";
            if (ComCaps.Txt("324").Trim().Length > 0)
            {
                sRevStatus[0] = ComCaps.Txt("324").Trim();
            }
            sRevStatus[1] = "Archive";
            if (ComCaps.Txt("325").Trim().Length > 0)
            {
                sRevStatus[1] = ComCaps.Txt("325").Trim();
            }
            sRevStatus[2] = "Draft";
            if (ComCaps.Txt("321").Trim().Length > 0)
            {
                sRevStatus[2] = ComCaps.Txt("321").Trim();
            }
            sRevStatus[3] = "Pending Approval";
            if (ComCaps.Txt("322").Trim().Length > 0)
            {
                sRevStatus[3] = ComCaps.Txt("322").Trim();
            }
            sRevStatus[4] = "Approved";
            if (ComCaps.Txt("323").Trim().Length > 0)
            {
                sRevStatus[4] = ComCaps.Txt("323").Trim();
            }

            // The header and signature captions follow the same pattern: the English default stays
            // unless the lookup returns text that is nonblank after trimming.
            string sIssuedBy = "Issued by:";
            if (ComCaps.Txt("311").Trim().Length > 0)
            {
                sIssuedBy = ComCaps.Txt("311").Trim();
            }
            string sEffectiveDate = "Effective Date:";
            if (ComCaps.Txt("312").Trim().Length > 0)
            {
                sEffectiveDate = ComCaps.Txt("312").Trim();
            }
            string sStatus = "Status:";
            if (ComCaps.Txt("317").Trim().Length > 0)
            {
                sStatus = ComCaps.Txt("317").Trim();
            }
            string sRev = "Rev.";
            if (ComCaps.Txt("313").Trim().Length > 0)
            {
                sRev = ComCaps.Txt("313").Trim();
            }
            string sPage = "Pg.";
            if (ComCaps.Txt("314").Trim().Length > 0)
            {
                sPage = ComCaps.Txt("314").Trim();
            }
            string sOf = "of";
            if (ComCaps.Txt("315").Trim().Length > 0)
            {
                sOf = ComCaps.Txt("315").Trim();
            }
            string sApproved = "Approved:";
            if (ComCaps.Txt("316").Trim().Length > 0)
            {
                sApproved = ComCaps.Txt("316").Trim();
            }

            // Only the exact int 1 turns landscape on. Landscape later subtracts 90 from
            // HeadRotation.
            bool isLandscape = false;
            if ((int)drRev["isLandscape"] == 1)
            {
                isLandscape = true;
            }

            // The text fields below are read inside empty catch blocks, so a missing column leaves
            // an empty string rather than ending the merge.
            string sRevId = "";
            try
            {
                sRevId = drRev["RevId"].ToString();
            }
            catch
            {
            }
            string sRevTitle = "";
            try
            {
                sRevTitle = drRev["RevTitle"].ToString();
            }
            catch
            {
            }
            string sRevStrng = "";
            try
            {
                sRevStrng = drRev["RevStrng"].ToString();
            }
            catch
            {
            }

            // EffDate is turned into a string, parsed with DateTime.Parse under the current
            // culture, then shortened. An empty or unparsable value leaves the date blank.
            string sEffectiveDate1 = "";
            try
            {
                DateTime dt = System.DateTime.Parse(drRev["EffDate"].ToString());
                sEffectiveDate1 = dt.ToShortDateString();
            }
            catch
            {
            }
            string sIssuedBy1 = "";
            try
            {
                sIssuedBy1 = drRev["IssuedBy"].ToString();
            }
            catch
            {
            }
            // In the unrotated case, HeaderTop is the distance from the page top to the group's
            // origin. FooterBottom is the gap kept under the footer image. SignatBlockTop is an
            // offset from the page top that is used only when SignatBlockAutoPosition is -1.
            int HeadRotation = (int)drRev["HeadRotation"];
            int HeaderTop = (int)drRev["HeaderTop"];
            int FooterBottom = (int)drRev["FooterBottom"];
            int SignatBlockTop = (int)drRev["SignatBlockTop"];

            // Each approval becomes one row holding two renderings: a single-line caption with
            // date, time and name, and a caption with date and time whose name goes on its own
            // line. The signature block later chooses one of the two.
            DataTable dtSignat = new DataTable();
            dtSignat.Columns.Add("OneLineSignat");
            dtSignat.Columns.Add("FirstLineSignat");
            dtSignat.Columns.Add("SecondLineSignat");
            foreach (DataRow dr in drsApprovals)
            {
                DataRow drSignat = dtSignat.NewRow();

                // If the SignatDate cast or the SignatName read throws, the timestamp stays empty
                // and the one-line caption is only the Approved label followed by two spaces.
                string sSignatTimestamp = "";
                try
                {
                    sSignatTimestamp =
                        ((DateTime)dr["SignatDate"]).ToShortDateString() + "  " +
                        ((DateTime)dr["SignatDate"]).ToShortTimeString() + " - " +
                        dr["SignatName"].ToString();
                }
                catch
                {
                }
                drSignat["OneLineSignat"] = sApproved + "  " + sSignatTimestamp;
                // sSignatTimestamp is reused for the date and time alone. The name goes into
                // SecondLineSignat so that the two-line layout can stack it under the date.
                try
                {
                    sSignatTimestamp =
                        ((DateTime)dr["SignatDate"]).ToShortDateString() + "  " +
                        ((DateTime)dr["SignatDate"]).ToShortTimeString();
                }
                catch
                {
                }
                drSignat["FirstLineSignat"] = sApproved + "  " + sSignatTimestamp;
                // Unlike the captions above, this read is not guarded by a try block.
                drSignat["SecondLineSignat"] = dr["SignatName"].ToString();

                dtSignat.Rows.Add(drSignat);
            }


            string fileinput = filePdfInput;

            // The whole file is read into memory. FileShare.ReadWrite lets the open succeed even
            // while another process has the file open for writing. Any exception here ends the
            // call with -3.
            byte[] bPdf;
            try
            {
                using (FileStream fsInput1 = new FileStream(fileinput, System.IO.FileMode.Open,
                                                    System.IO.FileAccess.Read,
                                                    System.IO.FileShare.ReadWrite))
                {
                    bPdf = new byte[fsInput1.Length];
                    fsInput1.Read(bPdf, 0, bPdf.Length);
                    fsInput1.Close();
                    fsInput1.Dispose();
                }
            }
            catch (Exception exc)
            {
                GlobCnst.LastError = exc.ToString();
                return -3;
            }

            PdfDocument document1;
            try
            {
                // PdfDocument parses the in-memory bytes. A parse failure returns -5.
                document1 = new PdfDocument(bPdf);
            }
            catch (Exception exc)
            {
                GlobCnst.LastError = exc.ToString();
                return -5;
            }
            // The first attempt keeps all document data. If that constructor throws, the retry
            // switches off the listed optional parts, such as form fields, outlines, annotations,
            // JavaScript and metadata. The call returns -6 only when the retry also fails.
            MergeOptions options1 = new MergeOptions(true);
            MergeDocument doc1;
            try
            {
                doc1 = new MergeDocument(document1, options1);
            }
            catch
            {
                try
                {
                    options1.AllOtherData = false;
                    options1.DocumentJavaScript = false;
                    options1.FormFields = false;
                    options1.FormsXfaData = false;
                    options1.OpenAction = false;
                    options1.Outlines = false;
                    options1.PageAnnotations = false;
                    options1.PageLabelsAndSections = false;
                    options1.Prepress = false;
                    options1.XmpMetadata = false;
                    options1.DocumentProperties = false;
                    options1.DocumentInfo = false;
                    doc1 = new MergeDocument(document1, options1);
                }
                catch (Exception exc)
                {
                    GlobCnst.LastError = exc.ToString();
                    return -6;
                }
            }

            // LANDSCAPE FORMAT
            if (isLandscape)
            {
                // Landscape turns the header by -90 degrees, so a base of 0 becomes -90 and a base
                // of 90 becomes 0. The resulting value drives both the dimension swap and the
                // final placement of the group.
                HeadRotation = HeadRotation - 90;
            }


            // Only the first page's size is read, and every page is laid out with those
            // dimensions. For a rotation of plus or minus 90 the width and height swap, so
            // PageWidth is the length along the header line. For example, a 612 by 792 page turned
            // -90 gets PageWidth 792 and PageHeight 612.
            float PageWidth = (float)doc1.Pages[0].Dimensions.Width;
            float PageHeight = (float)doc1.Pages[0].Dimensions.Height;
            if (HeadRotation == 90 | HeadRotation == -90)
            {
                PageWidth = (float)doc1.Pages[0].Dimensions.Height;
                PageHeight = (float)doc1.Pages[0].Dimensions.Width;
            }

            // A page narrower than 570 points along the header stops the call with -10 before
            // anything is drawn. LastError is not set for this code.
            if (PageWidth < 570f)
            {
                return -10;
            }

            float PageOverMarginLeft = 60f;
            float PageOverMarginRight = 60f;

            // Between 570 and 600 points the right margin shrinks to 45. A page 595 wide leaves
            // 595 - 60 - 45 = 490 points for content, so ColWidth is 490 / 48, about 10.21. A page
            // 612 wide leaves 492 points and a ColWidth of 10.25.
            if (PageWidth < 600f)
            {
                PageOverMarginRight = 45f;
            }

            // Every header and signature table is split into 48 equal columns of this width. All
            // cell spans below count these columns.
            float ColWidth = (PageWidth - PageOverMarginLeft - PageOverMarginRight) / 48f;


            // The banner and footer images are read from fixed file names under
            // GlobCnst.DirTempImages. When a file is absent its element is skipped without an
            // error. Header1 is the page-one banner, Header2 the banner for later pages, and
            // Footer1 the footer on every page.
            string sFileImg1 = GlobCnst.DirTempImages + "Header1.png";
            string sFileImg2 = GlobCnst.DirTempImages + "Header2.png";
            string sFileImg3 = GlobCnst.DirTempImages + "Footer1.png";


            // PgCtr counts pages from one as the loop runs. Together with PgCtrMax it produces the
            // page x of y text.
            int PgCtr = 0;

            int PgCtrMax = doc1.Pages.Count;

            // The starting sizes are 7 points for signature text, 11.5 for the page-one title row
            // and 9 for the metadata rows. Overflow checks only ever shrink the last two.
            float tblSignatFontSize = 7.0f;
            float tblFontSize = 11.5f;
            float tblHdrFontSize = 9.0f;


            foreach (Page p in doc1.Pages)
            {

                // Each page gets a new group that collects everything drawn on it, in local
                // coordinates whose origin is the content's top-left corner. The group is the
                // content width wide and the height below HeaderTop tall. Its position and angle
                // are set only after all of the page's content has been added.
                TransformationGroup group = new TransformationGroup(0f, 0f,
                                                                    PageWidth - PageOverMarginLeft - PageOverMarginRight,
                                                                    PageHeight - HeaderTop);

                PgCtr++;
                // Page one gets the fuller layout, including the only signature block. Every later
                // page takes the else branch.
                if (PgCtr == 1)
                {
                    Image imgHdr = null;
                    // The banner shows whenever isHeaderBanner is 1 and isHeaderTable is 0 or 1.
                    // The non-short-circuit & and | evaluate every cast.
                    if (((int)drRev["isHeaderBanner"] == 1 &
                         (int)drRev["isHeaderTable"] == 0) |
                       ((int)drRev["isHeaderBanner"] == 1 &
                        (int)drRev["isHeaderTable"] == 1))
                    {
                        if (File.Exists(sFileImg1) == true)
                        {
                            // The image is placed at the group origin at 0.75 scale. imgHdr keeps
                            // a reference because the signature block can be positioned just below
                            // it.
                            imgHdr = new ceTe.DynamicPDF.PageElements.Image(sFileImg1,
                                                                             0.0f, 0.0f,
                                                                             0.75f);
                            group.Add(imgHdr);
                        }
                    }


                    Table tblHdr = null;
                    if ((int)drRev["isHeaderTable"] == 1)
                    {

                        // With a banner above it, the page-one table starts 40 points down.
                        // Without one it starts at the group origin.
                        float TableHeaderTop = 0f;
                        if (((int)drRev["isHeaderBanner"] == 1))
                        {
                            TableHeaderTop = 40f;
                        }

                        // The initial height of 100 is replaced by the measured height once both
                        // rows are filled.
                        tblHdr = new Table(0f, TableHeaderTop,
                                                PageWidth - PageOverMarginLeft - PageOverMarginRight, 100.0f);

                        for (int i = 1; i <= 48; i++)
                        {
                            tblHdr.Columns.Add(ColWidth);
                        }

                        // The title row is 14 points tall with black text on white. The text areas
                        // placed in it can raise the height to 20.
                        Row rowHdr = tblHdr.Rows.Add(14, Fnt.Bold, tblFontSize,
                                                                    ceTe.DynamicPDF.Grayscale.Black,
                                                                    ceTe.DynamicPDF.Grayscale.White);
                        rowHdr.Align = CellAlign.Center;
                        rowHdr.VAlign = CellVAlign.Center;
                        rowHdr.Padding = 1.0f;


                        // This area is never added to the page. It only measures whether the id
                        // and title fit on one line at the current font size.
                        TextArea txtProductCode = new TextArea(sRevId + " " + sRevTitle, 0f, 0f,
                                                               tblHdr.Width - 20.0f, tblFontSize + 2f, Fnt.Bold,
                                                               tblFontSize);

                        // There are up to six half-point steps, so 11.5 can fall to 8.5 at the
                        // smallest. The resulting FontSize is reused for both cells of the title
                        // row.
                        if (txtProductCode.HasOverflowText() == true)
                        {
                            txtProductCode.FontSize = txtProductCode.FontSize - 0.5f;
                        }
                        if (txtProductCode.HasOverflowText() == true)
                        {
                            txtProductCode.FontSize = txtProductCode.FontSize - 0.5f;
                        }
                        if (txtProductCode.HasOverflowText() == true)
                        {
                            txtProductCode.FontSize = txtProductCode.FontSize - 0.5f;
                        }
                        if (txtProductCode.HasOverflowText() == true)
                        {
                            txtProductCode.FontSize = txtProductCode.FontSize - 0.5f;
                        }
                        if (txtProductCode.HasOverflowText() == true)
                        {
                            txtProductCode.FontSize = txtProductCode.FontSize - 0.5f;
                        }
                        if (txtProductCode.HasOverflowText() == true)
                        {
                            txtProductCode.FontSize = txtProductCode.FontSize - 0.5f;
                        }

                        // This finds the fewest columns, from 2 up to 39, whose width holds the
                        // revision id without overflow; the nonbreaking spaces keep a little room
                        // on each side. If nothing fits, NrCol1 stays 1. For example, with
                        // ColWidth 10.25 an id that needs 38 points fits at 4 columns, which is 41
                        // points.
                        int NrCol1 = 1;
                        TextArea txt1 = new TextArea("\u00A0" + sRevId + "\u00A0", 0, 0,
                                                                                   tblHdr.Columns[0].Width * NrCol1,
                                                                                   txtProductCode.FontSize + 3f,
                                                                                   Fnt.Bold,
                                                                                   txtProductCode.FontSize);
                        for (int i = 2; i < 40; i++)
                        {
                            txt1.Width = tblHdr.Columns[0].Width * i;
                            if (txt1.HasOverflowText() == false)
                            {
                                NrCol1 = i;
                                txt1.Height = 14.0f;
                                txt1.VAlign = VAlign.Center;
                                txt1.Align = ceTe.DynamicPDF.TextAlign.Center;
                                break;
                            }
                        }

                        // The title takes every remaining column so the row spans exactly 48. With
                        // NrCol1 at 4, the title gets 44.
                        int NrCol3 = 48 - NrCol1;
                        TextArea txt3 = new TextArea(sRevTitle, 0, 0,
                                                                tblHdr.Columns[0].Width * NrCol3,
                                                                14.0f, Fnt.Bold,
                                                                txtProductCode.FontSize);
                        txt3.VAlign = VAlign.Center;
                        txt3.Align = ceTe.DynamicPDF.TextAlign.Center;
                        // A title that does not fit on one 14-point line gets a 20-point height
                        // for both cells, left alignment, and a 2-point inset on each side so that
                        // the wrapped text stays inside the cell.
                        if (txt3.HasOverflowText() == true)
                        {
                            txt1.Height = 20.0f;
                            txt3.Height = 20.0f;
                            txt3.Align = ceTe.DynamicPDF.TextAlign.Left;
                            txt3.X = 2f;
                            txt3.Width = txt3.Width - 4f;
                        }

                        rowHdr.Cells.Add(txt1, NrCol1);
                        rowHdr.Cells.Add(txt3, 48 - NrCol1);


                        // The second row holds issued-by, effective date or status, revision, and
                        // page count, from left to right across the 48 columns.
                        Row row2Hdr = tblHdr.Rows.Add(12, Fnt.Bold, tblHdrFontSize,
                                                                    ceTe.DynamicPDF.Grayscale.Black,
                                                                    ceTe.DynamicPDF.Grayscale.White);
                        row2Hdr.Align = CellAlign.Center;
                        row2Hdr.VAlign = CellVAlign.Center;
                        row2Hdr.Padding = 1.0f;


                        // sMetadata is only measured and never drawn. For Status 0 it carries the
                        // effective date; for any other value it carries the status name from
                        // sRevStatus. The same rule chooses the text of the date/status cell
                        // below.
                        string sMetadata = "";
                        if ((int)drRev["Status"] == 0)
                        {
                            sMetadata = sEffectiveDate + "\u00A0" + sEffectiveDate1 + "\u00A0" +
                                        sIssuedBy + "\u00A0" + sIssuedBy1 + sRev + "\u00A0" + sRevStrng + "\u00A0" +
                                        sPage + "\u00A0" + PgCtr.ToString() + "\u00A0" + sOf + "\u00A0" +
                                        PgCtrMax.ToString();

                        }
                        else
                        {
                            sMetadata = sStatus + "\u00A0" + sRevStatus[(int)drRev["Status"]] + "\u00A0" +
                                        sIssuedBy + "\u00A0" + sIssuedBy1 + sRev + "\u00A0" + sRevStrng + "\u00A0" +
                                        sPage + "\u00A0" + PgCtr.ToString() + "\u00A0" + sOf + "\u00A0" +
                                        PgCtrMax.ToString();
                        }
                        TextArea txtMetadata = new TextArea(sMetadata, 0f, 0f,
                                                               tblHdr.Width - 20.0f, tblHdrFontSize + 3f, Fnt.Bold,
                                                               tblHdrFontSize);
                        // Up to five half-point steps take the 9-point metadata size down to 6.5
                        // at most. All four cells of this row use the result.
                        if (txtMetadata.HasOverflowText() == true)
                        {
                            txtMetadata.FontSize = txtMetadata.FontSize - 0.5f;
                        }
                        if (txtMetadata.HasOverflowText() == true)
                        {
                            txtMetadata.FontSize = txtMetadata.FontSize - 0.5f;
                        }
                        if (txtMetadata.HasOverflowText() == true)
                        {
                            txtMetadata.FontSize = txtMetadata.FontSize - 0.5f;
                        }
                        if (txtMetadata.HasOverflowText() == true)
                        {
                            txtMetadata.FontSize = txtMetadata.FontSize - 0.5f;
                        }
                        if (txtMetadata.HasOverflowText() == true)
                        {
                            txtMetadata.FontSize = txtMetadata.FontSize - 0.5f;
                        }

                        // Each of the three fixed cells gets the narrowest span from 2 to 39
                        // columns that holds its text. The 100-point trial width is replaced on
                        // the first pass. A cell that never fits keeps span 1.
                        int NrCol5 = 1;
                        TextArea txt5 = new TextArea("\u00A0" + sEffectiveDate + "\u00A0" + sEffectiveDate1 + "\u00A0", 0, 0,
                                                                                   100.0f, txtMetadata.FontSize + 3f,
                                                                                   Fnt.Bold,
                                                                                   txtMetadata.FontSize);

                        // A Status above 0 replaces the effective date with the status caption and
                        // its name from sRevStatus.
                        if ((int)drRev["Status"] > 0)
                        {
                            txt5.Text = "\u00A0" + sStatus + "\u00A0" + sRevStatus[(int)drRev["Status"]] + "\u00A0";
                        }
                        for (int i = 2; i < 40; i++)
                        {
                            txt5.Width = tblHdr.Columns[0].Width * i;
                            if (txt5.HasOverflowText() == false)
                            {
                                NrCol5 = i;
                                txt5.Height = 12.0f;
                                txt5.VAlign = VAlign.Center;
                                txt5.Align = ceTe.DynamicPDF.TextAlign.Center;
                                break;
                            }
                        }

                        int NrCol7 = 1;
                        TextArea txt7 = new TextArea("\u00A0" + sPage + "\u00A0" + PgCtr.ToString() + "\u00A0" + sOf + "\u00A0" +
                                                                                    PgCtrMax.ToString() + "\u00A0", 0, 0,
                                                                                   100.0f, txtMetadata.FontSize + 3f,
                                                                                   Fnt.Bold,
                                                                                   txtMetadata.FontSize);
                        for (int i = 2; i < 40; i++)
                        {
                            txt7.Width = tblHdr.Columns[0].Width * i;
                            if (txt7.HasOverflowText() == false)
                            {
                                NrCol7 = i;
                                txt7.Height = 12.0f;
                                txt7.VAlign = VAlign.Center;
                                txt7.Align = ceTe.DynamicPDF.TextAlign.Center;
                                break;
                            }
                        }

                        int NrCol9 = 1;
                        TextArea txt9 = new TextArea(sRev + "\u00A0" + sRevStrng + "\u00A0", 0, 0,
                                                                                   100.0f, txtMetadata.FontSize + 3f,
                                                                                   Fnt.Bold,
                                                                                   txtMetadata.FontSize);
                        for (int i = 2; i < 40; i++)
                        {
                            txt9.Width = tblHdr.Columns[0].Width * i;
                            if (txt9.HasOverflowText() == false)
                            {
                                NrCol9 = i;
                                txt9.Height = 12.0f;
                                txt9.VAlign = VAlign.Center;
                                txt9.Align = ceTe.DynamicPDF.TextAlign.Center;
                                break;
                            }
                        }

                        // Issued-by takes the leftover columns. For example, spans of 10, 8 and 6
                        // leave 48 - 24 = 24 columns for it.
                        int NrCol11 = 48 - (NrCol5 + NrCol7 + NrCol9);
                        TextArea txt11 = new TextArea("\u00A0" + sIssuedBy + "\u00A0" + sIssuedBy1 + "\u00A0", 0, 0,
                                       tblHdr.Columns[0].Width * NrCol11,
                                       12.0f, Fnt.Bold,
                                       txtMetadata.FontSize);


                        txt11.VAlign = VAlign.Center;
                        txt11.Align = ceTe.DynamicPDF.TextAlign.Left;

                        // Cells are added left to right, so issued-by sits at the left edge and is
                        // Cells[0].
                        row2Hdr.Cells.Add(txt11, NrCol11);
                        row2Hdr.Cells.Add(txt5, NrCol5);
                        row2Hdr.Cells.Add(txt9, NrCol9);
                        row2Hdr.Cells.Add(txt7, NrCol7);

                        row2Hdr.Cells[0].Align = CellAlign.Left;

                        // Setting the height to what the rows need lets the signature block use
                        // tblHdr.Y + tblHdr.Height as the bottom of the header.
                        tblHdr.Height = tblHdr.GetRequiredHeight();

                        group.Add(tblHdr);
                    }

                    // The footer's Y puts the bottom of the image FooterBottom points above the
                    // page's lower edge. For example, PageHeight 792, HeaderTop 20, FooterBottom
                    // 30 and an image height of 40 give Y 702. The group's offset of 20 then puts
                    // the bottom at 762, which is 30 points above 792.
                    Image imgFooter = null;
                    if ((int)drRev["isFooter"] == 1)
                    {
                        if (File.Exists(sFileImg3) == true)
                        {
                            imgFooter = new ceTe.DynamicPDF.PageElements.Image(sFileImg3,
                                                                             0.0f, 0.0f,
                                                                             0.75f);
                            imgFooter.Y = PageHeight - HeaderTop - FooterBottom - imgFooter.Height;
                            group.Add(imgFooter);
                        }
                    }

                    // The signature block is built only on page one, only when NrLinesSignatBox is
                    // positive and there is at least one approval. Both layouts are built so that
                    // the choice below can compare their heights.
                    if ((int)drRev["NrLinesSignatBox"] > 0 & dtSignat.Rows.Count > 0)
                    {
                        Table tblSignat1 = new Table(0f, 0f,
                                                    PageWidth - PageOverMarginLeft - PageOverMarginRight,
                                                    100.0f);

                        tblSignat1.BorderWidth = 0.5f;

                        // This is the same value as the header's ColWidth, since this table also
                        // spans the content width.
                        ColWidth = tblSignat1.Width / 48f;

                        for (int i = 1; i <= 48; i++)
                        {
                            tblSignat1.Columns.Add(ColWidth);
                        }

                        // Rows are packed greedily. LeftWidth tracks the unused columns in the
                        // current row, and each signature that still fits takes the narrowest span
                        // that holds it. A signature that does not fit starts a new row with all
                        // 48 columns free and is tried again.
                        Row rowSignat1 = tblSignat1.Rows.Add(5, Fnt.Normal, tblSignatFontSize,
                                                                  ceTe.DynamicPDF.Grayscale.Black,
                                                                  ceTe.DynamicPDF.Grayscale.White);
                        int NrLin = 1;
                        rowSignat1.Align = CellAlign.Left;
                        rowSignat1.VAlign = ceTe.DynamicPDF.CellVAlign.Center;
                        rowSignat1.Padding = 1.0f;

                        int LeftWidth = 48;
                        int ThisPgCtr = 0;
                        int SignatIdx = 0;
                        // ThisPgCtr counts passes, including those that only open a new row. It
                        // stops the loop after 100 passes, so a signature wider than a full row
                        // cannot keep adding rows.
                        while (SignatIdx < dtSignat.Rows.Count & ThisPgCtr < 100)
                        {
                            ThisPgCtr++;
                            // The padded text is used only for measuring. The cell itself gets the
                            // unpadded caption.
                            string sSignat = "\u00A0" + dtSignat.Rows[SignatIdx]["OneLineSignat"].ToString() + "\u00A0";
                            string sSignatTemps = dtSignat.Rows[SignatIdx]["OneLineSignat"].ToString();

                            // Measuring at a width of 10000 points gives the height of the text on
                            // a single line. The fit tests use 1.2 times that height, so a test
                            // overflows whenever the text would have to wrap within the given
                            // width.
                            TextArea txt = new TextArea(sSignat, 0f, 0f,
                                                       10000f, 10.0f * tblSignatFontSize, Fnt.Normal,
                                                       tblSignatFontSize);
                            float ht = txt.GetRequiredHeight();

                            txt = new TextArea(sSignat, 0f, 0f,
                                                       ColWidth * (float)LeftWidth,
                                                       1.2f * ht, Fnt.Normal,
                                                       tblSignatFontSize);
                            // When the signature fits in what is left of this row, spans from 2 to
                            // 43 columns are searched for the narrowest that holds it. The default
                            // is 2.
                            if (txt.HasOverflowText() == false)
                            {
                                int NrColWidth = 2;
                                TextArea txt1 = new TextArea(sSignat, 0f, 0f,
                                                            100f, 1.2f * ht, Fnt.Normal,
                                                            tblSignatFontSize);
                                for (int i = 2; i < 44; i++)
                                {
                                    txt1.Width = ColWidth * (float)i;
                                    if (txt1.HasOverflowText() == false)
                                    {
                                        NrColWidth = i;
                                        break;
                                    }
                                }
                                rowSignat1.Cells.Add(sSignatTemps, NrColWidth);
                                // Left alignment is set again on the current row's first cell
                                // after each add.
                                rowSignat1.Cells[0].Align = CellAlign.Left;
                                // For example, in a fresh row of 48, signatures that need 15 and
                                // 18 columns leave 15. A third that needs 20 fails the
                                // remaining-width test and moves to a new row.
                                LeftWidth = LeftWidth - NrColWidth;
                                SignatIdx++;
                            }
                            else
                            {
                                // Opening a new row does not advance SignatIdx, so the same
                                // signature is tried again against a full 48 columns.
                                rowSignat1 = tblSignat1.Rows.Add(5, Fnt.Normal, tblSignatFontSize,
                                                                  ceTe.DynamicPDF.Grayscale.Black,
                                                                  ceTe.DynamicPDF.Grayscale.White);
                                NrLin++;
                                rowSignat1.Align = CellAlign.Left;
                                rowSignat1.VAlign = ceTe.DynamicPDF.CellVAlign.Center;
                                rowSignat1.Padding = 1.0f;
                                LeftWidth = 48;
                            }
                        }

                        // Each row is widened to exactly 48 columns by adding its unused span to
                        // its last cell. For example, spans of 15 and 18 total 33, so the last
                        // cell grows from 18 to 33.
                        foreach (Row tr in tblSignat1.Rows)
                        {
                            int TotCellSpan = 0;
                            foreach (ceTe.DynamicPDF.PageElements.Cell c in tr.Cells)
                            {
                                if (c != null)
                                {
                                    TotCellSpan = TotCellSpan + c.ColumnSpan;
                                }
                            }
                            tr.Cells[tr.Cells.Count - 1].ColumnSpan = tr.Cells[tr.Cells.Count - 1].ColumnSpan +
                                                                      (48 - TotCellSpan);
                        }

                        // The measured height is needed both for choosing a layout and for placing
                        // the block at the bottom.
                        tblSignat1.Height = tblSignat1.GetRequiredHeight();


                        // The two-line layout uses the same packing, but each cell holds the
                        // caption with date and time, a line break, and then the name.
                        Table tblSignat2 = new Table(0f, 0f,
                                                    PageWidth - PageOverMarginLeft - PageOverMarginRight,
                                                    100.0f);

                        tblSignat2.BorderWidth = 0.5f;

                        ColWidth = tblSignat2.Width / 48f;

                        for (int i = 1; i <= 48; i++)
                        {
                            tblSignat2.Columns.Add(ColWidth);
                        }

                        Row rowSignat2 = tblSignat2.Rows.Add(5, Fnt.Normal, tblSignatFontSize,
                                                                  ceTe.DynamicPDF.Grayscale.Black,
                                                                  ceTe.DynamicPDF.Grayscale.White);
                        int NrLin2 = 1;
                        rowSignat2.Align = CellAlign.Left;
                        rowSignat2.VAlign = ceTe.DynamicPDF.CellVAlign.Center;
                        rowSignat2.Padding = 1.0f;

                        LeftWidth = 48;
                        ThisPgCtr = 0;
                        SignatIdx = 0;
                        while (SignatIdx < dtSignat.Rows.Count & ThisPgCtr < 100)
                        {
                            ThisPgCtr++;
                            string sSignat = "\u00A0" + dtSignat.Rows[SignatIdx]["FirstLineSignat"].ToString() + "\u00A0" +
                                             Environment.NewLine + "\u00A0" +
                                             dtSignat.Rows[SignatIdx]["SecondLineSignat"].ToString() + "\u00A0";
                            string sSignatTemps =
                                             dtSignat.Rows[SignatIdx]["FirstLineSignat"].ToString() + Environment.NewLine +
                                                dtSignat.Rows[SignatIdx]["SecondLineSignat"].ToString();

                            TextArea txt = new TextArea(sSignat, 0f, 0f,
                                                       10000f, 10.0f * tblSignatFontSize, Fnt.Normal,
                                                       tblSignatFontSize);
                            float ht = txt.GetRequiredHeight();
                            txt = new TextArea(sSignat, 0f, 0f,
                                                       ColWidth * (float)LeftWidth,
                                                       1.2f * ht, Fnt.Normal,
                                                       tblSignatFontSize);
                            if (txt.HasOverflowText() == false)
                            {
                                int NrColWidth = 2;
                                TextArea txt1 = new TextArea(sSignat, 0f, 0f,
                                                            100f, 1.2f * ht, Fnt.Normal,
                                                            tblSignatFontSize);
                                for (int i = 2; i < 44; i++)
                                {
                                    txt1.Width = ColWidth * (float)i;
                                    if (txt1.HasOverflowText() == false)
                                    {
                                        NrColWidth = i;
                                        break;
                                    }
                                }
                                rowSignat2.Cells.Add(sSignatTemps, NrColWidth);
                                rowSignat2.Cells[0].Align = CellAlign.Left;
                                LeftWidth = LeftWidth - NrColWidth;
                                SignatIdx++;
                            }
                            else
                            {
                                // As in the one-line table, the current signature is tried again
                                // in the new row.
                                rowSignat2 = tblSignat2.Rows.Add(5, Fnt.Normal, tblSignatFontSize,
                                                                  ceTe.DynamicPDF.Grayscale.Black,
                                                                  ceTe.DynamicPDF.Grayscale.White);
                                NrLin2++;
                                rowSignat2.Align = CellAlign.Left;
                                rowSignat2.VAlign = ceTe.DynamicPDF.CellVAlign.Center;
                                rowSignat2.Padding = 1.0f;
                                LeftWidth = 48;
                            }
                        }

                        foreach (Row tr in tblSignat2.Rows)
                        {
                            int TotCellSpan = 0;
                            foreach (ceTe.DynamicPDF.PageElements.Cell c in tr.Cells)
                            {
                                if (c != null)
                                {
                                    TotCellSpan = TotCellSpan + c.ColumnSpan;
                                }
                            }
                            // As above, each row is padded to 48 columns through its last cell.
                            tr.Cells[tr.Cells.Count - 1].ColumnSpan = tr.Cells[tr.Cells.Count - 1].ColumnSpan +
                                                                      (48 - TotCellSpan);
                        }

                        tblSignat2.Height = tblSignat2.GetRequiredHeight();


                        // NrLinesSignatBox 1 selects the one-line table and 2 the two-line table.
                        // Value 3 selects whichever is shorter, with ties going to the one-line
                        // table. Any other positive value keeps the one-line table.
                        bool isInverseSignatBlock = false;
                        if ((int)drRev["NrLinesSignatBox"] == 1)
                        {
                            isInverseSignatBlock = false;
                        }
                        if ((int)drRev["NrLinesSignatBox"] == 2)
                        {
                            isInverseSignatBlock = true;
                        }
                        if ((int)drRev["NrLinesSignatBox"] == 3)
                        {
                            if (tblSignat1.Height <= tblSignat2.Height)
                            {
                                isInverseSignatBlock = false;
                            }
                            else
                            {
                                isInverseSignatBlock = true;
                            }
                        }


                        // SignatAdjY is the top of the block in group space, where y 0 sits
                        // HeaderTop points below the page top in the unrotated case. Mode 1 places
                        // the block under the banner or header table. Mode 2 places it above the
                        // footer, or 15 points above the page bottom. Mode 3 places it 15 points
                        // below the page top and mode 4 15 points above the page bottom. Mode -1
                        // places it at SignatBlockTop from the page top. Any other value leaves it
                        // at the group origin.
                        float SignatAdjY = 0.0f;
                        if ((int)drRev["SignatBlockAutoPosition"] == 1) // TOP of BODY
                        {
                            // With a banner only, the block starts right under the image. The
                            // image sits at y 0, so the offset equals its height.
                            if ((int)drRev["isHeaderBanner"] == 1 &
                                (int)drRev["isHeaderTable"] == 0 & imgHdr != null)
                            {
                                SignatAdjY = imgHdr.Y + imgHdr.Height;

                            }
                            else if ((int)drRev["isHeaderBanner"] == 1 &
                                (int)drRev["isHeaderTable"] == 1 | (int)drRev["isHeaderTable"] == 1)
                            {
                                // Because & binds tighter than |, this test reduces to
                                // isHeaderTable being 1, and in that case tblHdr was built and
                                // measured above.
                                SignatAdjY = tblHdr.Y + tblHdr.Height;
                            }
                            else
                            {
                                // Subtracting HeaderTop cancels the group's offset, so the block
                                // starts 15 points below the page's top edge.
                                SignatAdjY = 15.0f - (float)HeaderTop;
                            }
                        }
                        if ((int)drRev["SignatBlockAutoPosition"] == 2) // BOTTOM of the BODY
                        {
                            // The chosen table's height is subtracted so that its lower edge meets
                            // the top of the footer image or sits 15 points above the page bottom.
                            // For example, PageHeight 792, HeaderTop 20 and a table height of 30
                            // give 792 - 15 - 30 - 20 = 727.
                            if ((int)drRev["isFooter"] == 1 & imgFooter != null)
                            {
                                if (isInverseSignatBlock == true)
                                {
                                    SignatAdjY = imgFooter.Y - tblSignat2.Height;
                                }
                                else
                                {
                                    SignatAdjY = imgFooter.Y - tblSignat1.Height;
                                }
                            }
                            else
                            {
                                if (isInverseSignatBlock == true)
                                {
                                    SignatAdjY = PageHeight - 15.0f - tblSignat2.Height - (float)HeaderTop;
                                }
                                else
                                {
                                    SignatAdjY = PageHeight - 15.0f - tblSignat1.Height - (float)HeaderTop;
                                }
                            }
                        }
                        if ((int)drRev["SignatBlockAutoPosition"] == 3)
                        {
                            SignatAdjY = 15.0f - (float)HeaderTop;
                        }
                        if ((int)drRev["SignatBlockAutoPosition"] == 4)
                        {
                            if (isInverseSignatBlock == true)
                            {
                                SignatAdjY = PageHeight - 15.0f - tblSignat2.Height - (float)HeaderTop;
                            }
                            else
                            {
                                SignatAdjY = PageHeight - 15.0f - tblSignat1.Height - (float)HeaderTop;
                            }
                        }
                        if ((int)drRev["SignatBlockAutoPosition"] == -1)
                        {
                            // SignatBlockTop counts from the page top, so HeaderTop is removed to
                            // convert it into group space.
                            SignatAdjY = (float)SignatBlockTop - (float)HeaderTop;
                        }


                        // Both tables get the same Y, but only the selected one is added to the
                        // group.
                        tblSignat1.Y = SignatAdjY;
                        tblSignat2.Y = SignatAdjY;

                        if (isInverseSignatBlock == true)
                        {
                            group.Add(tblSignat2);
                        }
                        else
                        {
                            group.Add(tblSignat1);
                        }

                    }
                }
                else
                {
                    // Later pages use the Header2 banner under the same banner condition as page
                    // one.
                    if (((int)drRev["isHeaderBanner"] == 1 &
                         (int)drRev["isHeaderTable"] == 0) |
                       ((int)drRev["isHeaderBanner"] == 1 &
                        (int)drRev["isHeaderTable"] == 1))
                    {
                        if (File.Exists(sFileImg2) == true)
                        {
                            Image img = new ceTe.DynamicPDF.PageElements.Image(sFileImg2,
                                                                                     0.0f, 0.0f,
                                                                                     0.75f);
                            group.Add(img);
                        }
                    }

                    if ((int)drRev["isHeaderTable"] == 1)
                    {
                        // Under a banner, the later-page header table starts 26 points down. It is
                        // a single 14-point row set in 9-point text.
                        float TableHeaderTop = 0f;
                        if (((int)drRev["isHeaderBanner"] == 1))
                        {
                            TableHeaderTop = 26f;
                        }

                        Table tblHdr = new Table(0f, TableHeaderTop,
                                            PageWidth - PageOverMarginLeft - PageOverMarginRight, 60.0f);

                        // ColWidth here is the content width divided by 48. This is the same value
                        // whether or not the page-one signature block reassigned it.
                        for (int i = 1; i <= 48; i++)
                        {
                            tblHdr.Columns.Add(ColWidth);
                        }

                        Row rowHdr = tblHdr.Rows.Add(14, Fnt.Bold, tblHdrFontSize,
                                                                    ceTe.DynamicPDF.Grayscale.Black,
                                                                    ceTe.DynamicPDF.Grayscale.White);
                        rowHdr.Align = CellAlign.Center;
                        rowHdr.VAlign = CellVAlign.Center;

                        // As on page one, this string is only measured. It combines id, title,
                        // revision and page text, and up to two half-point steps take the size
                        // from 9 down to 8.
                        string sMetadata = sRevId + " " + sRevTitle + " " +
                                            sRev + "\u00A0" + sRevStrng + "\u00A0" +
                                            sPage + "\u00A0" + PgCtr.ToString() + "\u00A0" + sOf + "\u00A0" +
                                            PgCtrMax.ToString();


                        TextArea txtMetadata = new TextArea(sMetadata, 0f, 0f,
                                               tblHdr.Width - 20.0f, tblHdrFontSize + 3f, Fnt.Bold,
                                               tblHdrFontSize);
                        if (txtMetadata.HasOverflowText() == true)
                        {
                            txtMetadata.FontSize = txtMetadata.FontSize - 0.5f;
                        }
                        if (txtMetadata.HasOverflowText() == true)
                        {
                            txtMetadata.FontSize = txtMetadata.FontSize - 0.5f;
                        }

                        // The id, page count and revision each take the narrowest span from 2 to
                        // 39 columns that fits, or 1 if none does. The title fills what remains;
                        // for example, spans of 4, 9 and 6 leave 29 columns for it.
                        int NrCol1 = 1;
                        TextArea txt1 = new TextArea("\u00A0" + sRevId + "\u00A0", 0, 0,
                                                                                   100.0f,
                                                                                   txtMetadata.FontSize + 3f,
                                                                                   Fnt.Bold,
                                                                                   txtMetadata.FontSize);
                        for (int i = 2; i < 40; i++)
                        {
                            txt1.Width = tblHdr.Columns[0].Width * i;
                            if (txt1.HasOverflowText() == false)
                            {
                                NrCol1 = i;
                                txt1.Height = 14.0f;
                                txt1.VAlign = VAlign.Center;
                                txt1.Align = ceTe.DynamicPDF.TextAlign.Center;
                                break;
                            }
                        }

                        int NrCol3 = 1;
                        string thisStr = "\u00A0" + sPage + "\u00A0" + PgCtr.ToString() + "\u00A0" + sOf + "\u00A0" +
                                                                                    PgCtrMax.ToString() + "\u00A0";

                        TextArea txt3 = new TextArea(thisStr, 0, 0,
                                                                                   100.0f,
                                                                                   txtMetadata.FontSize + 3f,
                                                                                   Fnt.Bold,
                                                                                   txtMetadata.FontSize);
                        for (int i = 2; i < 40; i++)
                        {
                            txt3.Width = tblHdr.Columns[0].Width * i;
                            if (txt3.HasOverflowText() == false)
                            {
                                NrCol3 = i;
                                txt3.Height = 14.0f;
                                txt3.VAlign = VAlign.Center;
                                txt3.Align = ceTe.DynamicPDF.TextAlign.Center;
                                break;
                            }
                        }

                        int NrCol5 = 1;
                        TextArea txt5 = new TextArea(sRev + "\u00A0" + sRevStrng + "\u00A0", 0, 0,
                                                                                   100.0f,
                                                                                   txtMetadata.FontSize + 3f,
                                                                                   Fnt.Bold,
                                                                                   txtMetadata.FontSize);
                        for (int i = 2; i < 40; i++)
                        {
                            txt5.Width = tblHdr.Columns[0].Width * i;
                            if (txt5.HasOverflowText() == false)
                            {
                                NrCol5 = i;
                                txt5.Height = 14.0f;
                                txt5.VAlign = VAlign.Center;
                                txt5.Align = ceTe.DynamicPDF.TextAlign.Center;
                                break;
                            }
                        }


                        int NrCol7 = 48 - (NrCol1 + NrCol3 + NrCol5);
                        TextArea txt7 = new TextArea("\u00A0" + sRevTitle, 0,0, 
                                                                tblHdr.Columns[0].Width * NrCol7,
                                                                14.0f, Fnt.Bold,
                                                                txtMetadata.FontSize);
                        txt7.VAlign = VAlign.Center;
                        txt7.Align = ceTe.DynamicPDF.TextAlign.Center;

                        // From left to right the row holds the id, title, revision and page count.
                        rowHdr.Cells.Add(txt1, NrCol1);
                        rowHdr.Cells.Add(txt7, NrCol7);
                        rowHdr.Cells.Add(txt5, NrCol5);
                        rowHdr.Cells.Add(txt3, NrCol3);


                        group.Add(tblHdr);
                    }

                    // Footer placement repeats the page-one formula, so the footer sits at the
                    // same spot on every page.
                    if ((int)drRev["isFooter"] == 1)
                    {
                        if (File.Exists(sFileImg3) == true)
                        {
                            Image img = new ceTe.DynamicPDF.PageElements.Image(sFileImg3,
                                                                             0.0f, 0.0f,
                                                                             0.75f);
                            img.Y = PageHeight - HeaderTop - FooterBottom - img.Height;
                            group.Add(img);
                        }
                    }
                }

                // LANDSCAPE FORMAT
                if (HeadRotation == 0)
                {
                    // Unrotated, the content starts at the left margin, HeaderTop points down from
                    // the top.
                    group.X = PageOverMarginLeft;
                    group.Y = (float)HeaderTop;
                }

                if (HeadRotation == 90)
                {
                    // At 90 degrees the group's origin goes to X = PageHeight - HeaderTop, with Y
                    // at the left margin. After the swap above, PageHeight here is the physical
                    // page's width.
                    group.Angle = (float)HeadRotation;
                    group.X = PageHeight - (float)HeaderTop;
                    group.Y = PageOverMarginLeft;
                }
                if (HeadRotation == -90)
                {
                    // At -90 degrees the placement is mirrored. The origin sits HeaderTop points
                    // from the left edge and PageWidth minus the left margin down, where PageWidth
                    // is the physical page height after the swap.
                    group.Angle = (float)HeadRotation;
                    group.X = (float)HeaderTop;
                    group.Y = PageWidth - PageOverMarginLeft;
                }
                if (HeadRotation == 180 | HeadRotation == -180)
                {
                    // A half turn puts the origin at the far corner, PageWidth minus the left
                    // margin across and PageHeight minus HeaderTop down. Any rotation other than
                    // 0, plus or minus 90, or plus or minus 180 leaves the group unrotated at 0,
                    // 0.
                    group.Angle = (float)HeadRotation;
                    group.X = PageWidth - PageOverMarginLeft;
                    group.Y = PageHeight - (float)HeaderTop;
                }

                // Each page receives exactly one group, added only after all of its elements are
                // in place.
                p.Elements.Add(group);

            }

            // Draw writes the merged result to filePdfOutput. Exceptions from it are not caught
            // here, so they reach the caller.
            doc1.Draw(filePdfOutput);

            return 1;

        }


        /// <summary>
        /// Adds a one-line label in 8.75-point normal text at gray level 0.3. Only the exact string
        /// "Right" right-aligns it; any other value, including null, left-aligns it. The group is
        /// passed by ref but is only added to.
        /// </summary>
        public static void Lbl(string Text, int Xpos, int Ypos, int Width,
                               int fixHt, string Align, ref TransformationGroup grp)
        {
            Grayscale CR = new Grayscale(0.3f);

            if (Align == "Right")
            {
                grp.Add(new Label(Text, Xpos, Ypos, Width, fixHt, Fnt.Normal,
                                  8.75f, ceTe.DynamicPDF.TextAlign.Right, CR));
            }
            else
            {
                grp.Add(new Label(Text, Xpos, Ypos, Width, fixHt, Fnt.Normal,
                                  8.75f, ceTe.DynamicPDF.TextAlign.Left, CR));
            }

        }

        /// <summary>
        /// Draws a box with a light fill at gray level 0.9 and a 0.5-point gray border, starting
        /// one point above Ypos. The 9-point text is inset 4 points from the left and 3 from the
        /// right, because the label is 7 points narrower than the box.
        /// </summary>
        public static void TxtBxOneLn(string Text, int Xpos, int Ypos, int Width, int fixHt,
                                 ref TransformationGroup grp)
        {
            Grayscale LR = new Grayscale(0.9f);
            grp.Add(new Rectangle(Xpos, Ypos - 1, Width, fixHt,
                                  ceTe.DynamicPDF.Grayscale.Gray, LR, 0.5f, LineStyle.Solid));
            grp.Add(new Label(Text, Xpos + 4, Ypos, Width - 7, fixHt, Fnt.Normal, 9f));
        }

        /// <summary>
        /// Sizes the box to fit its text. The text is measured at 9.3 points within the given
        /// width, 3 points are added, and the result is at least 35; varHt returns this height so
        /// the caller can place the next element below. For example, a required height of 47.6
        /// rounds to 48 and gives 51. A short line measuring 12 gives 15, which is raised to 35.
        /// The label is drawn at 9 points, slightly smaller than the measuring size.
        /// </summary>
        public static void TxtBxMltLn(string Text, int Xpos, int Ypos, int Width, ref int varHt,
                                 ref TransformationGroup grp)
        {
            Grayscale LR = new Grayscale(0.9f);

            TextArea txt = new TextArea(Text, 0f, 0f, Width, 10f, Fnt.Normal, 9.3f);
            varHt = System.Convert.ToInt32(txt.GetRequiredHeight()) + 3;
            if (varHt < 35)
            {
                varHt = 35;
            }
            grp.Add(new Rectangle(Xpos, Ypos - 1, Width, varHt,
                                  ceTe.DynamicPDF.Grayscale.Gray, LR, 0.5f, LineStyle.Solid));
            grp.Add(new Label(Text, Xpos + 4, Ypos, Width - 7, varHt, Fnt.Normal, 9f));
        }

        /// <summary>
        /// Draws a section title bar with a gray fill and a dark gray 0.75-point border. The bold
        /// 9-point text is inset 10 points on each side.
        /// </summary>
        public static void Title(string Text, int Xpos, int Ypos, int Length, int Height,
                                 ref TransformationGroup grp)
        {
            Grayscale CR = new Grayscale(0.3f);
            grp.Add(new Rectangle(Xpos, Ypos - 1, Length, Height,
                                  ceTe.DynamicPDF.Grayscale.DarkGray, ceTe.DynamicPDF.Grayscale.Gray,
                                  0.75f, LineStyle.Solid));
            grp.Add(new Label(Text, Xpos + 10, Ypos, Length - 20, Height, Fnt.Bold,
                               9.0f, ceTe.DynamicPDF.TextAlign.Left, CR));
        }

        /// <summary>
        /// Uses the same layout as TxtBxOneLn, with a white fill instead of light gray.
        /// </summary>
        public static void TxtBxOneLnWhite(string Text, int Xpos, int Ypos, int Width, int fixHt,
                                 ref TransformationGroup grp)
        {
            grp.Add(new Rectangle(Xpos, Ypos - 1, Width, fixHt,
                                  ceTe.DynamicPDF.Grayscale.Gray, ceTe.DynamicPDF.Grayscale.White,
                                  0.5f, LineStyle.Solid));
            grp.Add(new Label(Text, Xpos + 4, Ypos, Width - 7, fixHt, Fnt.Normal, 9f));
        }

        /// <summary>
        /// Uses the same sizing as TxtBxMltLn, with 3 points of padding and a minimum of 35, and
        /// draws the box with a white fill.
        /// </summary>
        public static void TxtBxMltLnWhite(string Text, int Xpos, int Ypos, int Width, ref int varHt,
                                 ref TransformationGroup grp)
        {
            TextArea txt = new TextArea(Text, 0f, 0f, Width, 10f, Fnt.Normal, 9.3f);
            varHt = System.Convert.ToInt32(txt.GetRequiredHeight()) + 3;
            if (varHt < 35)
            {
                varHt = 35;
            }
            grp.Add(new Rectangle(Xpos, Ypos - 1, Width, varHt,
                                  ceTe.DynamicPDF.Grayscale.Gray, ceTe.DynamicPDF.Grayscale.White,
                                  0.5f, LineStyle.Solid));
            grp.Add(new Label(Text, Xpos + 4, Ypos, Width - 7, varHt, Fnt.Normal, 9f));
        }

    }
}
