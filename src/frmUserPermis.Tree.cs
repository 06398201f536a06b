/*
 * Builds the user-permission tree in stateTreeView1 with two roots: a System group and a Module
 * Administrators group, each holding checkable permission leaves. Every node first gets an English
 * default caption, then frmMainApp.dtMainLabels is scanned for a row whose FormName equals
 * formName and whose SqNo equals the node's fixed number; a match replaces both Name and Text.
 * Each node's Tag is a tvPermisNode that carries a kind letter ("M" on the two group roots, "P" on
 * the leaves), the same SqNo, and for leaves a field name such as "IsAdmin" or "Md120_admin". The
 * isUser flag and the Lic module flags decide which leaves exist, and siblings appear in the order
 * the code adds them. The method only appends and never clears stateTreeView1.Nodes, so it expects
 * an empty tree when called.
 */
namespace ixnolix
{
    public partial class frmUserPermis:System.Windows.Forms.Form
    {
        /// <summary>
        /// Preconditions: formName is set and dtMainLabels has FormName, SqNo and Txt columns. The
        /// (int) unboxing of SqNo throws InvalidCastException for any scanned row whose SqNo is
        /// DBNull or not an Int32. Rows for other forms are still unboxed before &amp;&amp;
        /// short-circuits only when FormName differs, so FormName is tested first on purpose.
        /// </summary>
        private void BuildTree1()
        {
            // tNode holds the current group root and tNode2 the current leaf; both are reassigned
            // per block, and earlier nodes stay reachable through the tree they were added to.
            TriStateTreeNode tNode = null;
            TriStateTreeNode tNode2 = null;

            // Captions come from defaults or the label table, so in-place editing of node text is
            // turned off.
            stateTreeView1.LabelEdit = false;

            //********************   System   ********************
            tNode = new TriStateTreeNode();
            // Name stays unpadded while Text carries ten trailing spaces; the same padding is
            // reapplied when a label row replaces the caption, so every caption keeps the same
            // trailing width.
            tNode.Name = "System";
            tNode.Text = "System          ";
            // The first matching row wins because of the break; later duplicates for the same SqNo
            // are ignored, and with no match the default caption stays. Example: a row with this
            // formName, SqNo 80010 and Txt "Sistema" gives Name "Sistema" and Text "Sistema" plus
            // ten spaces.
            foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
            {
                if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 80010)
                {
                    tNode.Name = r["Txt"].ToString();
                    tNode.Text = r["Txt"].ToString() + "          ";
                    break;
                }
            }
            // Group roots use kind "M" with an empty field name; only "P" leaves name a permission
            // field.
            tNode.Tag = new tvPermisNode("M", 80010, "");

            // The root is added before its children; children added to tNode.Nodes afterwards
            // still show because they join the root's own collection.
            stateTreeView1.Nodes.Add(tNode);
            // When isUser is false the System root is still added but has no children.
            if (isUser)
            {
                //System administrator
                tNode2 = new TriStateTreeNode();
                // The leaf font is the tree's own font family in Regular style, set explicitly on
                // each leaf rather than inherited from its parent.
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "System Administrator (all permissions)";
                tNode2.Text = "System Administrator (all permissions)          ";
                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 80011)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                // The administrator leaf uses SqNo 80011, one past its group's 80010, and maps to
                // the "IsAdmin" field.
                tNode2.Tag = new tvPermisNode("P", 80011, "IsAdmin");
                // Every leaf in this method starts Unchecked; nothing here reads the user's stored
                // permissions.
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;

                tNode.Nodes.Add(tNode2);
            }

            //********************   Modules   ********************
            tNode = new TriStateTreeNode();
            // Unlike the System root, which keeps the tree's default font, this root gets a fixed
            // bold Verdana 8 pt font.
            tNode.NodeFont = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Bold);
            tNode.Name = "Module Administrators";
            tNode.Text = "Module Administrators          ";
            foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
            {
                if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90100)
                {
                    tNode.Name = r["Txt"].ToString();
                    tNode.Text = r["Txt"].ToString() + "          ";
                    break;
                }
            }
            tNode.Tag = new tvPermisNode("M", 90100, "");

            // This root is added whatever the licence flags are, so with no module flag set it
            // appears with no children.
            stateTreeView1.Nodes.Add(tNode);

            // Each module block follows one pattern: guarded by its Lic.LicMdlNNN flag, SqNo 90000
            // + NNN, field "MdNNN_admin". For module 120 that gives SqNo 90120 and field
            // "Md120_admin".
            if (Lic.LicMdl120)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "Document Control Administrator";
                tNode2.Text = "Document Control Administrator          ";
                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90120)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                tNode2.Tag = new tvPermisNode("P", 90120, "Md120_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            if (Lic.LicMdl130)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "CAPA Administrator";
                tNode2.Text = "CAPA Administrator          ";

                // When LicSystem is 4, the quality-side CAPA, audit and review leaves (130, 140,
                // 150) get a "Qlty. " prefix. The prefix is applied before the label lookup, so a
                // matching label row replaces it entirely. With no match the result is Name "Qlty.
                // CAPA Administrator" and the same text padded; the prefix is prepended, so the
                // padding stays at the end.
                if (Lic.LicSystem == 4)
                {
                    tNode2.Name = "Qlty. " + tNode2.Name.ToString();
                    tNode2.Text = "Qlty. " + tNode2.Text.ToString();
                }

                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90130)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                // The Tag, not the caption, separates this leaf from the environmental CAPA leaf
                // that shares its default caption; they carry SqNo 90130 and 90220.
                tNode2.Tag = new tvPermisNode("P", 90130, "Md130_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            if (Lic.LicMdl140)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "Internal Audit Administrator";
                tNode2.Text = "Internal Audit Administrator          ";

                // Same LicSystem 4 rule as the CAPA leaf: the prefix only survives when no label
                // row for 90140 exists.
                if (Lic.LicSystem == 4)
                {
                    tNode2.Name = "Qlty. " + tNode2.Name.ToString();
                    tNode2.Text = "Qlty. " + tNode2.Text.ToString();
                }

                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90140)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                tNode2.Tag = new tvPermisNode("P", 90140, "Md140_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            if (Lic.LicMdl150)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "Management Review Administrator";
                tNode2.Text = "Management Review Administrator          ";

                // Same prefix rule for management review, SqNo 90150; its environmental twin is
                // 90240.
                if (Lic.LicSystem == 4)
                {
                    tNode2.Name = "Qlty. " + tNode2.Name.ToString();
                    tNode2.Text = "Qlty. " + tNode2.Text.ToString();
                }

                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90150)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                tNode2.Tag = new tvPermisNode("P", 90150, "Md150_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            // Training (160), NC product (170), supplier control (180), complaints (190) and
            // measuring equipment (200) have no LicSystem-dependent prefix; their defaults are
            // fixed apart from label replacement.
            if (Lic.LicMdl160)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "Training Administrator";
                tNode2.Text = "Training Administrator          ";
                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90160)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                tNode2.Tag = new tvPermisNode("P", 90160, "Md160_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            if (Lic.LicMdl170)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "NC Product Administrator";
                tNode2.Text = "NC Product Administrator          ";
                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90170)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                tNode2.Tag = new tvPermisNode("P", 90170, "Md170_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            if (Lic.LicMdl180)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "Supplier Control Administrator";
                tNode2.Text = "Supplier Control Administrator          ";

                // The lookup is identical to the other blocks; only the SqNo 90180 and field
                // Md180_admin change.
                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90180)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                tNode2.Tag = new tvPermisNode("P", 90180, "Md180_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            if (Lic.LicMdl190)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "Complaints Administrator";
                tNode2.Text = "Complaints Administrator          ";
                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90190)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                tNode2.Tag = new tvPermisNode("P", 90190, "Md190_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            if (Lic.LicMdl200)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "Measuring Equipment Administrator";
                tNode2.Text = "Measuring Equipment Administrator          ";
                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    // SqNo 90200 follows the 90000 + module-number rule and pairs with field
                    // Md200_admin.
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90200)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                tNode2.Tag = new tvPermisNode("P", 90200, "Md200_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            if (Lic.LicMdl210)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                // The environmental leaves start here; "Env." is part of the default caption for
                // 210, 260 and 250, independent of LicSystem.
                tNode2.Name = "Env. Aspects Administrator";
                tNode2.Text = "Env. Aspects Administrator          ";

                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90210)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                tNode2.Tag = new tvPermisNode("P", 90210, "Md210_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            // Module 260 is added before 220, so Env. Objectives appears between Env. Aspects and
            // the environmental CAPA leaf; sibling order follows code order, not SqNo order.
            if (Lic.LicMdl260)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "Env. Objectives Administrator";
                tNode2.Text = "Env. Objectives Administrator          ";
                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90260)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                tNode2.Tag = new tvPermisNode("P", 90260, "Md260_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            if (Lic.LicMdl220)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "CAPA Administrator";
                tNode2.Text = "CAPA Administrator          ";

                // For the environmental CAPA, audit and review leaves (220, 230, 240) the
                // LicSystem 4 prefix is "Env. " instead of "Qlty. ". When LicSystem is not 4 and
                // no labels match, these captions equal those of 130, 140 and 150.
                if (Lic.LicSystem == 4)
                {
                    tNode2.Name = "Env. " + tNode2.Name.ToString();
                    tNode2.Text = "Env. " + tNode2.Text.ToString();
                }

                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90220)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                // SqNo 90220 and field Md220_admin are what separate this leaf from the
                // quality-side CAPA leaf when both show the same caption.
                tNode2.Tag = new tvPermisNode("P", 90220, "Md220_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            if (Lic.LicMdl230)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "Internal Audit Administrator";
                tNode2.Text = "Internal Audit Administrator          ";

                // Same environmental prefix rule for internal audit, tied to SqNo 90230.
                if (Lic.LicSystem == 4)
                {
                    tNode2.Name = "Env. " + tNode2.Name.ToString();
                    tNode2.Text = "Env. " + tNode2.Text.ToString();
                }

                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90230)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                tNode2.Tag = new tvPermisNode("P", 90230, "Md230_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            if (Lic.LicMdl240)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "Management Review Administrator";
                tNode2.Text = "Management Review Administrator          ";

                // Same environmental prefix rule for management review, tied to SqNo 90240.
                if (Lic.LicSystem == 4)
                {
                    tNode2.Name = "Env. " + tNode2.Name.ToString();
                    tNode2.Text = "Env. " + tNode2.Text.ToString();
                }

                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90240)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                tNode2.Tag = new tvPermisNode("P", 90240, "Md240_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
            // Module 250 is the last leaf added, so Env. Communication ends the Module
            // Administrators list whenever it is licensed.
            if (Lic.LicMdl250)
            {
                tNode2 = new TriStateTreeNode();
                tNode2.NodeFont = new System.Drawing.Font(stateTreeView1.Font, System.Drawing.FontStyle.Regular);
                tNode2.Name = "Env. Communication Administrator";
                tNode2.Text = "Env. Communication Administrator          ";
                foreach (System.Data.DataRow r in frmMainApp.dtMainLabels.Rows)
                {
                    if (r["FormName"].ToString() == formName && (int)r["SqNo"] == 90250)
                    {
                        tNode2.Name = r["Txt"].ToString();
                        tNode2.Text = r["Txt"].ToString() + "          ";
                        break;
                    }
                }
                // SqNo 90250 with field Md250_admin completes the pattern; after this block the
                // method returns with both roots fully populated.
                tNode2.Tag = new tvPermisNode("P", 90250, "Md250_admin");
                tNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tNode.Nodes.Add(tNode2);
            }
        }
    }
}
