/*
 * Makes a tree node that stores its own CheckState and mirrors it into StateImageIndex, so
 * StateTreeView shows the matching image; clicks toggle it through UpdateState.
 */
using System.Windows.Forms;

namespace ixnolix
{
    public class TriStateTreeNode : TreeNode, IStateTreeNode
    {
        private CheckState _checkState;


        public TriStateTreeNode()
            : base()
        {
        }

        public bool Checked
        {
            get
            {
                // Indeterminate counts as checked here.
                return _checkState != CheckState.Unchecked;
            }
            set
            {
                // Goes through CheckState so StateImageIndex is kept in step with the state.
                CheckState = value ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        public virtual CheckState CheckState
        {
            get { return _checkState; }
            set
            {
                _checkState = value;
                // The enum value is the image index: Unchecked 0, Checked 1, Indeterminate 2.
                StateImageIndex = (int)value;
            }
        }

        #region IStateTreeNode Members

        void IStateTreeNode.UpdateState(TreeViewCancelEventArgs e)
        {
            switch (CheckState)
            {
                case CheckState.Checked:
                    CheckState = CheckState.Unchecked;
                    break;
                case CheckState.Unchecked:
                    CheckState = CheckState.Checked;
                    break;
                // An indeterminate node stays indeterminate when clicked; only code that sets
                // CheckState can change it.
                case CheckState.Indeterminate:
                    break;
            }
        }

        #endregion
    }
}
