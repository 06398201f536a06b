// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// Line breaking and drawing of text in a box: lines break at spaces (a no-break space does not break); a word
// wider than the box breaks between characters; CR/LF starts a new line. Runs of spaces inside a line are kept.
namespace ceTe.DynamicPDF.PageElements {
	using System.Collections.Generic;
	using PdfSharp.Drawing;

	internal static class TextLayout {
		private static XGraphics measure;

		private static XGraphics Measure {
			get {
				if (measure == null) {
					FontResolver.Install ();
					measure = XGraphics.CreateMeasureContext (new XSize (100000, 100000), XGraphicsUnit.Point, XPageDirection.Downwards);
				}
				return measure;
			}
		}

		internal static double Width (string s, XFont font) {
			if (string.IsNullOrEmpty (s)) {
				return 0;
			}
			return Measure.MeasureString (s, font).Width;
		}

		internal static double LineHeight (XFont font) {
			return font.GetHeight ();
		}

		internal static List<string> Wrap (string text, XFont font, double maxWidth) {
			List<string> lines = new List<string> ();
			if (string.IsNullOrEmpty (text)) {
				return lines;
			}
			string[] paragraphs = text.Replace ("\r\n", "\n").Replace ('\r', '\n').Split ('\n');
			foreach (string para in paragraphs) {
				WrapParagraph (para, font, maxWidth, lines);
			}
			return lines;
		}

		private static bool Fits (string s, XFont font, double maxWidth) {
			return Width (s, font) <= maxWidth + 0.01;
		}

		private static void WrapParagraph (string para, XFont font, double maxWidth, List<string> lines) {
			List<string> tokens = new List<string> ();
			int i = 0;
			while (i < para.Length) {
				int j = i;
				bool space = para[i] == ' ';
				while (j < para.Length && (para[j] == ' ') == space) {
					j++;
				}
				tokens.Add (para.Substring (i, j - i));
				i = j;
			}
			string line = "";
			bool paragraphStart = true;
			int before = lines.Count;
			foreach (string token in tokens) {
				if (token[0] == ' ') {
					// Spaces at the start of a wrapped line are dropped; leading spaces of the paragraph stay.
					if (line.Length == 0 && !paragraphStart) {
						continue;
					}
					line += token;
					continue;
				}
				string word = token;
				while (word.Length > 0) {
					if (Fits (line + word, font, maxWidth)) {
						line += word;
						word = "";
					}
					else if (line.Trim ().Length > 0) {
						lines.Add (line.TrimEnd ());
						line = "";
						paragraphStart = false;
					}
					else {
						// The word alone is wider than the box: as many characters as fit, at least one.
						string prefix = paragraphStart ? line : "";
						int k = 1;
						while (k < word.Length && Fits (prefix + word.Substring (0, k + 1), font, maxWidth)) {
							k++;
						}
						if (!Fits (prefix + word.Substring (0, k), font, maxWidth)) {
							prefix = "";
						}
						lines.Add (prefix + word.Substring (0, k));
						word = word.Substring (k);
						line = "";
						paragraphStart = false;
					}
				}
			}
			if (line.Length > 0 || lines.Count == before) {
				lines.Add (line.TrimEnd ());
			}
		}

		// Height needed for all lines of the text in a box of the given width.
		internal static float RequiredHeight (string text, XFont font, double width) {
			return (float)(Wrap (text, font, width).Count * LineHeight (font));
		}

		// Draws the lines that fit in the box (at least one when atLeastOne), aligned as asked.
		internal static void Draw (XGraphics gfx, List<string> lines, XFont font, XBrush brush, double x, double y, double width, double height, TextAlign align, bool vCenter, bool atLeastOne) {
			double lh = LineHeight (font);
			int n = lines.Count;
			int fit = (int)System.Math.Floor ((height + 0.01) / lh);
			if (fit < n) {
				n = fit;
			}
			if (n < 1 && atLeastOne && lines.Count > 0) {
				n = 1;
			}
			double top = y;
			if (vCenter) {
				top = y + (height - n * lh) / 2.0;
			}
			for (int i = 0; i < n; i++) {
				string s = lines[i];
				double lx = x;
				if (align != TextAlign.Left) {
					double w = Width (s, font);
					lx = align == TextAlign.Center ? x + (width - w) / 2.0 : x + width - w;
				}
				gfx.DrawString (s, font, brush, lx, top + i * lh, XStringFormats.TopLeft);
			}
		}

		internal static XBrush Brush (Color color) {
			return new XSolidBrush (color == null ? XColors.Black : color.ToXColor ());
		}
	}
}
