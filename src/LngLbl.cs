#pragma warning disable 1591

namespace ixnolix
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Pairs a TextBox with an Id, a Pgno and two Color values, keeping a reference to the box so
    /// that its live contents, not a copy, are read later.
    /// </summary>
    public class LngLbl
    {

        private TextBox _Txbox;
        private int _Pgno;
        private int _Id;
        private Color _FrColor;
        private Color _BcgColor;

        /// <summary>
        /// Stores each argument as given without checks, so a null txbox is accepted here and only
        /// fails later when ToString reads it.
        /// </summary>
        public LngLbl(TextBox txbox, int id, Color frcolor, Color bcgcolor, int pgno)
        {
            _Txbox = txbox;
            _Pgno = pgno;
            _Id = id;
            _FrColor = frcolor;
            _BcgColor = bcgcolor;
        }

        /// <summary>
        /// Like every setter here, this accepts any value; swapping the box changes what ToString
        /// returns.
        /// </summary>
        public TextBox Txbox
        {
            set
            {
                _Txbox = value;
            }
            get
            {
                return _Txbox;
            }
        }

        public int Pgno
        {
            set
            {
                _Pgno = value;
            }
            get
            {
                return _Pgno;
            }
        }

        public int Id
        {
            set
            {
                _Id = value;
            }
            get
            {
                return _Id;
            }
        }

        public Color FrColor
        {
            set
            {
                _FrColor = value;
            }
            get
            {
                return _FrColor;
            }
        }

        public Color BcgColor
        {
            set
            {
                _BcgColor = value;
            }
            get
            {
                return _BcgColor;
            }
        }

        /// <summary>
        /// Reads the box's current Text on each call, so the result follows later edits, and it
        /// throws if Txbox is null.
        /// </summary>
        public override string ToString()
        {
            return Txbox.Text;
        }

    }
}
