/*
 * Declares a Windows Forms dialog that edits three image layouts: header 1, header 2 and footer.
 * Each layout is held as an ImageDraw with a background image element, a logo image element and
 * three text elements, along with its file paths, stretch or scale settings and replace flags. The
 * designer controls include the preview boxes, move buttons, font and color dialogs and text
 * inputs that act on this state. Dispose detaches three handlers from static UcLblCaptions events
 * before it releases the component container.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Neodynamic.SDK;

namespace ixnolix
{
    public partial class frmHeader : Form
    {
        /// <summary>
        /// Stays null unless components are added to it, so Dispose checks it before releasing it.
        /// </summary>
        private IContainer components = null;
        
        // Form Designer variables
        private Button btnTx1;
        private Button btnTx3;
        private Button btnTx2;
        private UserControls.xpGroupBox grp1;
        private PictureBox picPreviewHd1;
        private UserControls.xpGroupBox grp3;
        private Button btnBcgColor;
        private UserControls.xpGroupBox grp2;
        private Button btnLogoMoveDn;
        private Button btnLogoMoveLt;
        private Button btnLogoMoveUp;
        private Button btnLogoMoveRt;
        private Button btnLogoImage;
        private Button btnFont;
        private Button btnFontColor;
        private Button btnTextMoveDn;
        private Button btnTextMoveLt;
        private Button btnTextMoveUp;
        private Button btnTextMoveRt;
        private TextBox txtText1;
        private TextBox txtText3;
        private TextBox txtText2;
        private ColorDialog colorDialog1;
        private FontDialog fontDialog1;
        private Timer timer1;
        private Timer timer2;
        private Button btnBcgFitImage;
        private Button btnBcgImage;
        private Button btnLogoDelete;
        private Button btnBcgDelete;
        private ComboBox cmbLogoResize;
        private Button btnApply;
        private Button btnOk;
        private Button btnCancel;
        private PictureBox picPreviewFt1;
        private PictureBox picPreviewHd2;
        private TabControl tabControl1;
        private TabPage tab1;
        private TabPage tab2;
        private TabPage tab3;
        private Timer timer3;
        private Button btnHelp;
        private TextBox lb1;
        private TextBox lb2;
        private TextBox lbT1;
        private TextBox lbT2;
        private TextBox lbT3;
        private TextBox lb3;
        private TextBox lb4;
        private TextBox lb5;
        private TextBox lb7;
        private TextBox lb6;
        private TextBox lbG1;
        private TextBox lbG2;
        private TextBox lbG3;
        private TextBox txBtnBcgColor;
        private TextBox txBtnBcgImage;
        private TextBox txBtnBcgFitImage;
        private TextBox txBtnBcgDelete;
        private TextBox txBtnLogoImage;
        private TextBox txBtnLogoDelete;
        private TextBox txBtnFont;
        private TextBox txBtnFontColor;
        private TextBox txBtnHelp;
        private TextBox txBtnOk;
        private TextBox txBtnCancel;
        private TextBox txBtnApply;
        private TextBox lb11;
        private TextBox lb10;
        private TextBox lb9;
        private TextBox lb8;
        private TextBox lb12;
        private TextBox lbFrmTit;
        private UcLblCaptions ucLblCaptions1;

        #region Declarations

        public frmMainApp MyModuleForm;
        /// <summary>
        /// Starts as an empty list rather than null, so code that reads it before any captions are
        /// added sees zero entries.
        /// </summary>
        List<Lbl> Captions = new List<Lbl>();
        private bool isFormClosed = false;
        public UserControls.LodBar LodBar1 = new UserControls.LodBar();
        /// <summary>
        /// These three flags and isChanged all start as false.
        /// </summary>
        private bool Hd1 = false;
        private bool Hd2 = false;
        private bool Ft1 = false;
        private bool isChanged = false;

        #region Header 1 variables

        /// <summary>
        /// Header 1 state: one ImageDraw that owns a background element, a logo element and three
        /// text elements. The paths start as empty strings rather than null, so string operations
        /// on them need no null check.
        /// </summary>
        private ImageDraw imgDrawHd1;
        private ImageElement imgElemBcgHd1;
        private string BcgFileHd1 = "";
        private Stretch stretchHd1;
        private bool isBcgStreachedHd1;
        private bool isBcgFileHd1Replace = false;
        private ImageElement imgElemLogoHd1;
        private string LogoFileHd1 = "";
        private Scale scaleHd1;
        private bool isLogoFileHd1Replace = false;
        private TextElement txtElemText1Hd1;
        private TextElement txtElemText2Hd1;
        private TextElement txtElemText3Hd1;

        #endregion

        #region Header 2 variables
        
        /// <summary>
        /// Header 2 state follows the same layout as the header 1 group, field for field, so a
        /// change to one group's structure usually needs the same change in the other two.
        /// </summary>
        private ImageDraw imgDrawHd2;
        private ImageElement imgElemBcgHd2;
        private string BcgFileHd2 = "";
        private Stretch stretchHd2;
        private bool isBcgStreachedHd2;
        private bool isBcgFileHd2Replace = false;
        private ImageElement imgElemLogoHd2;
        private string LogoFileHd2 = "";
        private Scale scaleHd2;
        private bool isLogoFileHd2Replace = false;
        private TextElement txtElemText1Hd2;
        private TextElement txtElemText2Hd2;
        private TextElement txtElemText3Hd2;

        #endregion

        #region Footer variables

        /// <summary>
        /// Footer state uses the same layout as the two header groups, with its replace flag named
        /// isBBcgFileFt1Replace.
        /// </summary>
        private ImageDraw imgDrawFt1;
        private ImageElement imgElemBcgFt1;
        private string BcgFileFt1 = "";
        private Stretch stretchFt1;
        private bool isBcgStreachedFt1;
        private bool isBBcgFileFt1Replace = false;
        private ImageElement imgElemLogoFt1;
        private string LogoFileFt1 = "";
        private Scale scaleFt1;
        private bool isLogoFileFt1Replace = false;
        private TextElement txtElemText1Ft1;
        private TextElement txtElemText2Ft1;
        private TextElement txtElemText3Ft1;

        #endregion

        /// <summary>
        /// A single slot for the whole form rather than one per layout, so it holds at most one
        /// text element and one text box at a time.
        /// </summary>
        private TextElement currentTxtElem;
        private TextBox currentTextbox;

        #endregion

        /// <summary>
        /// Detaches the form from its static caption events before it releases the designer
        /// components and calls the base Form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The UcLblCaptions events are static, so the event holds these delegates beyond
                // the form's lifetime. If they were not removed, the disposed form would stay
                // reachable and its handlers could still run when the event is raised. Removal
                // works because a new delegate over the same instance method compares equal to the
                // one that was added.
                UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
                UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
                UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
            }
            // Components are released only on an explicit dispose and only when the container
            // exists. On the finalizer path, disposing is false, so managed objects are left
            // alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
