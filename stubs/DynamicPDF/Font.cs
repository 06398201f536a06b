// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// Font: the base of every font the page elements take. A null font draws in the standard Helvetica face.
namespace ceTe.DynamicPDF {
	using System.Collections.Generic;
	using PdfSharp.Drawing;
	using PdfSharp.Pdf;

	public abstract class Font {
		private readonly Dictionary<float, XFont> sizes = new Dictionary<float, XFont> ();

		// The family name the font resolver knows this font by.
		internal abstract string FamilyName { get; }

		internal virtual bool IsBold { get { return false; } }

		internal virtual bool IsItalic { get { return false; } }

		internal XFont GetXFont (float size) {
			XFont f;
			if (size <= 0f) {
				size = 0.1f;
			}
			if (!sizes.TryGetValue (size, out f)) {
				FontResolver.Install ();
				XFontStyleEx style = XFontStyleEx.Regular;
				if (IsBold) {
					style |= XFontStyleEx.Bold;
				}
				if (IsItalic) {
					style |= XFontStyleEx.Italic;
				}
				f = new XFont (FamilyName, size, style, new XPdfFontOptions (PdfFontEncoding.Unicode));
				sizes[size] = f;
			}
			return f;
		}

		internal static XFont Get (Font font, float size) {
			if (font == null) {
				font = StandardFont.Helvetica;
			}
			return font.GetXFont (size);
		}
	}

	// The standard PDF font names, drawn with the DejaVu faces (see FontResolver).
	internal class StandardFont : Font {
		internal static readonly StandardFont Helvetica = new StandardFont ("Helvetica", false);

		private readonly string family;
		private readonly bool bold;

		private StandardFont (string family, bool bold) {
			this.family = family;
			this.bold = bold;
		}

		internal override string FamilyName { get { return family; } }

		internal override bool IsBold { get { return bold; } }
	}
}
