// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// Image: a picture file (PNG, JPEG...) drawn with its top left corner at X, Y; one pixel is one point times scale.
namespace ceTe.DynamicPDF.PageElements {
	using System.IO;
	using PdfSharp.Drawing;

	public class Image : PageElement {
		private readonly XImage image;
		private readonly float width;
		private readonly float height;

		public Image (string file, float x, float y, float scale) {
			MemoryStream ms = new MemoryStream (File.ReadAllBytes (Paths.Local (file)));
			image = XImage.FromStream (ms);
			width = image.PixelWidth * scale;
			height = image.PixelHeight * scale;
			X = x;
			Y = y;
		}

		public float X { get; set; }

		public float Y { get; set; }

		public float Height { get { return height; } }

		internal override float CellHeight { get { return Y + height; } }

		internal override void Draw (DrawContext ctx) {
			ctx.Gfx.DrawImage (image, X, Y, width, height);
		}
	}
}
