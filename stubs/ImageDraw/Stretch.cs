// Replaces Neodynamic.SDK.Stretch from the Neodynamic ImageDraw library.
// Stretches the picture to exactly Width x Height without keeping its proportions
// (a background picture made to fill its canvas). A size left at 0 keeps the
// picture's own. frmHeader only declares fields of this type.

using System.Drawing;

namespace Neodynamic.SDK
{
	public class Stretch : ImageAction
	{
		public int Width { get; set; }
		public int Height { get; set; }

		public Stretch()
		{
		}

		internal override Bitmap Apply(Bitmap img)
		{
			return Redraw(img, Width > 0 ? Width : img.Width, Height > 0 ? Height : img.Height);
		}
	}
}
