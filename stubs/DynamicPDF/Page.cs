// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// Page: one page of a Document; its elements are placed in points from the top left corner of the page body.
namespace ceTe.DynamicPDF {
	public class Page {
		private readonly PageDimensions dimensions;
		private readonly Group elements = new Group ();

		public Page (PageDimensions dimensions) {
			this.dimensions = dimensions;
		}

		// A page of a merged PDF (see Merger.MergeDocument).
		internal Page (PageDimensions dimensions, PdfSharp.Pdf.PdfPage imported) {
			this.dimensions = dimensions;
			Imported = imported;
		}

		public PageDimensions Dimensions { get { return dimensions; } }

		public Group Elements { get { return elements; } }

		internal PdfSharp.Pdf.PdfPage Imported { get; private set; }
	}
}
