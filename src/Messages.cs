/*
 * Two Windows Forms dialogs that show a message looked up by id in the shared table
 * frmMainApp.dtMessages. The constructor stores the id, the insert strings and the name of the
 * calling method. The Load handler then reads the row's Width, Height, Icon and Text, or the
 * public Test* fields when TestMsg is set. It enforces a minimum size, scales for DPI, picks the
 * icon, fills the bracketed placeholders and turns <br> into line breaks. frmRegMessage has Close
 * and an optional Help button; frmConfMessage has Yes and No buttons that set its DialogResult.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace ixnolix
{
 public  class frmRegMessage : System.Windows.Forms.Form
	{
 
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label lblMsg;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.PictureBox picbxIcon;
		private string MsgId;
		private string help = "";
		private int width;
		private int height;
		private string msg;
		private int icon;
		private string insrt1;
		private string insrt2;
		private string insrt3;
  private string retString;
  private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
  public int TestWidth ;
  public int TestHeight;
  public int TestIcon;
  public string TestMsg = "";

  public frmRegMessage(string _MsgId, string _insrt1, string _insrt2, string _insrt3, string _help)
  {
   InitializeComponent();
   MsgId = _MsgId;
   help = _help;
   insrt1 = _insrt1;
   insrt2 = _insrt2;
   insrt3 = _insrt3;
   AcceptButton = this.btnClose;
   btnClose.Focus();
   // Frame 1 is the method that called this constructor, so double-clicking the icon can show
   // which class and method raised the message.
   System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
   System.Diagnostics.StackFrame f = t.GetFrame(1);
   retString = "Msg No:     "+MsgId+ Environment.NewLine + 
    "Originated:    " + f.GetMethod().DeclaringType.Name + Environment.NewLine + 
    "Method:    " + f.GetMethod().Name;
  }

  private void frmRegMessage_Load(object sender, System.EventArgs e)
  {
   // The Test* fields are only read here, so they must be assigned after construction and before
   // the form is shown.
   if (TestMsg == "")
   {
    DataRow[] drw = null;
    // MsgId is inserted without quotes, so the filter is a numeric literal; if Select throws, drw
    // stays null and the defaults below apply.
    try {drw = frmMainApp.dtMessages.Select("MsgId = " + MsgId + " ");}
    catch {}
    if (drw == null || drw.Length == 0) 
    {
     width = 320;
     height = 135;
     icon = 2;
     msg = "";
    }
    else
    {
     // The casts need the columns to hold Int32 values, otherwise an InvalidCastException is
     // thrown.
     width = (int)drw[0]["Width"];
     height = (int)drw[0]["Height"];
     icon = (int)drw[0]["Icon"];
     msg = drw[0]["Text"].ToString();
    }
   }
   else if (TestMsg != "")
   {
    width = TestWidth;
    height = TestHeight;
    icon = TestIcon;
    msg = TestMsg;
   }
   else
   {
    width = 320;
    height = 135;
    icon = 2;
    msg = "";
   }
   // The minimum of 300 by 125 is enforced before DPI scaling; scaling only runs above 97 dpi, so
   // a 96 dpi screen keeps the raw size.
   if (width < 300) {width = 300;}
   if (height < 125) {height = 125;}
   this.Width = width;
   this.Height = height;
   if (GlobCnst.DpiH > 97 || GlobCnst.DpiV > 97)
   {
    this.Width = Convert.ToInt32(this.Width * (GlobCnst.DpiH / 96));
    this.Height = Convert.ToInt32(this.Height * (GlobCnst.DpiV / 96));
   }
   // Icon values other than 1, 2 or 3 leave the image that the designer set.
   if (icon == 1) {picbxIcon.Image = ixnolix.Properties.Resources.msgIconInfo;}
   if (icon == 2) {picbxIcon.Image = ixnolix.Properties.Resources.msgIconAlert;}
   if (icon == 3) {picbxIcon.Image = ixnolix.Properties.Resources.msgIconCritical;}
   // Help text shorter than two characters hides Help and collapses column 0 to zero percent, so
   // Close fills the row; layout errors are ignored.
   if (help.Length < 2) 
   {
    btnHelp.Visible = false;
    try
    {
     this.tableLayoutPanel1.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Percent;
     this.tableLayoutPanel1.ColumnStyles[0].Width = 0;
    }
    catch {}
   }
   this.Text = MsgId;
   // Each step replaces the first [...] span, including its contents, with the next insert; "File
   // [a] in [b]" with "x.txt" and "C:" becomes "File x.txt in C:". A null insert concatenates as
   // empty.
   if (msg.IndexOf("[") >= 0) {msg = msg.Substring(0,msg.IndexOf("[")) + insrt1 + msg.Substring(msg.IndexOf("]")+1);}
   if (msg.IndexOf("[") >= 0) {msg = msg.Substring(0,msg.IndexOf("[")) + insrt2 + msg.Substring(msg.IndexOf("]")+1);}
   if (msg.IndexOf("[") >= 0) {msg = msg.Substring(0,msg.IndexOf("[")) + insrt3 + msg.Substring(msg.IndexOf("]")+1);}

   // Messages of zero or one character leave the label blank.
   if (msg != null && msg.Length >1)
   {
    lblMsg.Text = msg.Replace("<br>", Environment.NewLine);
   }
   else {lblMsg.Text = "";}
  }

  private void btnClose_Click(object sender, System.EventArgs e) {Close();}

  private void btnHelp_Click(object sender, System.EventArgs e)
  {
   frmMsgHelp frmH = new frmMsgHelp(385,450,-200,-100,help);
   frmH.ShowDialog(this);
  }

  /// <summary>
  /// Shows the message number and the originating class and method captured in the constructor.
  /// </summary>
  private void picbxIcon_DoubleClick(object sender, System.EventArgs e)
  {
    MessageBox.Show(retString);
  }

  protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegMessage));
    this.btnClose = new System.Windows.Forms.Button();
    this.lblMsg = new System.Windows.Forms.Label();
    this.btnHelp = new System.Windows.Forms.Button();
    this.picbxIcon = new System.Windows.Forms.PictureBox();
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
    // tableLayoutPanel1
    // 
    resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
    this.tableLayoutPanel1.Controls.Add(this.btnHelp, 0, 0);
    this.tableLayoutPanel1.Controls.Add(this.btnClose, 1, 0);
    this.tableLayoutPanel1.Name = "tableLayoutPanel1";
    // 
    // frmRegMessage
    // 
    resources.ApplyResources(this, "$this");
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.tableLayoutPanel1);
    this.Controls.Add(this.picbxIcon);
    this.Controls.Add(this.lblMsg);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
    this.MaximizeBox = false;
    this.Name = "frmRegMessage";
    this.Load += new System.EventHandler(this.frmRegMessage_Load);
    ((System.ComponentModel.ISupportInitialize)(this.picbxIcon)).EndInit();
    this.tableLayoutPanel1.ResumeLayout(false);
    this.ResumeLayout(false);

  }
	}

 /// <summary>
 /// Yes/No variant: the caller reads the choice from the DialogResult returned by ShowDialog, and
 /// lblMsg is public so the caller can change it.
 /// </summary>
 public class frmConfMessage : System.Windows.Forms.Form
	{
		private string MsgId;
		private int width;
		private int height;
		private string insrt1;
		private string insrt2;
		private string retString;
		private string msg;
		private int icon;
  public int TestWidth ;
  public int TestHeight;
  public int TestIcon;
  public string TestMsg = "";
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label lblMsg;
		private System.Windows.Forms.Button btnYes;
		private System.Windows.Forms.PictureBox picbxIcon;
		private System.Windows.Forms.Button btnNo;
  public frmConfMessage(string _MsgId, string _insrt1, string _insrt2)
  {
   InitializeComponent();
   MsgId = _MsgId;
   insrt1 = _insrt1;
   insrt2 = _insrt2;
   AcceptButton = this.btnYes;
   btnYes.Focus();
   // Setting DialogResult on the buttons makes a modal form close with Yes or No, even apart from
   // the Close calls in the click handlers.
   this.btnYes.DialogResult = DialogResult.Yes;
   this.btnNo.DialogResult = DialogResult.No;
   System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
   System.Diagnostics.StackFrame f = t.GetFrame(1);
   retString = "Msg No:     " + MsgId + Environment.NewLine + 
    "Originated:    " + f.GetMethod().DeclaringType.Name + Environment.NewLine + 
    "Method:    ";
    retString += f.GetMethod().Name;
   btnYes.Focus();
  }

  private void frmConfMessage_Load(object sender, System.EventArgs e)
  {
   if (TestMsg == "")
   {
    // Unlike the other form, MsgId is quoted here, so it is compared as a string, and there is no
    // try/catch, so an invalid filter throws out of Load.
    DataRow[] drw = frmMainApp.dtMessages.Select("MsgId = '" + MsgId + "'");
    if (drw == null || drw.Length == 0)
    {
     width = 350;
     height = 135;
     icon = 2;
     msg = "";
    }
    else
    {
     width = (int)drw[0]["Width"];
     height = (int)drw[0]["Height"];
     icon = (int)drw[0]["Icon"];
     msg = drw[0]["Text"].ToString();
    }
   }
   else if (TestMsg != "")
   {
    width = TestWidth;
    height = TestHeight;
    icon = TestIcon;
    msg = TestMsg;
   }
   else
   {
    width = 350;
    height = 135;
    icon = 2;
    msg = "";
   }
   // This dialog has a larger minimum of 350 by 135.
   if (width < 350) {width = 350;}
   if (height < 135) {height = 135;}
   this.Width = width;
   this.Height = height;
   if (GlobCnst.DpiH > 97 || GlobCnst.DpiV > 97)
   {
    this.Width = Convert.ToInt32(this.Width * (GlobCnst.DpiH / 96));
    this.Height = Convert.ToInt32(this.Height * (GlobCnst.DpiV / 96));
   }
   if (icon == 1) {picbxIcon.Image = ixnolix.Properties.Resources.msgIconInfo;}
   if (icon == 2) {picbxIcon.Image = ixnolix.Properties.Resources.msgIconAlert;}
   if (icon == 3) {picbxIcon.Image = ixnolix.Properties.Resources.msgIconCritical;}
   this.Text = MsgId;
   // Only two placeholders are filled; a third [...] stays in the text unchanged.
   if (msg.IndexOf("[") >= 0) {msg = msg.Substring(0,msg.IndexOf("[")) + insrt1 + msg.Substring(msg.IndexOf("]")+1);}
   if (msg.IndexOf("[") >= 0) {msg = msg.Substring(0,msg.IndexOf("[")) + insrt2 + msg.Substring(msg.IndexOf("]")+1);}

   if (msg != null && msg.Length >1)
   {    lblMsg.Text = msg.Replace("<br>", Environment.NewLine);}
   else {lblMsg.Text = "";}
  }

  private void btnClose_Click(object sender, System.EventArgs e) {Close();}

  private void btnNo_Click(object sender, System.EventArgs e){Close();}

  private void btnYes_Click(object sender, System.EventArgs e) {Close();}

  private void picbxIcon_DoubleClick(object sender, System.EventArgs e)
  {
   MessageBox.Show(retString);
  }

  protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfMessage));
    this.lblMsg = new System.Windows.Forms.Label();
    this.btnYes = new System.Windows.Forms.Button();
    this.picbxIcon = new System.Windows.Forms.PictureBox();
    this.btnNo = new System.Windows.Forms.Button();
    ((System.ComponentModel.ISupportInitialize)(this.picbxIcon)).BeginInit();
    this.SuspendLayout();
    // 
    // lblMsg
    // 
    resources.ApplyResources(this.lblMsg, "lblMsg");
    this.lblMsg.BackColor = System.Drawing.SystemColors.Control;
    this.lblMsg.Name = "lblMsg";
    // 
    // btnYes
    // 
    resources.ApplyResources(this.btnYes, "btnYes");
    this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
    this.btnYes.Name = "btnYes";
    this.btnYes.UseVisualStyleBackColor = true;
    this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
    // 
    // picbxIcon
    // 
    resources.ApplyResources(this.picbxIcon, "picbxIcon");
    this.picbxIcon.Name = "picbxIcon";
    this.picbxIcon.TabStop = false;
    this.picbxIcon.DoubleClick += new System.EventHandler(this.picbxIcon_DoubleClick);
    // 
    // btnNo
    // 
    resources.ApplyResources(this.btnNo, "btnNo");
    this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
    this.btnNo.Name = "btnNo";
    this.btnNo.UseVisualStyleBackColor = true;
    this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
    // 
    // frmConfMessage
    // 
    resources.ApplyResources(this, "$this");
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.btnNo);
    this.Controls.Add(this.picbxIcon);
    this.Controls.Add(this.btnYes);
    this.Controls.Add(this.lblMsg);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
    this.MaximizeBox = false;
    this.Name = "frmConfMessage";
    this.Load += new System.EventHandler(this.frmConfMessage_Load);
    ((System.ComponentModel.ISupportInitialize)(this.picbxIcon)).EndInit();
    this.ResumeLayout(false);

  }
	}
}
