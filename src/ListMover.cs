/*
 * The constructor builds the two multi-select lists and the two arrow buttons, and OnLayout places
 * them on each layout pass. Every move, whether from a button or a double-click, goes through
 * MoveItems, which shifts the selection and raises the control's own Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    /// Two lists of LstItem with buttons between them that move the selected items across; a
    /// double-click moves the clicked list's selection too. Raises Click after every move, so the
    /// filter forms can mark their data changed.
    /// </summary>
    public class ListMover : UserControl
    {
        public ListBox ucListLeft;
        public ListBox ucListRight;
        private Button btnToRight;
        private Button btnToLeft;

        public ListMover()
        {
            this.ucListLeft = new ListBox();
            this.ucListRight = new ListBox();
            this.btnToRight = new Button();
            this.btnToLeft = new Button();
            this.SuspendLayout();

            foreach (ListBox lst in new ListBox[] { ucListLeft, ucListRight })
            {
                lst.IntegralHeight = false;
                lst.SelectionMode = SelectionMode.MultiExtended;
                lst.DoubleClick += new EventHandler(this.lst_DoubleClick);
                this.Controls.Add(lst);
            }
            this.ucListLeft.Name = "ucListLeft";
            this.ucListRight.Name = "ucListRight";

            this.btnToRight.Name = "btnToRight";
            this.btnToRight.Text = ">";
            this.btnToRight.Click += new EventHandler(this.btnToRight_Click);
            this.btnToLeft.Name = "btnToLeft";
            this.btnToLeft.Text = "<";
            this.btnToLeft.Click += new EventHandler(this.btnToLeft_Click);
            this.Controls.Add(this.btnToRight);
            this.Controls.Add(this.btnToLeft);

            this.Size = new Size(300, 120);
            this.ResumeLayout(false);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int btnW = 30;
            // Each list gets half of the width left after the 30-pixel button column and 8 pixels
            // of gaps, and never less than zero. At a client width of 300 that is (300-30-8)/2 =
            // 131, so the right list starts at 169 and the buttons at 135.
            int lstW = Math.Max(0, (this.ClientSize.Width - btnW - 8) / 2);
            int h = this.ClientSize.Height;
            ucListLeft.SetBounds(0, 0, lstW, h);
            ucListRight.SetBounds(this.ClientSize.Width - lstW, 0, lstW, h);
            // The buttons stack around the vertical middle: at a height of 120, '>' spans 34–58
            // and '<' spans 62–86.
            btnToRight.SetBounds(lstW + 4, h / 2 - 26, btnW, 24);
            btnToLeft.SetBounds(lstW + 4, h / 2 + 2, btnW, 24);
        }

        private void btnToRight_Click(object sender, EventArgs e)
        {
            MoveItems(ucListLeft, ucListRight);
        }

        private void btnToLeft_Click(object sender, EventArgs e)
        {
            MoveItems(ucListRight, ucListLeft);
        }

        private void lst_DoubleClick(object sender, EventArgs e)
        {
            // The double-clicked list is the source, so its selection moves to the other list.
            if (sender == ucListLeft) MoveItems(ucListLeft, ucListRight);
            else MoveItems(ucListRight, ucListLeft);
        }

        private void MoveItems(ListBox lstFrom, ListBox lstTo)
        {
            if (lstFrom.SelectedItems.Count == 0) return;
            // The selection is copied first, because removing items changes SelectedItems while it
            // is being walked. Moved items keep their order and are added at the end of the
            // target.
            object[] items = new object[lstFrom.SelectedItems.Count];
            lstFrom.SelectedItems.CopyTo(items, 0);
            foreach (object item in items)
            {
                lstFrom.Items.Remove(item);
                lstTo.Items.Add(item);
            }
            // Click is raised only after an actual move, since an empty selection returns above.
            this.OnClick(EventArgs.Empty);
        }
    }
}
