// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// Table: columns of fixed width and rows of cells, each cell spanning one or more columns. A row is at least its
// given height and grows to fit its cells' content plus padding. Rows are drawn top down while they fit the
// table's Height; every cell gets the row's background and a border of BorderWidth.
namespace ceTe.DynamicPDF.PageElements {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using PdfSharp.Drawing;

	public class Table : PageElement {
		private readonly ColumnList columns = new ColumnList ();
		private readonly RowList rows;

		public Table (float x, float y, float width, float height) {
			X = x;
			Y = y;
			Width = width;
			Height = height;
			BorderWidth = 1f;
			rows = new RowList (this);
		}

		public float X { get; set; }

		public float Y { get; set; }

		public float Width { get; private set; }

		public float Height { get; set; }

		public float BorderWidth { get; set; }

		public ColumnList Columns { get { return columns; } }

		public RowList Rows { get { return rows; } }

		public float GetRequiredHeight () {
			float h = 0f;
			foreach (Row r in rows) {
				h += r.ActualHeight ();
			}
			return h;
		}

		internal override float CellHeight { get { return Y + GetRequiredHeight (); } }

		internal override void Draw (DrawContext ctx) {
			XGraphics gfx = ctx.Gfx;
			XPen pen = BorderWidth > 0f ? new XPen (XColors.Black, BorderWidth) : null;
			float top = Y;
			foreach (Row r in rows) {
				float rh = r.ActualHeight ();
				// Drawing stops at the first row that does not fit the table's Height, and the
				// rows after it are lost. In DynamicPDF those rows stay with the table and
				// GetOverflowRows returns them as a new table for another page. This stub has no
				// such method.
				if (top + rh > Y + Height + 0.01f) {
					break;
				}
				float left = X;
				foreach (Cell c in r.Cells) {
					float cw = CellWidth (left - X, c);
					if (r.BackgroundColor != null) {
						gfx.DrawRectangle (new XSolidBrush (r.BackgroundColor.ToXColor ()), left, top, cw, rh);
					}
					c.Draw (ctx, r, left, top, cw, rh);
					if (pen != null) {
						gfx.DrawRectangle (pen, left, top, cw, rh);
					}
					left += cw;
				}
				top += rh;
			}
		}

		// Width of the columns a cell spans, the cell starting offset points from the table's left edge.
		internal float CellWidth (float offset, Cell cell) {
			int first = 0;
			float acc = 0f;
			while (first < columns.Count && acc + 0.01f < offset) {
				acc += columns[first].Width;
				first++;
			}
			float w = 0f;
			for (int i = first; i < first + cell.ColumnSpan && i < columns.Count; i++) {
				w += columns[i].Width;
			}
			return w;
		}
	}

	public class Column {
		internal Column (float width) {
			Width = width;
		}

		public float Width { get; private set; }
	}

	public class ColumnList {
		private readonly List<Column> list = new List<Column> ();

		internal ColumnList () {
		}

		public Column Add (float width) {
			Column c = new Column (width);
			list.Add (c);
			return c;
		}

		public int Count { get { return list.Count; } }

		public Column this[int index] { get { return list[index]; } }
	}

	public class RowList : IEnumerable<Row> {
		private readonly Table table;
		private readonly List<Row> list = new List<Row> ();

		internal RowList (Table table) {
			this.table = table;
		}

		public Row Add (float height, Font font, float fontSize, Color textColor, Color backgroundColor) {
			Row r = new Row (table, height, font, fontSize, textColor, backgroundColor);
			list.Add (r);
			return r;
		}

		public IEnumerator<Row> GetEnumerator () {
			return list.GetEnumerator ();
		}

		IEnumerator IEnumerable.GetEnumerator () {
			return list.GetEnumerator ();
		}
	}

	public class Row {
		private readonly Table table;
		private readonly CellList cells;

		internal Row (Table table, float height, Font font, float fontSize, Color textColor, Color backgroundColor) {
			this.table = table;
			MinHeight = height;
			Font = font;
			FontSize = fontSize;
			TextColor = textColor;
			BackgroundColor = backgroundColor;
			Align = CellAlign.Left;
			VAlign = CellVAlign.Top;
			cells = new CellList ();
		}

		internal float MinHeight;
		internal Font Font;
		internal float FontSize;
		internal Color TextColor;
		internal Color BackgroundColor;

		public CellAlign Align { get; set; }

		public CellVAlign VAlign { get; set; }

		public float Padding { get; set; }

		public CellList Cells { get { return cells; } }

		// The row's height: its given height, or more if a cell's content needs it.
		internal float ActualHeight () {
			float h = MinHeight;
			float left = 0f;
			foreach (Cell c in cells) {
				float cw = table.CellWidth (left, c);
				float need = c.ContentHeight (this, cw) + 2f * Padding;
				if (need > h) {
					h = need;
				}
				left += cw;
			}
			return h;
		}
	}

	public class CellList : IEnumerable<Cell> {
		private readonly List<Cell> list = new List<Cell> ();

		internal CellList () {
		}

		public Cell Add (PageElement element, int columnSpan) {
			Cell c = new Cell (null, element, columnSpan);
			list.Add (c);
			return c;
		}

		public Cell Add (string text, int columnSpan) {
			Cell c = new Cell (text, null, columnSpan);
			list.Add (c);
			return c;
		}

		public int Count { get { return list.Count; } }

		public Cell this[int index] { get { return list[index]; } }

		public IEnumerator<Cell> GetEnumerator () {
			return list.GetEnumerator ();
		}

		IEnumerator IEnumerable.GetEnumerator () {
			return list.GetEnumerator ();
		}
	}

	// A cell holds either text, drawn in its row's font, size and colour, or a page element placed at the cell's
	// top left corner inside the padding.
	public class Cell {
		private readonly string text;
		private readonly PageElement element;
		private CellAlign? align;

		internal Cell (string text, PageElement element, int columnSpan) {
			this.text = text;
			this.element = element;
			ColumnSpan = columnSpan;
		}

		public int ColumnSpan { get; set; }

		public CellAlign Align {
			get { return align ?? CellAlign.Left; }
			set { align = value; }
		}

		internal float ContentHeight (Row row, float cellWidth) {
			if (element != null) {
				return element.CellHeight;
			}
			XFont xf = Font.Get (row.Font, row.FontSize);
			return TextLayout.RequiredHeight (text, xf, Math.Max (0f, cellWidth - 2f * row.Padding));
		}

		internal void Draw (DrawContext ctx, Row row, float left, float top, float width, float height) {
			float inner = height - 2f * row.Padding;
			float content = ContentHeight (row, width);
			float dy = 0f;
			if (row.VAlign == CellVAlign.Center && content < inner) {
				dy = (inner - content) / 2f;
			}
			float x = left + row.Padding;
			float y = top + row.Padding + dy;
			if (element != null) {
				XGraphicsState state = ctx.Gfx.Save ();
				ctx.Gfx.TranslateTransform (x, y);
				element.Draw (ctx);
				ctx.Gfx.Restore (state);
				return;
			}
			CellAlign a = align ?? row.Align;
			TextAlign ta = a == CellAlign.Center ? TextAlign.Center : TextAlign.Left;
			XFont xf = Font.Get (row.Font, row.FontSize);
			float w = Math.Max (0f, width - 2f * row.Padding);
			TextLayout.Draw (ctx.Gfx, TextLayout.Wrap (text, xf, w), xf, TextLayout.Brush (row.TextColor), x, y, w, content, ta, false, true);
		}
	}
}
