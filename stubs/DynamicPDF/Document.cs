// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// Document: pages, an optional template for every page, and Draw, which writes the PDF.
namespace ceTe.DynamicPDF {
	using System.IO;
	using PdfSharp.Drawing;
	using PdfSharp.Pdf;
	using SharpDocument = PdfSharp.Pdf.PdfDocument;

	public class Document {
		private readonly PageList pages = new PageList ();
		private PageZoom? initialPageZoom;

		public Document () {
		}

		// No licence key exists for this replacement; nothing is checked.
		public static void AddLicense (string license) {
		}

		public PageList Pages { get { return pages; } }

		public Template Template { get; set; }

		public PageZoom InitialPageZoom {
			get { return initialPageZoom ?? PageZoom.ActualSize; }
			set { initialPageZoom = value; }
		}

		public void Draw (string filePath) {
			byte[] data = Draw ();
			File.WriteAllBytes (Paths.Local (filePath), data);
		}

		public byte[] Draw () {
			SharpDocument target = OpenTarget ();
			int count = pages.Count;
			for (int i = 0; i < count; i++) {
				Page page = pages[i];
				PdfPage pdfPage = page.Imported;
				XGraphics gfx;
				if (pdfPage == null) {
					pdfPage = target.AddPage ();
					pdfPage.Width = XUnit.FromPoint (page.Dimensions.Width);
					pdfPage.Height = XUnit.FromPoint (page.Dimensions.Height);
					gfx = XGraphics.FromPdfPage (pdfPage);
				}
				else {
					gfx = XGraphics.FromPdfPage (pdfPage, XGraphicsPdfPageOptions.Append);
					// Elements are placed on the page as it is shown: undo its /Rotate turn.
					double w = pdfPage.MediaBox.Width;
					double h = pdfPage.MediaBox.Height;
					int turn = ((pdfPage.Rotate % 360) + 360) % 360;
					if (turn == 90) {
						gfx.TranslateTransform (0, h);
						gfx.RotateTransform (-90);
					}
					else if (turn == 180) {
						gfx.TranslateTransform (w, h);
						gfx.RotateTransform (180);
					}
					else if (turn == 270) {
						gfx.TranslateTransform (w, 0);
						gfx.RotateTransform (90);
					}
				}
				using (gfx) {
					DrawContext ctx = new DrawContext ();
					ctx.Gfx = gfx;
					ctx.PageNumber = i + 1;
					ctx.PageCount = count;
					// Elements are placed relative to the page body (the margins' top left corner).
					XGraphicsState state = gfx.Save ();
					gfx.TranslateTransform (page.Dimensions.LeftMargin, page.Dimensions.TopMargin);
					if (Template != null) {
						Template.Elements.Draw (ctx);
					}
					page.Elements.Draw (ctx);
					gfx.Restore (state);
				}
			}
			if (initialPageZoom.HasValue && target.Pages.Count > 0) {
				// Opens at 100 % on the first page.
				PdfArray dest = new PdfArray (target);
				dest.Elements.Add (target.Pages[0].Reference);
				dest.Elements.Add (new PdfName ("/XYZ"));
				dest.Elements.Add (PdfNull.Value);
				dest.Elements.Add (PdfNull.Value);
				dest.Elements.Add (new PdfReal (1.0));
				target.Internals.Catalog.Elements["/OpenAction"] = dest;
			}
			using (MemoryStream ms = new MemoryStream ()) {
				target.Save (ms, false);
				return ms.ToArray ();
			}
		}

		// The PDFsharp document the pages are drawn into: a new one here, the opened file for a MergeDocument.
		internal virtual SharpDocument OpenTarget () {
			return new SharpDocument ();
		}
	}
}
