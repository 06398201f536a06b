// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// Colours: the common base, a grey level (0 = black, 1 = white) and an RGB colour.
namespace ceTe.DynamicPDF {
	using PdfSharp.Drawing;

	public abstract class Color {
		internal abstract XColor ToXColor ();
	}

	public class Grayscale : Color {
		private readonly float level;

		public Grayscale (float level) {
			if (level < 0f) {
				level = 0f;
			}
			if (level > 1f) {
				level = 1f;
			}
			this.level = level;
		}

		public static Grayscale Black { get { return new Grayscale (0f); } }
		public static Grayscale White { get { return new Grayscale (1f); } }
		public static Grayscale Gray { get { return new Grayscale (0.75f); } }
		public static Grayscale DarkGray { get { return new Grayscale (0.5f); } }

		internal override XColor ToXColor () {
			int v = (int)System.Math.Round (level * 255f);
			return XColor.FromArgb (v, v, v);
		}
	}

	public class RgbColor : Color {
		private readonly float red;
		private readonly float green;
		private readonly float blue;

		private RgbColor (float red, float green, float blue) {
			this.red = red;
			this.green = green;
			this.blue = blue;
		}

		public static RgbColor White { get { return new RgbColor (1f, 1f, 1f); } }

		internal override XColor ToXColor () {
			return XColor.FromArgb ((int)System.Math.Round (red * 255f), (int)System.Math.Round (green * 255f), (int)System.Math.Round (blue * 255f));
		}
	}
}
