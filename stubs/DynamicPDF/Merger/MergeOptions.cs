// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// MergeOptions: which parts of the opened PDF a MergeDocument keeps; the constructor sets all of them at once.
namespace ceTe.DynamicPDF.Merger {
	public class MergeOptions {
		public MergeOptions (bool all) {
			AllOtherData = all;
			DocumentJavaScript = all;
			FormFields = all;
			FormsXfaData = all;
			OpenAction = all;
			Outlines = all;
			PageAnnotations = all;
			PageLabelsAndSections = all;
			Prepress = all;
			XmpMetadata = all;
			DocumentProperties = all;
			DocumentInfo = all;
		}

		public bool AllOtherData { get; set; }

		public bool DocumentJavaScript { get; set; }

		public bool FormFields { get; set; }

		public bool FormsXfaData { get; set; }

		public bool OpenAction { get; set; }

		public bool Outlines { get; set; }

		public bool PageAnnotations { get; set; }

		public bool PageLabelsAndSections { get; set; }

		public bool Prepress { get; set; }

		public bool XmpMetadata { get; set; }

		public bool DocumentProperties { get; set; }

		public bool DocumentInfo { get; set; }
	}
}
