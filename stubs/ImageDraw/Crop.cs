// Replaces Neodynamic.SDK.Crop from the Neodynamic ImageDraw library.
// Keeps the Width x Height part of the picture whose top-left corner is X/Y
// (limited to the picture).

using System.Drawing;

namespace Neodynamic.SDK
{
	public class Crop : ImageAction
	{
		public int X { get; set; }
		public int Y { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }

		public Crop(int x, int y, int width, int height)
		{
			X = x;
			Y = y;
			Width = width;
			Height = height;
		}

		internal override Bitmap Apply(Bitmap img)
		{
			Rectangle r = Rectangle.Intersect(new Rectangle(X, Y, Width, Height), new Rectangle(0, 0, img.Width, img.Height));
			if (r.Width < 1 || r.Height < 1) r = new Rectangle(0, 0, 1, 1);
			if (r.X == 0 && r.Y == 0 && r.Width == img.Width && r.Height == img.Height) return img;
			Bitmap b = new Bitmap(r.Width, r.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			using (Graphics g = Graphics.FromImage(b))
			{
				g.Clear(Color.Transparent);
				g.DrawImage(img, new Rectangle(0, 0, r.Width, r.Height), r, GraphicsUnit.Pixel);
			}
			return b;
		}
	}
}
