/*
 * Keeps the selected node visibly highlighted when the tree lacks focus. OnBeforeSelect paints the
 * incoming node, OnAfterSelect restores the previously tracked node's colors and records the new
 * one in tn, and OnLostFocus repaints tn highlighted.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ixnolix {
	/*
	 * Class HighlightTreeView elimates the issue of hiding the
	 * selection of a TV that does not have the focus.
	 */
	public class HighlightTreeView : System.Windows.Forms.TreeView {
		private System.ComponentModel.IContainer components;

		private TreeNode tn;

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}

		public HighlightTreeView() : base() {
			InitializeComponent();
			// The native highlight vanishes when focus leaves, so the node colors set by these
			// overrides show the selection instead.
			HideSelection = true;
		}

		protected override void OnAfterSelect(TreeViewEventArgs e) {
			if (tn != null) {
				tn.BackColor = BackColor;
				tn.ForeColor = ForeColor;
				// A null or non-tvNode Tag throws here, and the empty catch leaves such nodes in
				// the default colors.
				try {
					if (((tvNode)tn.Tag).NodeType == "F" && ((tvNode)tn.Tag).IsFldrPermitted < 0) {
						tn.ForeColor = Color.DarkGray;
					}
				}
				catch { }
			}
			// Remembered so the next selection can restore it.
			tn = e.Node;
			base.OnAfterSelect (e);
		}

		protected override
			void OnBeforeSelect(TreeViewCancelEventArgs e) {
			e.Node.BackColor = SystemColors.Highlight;
			e.Node.ForeColor = Color.White;
			base.OnBeforeSelect (e);
		}

		protected override void OnGotFocus(System.EventArgs e) {
			base.OnGotFocus(e);
		}

		protected override void OnLostFocus(System.EventArgs e) {
			if(tn != null) {
				tn.BackColor = SystemColors.Highlight;
				tn.ForeColor = Color.White;
			}
			base.OnLostFocus(e);
		}
	}
}
