using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    /// The part that every module window (frmNNNaModule) shares: an MDI child of the main window
    /// that lists its module's main table in Grid1, under a DtFilter strip where the module has
    /// filter and export forms, the rows that belong to the selected one in Grid2, and opens their
    /// record windows on a double-click. Its Name is the class name, which DtFilter and the main
    /// window look for.
    /// </summary>
    public class frmModule : Form
    {
        public DataTable dtLabels;
        public DataTable dtAttach;
        public int ModuleNo;
        protected string DbNo;
        public DataGridView Grid1 = new DataGridView();
        public DataGridView Grid2 = new DataGridView();
        public DtFilter DtFilter1;
        protected bool isFormClosed = false;
        private SplitContainer split = new SplitContainer();

        public frmModule()
        {
        }

        protected frmModule(int moduleNo, string title, bool isFilter, bool isGrid2)
        {
            ModuleNo = moduleNo;
            DbNo = "Database\\db" + (moduleNo == 161 || moduleNo == 162 ? 160 : moduleNo);
            Name = GetType().Name;
            Text = title;
            Size = new Size(900, 560);

            split.Dock = DockStyle.Fill;
            split.Orientation = Orientation.Horizontal;
            split.Panel2Collapsed = !isGrid2;
            foreach (DataGridView g in new DataGridView[] { Grid1, Grid2 })
            {
                SetupGrid(g);
                g.CellDoubleClick += Grid_CellDoubleClick;
            }
            Grid1.SelectionChanged += Grid1_SelectionChanged;
            split.Panel1.Controls.Add(Grid1);
            split.Panel2.Controls.Add(Grid2);
            Controls.Add(split);
            if (isFilter)
            {
                DtFilter1 = new DtFilter();
                DtFilter1.Dock = DockStyle.Top;
                Controls.Add(DtFilter1);
            }
            Load += frmModule_Load;
            FormClosing += frmModule_FormClosing;
        }

        /// <summary>
        /// A read-only grid of whole-row selection, as the module windows list their tables.
        /// </summary>
        protected static void SetupGrid(DataGridView g)
        {
            g.Dock = DockStyle.Fill;
            g.ReadOnly = true;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.MultiSelect = false;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            g.BackgroundColor = Color.FromArgb(194, 219, 237);
        }

        /// <summary>
        /// Reads the module's tables into its DataTables; -1 when a read failed.
        /// </summary>
        protected virtual int LoadTables()
        {
            return 1;
        }

        /// <summary>
        /// Shows the module's grids, calling its LoadGridNNN(-100).
        /// </summary>
        protected virtual void LoadGrids()
        {
        }

        /// <summary>
        /// Opens the record window of a row of Grid1 (isGrid2 false) or Grid2.
        /// </summary>
        protected virtual void OpenRecord(bool isGrid2, int key)
        {
        }

        /// <summary>
        /// Grid1's selected row changed: the module shows that row's records in Grid2.
        /// </summary>
        protected virtual void Grid1RowSelected(int key)
        {
        }

        private void frmModule_Load(object sender, EventArgs e)
        {
            int lblNo = (ModuleNo == 161 || ModuleNo == 162) ? 160 : ModuleNo;
            dtLabels = ReadTable(this, "LabelsDb\\db" + lblNo + "Lbls", "SELECT * FROM t" + lblNo + "_Labels");
            if (dtLabels != null)
                dtAttach = ReadAttach(this, ModuleNo);
            if (dtAttach == null || LoadTables() < 0)
            {
                Close();
                return;
            }
            LoadGrids();
        }

        private void frmModule_FormClosing(object sender, FormClosingEventArgs e)
        {
            isFormClosed = true;
        }

        /// <summary>
        /// Reads one table of this module's database; null when the read failed.
        /// </summary>
        protected DataTable ReadTable(string selStr)
        {
            return ReadTable(this, DbNo, selStr);
        }

        /// <summary>
        /// Reads a table through DBWk and waits for it; on failure shows the error and returns null.
        /// Dx.dt stays the table read, so that DBWk.UpdateDbWk can write its changes back.
        /// </summary>
        public static DataTable ReadTable(IWin32Window owner, string dbNo, string selStr)
        {
            Dx.ResetDx();
            Dx.SelStr = selStr;
            Dx.DbNo = dbNo;
            DBWk.GetDaDtWk();
            return WaitDx(owner) ? Dx.dt : null;
        }

        /// <summary>
        /// The rows of t110_Attach that belong to one module (Attach's dtAttach); null on failure.
        /// </summary>
        public static DataTable ReadAttach(IWin32Window owner, int moduleNo)
        {
            DataTable dt = ReadTable(owner, "Database\\db110", "SELECT * FROM t110_Attach");
            if (dt == null)
                return null;
            foreach (DataRow dr in dt.Select("ModuleNo <> " + moduleNo))
                dr.Delete();
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// Writes the changes of the last table read back to its database; false on failure.
        /// </summary>
        public static bool WriteTable(IWin32Window owner)
        {
            DBWk.UpdateDbWk();
            return WaitDx(owner);
        }

        private static bool WaitDx(IWin32Window owner)
        {
            for (int i = 0; i < 1200; i++)
            {
                Thread.Sleep(20);
                Application.DoEvents();
                if (Dx.isCompleted)
                    break;
            }
            if (!Dx.isCompleted)
            {
                MessageBox.Show("Db timed out");
                return false;
            }
            if (Dx.Err)
            {
                frmErrMsg frmErr = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frmErr.ShowDialog(owner);
                frmErr.Dispose();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows in a grid the rows of a table that the filter keeps (all rows while isApply is
        /// false), and selects the row whose key is keyToSelect (-100: the first row).
        /// </summary>
        protected void ShowRows(DataGridView grid, DataTable dt, string keyCol, int keyToSelect, bool isApply, Func<DataRow, int> filter)
        {
            DataTable shown = dt.Clone();
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                if (isApply && filter(dr) < 0)
                    continue;
                shown.ImportRow(dr);
            }
            grid.Tag = keyCol;
            grid.DataSource = shown;
            // Key columns are for the program, not the user.
            int firstCol = 0;
            for (int i = grid.Columns.Count - 1; i >= 0; i--)
            {
                grid.Columns[i].Visible = !grid.Columns[i].Name.EndsWith("Key");
                if (grid.Columns[i].Visible)
                    firstCol = i;
            }
            grid.AutoResizeColumns();
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (r.Cells[keyCol].Value.ToString() == keyToSelect.ToString())
                    grid.CurrentCell = r.Cells[firstCol];
            }
            if (grid == Grid1)
                Grid1RowSelected(SelectedKey(Grid1));
        }

        /// <summary>
        /// Shows in a grid the rows of dt whose parentCol is parentKey, in sort order (null: the
        /// table's), and selects the row whose keyCol is keyToSelect (-100: the first).
        /// </summary>
        protected void ShowSubRows(DataGridView grid, DataTable dt, string parentCol, int parentKey, string keyCol, string sort, int keyToSelect)
        {
            DataTable dtSub = dt.Clone();
            foreach (DataRow dr in dt.Select(parentCol + " = " + parentKey, sort))
                dtSub.ImportRow(dr);
            ShowRows(grid, dtSub, keyCol, keyToSelect, false, null);
        }

        /// <summary>
        /// Whether a date lies outside the days dtFrom..dtTo; a 1900 "from" or 2100 "to" is no
        /// bound, and an empty date is outside any bound.
        /// </summary>
        protected static bool IsOutside(object value, DateTime dtFrom, DateTime dtTo)
        {
            bool isFrom = dtFrom.Year >= 1901;
            bool isTo = dtTo.Year <= 2099;
            if (!isFrom && !isTo)
                return false;
            if (value == DBNull.Value)
                return true;
            DateTime dt = Convert.ToDateTime(value).Date;
            return (isFrom && dt < dtFrom.Date) || (isTo && dt > dtTo.Date);
        }

        /// <summary>
        /// Shows a record window of this module modally and disposes of it when it closes.
        /// </summary>
        protected void ShowRecord(Form frm)
        {
            frm.ShowDialog(this);
            frm.Dispose();
        }

        /// <summary>
        /// The key of the grid's selected row, -1 when none.
        /// </summary>
        public int SelectedKey(DataGridView grid)
        {
            if (grid.SelectedRows.Count == 0 || grid.Tag == null)
                return -1;
            return Convert.ToInt32(grid.SelectedRows[0].Cells[grid.Tag.ToString()].Value);
        }

        private void Grid1_SelectionChanged(object sender, EventArgs e)
        {
            if (Grid1.DataSource != null)
                Grid1RowSelected(SelectedKey(Grid1));
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || GlobCnst.isLodngBar)
                return;
            DataGridView grid = (DataGridView)sender;
            OpenRecord(grid == Grid2, Convert.ToInt32(grid.Rows[e.RowIndex].Cells[grid.Tag.ToString()].Value));
        }
    }
}
