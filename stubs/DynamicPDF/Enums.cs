// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// The enumerations the program names (all in ceTe.DynamicPDF).
namespace ceTe.DynamicPDF {
	public enum PageSize {
		Legal
	}

	public enum PageOrientation {
		Portrait,
		Landscape
	}

	public enum PageZoom {
		ActualSize
	}

	public enum TextAlign {
		Left,
		Center,
		Right
	}

	public enum VAlign {
		Top,
		Center
	}

	public enum CellAlign {
		Left,
		Center
	}

	public enum CellVAlign {
		Top,
		Center
	}

	public enum LineStyle {
		Solid
	}
}
