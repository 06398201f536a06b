/*
 * Loads one regular and one bold TrueType font when the class is first used: first a configured
 * pair from the user data folder, otherwise Arial from the Windows fonts folder, and if neither
 * pair exists both fields stay null.
 */
namespace ixnolix {
	using ceTe.DynamicPDF.Text;
	public class Fnt {
		public static TrueTypeFont Normal;
		public static TrueTypeFont Bold;
		static Fnt() {
			// The configured pair is used only if both names are non-empty and both files exist;
			// otherwise the Arial check runs.
			if (GlobCnst.PdfFontNormalFl != "" && GlobCnst.PdfFontBoldFl != "" && System.IO.File.Exists (GlobCnst.DirUserData + GlobCnst.PdfFontNormalFl) && System.IO.File.Exists (GlobCnst.DirUserData + GlobCnst.PdfFontBoldFl)) {
				Normal = new TrueTypeFont (GlobCnst.DirUserData + GlobCnst.PdfFontNormalFl);
				Bold = new TrueTypeFont (GlobCnst.DirUserData + GlobCnst.PdfFontBoldFl);
				return;
			}
			string strFontDir = System.Environment.GetEnvironmentVariable ("systemroot") + "\\fonts\\";
			// Both Arial files must exist, so one font is never loaded without the other.
			if (System.IO.File.Exists (strFontDir + "ARIAL.TTF") && System.IO.File.Exists (strFontDir + "ARIALBD.TTF")) {
				Normal = new TrueTypeFont (strFontDir + "ARIAL.TTF");
				Bold = new TrueTypeFont (strFontDir + "ARIALBD.TTF");
			}			
		}

	}

}
