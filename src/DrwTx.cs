/*
 * Wraps one text value, set through either constructor or the Text property, and returns it from
 * ToString.
 */
using System;
using System.Windows.Forms;

namespace ixnolix
{
    public class DrwTx
    {
        private string _Text;
        private string _FontName;
        private float _FontSize;
        private int _FontStyle;     
        private int _FontColorToArgb;
        public DrwTx(String text, String strvalue, int intvalue)
        {
            _Text = text;
        }
        /// <summary>
        /// Starts with an empty string, so a default instance returns "" from Text and ToString
        /// rather than null.
        /// </summary>
        public DrwTx()
        {
            _Text = "";
        }

        public string Text { get { return _Text; } set { _Text = value; } }

        public override string ToString()
        {
            return Text;
        }

    }
}
