// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// What an element needs while it is drawn: the PDFsharp graphics of the page and the page numbers.
namespace ceTe.DynamicPDF {
	using PdfSharp.Drawing;

	internal class DrawContext {
		internal XGraphics Gfx;
		internal int PageNumber;
		internal int PageCount;
	}
}
