// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// TransformationGroup: elements placed relative to the group's origin (X, Y) and turned with it by Angle
// degrees about that origin (positive turns clockwise on the page).
namespace ceTe.DynamicPDF.PageElements {
	using PdfSharp.Drawing;

	public class TransformationGroup : PageElement {
		private readonly Group elements = new Group ();

		public TransformationGroup (float x, float y, float width, float height) {
			X = x;
			Y = y;
		}

		public float X { get; set; }

		public float Y { get; set; }

		public float Angle { get; set; }

		public void Add (PageElement element) {
			elements.Add (element);
		}

		internal override void Draw (DrawContext ctx) {
			XGraphicsState state = ctx.Gfx.Save ();
			ctx.Gfx.TranslateTransform (X, Y);
			if (Angle != 0f) {
				ctx.Gfx.RotateTransform (Angle);
			}
			elements.Draw (ctx);
			ctx.Gfx.Restore (state);
		}
	}
}
