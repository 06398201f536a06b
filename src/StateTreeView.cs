/*
 * Provides a tree view whose nodes can show tri-state check boxes drawn into its own state image
 * list. When the handle is created, the control builds unchecked, checked and mixed images at
 * indexes 0 to 2, and TriStateTreeNode selects one of them by casting its CheckState. A mouse
 * click on a state image and the Space key both go through OnCustomCheck, which raises BeforeCheck
 * and AfterCheck around the node's own UpdateState. The designer class hides CheckBoxes and
 * StateImageList so they cannot be set in the designer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms.Design;


namespace ixnolix
{
    [Designer(typeof(StateTreeViewDesigner))]
    public class StateTreeView : System.Windows.Forms.TreeView
    {
        public StateTreeView()
            : base()
        {
            // Root lines and lines are turned on only when the operating system supports visual
            // styles; otherwise the TreeView defaults stay.
            if (VisualStyleInformation.IsSupportedByOS)
            {
                ShowRootLines = true;
                ShowLines = true;
            }
        }

        /// <summary>
        /// Creates the images that are used in addition to the CheckBox-images.
        /// </summary>
        protected virtual void CreateStateImages()
        {
            // With no renderer, the ControlPaint fallbacks draw classic check boxes instead of
            // themed ones.
            VisualStyleRenderer renderer = null;
            if (VisualStyleRenderer.IsSupported)
            {
                renderer = new VisualStyleRenderer(
                    VisualStyleElement.Button.CheckBox.UncheckedNormal);
            }

            Rectangle rectangle = new Rectangle(0, 0,
                StateImageList.ImageSize.Width, StateImageList.ImageSize.Height);

            // The same bitmap is drawn three times, and each drawing is cloned before it is added
            // so the list keeps a separate image per state, with Transparent as the mask colour.
            Bitmap bitmap = new Bitmap(
                StateImageList.ImageSize.Width, StateImageList.ImageSize.Height);
            using (Graphics gfx = Graphics.FromImage(bitmap))
            {
                if (renderer == null)
                    ControlPaint.DrawCheckBox(
                        gfx, rectangle, ButtonState.Normal);
                else
                {
                    renderer.SetParameters(VisualStyleElement.Button.CheckBox.UncheckedNormal);
                    renderer.DrawBackground(gfx, rectangle);
                }
                // The order of the three Add calls gives indexes 0, 1 and 2, which equal
                // CheckState.Unchecked, Checked and Indeterminate.
                StateImageList.Images.Add((Bitmap)bitmap.Clone(), Color.Transparent);

                if (renderer == null)
                    ControlPaint.DrawCheckBox(
                        gfx, rectangle, ButtonState.Checked);
                else
                {
                    renderer.SetParameters(VisualStyleElement.Button.CheckBox.CheckedNormal);
                    renderer.DrawBackground(gfx, rectangle);
                }
                StateImageList.Images.Add((Bitmap)bitmap.Clone(), Color.Transparent);

                if (renderer == null)
                    ControlPaint.DrawMixedCheckBox(
                        gfx, rectangle, ButtonState.Pushed);
                else
                {
                    renderer.SetParameters(VisualStyleElement.Button.CheckBox.CheckedDisabled);
                    renderer.DrawBackground(gfx, rectangle);
                }
                StateImageList.Images.Add((Bitmap)bitmap.Clone(), Color.Transparent);
            }
        }

        /// <summary>
        /// Handles setting of the StateImage for TriStateTreeNodes. 
        /// This method must be called by all input-handling methods 
        /// that should change the StateImage.
        /// </summary>
        protected virtual void OnCustomCheck(TreeNode node, TreeViewAction action)
        {
            TreeViewCancelEventArgs e =
                new TreeViewCancelEventArgs(node, false, action);
            // A BeforeCheck handler can set Cancel to leave the node unchanged, and then
            // AfterCheck is skipped.
            OnBeforeCheck(e);
            if (e.Cancel)
                return;
            if (node is IStateTreeNode)
                ((IStateTreeNode)node).UpdateState(e);
            // AfterCheck is raised for any node, even one that is not an IStateTreeNode and so was
            // not changed.
            OnAfterCheck(new TreeViewEventArgs(node, action));
        }

        /// <summary>
        /// Initializes the StateImageList and calls 
        /// method to create the state images.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // A new list replaces whatever was assigned before, and CreateStateImages reads its
            // ImageSize, so the images are built at the new list's default size.
            StateImageList = new ImageList();
            CreateStateImages();
        }

        /// <summary>
        /// This method is called whenever a MouseDown-event occurs. 
        /// Used to intercept mouse-input to toggle a TriStateTreeNode's StateImage.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeViewHitTestInfo info = HitTest(e.X, e.Y);
            // The hit location is compared by its enum name, so only a click on the state image
            // itself toggles the node; the base handler still runs afterwards.
            if (info.Node != null && info.Location.ToString() == "StateImage")
                OnCustomCheck(info.Node, TreeViewAction.ByMouse);

            base.OnMouseDown(e);
        }

        /// <summary>
        /// This method is called whenever a KeyDown-event occurs.
        /// Used to intercept keyboard-input to toggle a TriStateTreeNode's StateImage.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    // StateImageList is null until the handle exists, so Space toggles nothing
                    // before then, but the key is marked handled in every case.
                    if (StateImageList != null && SelectedNode != null)
                        OnCustomCheck(SelectedNode, TreeViewAction.ByKeyboard);
                    e.Handled = true;
                    break;
            }
            base.OnKeyDown(e);
        }
    }

    public class StateTreeViewDesigner : ControlDesigner
    {
        protected override void PreFilterProperties(System.Collections.IDictionary properties)
        {
            properties.Remove("CheckBoxes");
            properties.Remove("StateImageList");
        }
    }
}
