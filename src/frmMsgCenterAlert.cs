/*
 * Shows an alert with four count rows, one for each constructor count. On load, a row whose count
 * is zero or less is hidden, the rows below it move up one slot and the form shrinks by one row
 * step. Each visible row gets its count appended, and one bullet label is shown per visible row.
 * Yes or No closes the form, and only Yes sets isYesClicked. Handlers on the static UcLblCaptions
 * events respond only to this form's name: start shows every row at its design position for
 * caption editing, and end hides the zero-count rows again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ixnolix
{
	public class frmMsgCenterAlert : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnYes;
		private System.Windows.Forms.PictureBox picbxIcon;
		private System.Windows.Forms.Button btnNo;
		private TextBox lbTitle;
		private Label lbBl1;
		private Label lbBl2;
		private Label lbBl3;
		private Label lbBl4;
		private TextBox txBtnYes;
		private TextBox txBtnNo;
		private TextBox lb1;
		private TextBox lb3;
		private TextBox lb4;
		private TextBox lb2;
		private TextBox lbText;
		private TextBox lbQuestion;
		private UcLblCaptions ucLblCaptions1;

		private int CountNewMsgs;
		private int CountOpenTasks;
		private int CountDueAcions;
		private int CountOpenRevApprov;
		public bool isYesClicked;
		private int lb1Top;
		private int lb2Top;
		private int lb3Top;
		private int lb4Top;
		private List<Lbl> Captions;
		private bool isLb1Visible = true;
		private bool isLb2Visible = true;
		private bool isLb3Visible = true;
		private bool isLb4Visible = true;
		private string formName = "frmMsgCenterAlert";
		public ixnolix.UserControls.LodBar LodBar1;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// These events are static, so the handlers must be removed here. Otherwise the
				// static event keeps the disposed form reachable and still calls its handlers.
				UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(this.CaptionsStartedEvnt);
				UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(this.CaptionsSavedEvnt);
				UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(this.CaptionsEndEvnt);
			}
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMsgCenterAlert));
			this.btnYes = new System.Windows.Forms.Button();
			this.picbxIcon = new System.Windows.Forms.PictureBox();
			this.btnNo = new System.Windows.Forms.Button();
			this.lbTitle = new System.Windows.Forms.TextBox();
			this.lbBl1 = new System.Windows.Forms.Label();
			this.lbBl2 = new System.Windows.Forms.Label();
			this.lbBl3 = new System.Windows.Forms.Label();
			this.lbBl4 = new System.Windows.Forms.Label();
			this.txBtnYes = new System.Windows.Forms.TextBox();
			this.txBtnNo = new System.Windows.Forms.TextBox();
			this.lb1 = new System.Windows.Forms.TextBox();
			this.lb3 = new System.Windows.Forms.TextBox();
			this.lb4 = new System.Windows.Forms.TextBox();
			this.lb2 = new System.Windows.Forms.TextBox();
			this.lbText = new System.Windows.Forms.TextBox();
			this.lbQuestion = new System.Windows.Forms.TextBox();
			this.ucLblCaptions1 = new ixnolix.UcLblCaptions();
			((System.ComponentModel.ISupportInitialize)(this.picbxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// btnYes
			// 
			resources.ApplyResources(this.btnYes, "btnYes");
			this.btnYes.FlatAppearance.BorderSize = 0;
			this.btnYes.Name = "btnYes";
			this.btnYes.UseVisualStyleBackColor = true;
			this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
			// 
			// picbxIcon
			// 
			this.picbxIcon.BackgroundImage = global::ixnolix.Properties.Resources.msgIconAlert;
			resources.ApplyResources(this.picbxIcon, "picbxIcon");
			this.picbxIcon.ErrorImage = null;
			this.picbxIcon.InitialImage = null;
			this.picbxIcon.Name = "picbxIcon";
			this.picbxIcon.TabStop = false;
			// 
			// btnNo
			// 
			resources.ApplyResources(this.btnNo, "btnNo");
			this.btnNo.FlatAppearance.BorderSize = 0;
			this.btnNo.Name = "btnNo";
			this.btnNo.UseVisualStyleBackColor = true;
			this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
			// 
			// lbTitle
			// 
			this.lbTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
			this.lbTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.lbTitle, "lbTitle");
			this.lbTitle.ForeColor = System.Drawing.Color.Crimson;
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.TabStop = false;
			// 
			// lbBl1
			// 
			this.lbBl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
			resources.ApplyResources(this.lbBl1, "lbBl1");
			this.lbBl1.ForeColor = System.Drawing.Color.Crimson;
			this.lbBl1.Name = "lbBl1";
			// 
			// lbBl2
			// 
			this.lbBl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
			resources.ApplyResources(this.lbBl2, "lbBl2");
			this.lbBl2.ForeColor = System.Drawing.Color.Crimson;
			this.lbBl2.Name = "lbBl2";
			// 
			// lbBl3
			// 
			this.lbBl3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
			resources.ApplyResources(this.lbBl3, "lbBl3");
			this.lbBl3.ForeColor = System.Drawing.Color.Crimson;
			this.lbBl3.Name = "lbBl3";
			// 
			// lbBl4
			// 
			this.lbBl4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
			resources.ApplyResources(this.lbBl4, "lbBl4");
			this.lbBl4.ForeColor = System.Drawing.Color.Crimson;
			this.lbBl4.Name = "lbBl4";
			// 
			// txBtnYes
			// 
			resources.ApplyResources(this.txBtnYes, "txBtnYes");
			this.txBtnYes.BackColor = System.Drawing.Color.Pink;
			this.txBtnYes.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txBtnYes.ForeColor = System.Drawing.Color.Black;
			this.txBtnYes.Name = "txBtnYes";
			this.txBtnYes.TabStop = false;
			// 
			// txBtnNo
			// 
			resources.ApplyResources(this.txBtnNo, "txBtnNo");
			this.txBtnNo.BackColor = System.Drawing.Color.Pink;
			this.txBtnNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txBtnNo.ForeColor = System.Drawing.Color.Black;
			this.txBtnNo.Name = "txBtnNo";
			this.txBtnNo.TabStop = false;
			// 
			// lb1
			// 
			this.lb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
			this.lb1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.lb1, "lb1");
			this.lb1.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.lb1.Name = "lb1";
			this.lb1.ReadOnly = true;
			this.lb1.TabStop = false;
			// 
			// lb3
			// 
			this.lb3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
			this.lb3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.lb3, "lb3");
			this.lb3.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.lb3.Name = "lb3";
			this.lb3.ReadOnly = true;
			this.lb3.TabStop = false;
			// 
			// lb4
			// 
			this.lb4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
			this.lb4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.lb4, "lb4");
			this.lb4.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.lb4.Name = "lb4";
			this.lb4.ReadOnly = true;
			this.lb4.TabStop = false;
			// 
			// lb2
			// 
			this.lb2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
			this.lb2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.lb2, "lb2");
			this.lb2.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.lb2.Name = "lb2";
			this.lb2.ReadOnly = true;
			this.lb2.TabStop = false;
			// 
			// lbText
			// 
			this.lbText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
			this.lbText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.lbText, "lbText");
			this.lbText.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.lbText.Name = "lbText";
			this.lbText.ReadOnly = true;
			this.lbText.TabStop = false;
			// 
			// lbQuestion
			// 
			resources.ApplyResources(this.lbQuestion, "lbQuestion");
			this.lbQuestion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
			this.lbQuestion.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lbQuestion.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.lbQuestion.Name = "lbQuestion";
			this.lbQuestion.ReadOnly = true;
			this.lbQuestion.TabStop = false;
			// 
			// ucLblCaptions1
			// 
			resources.ApplyResources(this.ucLblCaptions1, "ucLblCaptions1");
			this.ucLblCaptions1.Name = "ucLblCaptions1";
			this.ucLblCaptions1.TabStop = false;
			// 
			// frmMsgCenterAlert
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
			this.Controls.Add(this.ucLblCaptions1);
			this.Controls.Add(this.lbQuestion);
			this.Controls.Add(this.lbText);
			this.Controls.Add(this.lb4);
			this.Controls.Add(this.lb3);
			this.Controls.Add(this.lb2);
			this.Controls.Add(this.lb1);
			this.Controls.Add(this.txBtnNo);
			this.Controls.Add(this.txBtnYes);
			this.Controls.Add(this.lbBl4);
			this.Controls.Add(this.lbBl3);
			this.Controls.Add(this.lbBl2);
			this.Controls.Add(this.lbBl1);
			this.Controls.Add(this.lbTitle);
			this.Controls.Add(this.btnNo);
			this.Controls.Add(this.picbxIcon);
			this.Controls.Add(this.btnYes);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "frmMsgCenterAlert";
			this.Load += new System.EventHandler(this.frmMsgCenterAlert_Load);
			((System.ComponentModel.ISupportInitialize)(this.picbxIcon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public frmMsgCenterAlert(int _CountNewMsgs, int _CountOpenTasks, int _CountDueAcions, int _CountOpenRevApprov)
		{
			InitializeComponent();

			// LodBar
			LodBar1 = new ixnolix.UserControls.LodBar();
			this.Controls.Add(this.LodBar1);
			this.LodBar1.BackColor = System.Drawing.Color.Transparent;
			this.LodBar1.Name = "LodBar1";
			// This runs after InitializeComponent, so Width and Height already include the size
			// applied from resources.
			this.LodBar1.Location = new System.Drawing.Point((this.Width / 2) - 95, this.Height / 3);
			this.LodBar1.Visible = false;
			this.LodBar1.BringToFront();

			UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(this.CaptionsStartedEvnt);
			UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(this.CaptionsSavedEvnt);
			UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(this.CaptionsEndEvnt);

			CountNewMsgs = _CountNewMsgs;
			CountOpenTasks = _CountOpenTasks;
			CountDueAcions = _CountDueAcions;
			CountOpenRevApprov = _CountOpenRevApprov;

			// The design positions are saved before Load moves any row. The caption start handler
			// restores them, and lb2Top minus lb1Top serves everywhere as the height of one row
			// step.
			lb1Top = lb1.Top;
			lb2Top = lb2.Top;
			lb3Top = lb3.Top;
			lb4Top = lb4.Top;

			lbBl1.Visible = false;
			lbBl2.Visible = false;
			lbBl3.Visible = false;
			lbBl4.Visible = false;

			Captions = new List<Lbl>();
			Captions.Add(new Lbl(lbTitle, lbTitle, 1, false));
			Captions.Add(new Lbl(lbText, lbText, 2, false));
			Captions.Add(new Lbl(lbQuestion, lbQuestion, 3, false));

			Captions.Add(new Lbl(lb1, lb1, 11, false));
			Captions.Add(new Lbl(lb2, lb2, 12, false));
			Captions.Add(new Lbl(lb3, lb3, 13, false));
			Captions.Add(new Lbl(lb4, lb4, 14, false));

			// The buttons are paired with separate text boxes that hold their captions. The true
			// flag hides those boxes in the loop below.
			Captions.Add(new Lbl(btnYes, txBtnYes, 21, true));
			Captions.Add(new Lbl(btnNo, txBtnNo, 22, true));

			foreach (Lbl cap in Captions)
			{
				// The colors are read from the text box, which for a button is its caption box
				// rather than the button itself.
				cap.FrColor = cap.Txbox.ForeColor;
				cap.BcgColor = cap.Txbox.BackColor;
				cap.Txbox.ReadOnly = true;

				if (cap.IsHide)
					cap.Txbox.Visible = false;
			}

			this.btnYes.Focus();

		}
		private void frmMsgCenterAlert_Load(object sender, EventArgs e)
		{

			// Non-admins only lose sight of the captions control. It is still given the labels and
			// still loads.
			if (!Permis.isAdmin)
			{
				ucLblCaptions1.Visible = false;
			}
			ucLblCaptions1.dtLabels = frmMainApp.dtMainLabels;
			ucLblCaptions1.Captions = Captions;
			ucLblCaptions1.LoadParentData(false, true, 100, "frmMsgCenterAlert", this.LodBar1);

			int lbl = 0;

			// The checks run from top to bottom, and each one shifts using the rows' current,
			// already shifted positions. For example, if the first two counts are zero, the first
			// block puts lb2, lb3 and lb4 at lb1Top, lb2Top and lb3Top. The second block then puts
			// lb3 at lb1Top and lb4 at lb2Top, and the height drops by two steps.
			if (CountOpenRevApprov > 0)
			{
				lb1.Text = lb1.Text + " (" + CountOpenRevApprov.ToString() + ")";

				lbl++;
			}
			else
			{
				lb1.Visible = false;
				isLb1Visible = false;
				lb4.Top = lb3.Top;
				lb3.Top = lb2.Top;
				lb2.Top = lb1.Top;
				this.Height -= this.lb2Top - this.lb1Top;
			}

			if (CountOpenTasks > 0)
			{
				lb2.Text = lb2.Text + " (" + CountOpenTasks.ToString() + ")";

				lbl++;
			}
			else
			{
				lb2.Visible = false;
				isLb2Visible = false;
				lb4.Top = lb3.Top;
				lb3.Top = lb2.Top;
				this.Height -= this.lb2Top - this.lb1Top;
			}

			if (CountNewMsgs > 0)
			{
				lb3.Text = lb3.Text + " (" + CountNewMsgs.ToString() + ")";

				lbl++;
			}
			else
			{
				lb3.Visible = false;
				isLb3Visible = false;
				lb4.Top = lb3.Top;
				this.Height -= this.lb2Top - this.lb1Top;
			}

			if (CountDueAcions > 0)
			{
				lb4.Text = lb4.Text + " (" + CountDueAcions.ToString() + ")";

				lbl++;
			}
			else
			{
				lb4.Visible = false;
				isLb4Visible = false;
				this.Height -= this.lb2Top - this.lb1Top;
			}


			// The bullets keep their fixed positions and are not tied to particular rows. Showing
			// the first lbl of them puts a bullet next to each visible row after the shift.
			if (lbl > 0)
				this.lbBl1.Visible = true;

			if (lbl > 1)
				this.lbBl2.Visible = true;

			if (lbl > 2)
				this.lbBl3.Visible = true;

			if (lbl > 3)
				this.lbBl4.Visible = true;
		}
		/// <summary>
		/// isYesClicked stays false, so a caller that reads it after the form closes sees No.
		/// </summary>
		private void btnNo_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void btnYes_Click(object sender, EventArgs e)
		{
			isYesClicked = true;
			this.Close();
		}
		/// <summary>
		/// All four rows return to their design tops, and one row step of height is added back for
		/// each hidden row. The buttons are disabled while captions are edited.
		/// </summary>
		private void CaptionsStartedEvnt(string retFormName)
		{
			if (retFormName != formName)
				return;

			btnYes.Enabled = false;
			btnNo.Enabled = false;

			lb1.Visible = true;
			lb1.Top = lb1Top;
			lb2.Visible = true;
			lb2.Top = lb2Top;
			lb3.Visible = true;
			lb3.Top = lb3Top;
			lb4.Visible = true;
			lb4.Top = lb4Top;

			// remove numbers
			if (lb1.Text.IndexOf("(") > 2)
				lb1.Text = (lb1.Text.Substring(0, lb1.Text.IndexOf("(") - 1));

			if (lb2.Text.IndexOf("(") > 2)
				lb2.Text = (lb2.Text.Substring(0, lb2.Text.IndexOf("(") - 1));

			if (lb3.Text.IndexOf("(") > 2)
				lb3.Text = (lb3.Text.Substring(0, lb3.Text.IndexOf("(") - 1));

			if (lb4.Text.IndexOf("(") > 2)
				lb4.Text = (lb4.Text.Substring(0, lb4.Text.IndexOf("(") - 1));

			if (!isLb1Visible)
			{
				this.Height += this.lb2Top - this.lb1Top;
			}
			if (!isLb2Visible)
			{
				this.Height += this.lb2Top - this.lb1Top;
			}
			if (!isLb3Visible)
			{
				this.Height += this.lb2Top - this.lb1Top;
			}
			if (!isLb4Visible)
			{
				this.Height += this.lb2Top - this.lb1Top;
			}
		}

		/// <summary>
		/// This repeats Load's hide-and-shift sequence from the saved visibility flags. It relies
		/// on the start handler having put every row back at its design top first.
		/// </summary>
		private void CaptionsEndEvnt(string retFormName)
		{
			if (retFormName != formName)
				return;

			btnYes.Enabled = true;
			btnNo.Enabled = true;

			if (!isLb1Visible)
			{
				lb1.Visible = false;
				lb4.Top = lb3.Top;
				lb3.Top = lb2.Top;
				lb2.Top = lb1.Top;
				this.Height -= this.lb2Top - this.lb1Top;
			}
			if (!isLb2Visible)
			{
				lb2.Visible = false;
				lb4.Top = lb3.Top;
				lb3.Top = lb2.Top;
				this.Height -= this.lb2Top - this.lb1Top;
			}
			if (!isLb3Visible)
			{
				lb3.Visible = false;
				lb4.Top = lb3.Top;
				this.Height -= this.lb2Top - this.lb1Top;
			}
			if (!isLb4Visible)
			{
				lb4.Visible = false;
				this.Height -= this.lb2Top - this.lb1Top;
			}
		}
		/// <summary>
		/// This only checks the form name and takes no further action.
		/// </summary>
		private void CaptionsSavedEvnt(string retFormName)
		{
			if (retFormName != formName)
				return;
		}
	}
}
