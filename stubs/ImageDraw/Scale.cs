// Replaces Neodynamic.SDK.Scale from the Neodynamic ImageDraw library.
// Scales the picture by WidthPercentage / HeightPercentage (100 = unchanged),
// as frmHeader's logo size list (10 % to 200 %) sets them.

using System.Drawing;

namespace Neodynamic.SDK
{
	public class Scale : ImageAction
	{
		public int WidthPercentage { get; set; }
		public int HeightPercentage { get; set; }

		public Scale()
		{
			WidthPercentage = 100;
			HeightPercentage = 100;
		}

		internal override Bitmap Apply(Bitmap img)
		{
			int w = (int) System.Math.Round(img.Width * WidthPercentage / 100.0);
			int h = (int) System.Math.Round(img.Height * HeightPercentage / 100.0);
			return Redraw(img, w, h);
		}
	}
}
