// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// The program builds Windows paths; on Linux their backslashes become '/'.
namespace ceTe.DynamicPDF {
	internal static class Paths {
		internal static string Local (string path) {
			if (path != null && System.IO.Path.DirectorySeparatorChar == '/') {
				return path.Replace ('\\', '/');
			}
			return path;
		}
	}
}
