// Replaces Neodynamic.SDK.ImageDraw from the Neodynamic ImageDraw library.
// A canvas that draws its Elements, in the order they were added, over its
// background colour with System.Drawing. frmHeader uses it for the header/footer
// previews (GetOutputImage) and to write the prepared logo file (Save).
// LicenseOwner and LicenseKey are only held: there is no licence to check, and
// nothing is watermarked.

using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Neodynamic.SDK
{
	public class ImageDraw
	{
		public static string LicenseOwner { get; set; }
		public static string LicenseKey { get; set; }

		public Canvas Canvas { get; private set; }
		public List<CanvasElement> Elements { get; private set; }
		public ImageDrawFormat ImageFormat { get; set; }

		public ImageDraw()
		{
			Canvas = new Canvas();
			Elements = new List<CanvasElement>();
			ImageFormat = ImageDrawFormat.Png;
		}

		/// <summary>
		/// Draws the canvas: Canvas.Width x Canvas.Height, or, with Canvas.AutoSize, just
		/// large enough to hold every element at its X/Y. The caller owns the bitmap.
		/// </summary>
		public Image GetOutputImage()
		{
			return Draw(false);
		}

		/// <summary>
		/// Draws the canvas and writes it to path in ImageFormat. JPEG keeps no
		/// transparency, so for Jpeg the canvas is flattened onto white first.
		/// The file is written through a FileStream, so that the program's
		/// backslash paths are mapped as for its other files (Bitmap.Save(path)
		/// hands the path to the native library unchanged).
		/// </summary>
		public void Save(string path)
		{
			bool isJpeg = ImageFormat == ImageDrawFormat.Jpeg;
			using (Bitmap bmp = Draw(isJpeg))
			using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
			{
				bmp.Save(fs, isJpeg ? System.Drawing.Imaging.ImageFormat.Jpeg : System.Drawing.Imaging.ImageFormat.Png);
			}
		}

		private Bitmap Draw(bool isOpaque)
		{
			// Each element renders itself once; the results give the auto size and are drawn.
			List<KeyValuePair<CanvasElement, Bitmap>> parts = new List<KeyValuePair<CanvasElement, Bitmap>>();
			try
			{
				int w = 0, h = 0;
				foreach (CanvasElement el in Elements)
				{
					if (el == null) continue;
					Bitmap b = el.Render();
					if (b == null) continue;
					parts.Add(new KeyValuePair<CanvasElement, Bitmap>(el, b));
					if (el.X + b.Width > w) w = el.X + b.Width;
					if (el.Y + b.Height > h) h = el.Y + b.Height;
				}
				if (!Canvas.AutoSize)
				{
					w = Canvas.Width;
					h = Canvas.Height;
				}
				if (w < 1) w = 1;
				if (h < 1) h = 1;

				Bitmap canvas = new Bitmap(w, h, isOpaque ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb);
				using (Graphics g = Graphics.FromImage(canvas))
				{
					if (isOpaque) g.Clear(Color.White);
					else g.Clear(Color.Transparent);
					using (SolidBrush br = new SolidBrush(Canvas.Fill.BackgroundColor))
					{
						g.FillRectangle(br, 0, 0, w, h);
					}
					foreach (KeyValuePair<CanvasElement, Bitmap> p in parts)
					{
						g.DrawImage(p.Value, new Rectangle(p.Key.X, p.Key.Y, p.Value.Width, p.Value.Height));
					}
				}
				return canvas;
			}
			finally
			{
				foreach (KeyValuePair<CanvasElement, Bitmap> p in parts) p.Value.Dispose();
			}
		}
	}
}
