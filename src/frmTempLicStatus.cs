/*
 * Shows a fixed tool-window dialog that reports the registration grace-period state and the full
 * license number, and offers a registration link. The constructor builds the controls. The Load
 * handler then places the window against its Owner, picks message text from Lic and GlobCnst,
 * builds the license string, and attaches a link whose data carries that string. Clicking the link
 * hands that data to the shell. Load reads Owner, so the form must be shown with an owner set.
 */
using System;
using System.Windows.Forms;
using ixnolix.Properties;

namespace ixnolix
{
	public class frmTempLicStatus : Form
	{
		#region Variable Declaration

		private System.ComponentModel.IContainer components = null;
		private TableLayoutPanel tableLayoutPanel1;
		private Panel panel1;
		private Panel panel2;
		private Button btnOk;
		private Label lblPelberaAddress;
		private PictureBox pictureBox2;
		private PictureBox pictureBox1;
		private LinkLabel linkIsoExpressCom;
		private Label lblInfo2;
		private Label lblInfo3;
		private Label lblStstus;
		private Label lblInfo4;
		private Label lblInfo1;
		private Label lblLicNo1;
		private TextBox lblLicNo2;

		#endregion

		#region Destructor

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region InitializeComponent

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTempLicStatus));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblLicNo2 = new System.Windows.Forms.TextBox();
			this.lblLicNo1 = new System.Windows.Forms.Label();
			this.lblInfo1 = new System.Windows.Forms.Label();
			this.lblInfo4 = new System.Windows.Forms.Label();
			this.lblInfo3 = new System.Windows.Forms.Label();
			this.lblStstus = new System.Windows.Forms.Label();
			this.lblInfo2 = new System.Windows.Forms.Label();
			this.linkIsoExpressCom = new System.Windows.Forms.LinkLabel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblPelberaAddress = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.panel2);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.lblLicNo2);
			this.panel2.Controls.Add(this.lblLicNo1);
			this.panel2.Controls.Add(this.lblInfo1);
			this.panel2.Controls.Add(this.lblInfo4);
			this.panel2.Controls.Add(this.lblInfo3);
			this.panel2.Controls.Add(this.lblStstus);
			this.panel2.Controls.Add(this.lblInfo2);
			this.panel2.Controls.Add(this.linkIsoExpressCom);
			this.panel2.Controls.Add(this.pictureBox2);
			this.panel2.Controls.Add(this.pictureBox1);
			this.panel2.Controls.Add(this.lblPelberaAddress);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// lblLicNo2
			// 
			resources.ApplyResources(this.lblLicNo2, "lblLicNo2");
			this.lblLicNo2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblLicNo2.Name = "lblLicNo2";
			this.lblLicNo2.ReadOnly = true;
			// 
			// lblLicNo1
			// 
			this.lblLicNo1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblLicNo1, "lblLicNo1");
			this.lblLicNo1.ForeColor = System.Drawing.Color.MediumBlue;
			this.lblLicNo1.Name = "lblLicNo1";
			// 
			// lblInfo1
			// 
			this.lblInfo1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblInfo1, "lblInfo1");
			this.lblInfo1.ForeColor = System.Drawing.Color.MediumBlue;
			this.lblInfo1.Name = "lblInfo1";
			// 
			// lblInfo4
			// 
			this.lblInfo4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblInfo4, "lblInfo4");
			this.lblInfo4.Name = "lblInfo4";
			// 
			// lblInfo3
			// 
			this.lblInfo3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblInfo3, "lblInfo3");
			this.lblInfo3.Name = "lblInfo3";
			// 
			// lblStstus
			// 
			this.lblStstus.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblStstus, "lblStstus");
			this.lblStstus.ForeColor = System.Drawing.Color.MediumBlue;
			this.lblStstus.Name = "lblStstus";
			// 
			// lblInfo2
			// 
			this.lblInfo2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblInfo2, "lblInfo2");
			this.lblInfo2.Name = "lblInfo2";
			// 
			// linkIsoExpressCom
			// 
			resources.ApplyResources(this.linkIsoExpressCom, "linkIsoExpressCom");
			this.linkIsoExpressCom.Name = "linkIsoExpressCom";
			this.linkIsoExpressCom.TabStop = true;
			this.linkIsoExpressCom.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkIsoExpressCom_LinkClicked);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::ixnolix.Properties.Resources.AQAlogo_trans;
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::ixnolix.Properties.Resources.IxnoLixLogo150;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// lblPelberaAddress
			// 
			this.lblPelberaAddress.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblPelberaAddress, "lblPelberaAddress");
			this.lblPelberaAddress.Name = "lblPelberaAddress";
			// 
			// btnOk
			// 
			this.btnOk.FlatAppearance.BorderSize = 0;
			this.btnOk.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// frmTempLicStatus
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTempLicStatus";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.frmTempLicStatus_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public frmTempLicStatus()
		{
			InitializeComponent();
			// Pointing both AcceptButton and CancelButton at btnOk makes Enter and Escape each act
			// as a click that runs btnOk_Click.
			this.AcceptButton = btnOk;
			this.CancelButton = btnOk;
			this.Text = "     Temporary License";
		}

		#region frmTempLicStatus_Load

		private void frmTempLicStatus_Load(System.Object sender, System.EventArgs e)
		{
			// The position is an offset from the owner's top-left corner, so the dialog moves with
			// the owner window.
			this.Left = Owner.Location.X + 290;
			this.Top = Owner.Location.Y + 95;
			if (GlobCnst.isEdFREE) {
                lblInfo1.Text = "This FREE software must be registered within 30 days from the initial installation.";
			}

			// These three branches are exclusive and checked in order. A negative Lic.LicDaysLeft
			// forces registration first. Otherwise a negative GlobCnst.DaysLeft or more than 100
			// runs means the grace period is over. Otherwise the countdown shows, for example
			// DaysLeft 12 gives "Currently you have 12 days  remaining...", with a double space
			// from the concatenation.
			if (ixnolix.Lic.LicDaysLeft < 0) {
				//
				// forced over time
				//
				if (GlobCnst.isEdFREE) {
					lblInfo1.Text = "This FREE software must be registered before use.";
                    lblInfo2.Text = "Although the software is free, you must register to get updates and technical support. If you don't want to register, please uninstall this software from your computer.";

					lblInfo1.Top += 10;
					lblInfo2.Top += 10;
					lblStstus.Top += 20;
				} else {
                    lblInfo1.Text = "This software must be registered before use.";
                    lblInfo2.Text = "If you are installing on multiple computers on a network, you only need to register once from one computer.";

					lblInfo1.Top += 20;
					lblInfo2.Top += 20;
					lblStstus.Top += 20;
				}
				lblStstus.Text = "To register click on the link below: ";

				// Only the forced branch hides lblInfo3 and moves the link up by 10 pixels.
				lblInfo3.Visible = false;
				linkIsoExpressCom.Top -= 10;
			} else if (GlobCnst.DaysLeft < 0 || GlobCnst.NrRuns > 100) {

				//
				// over time limit
				//
				lblStstus.Text = "The 30 days grace period ended. You must register your software now.";
				if (GlobCnst.isEdFREE) {
                    lblInfo2.Text = "Although the software is free, you must register to get updates and technical support. If you don't want to register, please uninstall this software from your computer.";
				}

			} else {
				lblStstus.Text = "Currently you have " + GlobCnst.DaysLeft + " days " + " remaining to register this software.";
			}
			//
			// LicNo..
			//
			lblLicNo1.Text = "License No.:";
			// Suffixes go on in a fixed order: edition, then server flag, then system. A value
			// outside the tested ones adds nothing. For example, number X with edition 3,
			// LicIsServer 1 and LicSystem 2 gives "X-PRO-SRV-ISO9001".
			lblLicNo2.Text = Lic.LicenseNo;
			if (Lic.LicEdition == 0) {
				lblLicNo2.Text += "-v2.2";
			}
			if (Lic.LicEdition == 1) {
                lblLicNo2.Text += "-LGT";
			}
			if (Lic.LicEdition == 2) {
                lblLicNo2.Text += "-STD";
			}
			if (Lic.LicEdition == 3) {
                lblLicNo2.Text += "-PRO";
			}
			if (Lic.LicEdition == 4) {
                lblLicNo2.Text += "-COM";
			}
			
			if (Lic.LicIsServer == 1) {
				lblLicNo2.Text += "-SRV";
			}
			if (Lic.LicSystem == 1) {
                lblLicNo2.Text += "-DOC";
			}
			if (Lic.LicSystem == 2) {
				lblLicNo2.Text += "-ISO9001";
			}
			if (Lic.LicSystem == 3) {
				lblLicNo2.Text += "-ISO14001";
			}
            if (Lic.LicSystem == 4) {
				lblLicNo2.Text += "-ISO9001/14001";
			}
            if (Lic.LicSystem == 5)
            {
                lblLicNo2.Text += "-ISO13485";
            }
            if (Lic.LicSystem == 6)
            {
                lblLicNo2.Text += "-AS9100";
            }
            if (Lic.LicSystem == 7)
            {
                lblLicNo2.Text += "-TS16949";
            }
            if (Lic.LicSystem == 8) {
                lblLicNo2.Text += "-ISO17025";
            }
            if (Lic.LicSystem == 9) {
                lblLicNo2.Text += "-ISOxxxxx";
            }


			//
			// send reg link
			//
			try {
				// The query string reuses the finished lblLicNo2 text, so this must run after all
				// suffixes are appended. The link area covers characters 0 to 100 of the label,
				// and any exception here is swallowed so the dialog still opens.
				if (GlobCnst.isEdFREE) {
					linkIsoExpressCom.Text = "www.registration.example/40CustomerSupp/RegCommunity.aspx";
					linkIsoExpressCom.Links.Add(0, 100, "www.registration.example/40CustomerSupp/RegCommunity.aspx?LicNo=" + lblLicNo2.Text);
				} else {
					linkIsoExpressCom.Text = "www.registration.example/40CustomerSupp/RegLicense.aspx";
					linkIsoExpressCom.Links.Add(0, 100, "www.registration.example/40CustomerSupp/RegLicense.aspx?LicNo=" + lblLicNo2.Text);
				}

			} catch {
			}
		}
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void linkIsoExpressCom_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Only string link data that starts with "www" is launched. A link without such data,
			// like the label's default one, yields null or fails the test and does nothing.
			string target = e.Link.LinkData as string;
			if (!(target == null) && target.StartsWith("www")) {
				System.Diagnostics.Process.Start(target);
			}
		}
	}
}
