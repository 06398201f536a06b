// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// PDFsharp's font resolver for these fonts: a TrueTypeFont is found by the file it was made from; the standard
// names (Helvetica, Arial, Times, Courier...) and any unknown name use the DejaVu faces of Debian's fonts-dejavu-core.
namespace ceTe.DynamicPDF {
	using System;
	using System.Collections.Generic;
	using System.IO;
	using PdfSharp.Fonts;

	internal class FontResolver : IFontResolver {
		internal const string FilePrefix = "DynPdfFile|";
		private const string DejaVuDir = "/usr/share/fonts/truetype/dejavu/";

		private static readonly object sync = new object ();
		private static bool installed;
		private static readonly Dictionary<string, byte[]> faces = new Dictionary<string, byte[]> (StringComparer.Ordinal);

		internal static void Install () {
			lock (sync) {
				if (installed) {
					return;
				}
				if (GlobalFontSettings.FontResolver == null) {
					GlobalFontSettings.FontResolver = new FontResolver ();
				}
				installed = true;
			}
		}

		// Keeps the bytes of a font file under the face name its TrueTypeFont gives.
		internal static void AddFile (string faceName, byte[] data) {
			lock (sync) {
				faces[faceName] = data;
			}
		}

		public FontResolverInfo ResolveTypeface (string familyName, bool isBold, bool isItalic) {
			if (familyName.StartsWith (FilePrefix, StringComparison.Ordinal)) {
				return new FontResolverInfo (familyName);
			}
			string name = familyName.Trim ().ToLowerInvariant ();
			string stem = "DejaVuSans";
			string boldPart = "-Bold";
			string italicPart = "-Oblique";
			if (name.StartsWith ("times", StringComparison.Ordinal) || name.Contains ("serif") && !name.Contains ("sans")) {
				stem = "DejaVuSerif";
				italicPart = "-Italic";
			}
			else if (name.StartsWith ("courier", StringComparison.Ordinal) || name.Contains ("mono")) {
				stem = "DejaVuSansMono";
			}
			string file = stem;
			if (isBold && isItalic) {
				file += boldPart + italicPart.Substring (1);
			}
			else if (isBold) {
				file += boldPart;
			}
			else if (isItalic) {
				file += italicPart;
			}
			file = DejaVuDir + file + ".ttf";
			if (!File.Exists (file)) {
				// The plain face, with the style drawn by PDFsharp.
				return new FontResolverInfo (DejaVuDir + stem + ".ttf", isBold, isItalic);
			}
			return new FontResolverInfo (file);
		}

		public byte[] GetFont (string faceName) {
			lock (sync) {
				byte[] data;
				if (faces.TryGetValue (faceName, out data)) {
					return data;
				}
				data = File.ReadAllBytes (faceName);
				faces[faceName] = data;
				return data;
			}
		}
	}
}
