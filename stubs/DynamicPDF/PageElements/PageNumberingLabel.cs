// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// PageNumberingLabel: a Label whose %%CP%% becomes the current page number and %%TP%% the total page count.
namespace ceTe.DynamicPDF.PageElements {
	public class PageNumberingLabel : Label {
		private readonly string pattern;

		public PageNumberingLabel (string text, float x, float y, float width, float height, Font font, float fontSize, TextAlign align, Color textColor)
			: base (text, x, y, width, height, font, fontSize, align, textColor) {
			pattern = text ?? "";
		}

		internal override string TextFor (DrawContext ctx) {
			return pattern.Replace ("%%CP%%", ctx.PageNumber.ToString ()).Replace ("%%TP%%", ctx.PageCount.ToString ());
		}
	}
}
