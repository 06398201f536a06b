// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// TextArea: text broken into lines at the box width; only the lines that fit the box height are drawn, the rest
// is overflow text. GetRequiredHeight gives the height all lines need.
namespace ceTe.DynamicPDF.PageElements {
	using PdfSharp.Drawing;

	public class TextArea : PageElement {
		private readonly Font font;

		public TextArea (string text, float x, float y, float width, float height, Font font, float fontSize) {
			Text = text;
			X = x;
			Y = y;
			Width = width;
			Height = height;
			this.font = font;
			FontSize = fontSize;
			Align = TextAlign.Left;
			VAlign = VAlign.Top;
		}

		public string Text { get; set; }

		public float X { get; set; }

		public float Y { get; set; }

		public float Width { get; set; }

		public float Height { get; set; }

		public float FontSize { get; set; }

		public TextAlign Align { get; set; }

		public VAlign VAlign { get; set; }

		public float GetRequiredHeight () {
			return TextLayout.RequiredHeight (Text, Font.Get (font, FontSize), Width);
		}

		public bool HasOverflowText () {
			return GetRequiredHeight () > Height + 0.01f;
		}

		internal override float CellHeight { get { return Y + Height; } }

		internal override void Draw (DrawContext ctx) {
			XFont xf = Font.Get (font, FontSize);
			TextLayout.Draw (ctx.Gfx, TextLayout.Wrap (Text, xf, Width), xf, TextLayout.Brush (Grayscale.Black), X, Y, Width, Height, Align, VAlign == VAlign.Center, false);
		}
	}
}
