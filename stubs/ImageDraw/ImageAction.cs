// Replaces the common base of the image actions of the Neodynamic ImageDraw library
// (Resize, Crop, Scale, Stretch), so that all go into ImageElement.Actions.

using System.Drawing;
using System.Drawing.Drawing2D;

namespace Neodynamic.SDK
{
	public abstract class ImageAction
	{
		/// <summary>Returns the changed picture (a new bitmap, or img itself when nothing changes).</summary>
		internal abstract Bitmap Apply(Bitmap img);

		internal static Bitmap Redraw(Bitmap img, int width, int height)
		{
			if (width < 1) width = 1;
			if (height < 1) height = 1;
			if (width == img.Width && height == img.Height) return img;
			Bitmap b = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			using (Graphics g = Graphics.FromImage(b))
			{
				g.Clear(Color.Transparent);
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.PixelOffsetMode = PixelOffsetMode.HighQuality;
				g.DrawImage(img, new Rectangle(0, 0, width, height));
			}
			return b;
		}
	}
}
