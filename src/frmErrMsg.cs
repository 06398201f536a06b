using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.IO;

namespace ixnolix {
    /// <summary>
    /// Form use to display messages (mostly errors) to the user.
    /// The messages are in MsgCatalog.
    /// Additional error message text may be appended.
    /// </summary>
    public class frmErrMsg : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.PictureBox picbxIcon;
        private System.Windows.Forms.TextBox txtError;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmErrMsg));
            this.btnClose = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.picbxIcon = new System.Windows.Forms.PictureBox();
            this.txtError = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picbxIcon)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblMsg
            // 
            resources.ApplyResources(this.lblMsg, "lblMsg");
            this.lblMsg.BackColor = System.Drawing.SystemColors.Control;
            this.lblMsg.Name = "lblMsg";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // picbxIcon
            // 
            resources.ApplyResources(this.picbxIcon, "picbxIcon");
            this.picbxIcon.Name = "picbxIcon";
            this.picbxIcon.TabStop = false;
            this.picbxIcon.DoubleClick += new System.EventHandler(this.picbxIcon_DoubleClick);
            // 
            // txtError
            // 
            resources.ApplyResources(this.txtError, "txtError");
            this.txtError.Name = "txtError";
            this.txtError.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnHelp, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // frmErrMsg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.txtError);
            this.Controls.Add(this.picbxIcon);
            this.Controls.Add(this.lblMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmErrMsg";
            this.Load += new System.EventHandler(this.frmErrMsg_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmErrMsg_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.picbxIcon)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Creates an Error Message form.
        /// </summary>
        /// <param name="_MsgId">MsgId from the MsgCatalog</param>
        /// <param name="_insrt1">String to append to message.</param>
        /// <param name="_insrt2">String to append to message.</param>
        /// <param name="_help">Path and/or file with help material.</param>
        /// <param name="_errordet">Detailed Error Message.</param>
        public frmErrMsg(string _MsgId, string _insrt1, string _insrt2, string _help, string _errordet) {
            InitializeComponent();
            MsgId = _MsgId;
            help = _help;
            insrt1 = _insrt1;
            insrt2 = _insrt2;
            ErrorDet = _errordet;
            // Enter and Esc both close the dialog.
            this.AcceptButton = btnClose;
            this.CancelButton = btnClose; 
            btnClose.Focus();

            // Frame 1 is the method that called this constructor, so retString records where the
            // message was raised. Double-clicking the icon shows it.
            StackTrace stackTrace = new StackTrace();           // get call stack
            StackFrame stackFrame = stackTrace.GetFrame(1);     // get method calls (frames)
            retString = "Msg No:     " + MsgId + System.Environment.NewLine + "Originated:    " + stackFrame.GetMethod().DeclaringType.Name + System.Environment.NewLine +
                "Method:    ";
            retString += stackFrame.GetMethod().Name;
        }

        /// <summary>
        /// Used only for making test messages
        /// </summary>
        public string TestMsg = "";

        /// <summary>
        /// Test Window Sizing
        /// </summary>
        public int TestWidth = 0;      // Test pixel width (horizontal)
        public int TestHeight = 0;     // Test pixel height (vertical)

        private void frmErrMsg_Load(object sender, EventArgs e) {
            if (TestMsg == "") {
                // Quotes are doubled so an id containing ' cannot break the Select filter. A null
                // id is looked up as an empty string.
                DataRow[] dr = frmMainApp.dtMessages.Select("MsgId = '" + (MsgId ?? "").Replace("'", "''") + "'");
                if (dr == null || dr.Length == 0) {
                    width = 400;
                    height = 135;
                    msg = "";
                } else {
                    width = (int)dr[0]["Width"];
                    height = (int)dr[0]["Height"];
                    msg = (string)dr[0]["Text"].ToString();
                }
            } else if (TestMsg != "") {
                width = TestWidth;
                height = TestHeight;
                msg = TestMsg;
            } else {
                width = 400;
                height = 135;
                msg = "";
            }
            // The catalogue size is a floor, never a ceiling: anything under 400 x 200 is raised
            // to it.
            if (width < 400) { width = 400; }
            this.Width = width;
            if (height < 200) { height = 200; }

            // Only the excess over 200 is added to the designer size. For example, a catalogue
            // height of 260 grows the form and label by 60, moves the details box down 60 and
            // fixes it at 64 pixels.
            if (height > 200) {
                // This is a simple logic addding height as needed for the message
                int heightAdd = height - 200;
                this.Height = this.Height + heightAdd;
                lblMsg.Height = lblMsg.Height + heightAdd;
                txtError.Height = 64;
                txtError.Top = txtError.Top + heightAdd;
            }

            // Adjust for horizontal and vertical DPI
            if (GlobCnst.DpiH > 97 || GlobCnst.DpiV > 97) {
                this.Width = Convert.ToInt32(this.Width * (GlobCnst.DpiH / 96f));
                this.Height = Convert.ToInt32(this.Height * (GlobCnst.DpiV / 96f));
            }
            picbxIcon.Image = ixnolix.Properties.Resources.msgIconCritical;

            // checks for no help, if no help then the button is not displayed
            if (help.Length < 2) {
                btnHelp.Visible = false;
                try {
                    // A zero-percent first column lets the close button take the whole row. The
                    // catch ignores a missing column style.
                    tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent;
                    tableLayoutPanel1.ColumnStyles[0].Width = 0;
                } catch {}
            }
            if (ErrorDet != null && ErrorDet.Length > 1) {
                txtError.Text = ErrorDet.Replace("<br>", System.Environment.NewLine);
            } else {
                txtError.Text = "No error details returned.";
            }
            // Clears the selection so the details text is not shown highlighted.
            txtError.Select(0,0);
            btnClose.Focus();

            this.Text = MsgId;
            // The first [...] placeholder takes insrt1 and the next one takes insrt2. For example,
            // "File [a] not in [b]" becomes "File x.dat not in C:\data". A null insert adds
            // nothing.
            if (msg.IndexOf("[") >= 0) {
                msg = msg.Substring(0, msg.IndexOf("[")) + insrt1 + msg.Substring(msg.IndexOf("]") + 1);
            }
            if (msg.IndexOf("[") >= 0) {
                msg = msg.Substring(0, msg.IndexOf("[")) + insrt2 + msg.Substring(msg.IndexOf("]") + 1);
            }
            // Messages of one character or less are shown as a blank label.
            if (msg != null && msg.Length > 1) {
                lblMsg.Text = msg.Replace("<br>", System.Environment.NewLine);
            } else {
                lblMsg.Text = "";
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        private frmMsgHelp FrmMsgHelp;
        private void btnHelp_Click(object sender, EventArgs e) {
            try {
                // check that the document window is already there
                if (FrmMsgHelp.IsDisposed) {
                    throw new Exception();
                } else {
                    FrmMsgHelp.Focus();
                }
            } catch {
                // create the window.
                FrmMsgHelp = new frmMsgHelp(390, 500, -200, -100, help);
                this.AddOwnedForm(FrmMsgHelp);              // Owned forms close together with this window
                FrmMsgHelp.Show();
            }

        }

        private void frmErrMsg_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                // Throws when help was never opened. The catch lets the dialog close anyway.
                FrmMsgHelp.Close();
            } catch (Exception) {
                
            }
        }
        /// <summary>
        /// MsgId from the MsgCatalog
        /// </summary>
        private string MsgId;
        /// <summary>
        /// Text to append to message text.
        /// </summary>
        private string insrt1;
        /// <summary>
        /// Text to append to message text.
        /// </summary>
        private string insrt2;
        /// <summary>
        /// Path and file with "help" document
        /// </summary>
        private string help;
        /// <summary>
        /// Detailed Error Information.
        /// </summary>
        private string ErrorDet;
        /// <summary>
        /// Message description from call stack
        /// </summary>
        private string retString;
        /// <summary>
        /// Warning Message Text from database
        /// </summary>
        private string msg;
        /// <summary>
        /// Window width (in pixel)
        /// </summary>
        private int width;      
        /// <summary>
        /// Window height (in pixel)
        /// </summary>
        private int height;     

        private void picbxIcon_DoubleClick(object sender, EventArgs e) {
            MessageBox.Show(retString);
        }
    }
}
