/*
 * Builds and initialises the header-editing dialog in three stages. The constructor adds a hidden
 * loading bar, subscribes to the caption-mode events of UcLblCaptions, and pairs each captioned
 * control with a textbox and a row index in the labels table. Load passes the shared labels table
 * and this caption list to the caption control, and hides that control from non-admins. Shown
 * starts a 300 ms timer, so LoadForm runs only after the form is on screen. LoadForm fills the
 * logo-resize choices, resets the three text toggles and the change state, and may show a one-time
 * DPI notice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace ixnolix
{
    public partial class frmHeader : Form
    {
        /// <summary>
        /// Passed to LoadParentData to identify this form.
        /// </summary>
        private string formName = "frmHeader";
        private System.Random RN = new System.Random();

        public frmHeader()
        {
            InitializeComponent();

            // The loading bar is created in code after InitializeComponent, so its position uses
            // the form size at that moment; for example, an 800×600 form puts it at (305, 200).
            LodBar1 = new UserControls.LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = System.Drawing.Color.Transparent;
            LodBar1.Name = "LodBar1";
            LodBar1.Location = new System.Drawing.Point(this.Width / 2 - 95, this.Height / 3);
            LodBar1.Visible = false;
            // Brings the bar to the front so it draws above the controls the designer added
            // earlier.
            LodBar1.BringToFront();

            Neodynamic.SDK.ImageDraw.LicenseOwner = "Northwind Traders-Developer License";
            Neodynamic.SDK.ImageDraw.LicenseKey = "YOUR-IMAGEDRAW-LICENSE-KEY";

            //------------------------------------------------------
            // ucLblCaptions
            //------------------------------------------------------

            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);

            this.StartPosition = FormStartPosition.CenterParent;

            // High tab indexes place OK and Cancel after every other control in the tab order.
            btnOk.TabIndex = 1000;
            btnCancel.TabIndex = 1001;

            // by order of appearance
            // new Lbl(Controls control, TextBox Txbox, int DtRow, bool isHide)

            Captions = new List<Lbl>();
            // The third argument is the row index in the labels table. Tabs, groups and buttons
            // get a separate hidden textbox (isHide true), while the title and lb1–lb12 pass
            // themselves as their own textbox.
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 30, true));
            Captions.Add(new Lbl(tab1, lbT1, 0, true));
            Captions.Add(new Lbl(tab2, lbT2, 1, true));
            Captions.Add(new Lbl(tab3, lbT3, 2, true));
            Captions.Add(new Lbl(grp1, lbG1, 3, true));
            Captions.Add(new Lbl(grp2, lbG2, 4, true));
            Captions.Add(new Lbl(grp3, lbG3, 5, true));
            Captions.Add(new Lbl(lb1, lb1, 6, false));
            Captions.Add(new Lbl(lb2, lb2, 7, false));
            Captions.Add(new Lbl(lb3, lb3, 8, false));
            Captions.Add(new Lbl(lb4, lb4, 9, false));
            Captions.Add(new Lbl(lb5, lb5, 10, false));
            Captions.Add(new Lbl(lb6, lb6, 11, false));
            Captions.Add(new Lbl(lb7, lb7, 12, false));
            Captions.Add(new Lbl(lb8, lb8, 13, false));
            Captions.Add(new Lbl(lb9, lb9, 14, false));
            Captions.Add(new Lbl(lb10, lb10, 15, false));
            Captions.Add(new Lbl(lb11, lb11, 16, false));
            Captions.Add(new Lbl(lb12, lb12, 17, false));
            Captions.Add(new Lbl(btnBcgColor, txBtnBcgColor, 18, true));
            Captions.Add(new Lbl(btnBcgImage, txBtnBcgImage, 19, true));
            Captions.Add(new Lbl(btnBcgFitImage, txBtnBcgFitImage, 20, true));
            Captions.Add(new Lbl(btnBcgDelete, txBtnBcgDelete, 21, true));
            Captions.Add(new Lbl(btnLogoImage, txBtnLogoImage, 22, true));
            Captions.Add(new Lbl(btnLogoDelete, txBtnLogoDelete, 23, true));
            Captions.Add(new Lbl(btnFont, txBtnFont, 24, true));
            Captions.Add(new Lbl(btnFontColor, txBtnFontColor, 25, true));
            Captions.Add(new Lbl(btnHelp, txBtnHelp, 26, true));
            Captions.Add(new Lbl(btnOk, txBtnOk, 27, true));
            Captions.Add(new Lbl(btnCancel, txBtnCancel, 28, true));
            Captions.Add(new Lbl(btnApply, txBtnApply, 29, true));

            // Records each caption textbox's current fore and back colours on its Lbl, makes the
            // textbox read-only, and hides those flagged IsHide.
            foreach (Lbl c in Captions)
            {
                c.FrColor = c.Txbox.ForeColor;
                c.BcgColor = c.Txbox.BackColor;
                c.Txbox.ReadOnly = true;
                if (c.IsHide)
                {
                    c.Txbox.Visible = false;
                }
            }
            //------------------------------------------------------
        }

        //-----------------------------------------------------------
        // FRM LOAD, SHOW
        //-----------------------------------------------------------
        private void frmHeader_Load(object sender, EventArgs e)
        {
            // The labels table and the caption list are assigned first. LoadParentData is then
            // called with this form's name and the loading bar.
            this.ucLblCaptions1.dtLabels = frmMainApp.dtMainLabels;
            this.ucLblCaptions1.Captions = this.Captions;
            this.ucLblCaptions1.LoadParentData(false, true, 100, this.formName, this.LodBar1);
            // The window title becomes the title label's text after loading, prefixed with six
            // spaces.
            this.Text = "      " + this.lbFrmTit.Text;
            // Only admins see the caption editor.
            if (!Permis.isAdmin)
            {
                this.ucLblCaptions1.Visible = false;
            }
        }

        private void frmHeader_Shown(object sender, EventArgs e)
        {
            this.timer3.Interval = 300;
            this.timer3.Start();
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so it fires once per Show. Otherwise it would tick again
            // while LoadForm's modal DPI dialog pumps messages.
            timer3.Stop();
            LoadForm();
        }

        private int LoadForm()
        {
            // The bar stays up during setup and is closed before the DPI dialog can appear.
            this.LodBar1.ShowBar();

            // The options run from 200% down to 10%, each carrying its percent as the value. Index
            // 7 is the "100%" entry (0:200, 1:175, 2:150, 3:140, 4:130, 5:120, 6:110, 7:100).
            cmbLogoResize.DropDownHeight = 100;
            cmbLogoResize.Items.Add(new LstItem("200%", "", 200));
            cmbLogoResize.Items.Add(new LstItem("175%", "", 175));
            cmbLogoResize.Items.Add(new LstItem("150%", "", 150));
            cmbLogoResize.Items.Add(new LstItem("140%", "", 140));
            cmbLogoResize.Items.Add(new LstItem("130%", "", 130));
            cmbLogoResize.Items.Add(new LstItem("120%", "", 120));
            cmbLogoResize.Items.Add(new LstItem("110%", "", 110));
            cmbLogoResize.Items.Add(new LstItem("100%", "", 100));
            cmbLogoResize.Items.Add(new LstItem("90%", "", 90));
            cmbLogoResize.Items.Add(new LstItem("80%", "", 80));
            cmbLogoResize.Items.Add(new LstItem("70%", "", 70));
            cmbLogoResize.Items.Add(new LstItem("60%", "", 60));
            cmbLogoResize.Items.Add(new LstItem("50%", "", 50));
            cmbLogoResize.Items.Add(new LstItem("40%", "", 40));
            cmbLogoResize.Items.Add(new LstItem("30%", "", 30));
            cmbLogoResize.Items.Add(new LstItem("20%", "", 20));
            cmbLogoResize.Items.Add(new LstItem("10%", "", 10));
            cmbLogoResize.SelectedIndex = 7;

            this.InitiateElements();
            this.tabControl1.SelectedIndex = 0;

            // Of these three flags, only Hd1 starts true.
            Hd1 = true;
            Hd2 = false;
            Ft1 = false;

            // Each of the three text toggles starts in the same state: Tag "0", the normal button
            // image, and its textbox disabled.
            btnTx1.Tag = "0";
            btnTx1.BackgroundImage = ixnolix.Properties.Resources.BtnGr20Normal;
            this.txtText1.Enabled = false;

            btnTx2.Tag = "0";
            btnTx2.BackgroundImage = ixnolix.Properties.Resources.BtnGr20Normal;
            this.txtText2.Enabled = false;

            btnTx3.Tag = "0";
            btnTx3.BackgroundImage = ixnolix.Properties.Resources.BtnGr20Normal;
            this.txtText3.Enabled = false;

            // text element associated with the textbox
            currentTxtElem = null;
            // Null here means no text element or textbox is currently selected for editing.
            currentTextbox = null;

            // Cleared after all the setup above, so that setup does not count as an unapplied
            // change and Apply stays disabled.
            this.isChanged = false;
            this.btnApply.Enabled = false;
            LodBar1.CloseBar();

            // The notice appears only when DPI scaling is active and the user has not opted out.
            // Its text is the row with MsgId 1484 in the messages table.
            if (GlobCnst.isDpiScaling && Properties.Settings.Default.isDontShowDpiFrmHeader == false)
            {
                DataRow[] dr = frmMainApp.dtMessages.Select("MsgId = '1484'");
                string msgBody = dr[0]["Text"].ToString();
                frmDontShowChkMessage dlg1 = new frmDontShowChkMessage(420, 190, msgBody, "inf", "DPIscaling");
                dlg1.ShowDialog(this);
                if (dlg1.isDontShowChkMessageChecked)
                {
                    // The opt-out is saved immediately, so the notice stays off on later openings.
                    Properties.Settings.Default.isDontShowDpiFrmHeader = true;
                    Properties.Settings.Default.Save();
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after its checkbox state has been read.
                dlg1.Dispose();
            }

            // Always returns 1, and timer3_Tick ignores the result.
            return 1;
        }
    }

}
