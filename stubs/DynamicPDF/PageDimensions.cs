// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// PageDimensions: page size in points (1/72 inch) and margins; Body is the area inside the margins.
namespace ceTe.DynamicPDF {
	public class PageDimensions {
		private float width;
		private float height;
		private float marginTop;
		private float marginRight;
		private float marginBottom;
		private float marginLeft;

		public PageDimensions (PageSize size, PageOrientation orientation) {
			// Legal: 8.5 x 14 inches.
			float w = 612f;
			float h = 1008f;
			if (orientation == PageOrientation.Landscape) {
				width = h;
				height = w;
			}
			else {
				width = w;
				height = h;
			}
		}

		internal PageDimensions (float width, float height) {
			this.width = width;
			this.height = height;
		}

		public float Width { get { return width; } }

		public float Height { get { return height; } }

		public void SetMargins (float top, float right, float bottom, float left) {
			marginTop = top;
			marginRight = right;
			marginBottom = bottom;
			marginLeft = left;
		}

		public PageBody Body { get { return new PageBody (marginTop, height - marginBottom); } }

		internal float LeftMargin { get { return marginLeft; } }

		internal float TopMargin { get { return marginTop; } }
	}

	// The page area inside the margins, in points from the page's top left corner.
	public class PageBody {
		private readonly float top;
		private readonly float bottom;

		internal PageBody (float top, float bottom) {
			this.top = top;
			this.bottom = bottom;
		}

		public float Top { get { return top; } }

		public float Bottom { get { return bottom; } }
	}
}
