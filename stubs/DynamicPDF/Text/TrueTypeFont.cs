// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// TrueTypeFont: a font read from a .ttf file; its glyphs are embedded in the PDF.
namespace ceTe.DynamicPDF.Text {
	using System.IO;

	public class TrueTypeFont : Font {
		private readonly string faceName;

		public TrueTypeFont (string filePath) {
			string path = Paths.Local (filePath);
			byte[] data = File.ReadAllBytes (path);
			faceName = FontResolver.FilePrefix + Path.GetFullPath (path);
			FontResolver.AddFile (faceName, data);
		}

		internal override string FamilyName { get { return faceName; } }
	}
}
