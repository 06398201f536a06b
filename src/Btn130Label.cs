using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace ixnolix {
	public class Btn130Label : Label {
		private bool enabled = true;
		public Btn130Label() {}

		public bool Enabled {
			get { return enabled; }
			// Parent must be a Btn130, or the cast throws; setting this swaps the parent image and
			// font style.
			set {
				enabled = value;
				if(value) {
					ForeColor = Color.White;
					((Btn130)Parent).BackgroundImage = ixnolix.Properties.Resources.Btn130Normal;
					// A new Font is built because Font style cannot be changed in place.
					this.Font = new Font(this.Font, FontStyle.Regular);
				}
				else {
					ForeColor = Color.Black;
					((Btn130)Parent).BackgroundImage = ixnolix.Properties.Resources.Btn130Disabled;
					this.Font = new Font(this.Font, FontStyle.Italic);
				}
			}
		}
		/// <summary>
		/// While disabled, left, right and middle button messages are dropped before base
		/// processing.
		/// </summary>
		protected override void WndProc(ref Message m) {
			if(!enabled) {
				switch(m.Msg) {
					case 0x201: //WM_LBUTTONDOWN
					case 0x202: //WM_LBUTTONUP
					case 0x203: //WM_LBUTTONDBLCLK
					case 0x204: //WM_RBUTTONDOWN
					case 0x205: //WM_RBUTTONUP
					case 0x206: //WM_RBUTTONDBLCLK
					case 0x207: //WM_MBUTTONDOWN
					case 0x208: //WM_MBUTTONUP
					case 0x209: //WM_MBUTTONDBLCLK
						return;//don't let parent see message
				}
			}
			base.WndProc(ref m);//let label see messages
		}
	}
}
