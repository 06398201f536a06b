// Replaces VM.xPort.xpOutputFormat from the VM.xPort export library.
// Holds every format name the program's export forms use. They all ask for the
// same thing, a BIFF8 .xls workbook (the save dialogs filter on *.xls), so DS2XL
// writes that for every member.

namespace VM.xPort
{
	public enum xpOutputFormat
	{
		Excel97,		// Frm130Data
		XLS,			// frm130sGridStp
		Excel,			// frm162Data
		Excel2003,		// frm170Data
		SS97,			// frm180Data
		Excel2k3,		// frm200Data
		xlsData,		// frm240Data
		Excel97_2003,	// frm250Data
		MicrosoftExcel	// frm260Data
	}
}
