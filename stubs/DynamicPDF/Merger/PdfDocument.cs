// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// PdfDocument: an existing PDF given as bytes; the constructor parses it and throws if it cannot.
namespace ceTe.DynamicPDF.Merger {
	using System.IO;
	using PdfSharp.Pdf.IO;

	public class PdfDocument {
		private readonly byte[] data;

		public PdfDocument (byte[] data) {
			this.data = data;
			using (MemoryStream ms = new MemoryStream (data)) {
				PdfReader.Open (ms, PdfDocumentOpenMode.Import).Dispose ();
			}
		}

		// The file opened again for changing (each MergeDocument gets its own copy).
		internal PdfSharp.Pdf.PdfDocument OpenForChange () {
			return PdfReader.Open (new MemoryStream (data), PdfDocumentOpenMode.Modify);
		}
	}
}
