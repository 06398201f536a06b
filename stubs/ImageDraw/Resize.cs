// Replaces Neodynamic.SDK.Resize from the Neodynamic ImageDraw library.
// Resizes to Width x Height; with LockAspectRatio.WidthBasedOnHeight only Height is
// given and the width follows the picture's proportions (200x110 at Height 55
// gives 100x55). A size left at 0 keeps the picture's own.

using System.Drawing;

namespace Neodynamic.SDK
{
	public class Resize : ImageAction
	{
		public int Width { get; set; }
		public int Height { get; set; }
		public LockAspectRatio LockAspectRatio { get; set; }

		public Resize()
		{
			LockAspectRatio = LockAspectRatio.None;
		}

		internal override Bitmap Apply(Bitmap img)
		{
			int h = Height > 0 ? Height : img.Height;
			int w;
			if (LockAspectRatio == LockAspectRatio.WidthBasedOnHeight)
				w = (int) System.Math.Round((double) img.Width * h / img.Height);
			else
				w = Width > 0 ? Width : img.Width;
			return Redraw(img, w, h);
		}
	}
}
