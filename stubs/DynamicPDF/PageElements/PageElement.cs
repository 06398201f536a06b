// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// PageElement: the base of everything a page, template, group or table cell takes.
namespace ceTe.DynamicPDF.PageElements {
	public abstract class PageElement {
		internal abstract void Draw (DrawContext ctx);

		// Height the element takes inside a table cell, measured from the cell's top.
		internal virtual float CellHeight { get { return 0f; } }
	}
}
