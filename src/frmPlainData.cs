using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    /// The plain data export that DtFilter opens for the modules without an export form of their
    /// own (frm140Data, frm150Data, ...): the module's main table, less the rows its filter drops
    /// while the filter is on, with key columns turned into names, written through DS2XL to an .xls
    /// file the user picks. Each subclass holds its MyModuleForm and says what it exports.
    /// </summary>
    public class frmPlainData : Form
    {
        private BtnGray120 btnExport = new BtnGray120();
        private BtnGray120 btnClose = new BtnGray120();
        private Label lblInf1 = new Label();

        public frmPlainData()
        {
            Name = GetType().Name;
            Text = "Data Export";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 100);
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.FromArgb(194, 219, 237);
            lblInf1.Text = "Exports the rows the module shows (filter ON: only the filtered rows) to an Excel file.";
            lblInf1.Location = new Point(12, 12);
            lblInf1.Size = new Size(276, 40);
            btnExport.Location = new Point(24, 64);
            btnExport.btn.Text = "Export";
            btnExport.btn.Click += btnExport_Click;
            btnClose.Location = new Point(156, 64);
            btnClose.btn.Text = "Close";
            // closed after the click is over: BtnGray120's MouseUp still runs on the button
            btnClose.btn.Click += delegate { BeginInvoke((MethodInvoker)Close); };
            Controls.Add(lblInf1);
            Controls.Add(btnExport);
            Controls.Add(btnClose);
        }

        /// <summary>
        /// The table to export, its TableName the sheet name.
        /// </summary>
        protected virtual DataTable MakeTable()
        {
            return new DataTable();
        }

        /// <summary>
        /// A copy of the table without the rows the module's ApplyFilter drops while isApply.
        /// </summary>
        protected static DataTable KeptRows(DataTable dt, bool isApply, Func<DataRow, int> applyFilter, string tableName)
        {
            DataTable kept = dt.Copy();
            foreach (DataRow rw in kept.Rows)
            {
                if (isApply && applyFilter(rw) == -1)
                    rw.Delete();
            }
            kept.AcceptChanges();
            kept.TableName = tableName;
            return kept;
        }

        /// <summary>
        /// Puts in place of the key column the name that the lookup table gives each key.
        /// </summary>
        protected static void KeyToName(DataTable dt, string keyCol, DataTable lookup, string nameCol)
        {
            DataColumn col = dt.Columns.Add(nameCol + "_", typeof(string));
            col.SetOrdinal(dt.Columns[keyCol].Ordinal);
            foreach (DataRow rw in dt.Rows)
            {
                foreach (DataRow lk in lookup.Rows)
                {
                    if (lk[keyCol].ToString() == rw[keyCol].ToString())
                        rw[col] = lk[nameCol].ToString();
                }
            }
            dt.Columns.Remove(keyCol);
            col.ColumnName = nameCol;
        }

        /// <summary>
        /// Writes the table to the file, key columns left out; 1, or -1 after the error message.
        /// </summary>
        public int ExportData(string fileName)
        {
            try
            {
                DataTable dt = MakeTable();
                for (int i = dt.Columns.Count - 1; i >= 0; i--)
                {
                    if (dt.Columns[i].ColumnName.EndsWith("Key"))
                        dt.Columns.RemoveAt(i);
                }
                new VM.xPort.DS2XL().Export(dt, fileName, VM.xPort.xpOutputFormat.Excel97, true, true);
            }
            catch (Exception ex)
            {
                GlobCnst.LastError = ex.ToString() + "<br><br> Originated in " + Name + " - ExportData()";
                frmErrMsg frmErr = new frmErrMsg("1001", "", "", "", GlobCnst.LastError);
                frmErr.ShowDialog(this);
                frmErr.Dispose();
                return -1;
            }
            frmRegMessage frm = new frmRegMessage("1560", fileName, "", "", "");
            frm.ShowDialog(this);
            frm.Dispose();
            return 1;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Files|*.xls";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                ExportData(saveFileDialog.FileName);
            saveFileDialog.Dispose();
        }
    }
}
