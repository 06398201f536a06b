/*
 * Pairs a display text with a string value and an integer value, and returns only the text from
 * ToString, so a list control shows the text while both values stay with the item.
 */
using System.Windows.Forms;

namespace ixnolix {
    public class LstItem {
        string _Text;
        string _strValue;
        int _intValue;
        /// <summary>
        /// Each constructor fills the value it is not given with zero or an empty string, so
        /// neither value is null unless a caller passes null.
        /// </summary>
        public LstItem(string text, string strvalue) {
            _Text = text;
            _strValue = strvalue;
            _intValue = 0;
        }
        public LstItem(string text, int intvalue) {
            _Text = text;
            _strValue = "";
            _intValue = intvalue;
        }
        public LstItem(string text, string strvalue, int intvalue) {
            _Text = text;
            _strValue = strvalue;
            _intValue = intvalue;
        }
        public LstItem() {
            _Text = "";
            _strValue = "";
            _intValue = 0;
        }
        public string Text {
            get { return _Text; }
            set { _Text = value; }
        }
        public string strValue {
            get { return _strValue; }
            set { _strValue = value; }
        }
        public int intValue {
            get { return _intValue; }
            set { _intValue = value; }
        }
        public override string ToString() {
            // Generates the text shown in the combo box
            return Text;
        }
    }

}
