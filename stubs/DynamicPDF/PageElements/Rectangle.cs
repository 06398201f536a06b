// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// Rectangle: a filled box with a border; a border width of 0 draws no border.
namespace ceTe.DynamicPDF.PageElements {
	using PdfSharp.Drawing;

	public class Rectangle : PageElement {
		private readonly float x;
		private readonly float y;
		private readonly float width;
		private readonly float height;
		private readonly Color borderColor;
		private readonly Color fillColor;
		private readonly float borderWidth;

		public Rectangle (float x, float y, float width, float height, Color borderColor, Color fillColor, float borderWidth)
			: this (x, y, width, height, borderColor, fillColor, borderWidth, LineStyle.Solid) {
		}

		/// <summary>
		/// The lineStyle argument is not kept here, so every border is drawn solid; in DynamicPDF
		/// the style sets the border pattern, and LineStyle.Solid, the only value this stub
		/// defines, gives the same solid border.
		/// </summary>
		public Rectangle (float x, float y, float width, float height, Color borderColor, Color fillColor, float borderWidth, LineStyle lineStyle) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
			this.borderColor = borderColor;
			this.fillColor = fillColor;
			this.borderWidth = borderWidth;
		}

		internal override float CellHeight { get { return y + height; } }

		internal override void Draw (DrawContext ctx) {
			XPen pen = null;
			if (borderWidth > 0f && borderColor != null) {
				pen = new XPen (borderColor.ToXColor (), borderWidth);
			}
			XBrush brush = null;
			if (fillColor != null) {
				brush = new XSolidBrush (fillColor.ToXColor ());
			}
			if (pen != null && brush != null) {
				ctx.Gfx.DrawRectangle (pen, brush, x, y, width, height);
			}
			else if (brush != null) {
				ctx.Gfx.DrawRectangle (brush, x, y, width, height);
			}
			else if (pen != null) {
				ctx.Gfx.DrawRectangle (pen, x, y, width, height);
			}
		}
	}
}
