using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    /// A tree node that sets its own state image when StateTreeView checks it.
    /// </summary>
    public interface IStateTreeNode
    {
        void UpdateState(TreeViewCancelEventArgs e);
    }
}
