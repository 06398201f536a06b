/*
 * Loads every row of tb_TrialDates into an unbound grid with a key column, six shift columns and a
 * description column, lets the user edit it, and writes the grid back as the table's whole
 * content. Both the load and the save start a call through DBWk, then poll Dx.isCompleted on the
 * UI thread for up to two minutes before reading Dx.Err and Dx.dt. Load runs GetDateShiftsDb and
 * then LoadGrid, and LoadGrid copies from the dtDateShiftsDb field that the query fills. The edit
 * buttons, the grid's CellBeginEdit handler and the dialog buttons share isDataChanged and the
 * Apply button's Enabled state as the record of unsaved changes. A stored shift below -999 (the
 * -1000 written for a blank or non-numeric cell) shows as an empty cell.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace ixnolix
{
    public partial class frmTrialDateShift : Form
    {
        #region HeadCodes...
        /// <summary>
        /// Set to true while the Load handler runs and back to false on every exit path from it.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Set by edits, deletes and moves and cleared after a successful Apply; OK saves when this
        /// is true or when Apply is enabled.
        /// </summary>
        private bool isDataChanged;
        /// <summary>
        /// Table from the last GetDateShiftsDb call; LoadGrid reads it, so it must be filled before
        /// LoadGrid runs.
        /// </summary>
        private System.Data.DataTable dtDateShiftsDb;
        #endregion HeadCodes

        public frmTrialDateShift() // Constructor...
        {
            InitializeComponent();
            this.btnApply.Enabled = false;

            // The add, delete and move buttons stay hidden unless GlobCnst.isDeveloperMode is
            // true, but cells can still be edited in the grid.
            if (GlobCnst.isDeveloperMode == false)
            {// Hides edit functions for normal users
                this.btnAddNew.Visible = false;
                this.btnDelete.Visible = false;
                this.btnNudgeUp.Visible = false;
                this.btnNudgeDown.Visible = false;
            }

            // Columns are added by hand in a fixed order, and LoadGrid, SaveToDb and the button
            // handlers use cell indexes 0 to 7 in that same order.
            Grid1.AutoGenerateColumns = false;
            Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Grid1.MultiSelect = false;
            Grid1.ShowCellToolTips = false;
            Grid1.AllowUserToResizeColumns = true;
            Grid1.AllowUserToResizeRows = false;
            Grid1.EditMode = DataGridViewEditMode.EditOnEnter;

            DataGridViewTextBoxColumn col00 = new DataGridViewTextBoxColumn();
            col00.HeaderText = "Key";
            col00.Width = 120;
            col00.MinimumWidth = 10;
            col00.MaxInputLength = 20;
            col00.HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            Grid1.Columns.Add(col00);

            DataGridViewTextBoxColumn col11 = new DataGridViewTextBoxColumn();
            col11.HeaderText = "Sd1";
            col11.Width = 40;
            col11.MinimumWidth = 10;
            col11.MaxInputLength = 5;
            col11.HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            Grid1.Columns.Add(col11);

            DataGridViewTextBoxColumn col22 = new DataGridViewTextBoxColumn();
            col22.HeaderText = "Sd2";
            col22.Width = 40;
            col22.MinimumWidth = 10;
            col22.MaxInputLength = 5;
            col22.HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            Grid1.Columns.Add(col22);

            DataGridViewTextBoxColumn col33 = new DataGridViewTextBoxColumn();
            col33.HeaderText = "Sd3";
            col33.Width = 40;
            col33.MinimumWidth = 10;
            col33.MaxInputLength = 5;
            col33.HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            Grid1.Columns.Add(col33);

            DataGridViewTextBoxColumn col44 = new DataGridViewTextBoxColumn();
            col44.HeaderText = "Sd4";
            col44.Width = 40;
            col44.MinimumWidth = 10;
            col44.MaxInputLength = 5;
            col44.HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            Grid1.Columns.Add(col44);

            DataGridViewTextBoxColumn col55 = new DataGridViewTextBoxColumn();
            col55.HeaderText = "Sd5";
            col55.Width = 40;
            col55.MinimumWidth = 10;
            col55.MaxInputLength = 5;
            col55.HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            Grid1.Columns.Add(col55);

            DataGridViewTextBoxColumn col66 = new DataGridViewTextBoxColumn();
            col66.HeaderText = "Sd6";
            col66.Width = 40;
            col66.MinimumWidth = 10;
            col66.MaxInputLength = 5;
            col66.HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            Grid1.Columns.Add(col66);

            DataGridViewTextBoxColumn col77 = new DataGridViewTextBoxColumn();
            col77.HeaderText = "Description";
            col77.Width = 430;
            col77.MinimumWidth = 10;
            col77.MaxInputLength = 99;
            col77.HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            Grid1.Columns.Add(col77);

            // Lets the form see key presses before the focused control does, so Escape reaches
            // frmTrialDateShift_KeyDown even while the grid has focus.
            this.KeyPreview = true;
       
        }

        private void frmTrialDateShift_Load(object sender, EventArgs e)
        {
            this.isLoading = true;
            
            // If the query fails or times out, the grid stays empty; the error message has already
            // been shown inside GetDateShiftsDb.
            if (GetDateShiftsDb() < 0)
            {
                this.isLoading = false;
                return;
            }        
            if (LoadGrid() < 0)
            {
                this.isLoading = false;
                return;
            }

            this.isLoading = false;
        }

        /// <summary>
        /// Rebuilds every grid row from dtDateShiftsDb and returns 1. The sd1 to sd6 fields are
        /// cast to int, so a null value in one of them would throw here.
        /// </summary>
        public int LoadGrid()
        {
            this.Grid1.Rows.Clear();
            foreach (DataRow dr in dtDateShiftsDb.Rows)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(Grid1);
                row.Cells[0].Value = dr["RcKey"].ToString();
                row.Cells[1].Value = dr["sd1"].ToString();
                // Values below -999 are the marker that SaveToDb writes for a blank or non-numeric
                // cell, so they are shown empty. For example, -1000 displays as "", while -999
                // displays as "-999".
                if ((int)dr["sd1"] < -999)
                { row.Cells[1].Value = ""; }
                row.Cells[2].Value = dr["sd2"].ToString();
                if ((int)dr["sd2"] < -999)
                { row.Cells[2].Value = ""; }
                row.Cells[3].Value = dr["sd3"].ToString();
                if ((int)dr["sd3"] < -999)
                { row.Cells[3].Value = ""; }
                row.Cells[4].Value = dr["sd4"].ToString();
                if ((int)dr["sd4"] < -999)
                { row.Cells[4].Value = ""; }
                row.Cells[5].Value = dr["sd5"].ToString();
                if ((int)dr["sd5"] < -999)
                { row.Cells[5].Value = ""; }
                row.Cells[6].Value = dr["sd6"].ToString();
                if ((int)dr["sd6"] < -999)
                { row.Cells[6].Value = ""; }
                row.Cells[7].Value = dr["Decript"].ToString().Trim();                  
                Grid1.Rows.Add(row);
            }

            // Clears the selection that adding rows can leave behind, so no row starts out as the
            // target of the delete or move buttons.
            foreach (DataGridViewCell cell in Grid1.SelectedCells)
            {
                cell.Selected = false;
            }

            Grid1.Invalidate();

            return 1;
        }

        /// <summary>
        /// Re-reads tb_TrialDates, marks all of its rows deleted, and adds one new row for each
        /// saved grid row before calling DBWk.UpdateDbWk. The table therefore ends up holding
        /// exactly the grid content, in grid order. Returns 1 on success and -1 after a timeout or
        /// an error, once the message has been shown.
        /// </summary>
        public int SaveToDb()
        {                
            string isoStr = "SELECT * FROM tb_TrialDates ";

            // Load records from database...
            Dx.ResetDx();
            Dx.SelStr = isoStr;
            Dx.DbNo = "Database\\dbTrlDates";
            DBWk.GetDaDtWk();

            // Waits at most 1200 × 100 ms, which is 120 seconds. Application.DoEvents keeps the
            // form painting and handling input while the loop waits.
            for (int ptr = 0; ptr < 1200; ptr++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
                if (Dx.isCompleted) { break; }
            }
            if (!Dx.isCompleted)
            {
                System.Windows.Forms.MessageBox.Show("Db timed out");
                return -1;
            }
            if (Dx.Err)
            {
                frmErrMsg dlg = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                dlg.ShowDialog(this);
                dlg.Dispose();
                return -1;
            }

            // Runs backwards so that the index stays valid if Delete removes a row from the
            // collection instead of only marking it.
            for (int rcNo = Dx.dt.Rows.Count - 1; rcNo >= 0; rcNo--)
            {
                Dx.dt.Rows[rcNo].Delete();
            }

            // Fill datatable
            DataRow dr;
            foreach (DataGridViewRow row in this.Grid1.Rows)
            {
                // A grid row is written only if its Sd1 text, trimmed, is at least two characters
                // long. For example, "12" and "-5" are saved, but "7" and "" are not, so such a
                // row is left out of the rewritten table.
                if (row.Cells[1].Value != null && row.Cells[1].Value.ToString().Trim().Length > 1)
                {
                    dr = Dx.dt.NewRow();
                    // A failed conversion stores -1000 instead of aborting the save. For example,
                    // a key of "abc" becomes -1000, and LoadGrid later shows -1000 for the key,
                    // because the key column has no blank check.
                    try { dr["RcKey"] = Convert.ToInt32(row.Cells[0].Value); }
                    catch { dr["RcKey"] = -1000; }
                    try { dr["sd1"] = Convert.ToInt32(row.Cells[1].Value); }
                    catch { dr["sd1"] = -1000; }
                    try { dr["sd2"] = Convert.ToInt32(row.Cells[2].Value); }
                    catch { dr["sd2"] = -1000; }
                    try { dr["sd3"] = Convert.ToInt32(row.Cells[3].Value); }
                    catch { dr["sd3"] = -1000; }
                    try { dr["sd4"] = Convert.ToInt32(row.Cells[4].Value); }
                    catch { dr["sd4"] = -1000; }
                    try { dr["sd5"] = Convert.ToInt32(row.Cells[5].Value); }
                    catch { dr["sd5"] = -1000; }
                    try { dr["sd6"] = Convert.ToInt32(row.Cells[6].Value); }
                    catch { dr["sd6"] = -1000; }
                    try { dr["Decript"] = row.Cells[7].Value.ToString(); }
                    catch { dr["Decript"] = ""; }
                    Dx.dt.Rows.Add(dr);
                }
            }

            // The second wait covers the write, with the same 120-second limit and the same error
            // handling as the read.
            DBWk.UpdateDbWk();

            for (int ptr = 0; ptr < 1200; ptr++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
                if (Dx.isCompleted) { break; }
            }
            if (!Dx.isCompleted)
            {
                System.Windows.Forms.MessageBox.Show("Db timed out");
                return -1;
            }
            if (Dx.Err)
            {
                frmErrMsg dlg = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                dlg.ShowDialog(this);
                dlg.Dispose();
                return -1;
            }
            return 1;
        }

        /// <summary>
        /// Runs the same SELECT as SaveToDb and stores the result in dtDateShiftsDb. Returns 1 on
        /// success and -1 after a timeout or an error, once the message has been shown.
        /// </summary>
        private int GetDateShiftsDb()
        {
            string isoStr = "SELECT * FROM tb_TrialDates ";

            // Load records from database...
            Dx.ResetDx();
            Dx.SelStr = isoStr;
            Dx.DbNo = "Database\\dbTrlDates";
            DBWk.GetDaDtWk();

            for (int ptr = 0; ptr < 1200; ptr++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
                if (Dx.isCompleted) { break; }
            }
            if (!Dx.isCompleted)
            {
                System.Windows.Forms.MessageBox.Show("Db timed out");
                return -1;
            }
            if (Dx.Err)
            {
                frmErrMsg dlg = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                dlg.ShowDialog(this);
                dlg.Dispose();
                return -1;
            }
            dtDateShiftsDb = Dx.dt;
            return 1;
        }

        #region Button & Key controls...
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while GlobCnst.isLodngBar is true, both here and in OK.
            if (GlobCnst.isLodngBar == true)
                return;

            // Only a successful save clears the changed state. After a failure, Apply stays
            // enabled, so the user can retry.
            int retVal1 = this.SaveToDb();
            if (retVal1 > 0)
            {
                this.isDataChanged = false;
                this.btnApply.Enabled = false;
            }            
            this.btnOk.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar == true)
                return;
            
            // Either flag counts as a change. Add New enables Apply without setting isDataChanged,
            // so this condition still catches a newly added row.
            if (!this.isDataChanged && this.btnApply.Enabled == false)
            {// Data unaltered; exit form...
                this.Close();
                return;
            }
            else
            {// Save Data...
                // On a failed save the form stays open, so the edits are not lost.
                int retVal1 = this.SaveToDb();
                if (retVal1 > 0)
                {
                    this.Close();
                }
                else
                {                    
                    return;
                }
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTrialDateShift_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears any application-wide wait cursor whichever way the form is closed.
            Application.UseWaitCursor = false;
        }

        private void frmTrialDateShift_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Inserts a blank row right after the row of the first selected cell, or appends it when
        /// nothing is selected. Only Apply is enabled here; isDataChanged is set later by
        /// CellBeginEdit when a cell is edited.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        // Create new Row...
            DataGridViewRow row1 = new DataGridViewRow();
            row1.CreateCells(Grid1);
            row1.Cells[0].Value = "";
            row1.Cells[1].Value = "";
            row1.Cells[2].Value = "";
            row1.Cells[3].Value = "";
            row1.Cells[4].Value = "";
            row1.Cells[5].Value = "";
            row1.Cells[6].Value = "";
            row1.Cells[7].Value = "";            

            if (this.Grid1.SelectedCells.Count > 0)
            {
                // With a cell selected in row 2, the new row goes in at index 3.
                this.Grid1.Rows.Insert(Grid1.SelectedCells[0].OwningRow.Index + 1, row1);
            }
            else
            {
                this.Grid1.Rows.Add(row1);
            }

            this.Grid1.BeginEdit(true);
            this.btnApply.Enabled = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs a selected cell; the row owning the first selected cell is removed.
            if (this.Grid1.SelectedCells.Count < 1)
            {
                string msg = "No item selected. Please select (click on) the item you want to delete.";
                System.Windows.Forms.MessageBox.Show(msg);
                return;
            }

            // Any exception from the removal is swallowed, and the changed flags are then left as
            // they were.
            try
            {
                int rwNo = Grid1.SelectedCells[0].OwningRow.Index;

                Grid1.Rows.RemoveAt(rwNo);
                this.btnApply.Enabled = true;
                this.isDataChanged = true;
            }
            catch
            { }
        }

        /// <summary>
        /// Moves the selected row one place up by copying its eight cells into a new row, removing
        /// the original, and inserting the copy one index higher.
        /// </summary>
        private void btnNudgeUp_Click(object sender, EventArgs e)
        {
            int rowCt = this.Grid1.Rows.Count;
            
            if (this.Grid1.SelectedCells.Count == 0)
            {
                return;
            }

            int rwNo = Grid1.SelectedCells[0].OwningRow.Index;
            // With 5 rows, index 4 fails this check and index 0 fails the next one, so only rows 1
            // to 3 can move up.
            if (rwNo > rowCt - 2)
            {
                return;
            }
            if (rwNo == 0)
            {
                return;
            }

            // Create new Row...
            DataGridViewRow row1 = new DataGridViewRow();
            row1.CreateCells(Grid1);
            row1.Cells[0].Value = this.Grid1.Rows[rwNo].Cells[0].Value;
            row1.Cells[1].Value = this.Grid1.Rows[rwNo].Cells[1].Value;
            row1.Cells[2].Value = this.Grid1.Rows[rwNo].Cells[2].Value;
            row1.Cells[3].Value = this.Grid1.Rows[rwNo].Cells[3].Value;
            row1.Cells[4].Value = this.Grid1.Rows[rwNo].Cells[4].Value;
            row1.Cells[5].Value = this.Grid1.Rows[rwNo].Cells[5].Value;         
            row1.Cells[6].Value = this.Grid1.Rows[rwNo].Cells[6].Value;
            row1.Cells[7].Value = this.Grid1.Rows[rwNo].Cells[7].Value;            

            this.Grid1.Rows.RemoveAt(rwNo);
            this.Grid1.Rows.Insert(rwNo - 1, row1);
            // Recomputes the height of the inserted row from its cells, leaving the header out.
            this.Grid1.Rows[rwNo - 1].Height = this.Grid1.Rows[rwNo - 1].GetPreferredHeight(rwNo - 1, DataGridViewAutoSizeRowMode.AllCellsExceptHeader, true);
            // Reselects the Sd1 cell of the moved row, so that repeated clicks keep moving the
            // same row.
            foreach (DataGridViewCell cell in Grid1.SelectedCells)
            {
                cell.Selected = false;
            }
            this.Grid1.Rows[rwNo - 1].Cells[1].Selected = true;

            this.btnApply.Enabled = true;
            this.isDataChanged = true;
        }

        /// <summary>
        /// Moves the selected row one place down, copying and reinserting it the same way as
        /// btnNudgeUp_Click.
        /// </summary>
        private void btnNudgeDown_Click(object sender, EventArgs e)
        {
            int rowCt = this.Grid1.Rows.Count;  

            if (this.Grid1.SelectedCells.Count == 0)
            {
                return;
            }

            int rwNo = Grid1.SelectedCells[0].OwningRow.Index;
            // With 5 rows, only indexes 0 to 2 pass; rows 3 and 4 stay where they are.
            if (rwNo > rowCt - 3)
            {
                return;
            }

            // Create new Row...
            DataGridViewRow row1 = new DataGridViewRow();
            row1.CreateCells(Grid1);
            row1.Cells[0].Value = this.Grid1.Rows[rwNo].Cells[0].Value;
            row1.Cells[1].Value = this.Grid1.Rows[rwNo].Cells[1].Value;
            row1.Cells[2].Value = this.Grid1.Rows[rwNo].Cells[2].Value;
            row1.Cells[3].Value = this.Grid1.Rows[rwNo].Cells[3].Value;
            row1.Cells[4].Value = this.Grid1.Rows[rwNo].Cells[4].Value;
            row1.Cells[5].Value = this.Grid1.Rows[rwNo].Cells[5].Value;
            row1.Cells[6].Value = this.Grid1.Rows[rwNo].Cells[6].Value;
            row1.Cells[7].Value = this.Grid1.Rows[rwNo].Cells[7].Value;            

            this.Grid1.Rows.RemoveAt(rwNo);
            this.Grid1.Rows.Insert(rwNo + 1, row1);
            this.Grid1.Rows[rwNo + 1].Height = this.Grid1.Rows[rwNo + 1].GetPreferredHeight(rwNo + 1, DataGridViewAutoSizeRowMode.AllCellsExceptHeader, true);

            foreach (DataGridViewCell cell in Grid1.SelectedCells)
            {
                cell.Selected = false;
            }
            this.Grid1.Rows[rwNo + 1].Cells[1].Selected = true;

            this.btnApply.Enabled = true;
            this.isDataChanged = true;
        }
        #endregion Button & Key controls...

        /// <summary>
        /// Marks the data as changed as soon as an edit starts, even if the value ends up
        /// unchanged. With EditOnEnter, entering a cell starts an edit, so a click can be enough to
        /// enable Apply.
        /// </summary>
        private void Grid1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            this.isDataChanged = true;
            this.btnApply.Enabled = true;
        }

    } // Class
} // Namespace
