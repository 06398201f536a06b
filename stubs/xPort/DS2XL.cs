// Replaces VM.xPort.DS2XL from the VM.xPort export library.
// Only what the program calls: the parameterless constructor and
// Export(DataTable, string, xpOutputFormat, bool, bool). It writes the table to a
// real .xls (BIFF8) workbook through NPOI's HSSFWorkbook: one sheet named after
// DataTable.TableName, a header row of column names, then one row per DataRow with
// numbers as numeric cells, DateTime as date cells, bool as boolean cells, DBNull
// as empty cells and everything else as text.
// Every caller wraps the call in try/catch and shows its error message from the
// exception, while a returned value is never acted on; so a failure (file in use,
// folder missing...) is thrown, and true is returned when the file is written.

using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace VM.xPort
{
	public class DS2XL
	{
		// Excel shows at most 255 characters of column width.
		private const int MaxColumnChars = 255;

		public DS2XL()
		{
		}

		/// <summary>
		/// Writes table to fileName as an .xls workbook. Every format name gives the same
		/// BIFF8 file. includeHeaders puts the column names in the first row; overwrite
		/// replaces an existing file (when false, an existing file is an error). The
		/// program always passes true for both.
		/// </summary>
		public bool Export(DataTable table, string fileName, xpOutputFormat format, bool includeHeaders, bool overwrite)
		{
			if (table == null) throw new ArgumentNullException("table");
			if (string.IsNullOrEmpty(fileName)) throw new ArgumentNullException("fileName");

			HSSFWorkbook book = new HSSFWorkbook();
			string sheetName = string.IsNullOrEmpty(table.TableName) ? "Sheet1" : table.TableName;
			ISheet sheet = book.CreateSheet(WorkbookUtil.CreateSafeSheetName(sheetName));

			ICellStyle dateStyle = book.CreateCellStyle();
			dateStyle.DataFormat = HSSFDataFormat.GetBuiltinFormat("m/d/yy");
			ICellStyle dateTimeStyle = book.CreateCellStyle();
			dateTimeStyle.DataFormat = HSSFDataFormat.GetBuiltinFormat("m/d/yy h:mm");

			int colCount = table.Columns.Count;
			int[] widths = new int[colCount];
			int rowNo = 0;

			if (includeHeaders)
			{
				IRow header = sheet.CreateRow(rowNo++);
				for (int c = 0; c < colCount; c++)
				{
					string name = table.Columns[c].ColumnName;
					header.CreateCell(c, CellType.String).SetCellValue(name);
					widths[c] = Math.Max(widths[c], name.Length);
				}
			}

			foreach (DataRow dr in table.Rows)
			{
				if (dr.RowState == DataRowState.Deleted) continue;
				IRow row = sheet.CreateRow(rowNo++);
				for (int c = 0; c < colCount; c++)
				{
					object v = dr[c];
					if (v == null || v is DBNull) continue;

					ICell cell = row.CreateCell(c);
					int len;
					if (v is DateTime)
					{
						DateTime d = (DateTime) v;
						cell.SetCellValue(d);
						bool hasTime = d.TimeOfDay != TimeSpan.Zero;
						cell.CellStyle = hasTime ? dateTimeStyle : dateStyle;
						len = hasTime ? 16 : 10;
					}
					else if (IsNumber(v))
					{
						cell.SetCellValue(Convert.ToDouble(v));
						len = Convert.ToString(v).Length;
					}
					else if (v is bool)
					{
						cell.SetCellValue((bool) v);
						len = 5;
					}
					else if (v is byte[])
					{
						// Binary data (pictures) has no cell form; the cell stays empty.
						len = 0;
					}
					else
					{
						string s = Convert.ToString(v);
						cell.SetCellValue(s);
						len = s.Length;
					}
					widths[c] = Math.Max(widths[c], len);
				}
			}

			// Width from the longest text, so dates don't show as ##### in a narrow column.
			for (int c = 0; c < colCount; c++)
			{
				int chars = Math.Min(MaxColumnChars, Math.Max(8, widths[c] + 2));
				sheet.SetColumnWidth(c, chars * 256);
			}

			using (FileStream fs = new FileStream(fileName, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write))
			{
				book.Write(fs);
			}
			book.Close();
			return true;
		}

		private static bool IsNumber(object v)
		{
			return v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint
				|| v is long || v is ulong || v is float || v is double || v is decimal;
		}
	}
}
