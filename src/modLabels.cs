/*
 * Two plain holder classes with mutable properties and no logic of their own. Lbl ties a control
 * to a text box, an integer id, foreground and background colours and a hide flag, and reports the
 * text box's text as its string form. tvPermisNode carries a node type string, a caption sequence
 * number and a column name, and reports the node type as its string form.
 */
#region

using System.Windows.Forms;
using System.Drawing;

#endregion

namespace ixnolix
{
    public class Lbl
    {
        #region private declarations

        private Control _Cntrl;
        private TextBox _Txbox;
        private int _Id;
        private Color _FrColor;
        private Color _BcgColor;
        private bool _IsHide;

        #endregion

        #region constructors

        /// <summary>
        /// Both colours start at fixed defaults whatever the control or text box already shows, so
        /// callers that want other colours must set FrColor and BcgColor after construction.
        /// </summary>
        public Lbl(Control cntrl, TextBox txbox, int id, bool ishide)
        {
            _Cntrl = cntrl;
            _Txbox = txbox;
            _Id = id;
            // Black text on SystemColors.Window gives the look of an ordinary text box in the
            // current system theme.
            _FrColor = Color.Black;
            _BcgColor = SystemColors.Window;
            _IsHide = ishide;
        }

        /// <summary>
        /// Without the hidden flag the caption box is hidden, as the four-argument calls have it
        /// for titles, groups and buttons.
        /// </summary>
        public Lbl(Control cntrl, TextBox txbox, int id)
            : this(cntrl, txbox, id, true)
        {
        }

        #endregion

        #region public declarations

        public Control Cntrl
        {
            get
            {
                return _Cntrl;
            }
            set
            {
                _Cntrl = value;
            }
        }

        public TextBox Txbox
        {
            get
            {
                return _Txbox;
            }
            set
            {
                _Txbox = value;
            }
        }

        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        public Color FrColor
        {
            get
            {
                return _FrColor;
            }
            set
            {
                _FrColor = value;
            }
        }

        public Color BcgColor
        {
            get
            {
                return _BcgColor;
            }
            set
            {
                _BcgColor = value;
            }
        }

        public bool IsHide
        {
            get
            {
                return _IsHide;
            }
            set
            {
                _IsHide = value;
            }
        }

        /// <summary>
        /// Reads the text box's current text on each call, so a ListBox or similar control holding
        /// Lbl items shows whatever the box holds when it draws; a null Txbox makes this throw a
        /// NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return Txbox.Text;
        }

        #endregion
    }

    public class tvPermisNode
    {
        #region private declarations

        private string _NodeType;
        private int _CaptionSqNo;
        private string _dtPermisColName;

        #endregion

        #region constructors

        /// <summary>
        /// No argument is checked, so null strings and any integer, negative or zero included, are
        /// stored as given.
        /// </summary>
        public tvPermisNode(string nodetype, int captionsqno, string dtpermiscolname)
        {
            _NodeType = nodetype;
            _CaptionSqNo = captionsqno;
            _dtPermisColName = dtpermiscolname;
        }

        #endregion

        #region public declarations

        public string NodeType
        {
            get
            {
                return _NodeType;
            }
            set
            {
                _NodeType = value;
            }
        }

        public int CaptionSqNo
        {
            get
            {
                return _CaptionSqNo;
            }
            set
            {
                _CaptionSqNo = value;
            }
        }

        public string dtPermisColName
        {
            get
            {
                return _dtPermisColName;
            }
            set
            {
                _dtPermisColName = value;
            }
        }

        /// <summary>
        /// Only the node type is shown, so a control listing these objects hides the sequence
        /// number and column name, and a null NodeType yields a null string.
        /// </summary>
        public override string ToString()
        {
            return NodeType;
        }

        #endregion
    }
}
