/*
 * A label that sits on a BtnGray80 button and gives it an enabled or disabled look. The Enabled
 * setter switches the text colour, the font style and the parent's background image. While it is
 * disabled, WndProc drops mouse-button messages, so clicks never reach the label.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ixnolix
{
    public class BtnGray80Label : Label
    {
        private bool enabled = true;

        public BtnGray80Label()
        {

        }


        /// <summary>
        /// This hides the base Enabled, so the label stays enabled as a window. Its parent must be
        /// a BtnGray80, because the setter casts Parent to that type.
        /// </summary>
        public Boolean Enabled {
            get {
                return enabled;
            }
            set {
                enabled = value;
                if (value)
                {
                    this.ForeColor = Color.Black;
                    ((BtnGray80)this.Parent).BackgroundImage = Properties.Resources.BtnGr80Normal;
                    this.Font = new Font(this.Font, FontStyle.Regular);
                }
                else
                {
                    this.ForeColor = Color.DimGray;
                    ((BtnGray80)this.Parent).BackgroundImage = Properties.Resources.BtnGr80Disabled;
                    this.Font = new Font(this.Font, FontStyle.Italic);
                }

            }
        }

        protected override void WndProc(ref Message m)
        {
            if (!enabled)
            {
                switch (m.Msg)
                {
                    // These are the down, up and double-click messages of the left (0x201–0x203),
                    // right (0x204–0x206) and middle (0x207–0x209) buttons. Mouse movement still
                    // passes to the base.
                    case 0X201: //Button Down
                    case 0X202:
                    case 0X203:  //double click from mouse 

                    case 0X204:
                    case 0X205:
                    case 0X206:

                    case 0X207:
                    case 0X208:
                    case 0X209:

                        // Simply cancel the messages.

                        return;
                }
            }
            base.WndProc(ref m);
        }

    }  // end class

}  // end namespace
