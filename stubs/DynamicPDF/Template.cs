// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// Template: elements drawn on every page of the document, under the page's own elements.
namespace ceTe.DynamicPDF {
	public class Template {
		private readonly Group elements = new Group ();

		public Template () {
		}

		public Group Elements { get { return elements; } }
	}
}
