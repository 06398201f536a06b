// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// Group: an ordered list of page elements, drawn in the order they were added.
namespace ceTe.DynamicPDF {
	using System.Collections.Generic;
	using ceTe.DynamicPDF.PageElements;

	public class Group {
		private readonly List<PageElement> list = new List<PageElement> ();

		internal Group () {
		}

		public void Add (PageElement element) {
			list.Add (element);
		}

		internal void Draw (DrawContext ctx) {
			foreach (PageElement e in list) {
				if (e != null) {
					e.Draw (ctx);
				}
			}
		}
	}
}
