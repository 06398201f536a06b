// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// Line: a straight line from (x1, y1) to (x2, y2).
namespace ceTe.DynamicPDF.PageElements {
	using PdfSharp.Drawing;

	public class Line : PageElement {
		private readonly float x1;
		private readonly float y1;
		private readonly float x2;
		private readonly float y2;
		private readonly float width;
		private readonly Color color;

		public Line (float x1, float y1, float x2, float y2, float width, Color color, LineStyle style) {
			this.x1 = x1;
			this.y1 = y1;
			this.x2 = x2;
			this.y2 = y2;
			this.width = width;
			this.color = color;
		}

		internal override float CellHeight { get { return System.Math.Max (y1, y2); } }

		internal override void Draw (DrawContext ctx) {
			XPen pen = new XPen (color == null ? XColors.Black : color.ToXColor (), width);
			ctx.Gfx.DrawLine (pen, x1, y1, x2, y2);
		}
	}
}
