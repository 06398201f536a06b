using System.Collections.Generic;
using System.Windows.Forms;
using KMPlatform.Object;
using ixnolix.UserControls;
using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    public partial class frmUserPermis : Form
    {
        private System.ComponentModel.IContainer components;
        private Button btnCancel;
        private Button btnApply;
        private xpGroupBox Grp2;
        private CheckBox chkShowUsers;
        private TextBox lb1;
        private xpGroupBox Grp1;
        public DataGridView Grid1;
        private Button btnOk;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private StateTreeView stateTreeView2;
        private ImageList imageList1;
        private Timer timer1;
        private UcLblCaptions ucLblCaptions1;
        private TextBox lbG1;
        private TextBox lbG2;
        private TextBox lbFrmTit;
        private TextBox txBtnApply;
        private TextBox txBtnCancel;
        private TextBox txBtnOk;
        private TextBox lb2;
        private CheckBox chkShowGroups;
        private PictureBox pcbxLoadPg1;
        private TextBox hdGr12;
        private TextBox hdGr13;
        private TextBox hdGr11;
        private Timer timer2;
        private PictureBox pcbxLoadPg2;
        private StateTreeView stateTreeView1;
        private StateTreeView stateTreeView3;
        private TextBox lb3;
        private CheckBox ChkCheckAll3;
        private PictureBox pcbxLoadPg3;
        private PictureBox pcbxLoadPg4;
        private TextBox lb4;
        private CheckBox ChkCheckAll4;
        private StateTreeView stateTreeView4;
        private TextBox lbT3;
        private TextBox lbT4;
        private TextBox lbT2;
        private TextBox lbT1;
        private TextBox hdGr12a;
        private TextBox lbG1a;
        private TextBox lbFrmTita;
        private TextBox lbType1;
        private TextBox lbType3;
        private TextBox lbType2;

        int selGrid1Key;
        List<Lbl> Captions = new List<Lbl>();
        public frmMainApp MyModuleForm;
        public LodBar LodBar1;

        DataTable dtPermissions;
        DataTable dtPermissionsDb;
        DataTable dtUsers;
        DataTable dtUsersDb;
        DataTable dtViewPermis;
        DataTable dtViewPermisDb;
        DataTable dtEditPermis;
        DataTable dtGroups;
        DataTable dtGroupMembers;
        DataTable dtFolders;

        DataGridViewRow selRow;

        bool isFormClosed;
        bool isCaptionsMode;
        bool isUser;
        bool isLoading;
        bool isDataChanged;
        bool isDocReadOnlyUser;
        bool isAdminChanged;

        bool isNoSelChangedEvnt;

        /// <summary>
        /// Releases the components owned by this form when the form is closed or disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is null when the designer created nothing for it to hold,
            // so it is checked first. It is disposed only on an explicit Dispose call, because
            // during finalization the objects it holds may already have been finalized.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs on both paths, so the form's window handle and its child controls
            // are still released when the container is null.
            base.Dispose(disposing);
        }
    }
}
