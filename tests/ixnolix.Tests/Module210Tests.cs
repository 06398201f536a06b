/*
 * Tests aspects module 210, which has no filter: the selected aspect in Grid1 decides the
 * monitoring programmes in Grid2, and a double-click on either grid opens a record window as a
 * modal dialog. Because that call blocks until the dialog closes, a timer finds, records and
 * closes each dialog.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    public class Module210Tests
    {
        [Fact]
        public void AspectsLoadAndDoubleClickOpensTheRecordWindows()
        {
            TestUtil.FreshData();
            using (var d = new TestUtil.Dialogs())
            using (frm210aModule m = new frm210aModule())
            {
                m.Show();
                WaitLoaded(m);
                Assert.Equal("frm210aModule", m.Name);
                // No filter is attached to this module.
                Assert.Null(m.DtFilter1);
                Assert.Equal(4, m.Grid1.Rows.Count);
                // the first aspect is selected and its two monitoring programmes show below
                Assert.Equal(1, m.SelectedKey(m.Grid1));
                Assert.Equal(2, m.Grid2.Rows.Count);
                Assert.Equal("MP-001", m.Grid2.Rows[0].Cells["RcNo"].Value);

                m.Grid1.CurrentCell = m.Grid1.Rows[1].Cells["RcNo"];
                Assert.Equal(1, m.Grid2.Rows.Count);
                Assert.Equal("MP-003", m.Grid2.Rows[0].Cells["RcNo"].Value);

                // a double-click on either grid opens its record window, as a dialog
                string shown = "";
                // The double-click handlers block while their dialog is open; WinForms timer ticks
                // still run in the dialog's message loop, so each tick can close the first visible
                // record window.
                Timer t = new Timer { Interval = 100 };
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f is frmRecord && f.Visible)
                        {
                            shown += f.Name + ":" + f.Text + "|";
                            // the programmes keep their files under their own number
                            Assert.Equal(f is frm210dMonitPrg ? 2101 : 210, ((frmRecord)f).ModuleNo);
                            f.Close();
                            break;
                        }
                    }
                };
                t.Start();
                // Grid2's row 0 is MP-003 because the second aspect is still selected, and Grid1's
                // row 1 is that aspect.
                TestUtil.Call(m, "Grid_CellDoubleClick", m.Grid2, new DataGridViewCellEventArgs(1, 0));
                TestUtil.Call(m, "Grid_CellDoubleClick", m.Grid1, new DataGridViewCellEventArgs(1, 1));
                t.Stop();
                Assert.Equal("frm210dMonitPrg:MP-003  Weekly pH and oil content of the outlet|"
                    + "frm210bEditAspect:EA-002  Waste water from parts washing|", shown);
                // Opening the two record windows adds no id to the dialog recorder.
                Assert.Empty(d.Ids);
            }
        }
    }
}
