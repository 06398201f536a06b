// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// MergeDocument: a Document whose pages are those of an existing PDF; elements added to them are drawn over the
// existing content, and Draw writes the whole file. Parts the MergeOptions leave out are removed.
namespace ceTe.DynamicPDF.Merger {
	using PdfSharp.Pdf;
	using PdfSharp.Pdf.Advanced;
	using SharpDocument = PdfSharp.Pdf.PdfDocument;

	public class MergeDocument : Document {
		private readonly SharpDocument target;

		public MergeDocument (PdfDocument document, MergeOptions options) {
			target = document.OpenForChange ();
			Strip (target, options);
			foreach (PdfPage p in target.Pages) {
				// A page shown turned (/Rotate) gets the size it is shown at; Document.Draw turns the drawing with it.
				PdfRectangle box = p.MediaBox;
				float w = (float)box.Width;
				float h = (float)box.Height;
				int turn = ((p.Rotate % 360) + 360) % 360;
				if (turn == 90 || turn == 270) {
					Pages.Add (new Page (new PageDimensions (h, w), p));
				}
				else {
					Pages.Add (new Page (new PageDimensions (w, h), p));
				}
			}
		}

		internal override SharpDocument OpenTarget () {
			return target;
		}

		private static void Strip (SharpDocument doc, MergeOptions o) {
			PdfDictionary.DictionaryElements cat = doc.Internals.Catalog.Elements;
			if (!o.FormFields) {
				cat.Remove ("/AcroForm");
			}
			else if (!o.FormsXfaData) {
				PdfDictionary form = cat.GetDictionary ("/AcroForm");
				if (form != null) {
					form.Elements.Remove ("/XFA");
				}
			}
			if (!o.Outlines) {
				cat.Remove ("/Outlines");
			}
			if (!o.OpenAction) {
				cat.Remove ("/OpenAction");
			}
			if (!o.PageLabelsAndSections) {
				cat.Remove ("/PageLabels");
			}
			if (!o.XmpMetadata) {
				cat.Remove ("/Metadata");
			}
			if (!o.DocumentProperties) {
				cat.Remove ("/ViewerPreferences");
				cat.Remove ("/PageLayout");
				cat.Remove ("/PageMode");
			}
			if (!o.DocumentJavaScript) {
				PdfDictionary names = cat.GetDictionary ("/Names");
				if (names != null) {
					names.Elements.Remove ("/JavaScript");
				}
				cat.Remove ("/AA");
			}
			if (!o.AllOtherData) {
				string[] other = { "/Names", "/Dests", "/StructTreeRoot", "/MarkInfo", "/Lang", "/SpiderInfo", "/URI", "/Threads", "/Legal", "/Perms", "/Requirements", "/Collection", "/NeedsRendering", "/AA" };
				foreach (string key in other) {
					cat.Remove (key);
				}
			}
			if (!o.DocumentInfo) {
				doc.Info.Title = "";
				doc.Info.Author = "";
				doc.Info.Subject = "";
				doc.Info.Keywords = "";
				doc.Info.Creator = "";
			}
			foreach (PdfPage p in doc.Pages) {
				if (!o.PageAnnotations) {
					p.Elements.Remove ("/Annots");
				}
				else if (!o.FormFields) {
					PdfArray annots = p.Elements.GetArray ("/Annots");
					if (annots != null) {
						for (int i = annots.Elements.Count - 1; i >= 0; i--) {
							PdfDictionary a = annots.Elements.GetDictionary (i);
							if (a != null && a.Elements.GetName ("/Subtype") == "/Widget") {
								annots.Elements.RemoveAt (i);
							}
						}
					}
				}
				if (!o.Prepress) {
					p.Elements.Remove ("/BleedBox");
					p.Elements.Remove ("/TrimBox");
					p.Elements.Remove ("/ArtBox");
					p.Elements.Remove ("/SeparationInfo");
				}
			}
		}
	}
}
