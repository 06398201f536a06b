/*
 * Keeps its own enabled flag and, whenever that flag is set, restyles both itself and the
 * background image of its parent Btn120. While the flag is false, WndProc drops mouse button
 * messages, so clicks never reach the label's handlers.
 */
using System.Drawing;
using System.Windows.Forms;

using ixnolix.Properties;


namespace ixnolix
{
	public class Btn120Label : Label
	{
        /// <summary>
        /// Starts true to match the default normal look; both the setter and WndProc read it.
        /// </summary>
        bool enabled = true;

        public Btn120Label() {
        }

        /// <summary>
        /// Does not touch the base Enabled, so the window stays enabled for Windows and only this
        /// flag blocks input.
        /// </summary>
        public bool Enabled {
            get {
                return enabled;
            }
            // The Parent must already be a Btn120 when this runs, or the cast fails.
            set {
                enabled = value;
                if (value) { 
                    this.ForeColor = Color.White;
                    ((Btn120)this.Parent).BackgroundImage = Resources.Btn120Normal;
                    // The new Font copies the current one, so only its style changes.
                    this.Font = new Font(Font, FontStyle.Regular);
                } else { 
                    this.ForeColor = Color.Black;
                    ((Btn120)this.Parent).BackgroundImage = Resources.Btn120Disabled;
                    this.Font = new Font(Font, FontStyle.Italic);
                } 
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (!enabled) // test whether instance is disabled
            {
                switch (m.Msg)
                {
                    case 0x0201: /* WM_LBUTTONDOWN */
                    case 0x0202: /* WM_LBUTTONUP */
                    case 0x0203: /* WM_LBUTTONDBLCLK */
                    case 0x0204:  /* WM_RBUTTONDOWN */
                    case 0x0205:  /* WM_RBUTTONUP */
                    case 0x0206:  /* WM_RBUTTONDBLCLK */
                    case 0x0207:  /* WM_MBUTTONDOWN */
                    case 0x0208:  /* WM_MBUTTONUP */
                    case 0x0209:  /* WM_MBUTTONDBLCLK */
                        // Returning without calling base means no MouseDown, Click or similar
                        // events fire.
                        return; // found mouse message, eat it.
                }
            }
            // in all other cases, do the default message handling
            base.WndProc(ref m);
        }		
    }
}
