// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// Label: text in a box, broken into lines at the box width; the lines that fit the box height are drawn
// (always the first one).
namespace ceTe.DynamicPDF.PageElements {
	public class Label : PageElement {
		private readonly string text;
		private readonly float x;
		private readonly float y;
		private readonly float width;
		private readonly float height;
		private readonly Font font;
		private readonly float fontSize;
		private readonly TextAlign align;
		private readonly Color textColor;

		public Label (string text, float x, float y, float width, float height, Font font, float fontSize)
			: this (text, x, y, width, height, font, fontSize, TextAlign.Left, Grayscale.Black) {
		}

		public Label (string text, float x, float y, float width, float height, Font font, float fontSize, TextAlign align, Color textColor) {
			this.text = text ?? "";
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
			this.font = font;
			this.fontSize = fontSize;
			this.align = align;
			this.textColor = textColor;
		}

		// The text as drawn on the given page.
		internal virtual string TextFor (DrawContext ctx) {
			return text;
		}

		internal override float CellHeight { get { return y + height; } }

		internal override void Draw (DrawContext ctx) {
			PdfSharp.Drawing.XFont xf = Font.Get (font, fontSize);
			TextLayout.Draw (ctx.Gfx, TextLayout.Wrap (TextFor (ctx), xf, width), xf, TextLayout.Brush (textColor), x, y, width, height, align, false, true);
		}
	}
}
