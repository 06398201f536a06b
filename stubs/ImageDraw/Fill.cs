// Replaces Neodynamic.SDK.Fill from the Neodynamic ImageDraw library.
// The canvas background: one colour (white unless set).

using System.Drawing;

namespace Neodynamic.SDK
{
	public class Fill
	{
		public Color BackgroundColor { get; set; }

		public Fill()
		{
			BackgroundColor = Color.White;
		}
	}
}
