/*
 * Provides a strip for module forms that shows a red filter-active label and three buttons: toggle
 * the module's filter, open its filter setup window and open its data export window. The control
 * works out which module it sits on by comparing ParentForm.Name with fixed names such as
 * "frm130aModule". Each matching branch then reads or flips that module's FltrNNN_isApply user
 * setting and reloads the module's grid, or opens an owned filter or data form kept in a
 * per-module field. DtFilter_Load sets the captions and the label's visibility. The toggle and
 * filter-setup handlers return early while GlobCnst.isLoading or isLodngBar is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    ///     *********************************************************************
    ///     UserControl DtFilter
    ///     *********************************************************************
    ///     Descrizione:          User Control barra filtro/esportazione dati dei moduli
    /// </summary>
    public class DtFilter : UserControl
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Label whose Visible property mirrors the current module's FltrNNN_isApply setting. It is
        /// set once in DtFilter_Load and again after each toggle in btnOnOff_Click.
        /// </summary>
        private Label lblFilterOn;

        /// <summary>
        /// Each Btn105 exposes an inner btn; the code attaches Click handlers to btn and writes
        /// captions to btn.Text, not to the Btn105 itself.
        /// </summary>
        private Btn105 btnOnOff;
        private Btn105 btnFilter;
        private Btn105 btnDataExp;

        /// <summary>
        ///     Principali/utilizzo Form
        /// </summary>
        private frm130Filter Frm130Filter;
        /// <summary>
        /// There is one Filter field and one Data field per supported module. Each holds the window
        /// last opened for that module, so a second click can focus it instead of opening a
        /// duplicate. All start null, and a closed window leaves a disposed instance here until the
        /// next click replaces it.
        /// </summary>
        private frm130Data Frm130Data;

        private frm140Filter Frm140Filter;
        private frm140Data Frm140Data;

        private frm150Filter Frm150Filter;
        private frm150Data Frm150Data;

        private frm160Filter Frm160Filter;
        private frm160Data Frm160Data;

        private frm161Filter Frm161Filter;
        private frm161Data Frm161Data;

        private frm162Filter Frm162Filter;
        private frm162Data Frm162Data;

        private frm170Filter Frm170Filter;
        private frm170Data Frm170Data;

        private frm180Filter Frm180Filter;
        private frm180Data Frm180Data;

        private frm190Filter Frm190Filter;
        private frm190Data Frm190Data;

        private frm200Filter Frm200Filter;
        private frm200Data Frm200Data;

        private frm220Filter Frm220Filter;
        private frm220Data Frm220Data;

        private frm230Filter Frm230Filter;
        private frm230Data Frm230Data;

        private frm240Filter Frm240Filter;
        private frm240Data Frm240Data;

        private frm250Filter Frm250Filter;
        private frm250Data Frm250Data;

        private frm260Filter Frm260Filter;
        private frm260Data Frm260Data;

        /// <summary>
        /// Designer-style dispose: the component container is released only on an explicit dispose,
        /// not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose run when no components were ever added to the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // base.Dispose runs in every case, so the UserControl still releases its child
            // controls and handle.
            base.Dispose(disposing);
        }

        /// =============================================================================
        /// <summary>
        ///     Inizializ./dichiarazione Controlli
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DtFilter));

            lblFilterOn = new Label();

            btnOnOff = new Btn105();
            btnFilter = new Btn105();
            btnDataExp = new Btn105();

            SuspendLayout();
            lblFilterOn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblFilterOn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point);
            lblFilterOn.ForeColor = Color.FromArgb(255, 51, 51);
            lblFilterOn.ImeMode = ImeMode.NoControl;
            lblFilterOn.Location = new Point(0, 1);
            lblFilterOn.Name = "lblFilterOn";
            lblFilterOn.Size = new Size(105, 16);
            lblFilterOn.TabIndex = 77;
            lblFilterOn.Text = "FILTER ON";
            lblFilterOn.TextAlign = ContentAlignment.TopRight;

            btnOnOff.BackgroundImage = (Image) resources.GetObject("btnOnOff.BackgroundImage");
            btnOnOff.BackgroundImageLayout = ImageLayout.Stretch;
            btnOnOff.Location = new Point(113, 0);
            btnOnOff.Name = "btnOnOff";
            btnOnOff.Size = new Size(105, 18);
            btnOnOff.TabIndex = 78;

            btnFilter.BackgroundImage = (Image) resources.GetObject("btnFilter.BackgroundImage");
            btnFilter.BackgroundImageLayout = ImageLayout.Stretch;
            btnFilter.Location = new Point(224, 0);
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new Size(105, 18);
            btnFilter.TabIndex = 79;

            btnDataExp.BackgroundImage = (Image) resources.GetObject("btnDataExp.BackgroundImage");
            btnDataExp.BackgroundImageLayout = ImageLayout.Stretch;
            btnDataExp.Location = new Point(335, 0);
            btnDataExp.Name = "btnDataExp";
            btnDataExp.Size = new Size(105, 18);
            btnDataExp.TabIndex = 80;

            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(btnDataExp);
            Controls.Add(btnFilter);
            Controls.Add(btnOnOff);
            Controls.Add(lblFilterOn);

            Name = "DtFilter";
            Size = new Size(443, 18);
            Load += DtFilter_Load;

            ResumeLayout(false);
        }

        /// <summary>
        /// Builds the layout first, then wires the three click handlers.
        /// </summary>
        public DtFilter()
        {
            // Creates the label and the three Btn105 instances and hooks Load to DtFilter_Load.
            // The Btn105 fields are null before this call, so the handler wiring below must come
            // after it.
            InitializeComponent();

            // Handlers go on the inner btn, so clicks reach these methods through btn.Click rather
            // than through the Btn105 control's own Click event.
            btnOnOff.btn.Click += btnOnOff_Click;
            btnFilter.btn.Click += btnFilter_Click;
            btnDataExp.btn.Click += btnDataExp_Click;
        }
        /// =============================================================================

        /// <summary>
        ///     Eventi Btn
        /// </summary>
        /// ---------------------------------------------------------------------
        private void DtFilter_Load(object sender, EventArgs e)
        {
            // Edition checks come first: without GlobCnst.isEdPRO the export button is hidden, and
            // with isEdLIGHT the whole strip is hidden. The rest of the method still sets the
            // captions and the label state.
            if (!GlobCnst.isEdPRO) btnDataExp.Visible = false;
            if (GlobCnst.isEdLIGHT) Visible = false; 

            // Each caption comes from ComCaps.Txt by key, and an empty result falls back to an
            // English default. For example, if key "160" returns "", the label keeps reading
            // "FILTER ON".
            lblFilterOn.Text = ComCaps.Txt("160");
            if (lblFilterOn.Text == "") lblFilterOn.Text = "FILTER ON";

            // The same lookup with fallback for the three button captions, keys "161" to "163".
            btnOnOff.btn.Text = ComCaps.Txt("161");
            if (btnOnOff.btn.Text == "") btnOnOff.btn.Text = "Filter ON/OFF";

            btnFilter.btn.Text = ComCaps.Txt("162");
            if (btnFilter.btn.Text == "") btnFilter.btn.Text = "Filter Setup";

            btnDataExp.btn.Text = ComCaps.Txt("163");
            if (btnDataExp.btn.Text == "") btnDataExp.btn.Text = "Data Export";

            // Without a hosting form there is no module to match, so the label keeps its designer
            // default, visible, while the captions above are still applied.
            if (ParentForm == null) return;

            // Each if compares the exact form Name, and the names are distinct, so at most one
            // branch sets the label. A module form not listed here, or one renamed, leaves the
            // label visible whatever its filter setting is.
            if (ParentForm.Name == "frm130aModule")
            {
                // Visibility comes from the persisted flag, so the label already shows when the
                // module opens with a filter applied earlier and saved.
                lblFilterOn.Visible = Settings.Default.Fltr130_isApply;
            }

            if (ParentForm.Name == "frm140aModule")
            {
                lblFilterOn.Visible = Settings.Default.Fltr140_isApply;
            }

            if (ParentForm.Name == "frm150aModule")
            {
                lblFilterOn.Visible = Settings.Default.Fltr150_isApply;
            }

            if (ParentForm.Name == "frm160aModule")
            {
                lblFilterOn.Visible = Settings.Default.Fltr160_isApply;
            }
            if (ParentForm.Name == "frm161aModule")
            {
                // Modules 161 and 162 read their own flags, Fltr161_isApply and Fltr162_isApply,
                // independent of module 160's flag.
                lblFilterOn.Visible = Settings.Default.Fltr161_isApply;
            }
            if (ParentForm.Name == "frm162aModule")
            {
                lblFilterOn.Visible = Settings.Default.Fltr162_isApply;
            }

            if (ParentForm.Name == "frm170aModule")
            {
                lblFilterOn.Visible = Settings.Default.Fltr170_isApply;
            }

            if (ParentForm.Name == "frm180aModule")
            {
                lblFilterOn.Visible = Settings.Default.Fltr180_isApply;
            }

            if (ParentForm.Name == "frm190aModule")
            {
                lblFilterOn.Visible = Settings.Default.Fltr190_isApply;
            }

            if (ParentForm.Name == "frm200aModule")
            {
                lblFilterOn.Visible = Settings.Default.Fltr200_isApply;
            }

            if (ParentForm.Name == "frm220aModule")
            {
                lblFilterOn.Visible = Settings.Default.Fltr220_isApply;
            }

            if (ParentForm.Name == "frm230aModule")
            {
                lblFilterOn.Visible = Settings.Default.Fltr230_isApply;
            }

            if (ParentForm.Name == "frm240aModule")
            {
                lblFilterOn.Visible = Settings.Default.Fltr240_isApply;
            }

            if (ParentForm.Name == "frm250aModule")
            {
                lblFilterOn.Visible = Settings.Default.Fltr250_isApply;
            }

            // This is the last module checked here. Adding a module needs a branch here and
            // matching branches in all three click handlers, plus its own FltrNNN_isApply setting
            // and filter and data fields.
            if (ParentForm.Name == "frm260aModule")
            {
                lblFilterOn.Visible = Settings.Default.Fltr260_isApply;
            }
        }
        /// <summary>
        ///     Event Btn OnOff
        /// </summary>
        /// ---------------------------------------------------------------------
        private void btnOnOff_Click(object sender, EventArgs e)
        {
            // Without a hosting form there is nothing to toggle. The guard also keeps the Name
            // comparisons below from reading a null ParentForm.
            if (ParentForm == null) return;
            // While either GlobCnst.isLoading or GlobCnst.isLodngBar is true, the click does
            // nothing: no flag is flipped and no grid is reloaded.
            if (GlobCnst.isLoading || GlobCnst.isLodngBar) return;

            // Each branch follows the same order: flip and save the setting, reload the grid, then
            // set the label from the saved value. The cast assumes that the form named
            // frm130aModule is of type frm130aModule. Every branch passes -100 to its grid method.
            if (ParentForm.Name == "frm130aModule")
            {
                // Negation toggles the flag: true becomes false and the filter is switched off,
                // and false becomes true.
                Settings.Default.Fltr130_isApply = !Settings.Default.Fltr130_isApply;
                // Save writes the new value to the user settings store before the reload, so the
                // stored flag already holds the new state while LoadGrid131 runs and when the
                // application next starts.
                Settings.Default.Save();

                ((frm130aModule)ParentForm).LoadGrid131(-100);
                // The label reads the setting back after the reload, so it shows the value that
                // was stored.
                lblFilterOn.Visible = Settings.Default.Fltr130_isApply;
            }

            if (ParentForm.Name == "frm140aModule")
            {
                Settings.Default.Fltr140_isApply = !Settings.Default.Fltr140_isApply;
                Settings.Default.Save();

                ((frm140aModule)ParentForm).LoadGrid141(-100);
                lblFilterOn.Visible = Settings.Default.Fltr140_isApply;
            }

            if (ParentForm.Name == "frm150aModule")
            {
                Settings.Default.Fltr150_isApply = !Settings.Default.Fltr150_isApply;
                Settings.Default.Save();

                ((frm150aModule)ParentForm).LoadGrid151(-100);
                lblFilterOn.Visible = Settings.Default.Fltr150_isApply;
            }

            // Modules 160, 161 and 162 call grid methods with a four-digit suffix (LoadGrid1601,
            // LoadGrid1611, LoadGrid1621), so a new branch cannot be written from the three-digit
            // pattern alone.
            if (ParentForm.Name == "frm160aModule")
            {
                Settings.Default.Fltr160_isApply = !Settings.Default.Fltr160_isApply;
                Settings.Default.Save();

                ((frm160aModule)ParentForm).LoadGrid1601(-100);
                lblFilterOn.Visible = Settings.Default.Fltr160_isApply;
            }
            if (ParentForm.Name == "frm161aModule")
            {
                Settings.Default.Fltr161_isApply = !Settings.Default.Fltr161_isApply;
                Settings.Default.Save();

                ((frm161aModule)ParentForm).LoadGrid1611(-100);
                lblFilterOn.Visible = Settings.Default.Fltr161_isApply;
            }
            if (ParentForm.Name == "frm162aModule")
            {
                Settings.Default.Fltr162_isApply = !Settings.Default.Fltr162_isApply;
                Settings.Default.Save();

                ((frm162aModule)ParentForm).LoadGrid1621(-100);
                lblFilterOn.Visible = Settings.Default.Fltr162_isApply;
            }

            if (ParentForm.Name == "frm170aModule")
            {
                Settings.Default.Fltr170_isApply = !Settings.Default.Fltr170_isApply;
                Settings.Default.Save();

                ((frm170aModule)ParentForm).LoadGrid171(-100);
                lblFilterOn.Visible = Settings.Default.Fltr170_isApply;
            }

            if (ParentForm.Name == "frm180aModule")
            {
                Settings.Default.Fltr180_isApply = !Settings.Default.Fltr180_isApply;
                Settings.Default.Save();

                ((frm180aModule)ParentForm).LoadGrid181(-100);
                lblFilterOn.Visible = Settings.Default.Fltr180_isApply;
            }

            if (ParentForm.Name == "frm190aModule")
            {
                Settings.Default.Fltr190_isApply = !Settings.Default.Fltr190_isApply;
                Settings.Default.Save();

                ((frm190aModule)ParentForm).LoadGrid191(-100);
                lblFilterOn.Visible = Settings.Default.Fltr190_isApply;
            }

            if (ParentForm.Name == "frm200aModule")
            {
                Settings.Default.Fltr200_isApply = !Settings.Default.Fltr200_isApply;
                Settings.Default.Save();

                ((frm200aModule)ParentForm).LoadGrid201(-100);
                lblFilterOn.Visible = Settings.Default.Fltr200_isApply;
            }

            if (ParentForm.Name == "frm220aModule")
            {
                Settings.Default.Fltr220_isApply = !Settings.Default.Fltr220_isApply;
                Settings.Default.Save();

                ((frm220aModule)ParentForm).LoadGrid221(-100);
                lblFilterOn.Visible = Settings.Default.Fltr220_isApply;
            }

            if (ParentForm.Name == "frm230aModule")
            {
                Settings.Default.Fltr230_isApply = !Settings.Default.Fltr230_isApply;
                Settings.Default.Save();

                ((frm230aModule)ParentForm).LoadGrid231(-100);
                lblFilterOn.Visible = Settings.Default.Fltr230_isApply;
            }

            if (ParentForm.Name == "frm240aModule")
            {
                Settings.Default.Fltr240_isApply = !Settings.Default.Fltr240_isApply;
                Settings.Default.Save();

                ((frm240aModule)ParentForm).LoadGrid241(-100);
                lblFilterOn.Visible = Settings.Default.Fltr240_isApply;
            }

            if (ParentForm.Name == "frm250aModule")
            {
                Settings.Default.Fltr250_isApply = !Settings.Default.Fltr250_isApply;
                Settings.Default.Save();

                ((frm250aModule) ParentForm).LoadGrid251(-100);
                lblFilterOn.Visible = Settings.Default.Fltr250_isApply;
            }

            // The branches are separate ifs, not else-if. Only one Name can match, so at most one
            // setting is flipped and one grid reloaded per click.
            if (ParentForm.Name == "frm260aModule")
            {
                Settings.Default.Fltr260_isApply = !Settings.Default.Fltr260_isApply;
                Settings.Default.Save();

                ((frm260aModule) ParentForm).LoadGrid261(-100);
                lblFilterOn.Visible = Settings.Default.Fltr260_isApply;
            }

        }
        /// ---------------------------------------------------------------------

        /// <summary>
        ///     Event Btn Filter
        /// </summary>
        /// ---------------------------------------------------------------------
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Same guards as the toggle: with no hosting form, or while either loading flag is
            // set, no window is opened.
            if (ParentForm == null) return;
            if (GlobCnst.isLoading || GlobCnst.isLodngBar) return;

            // Each branch keeps a single filter window per module: it focuses the window if it is
            // open and otherwise creates it.
            if (ParentForm.Name == "frm130aModule")
            {
                // The try doubles as the existence test. On the first click Frm130Filter is null,
                // so reading IsDisposed throws a NullReferenceException and control reaches the
                // catch.
                try
                {
                    // After the user closes the window it is disposed, and this throw sends
                    // control to the same catch, so a fresh form replaces it.
                    if (Frm130Filter.IsDisposed) throw new Exception();

                    // A live window only gets focus, and no second instance is created. The catch
                    // handles any exception thrown here as well, including one from Focus.
                    Frm130Filter.Focus();
                }
                catch
                {
                    // The new form receives its module through MyModuleForm, which the initializer
                    // sets before Show is called.
                    Frm130Filter = new frm130Filter
                    {
                        MyModuleForm = (frm130aModule) ParentForm
                    };
                    ((frm130aModule) ParentForm).AddOwnedForm(Frm130Filter);
                    // AddOwnedForm runs before Show, so the window stays in front of the module
                    // form and is minimized and closed along with it.
                    Frm130Filter.Show();
                }
            }

            if (ParentForm.Name == "frm140aModule")
            {
                try
                {
                    // Module 140 mirrors module 130. Only the field, the form type and the cast
                    // change between branches, so each branch must use its own module's names, or
                    // one module's window would be reused for another.
                    if (Frm140Filter.IsDisposed) throw new Exception();

                    Frm140Filter.Focus();
                }
                catch
                {
                    Frm140Filter = new frm140Filter
                    {
                        MyModuleForm = (frm140aModule) ParentForm
                    };
                    ((frm140aModule) ParentForm).AddOwnedForm(Frm140Filter);
                    Frm140Filter.Show();
                }
            }

            if (ParentForm.Name == "frm150aModule")
            {
                try
                {
                    if (Frm150Filter.IsDisposed) throw new Exception();

                    Frm150Filter.Focus();
                }
                catch
                {
                    Frm150Filter = new frm150Filter
                    {
                        MyModuleForm = (frm150aModule) ParentForm
                    };
                    ((frm150aModule) ParentForm).AddOwnedForm(Frm150Filter);
                    Frm150Filter.Show();
                }
            }

            if (ParentForm.Name == "frm160aModule")
            {
                try
                {
                    if (Frm160Filter.IsDisposed) throw new Exception();

                    Frm160Filter.Focus();
                }
                catch
                {
                    Frm160Filter = new frm160Filter
                    {
                        MyModuleForm = (frm160aModule) ParentForm
                    };
                    ((frm160aModule) ParentForm).AddOwnedForm(Frm160Filter);
                    Frm160Filter.Show();
                }
            }

            if (ParentForm.Name == "frm161aModule")
            {
                try
                {
                    if (Frm161Filter.IsDisposed) throw new Exception();

                    Frm161Filter.Focus();
                }
                catch
                {
                    Frm161Filter = new frm161Filter
                    {
                        MyModuleForm = (frm161aModule) ParentForm
                    };
                    ((frm161aModule) ParentForm).AddOwnedForm(Frm161Filter);
                    Frm161Filter.Show();
                }
            }

            if (ParentForm.Name == "frm162aModule")
            {
                try
                {
                    if (Frm162Filter.IsDisposed) throw new Exception();

                    Frm162Filter.Focus();
                }
                catch
                {
                    Frm162Filter = new frm162Filter
                    {
                        MyModuleForm = (frm162aModule) ParentForm
                    };
                    ((frm162aModule) ParentForm).AddOwnedForm(Frm162Filter);
                    Frm162Filter.Show();
                }
            }

            if (ParentForm.Name == "frm170aModule")
            {
                try
                {
                    if (Frm170Filter.IsDisposed) throw new Exception();

                    Frm170Filter.Focus();
                }
                catch
                {
                    Frm170Filter = new frm170Filter
                    {
                        MyModuleForm = (frm170aModule) ParentForm
                    };
                    ((frm170aModule) ParentForm).AddOwnedForm(Frm170Filter);
                    Frm170Filter.Show();
                }
            }

            if (ParentForm.Name == "frm180aModule")
            {
                try
                {
                    if (Frm180Filter.IsDisposed) throw new Exception();

                    Frm180Filter.Focus();
                }
                catch
                {
                    Frm180Filter = new frm180Filter
                    {
                        MyModuleForm = (frm180aModule) ParentForm
                    };
                    ((frm180aModule) ParentForm).AddOwnedForm(Frm180Filter);
                    Frm180Filter.Show();
                }
            }

            if (ParentForm.Name == "frm190aModule")
            {
                try
                {
                    if (Frm190Filter.IsDisposed) throw new Exception();

                    Frm190Filter.Focus();
                }
                catch
                {
                    Frm190Filter = new frm190Filter
                    {
                        MyModuleForm = (frm190aModule) ParentForm
                    };
                    ((frm190aModule) ParentForm).AddOwnedForm(Frm190Filter);
                    // Show is modeless, so the handler returns at once and the user can keep
                    // working in the module form while the filter window is open.
                    Frm190Filter.Show();
                }

            }

            if (ParentForm.Name == "frm200aModule")
            {
                try
                {
                    if (Frm200Filter.IsDisposed) throw new Exception();

                    Frm200Filter.Focus();
                }
                catch
                {
                    Frm200Filter = new frm200Filter
                    {
                        MyModuleForm = (frm200aModule) ParentForm
                    };
                    ((frm200aModule) ParentForm).AddOwnedForm(Frm200Filter);
                    Frm200Filter.Show();
                }
            }

            if (ParentForm.Name == "frm220aModule")
            {
                try
                {
                    if (Frm220Filter.IsDisposed) throw new Exception();

                    Frm220Filter.Focus();
                }
                catch
                {
                    Frm220Filter = new frm220Filter
                    {
                        MyModuleForm = (frm220aModule) ParentForm
                    };
                    ((frm220aModule) ParentForm).AddOwnedForm(Frm220Filter);
                    Frm220Filter.Show();
                }
            }

            if (ParentForm.Name == "frm230aModule")
            {
                try
                {
                    if (Frm230Filter.IsDisposed) throw new Exception();
                    Frm230Filter.Focus();
                }
                catch
                {
                    Frm230Filter = new frm230Filter
                    {
                        MyModuleForm = (frm230aModule) ParentForm
                    };
                    ((frm230aModule) ParentForm).AddOwnedForm(Frm230Filter);
                    Frm230Filter.Show();
                }
            }

            if (ParentForm.Name == "frm240aModule")
            {
                try
                {
                    if (Frm240Filter.IsDisposed) throw new Exception();
                    Frm240Filter.Focus();
                }
                catch
                {
                    Frm240Filter = new frm240Filter
                    {
                        MyModuleForm = (frm240aModule) ParentForm
                    };
                    ((frm240aModule) ParentForm).AddOwnedForm(Frm240Filter);
                    Frm240Filter.Show();
                }
            }

            if (ParentForm.Name == "frm250aModule")
            {
                try
                {
                    if (Frm250Filter.IsDisposed) throw new Exception();

                    Frm250Filter.Focus();
                }
                catch
                {
                    Frm250Filter = new frm250Filter
                    {
                        MyModuleForm = (frm250aModule) ParentForm
                    };
                    ((frm250aModule) ParentForm).AddOwnedForm(Frm250Filter);
                    Frm250Filter.Show();
                }

            }

            // Same pattern for the last module. The field keeps the instance between clicks, so a
            // live window is reused and a closed one is replaced.
            if (ParentForm.Name == "frm260aModule")
            {
                try
                {
                    if (Frm260Filter.IsDisposed) throw new Exception();

                    Frm260Filter.Focus();
                }
                catch
                {
                    Frm260Filter = new frm260Filter
                    {
                        MyModuleForm = (frm260aModule) ParentForm
                    };
                    ((frm260aModule) ParentForm).AddOwnedForm(Frm260Filter);
                    Frm260Filter.Show();
                }
            }

        }

        /// <summary>
        ///     Event Btn Data
        /// </summary>
        /// ---------------------------------------------------------------------
        private void btnDataExp_Click(object sender, EventArgs e)
        {
            // This handler reads ParentForm.Name directly with no early return, so it expects the
            // control to be hosted on a form when the button is clicked. DtFilter_Load hides this
            // button unless GlobCnst.isEdPRO is true.
            if (ParentForm.Name == "frm130aModule")
            {
                try
                {
                    // Same create-or-focus idiom as the filter windows: a null field or a disposed
                    // window ends in the catch, which builds a new data form.
                    if (Frm130Data.IsDisposed) throw new Exception();

                    Frm130Data.Focus();
                }
                catch
                {
                    Frm130Data = new frm130Data
                    {
                        MyModuleForm = (frm130aModule) ParentForm
                    };
                    ((frm130aModule) ParentForm).AddOwnedForm(Frm130Data);
                    // The data window is owned by the module form in the same way as the filter
                    // window. Each module keeps its filter and data windows in separate fields, so
                    // both can be open at once.
                    Frm130Data.Show();
                }
            }

            if (ParentForm.Name == "frm140aModule")
            {
                try
                {
                    if (Frm140Data.IsDisposed) throw new Exception();

                    Frm140Data.Focus();
                }
                catch
                {
                    Frm140Data = new frm140Data
                    {
                        MyModuleForm = (frm140aModule) ParentForm
                    };
                    ((frm140aModule) ParentForm).AddOwnedForm(Frm140Data);
                    Frm140Data.Show();
                }
            }

            if (ParentForm.Name == "frm150aModule")
            {
                try
                {
                    if (Frm150Data.IsDisposed) throw new Exception();

                    Frm150Data.Focus();
                }
                catch
                {
                    Frm150Data = new frm150Data
                    {
                        MyModuleForm = (frm150aModule) ParentForm
                    };
                    ((frm150aModule) ParentForm).AddOwnedForm(Frm150Data);
                    Frm150Data.Show();
                }
            }

            if (ParentForm.Name == "frm160aModule")
            {
                try
                {
                    // Module 160's data form is stored apart from those of modules 161 and 162, so
                    // each of these modules keeps its own export window.
                    if (Frm160Data.IsDisposed) throw new Exception();

                    Frm160Data.Focus();
                }
                catch
                {
                    Frm160Data = new frm160Data
                    {
                        MyModuleForm = (frm160aModule) ParentForm
                    };
                    ((frm160aModule) ParentForm).AddOwnedForm(Frm160Data);
                    Frm160Data.Show();
                }
            }

            if (ParentForm.Name == "frm161aModule")
            {
                try
                {
                    if (Frm161Data.IsDisposed) throw new Exception();

                    Frm161Data.Focus();
                }
                catch
                {
                    Frm161Data = new frm161Data
                    {
                        MyModuleForm = (frm161aModule) ParentForm
                    };
                    ((frm161aModule) ParentForm).AddOwnedForm(Frm161Data);
                    Frm161Data.Show();
                }
            }

            if (ParentForm.Name == "frm162aModule")
            {
                try
                {
                    if (Frm162Data.IsDisposed) throw new Exception();

                    Frm162Data.Focus();
                }
                catch
                {
                    Frm162Data = new frm162Data
                    {
                        MyModuleForm = (frm162aModule) ParentForm
                    };
                    ((frm162aModule) ParentForm).AddOwnedForm(Frm162Data);
                    Frm162Data.Show();
                }
            }

            if (ParentForm.Name == "frm170aModule")
            {
                try
                {
                    if (Frm170Data.IsDisposed) throw new Exception();

                    Frm170Data.Focus();
                }
                catch
                {
                    Frm170Data = new frm170Data
                    {
                        MyModuleForm = (frm170aModule) ParentForm
                    };
                    ((frm170aModule) ParentForm).AddOwnedForm(Frm170Data);
                    Frm170Data.Show();
                }
            }

            if (ParentForm.Name == "frm180aModule")
            {
                try
                {
                    if (Frm180Data.IsDisposed) throw new Exception();

                    Frm180Data.Focus();
                }
                catch
                {
                    Frm180Data = new frm180Data
                    {
                        MyModuleForm = (frm180aModule) ParentForm
                    };
                    ((frm180aModule) ParentForm).AddOwnedForm(Frm180Data);
                    Frm180Data.Show();
                }
            }

            if (ParentForm.Name == "frm190aModule")
            {
                try
                {
                    if (Frm190Data.IsDisposed) throw new Exception();

                    Frm190Data.Focus();
                }
                catch
                {
                    Frm190Data = new frm190Data
                    {
                        MyModuleForm = (frm190aModule) ParentForm
                    };
                    ((frm190aModule) ParentForm).AddOwnedForm(Frm190Data);
                    Frm190Data.Show();
                }
            }

            if (ParentForm.Name == "frm200aModule")
            {
                try
                {
                    if (Frm200Data.IsDisposed) throw new Exception();

                    Frm200Data.Focus();
                }
                catch
                {
                    Frm200Data = new frm200Data
                    {
                        MyModuleForm = (frm200aModule) ParentForm
                    };
                    ((frm200aModule) ParentForm).AddOwnedForm(Frm200Data);
                    Frm200Data.Show();
                }
            }

            if (ParentForm.Name == "frm220aModule")
            {
                try
                {
                    if (Frm220Data.IsDisposed) throw new Exception();

                    Frm220Data.Focus();
                }
                catch
                {
                    Frm220Data = new frm220Data
                    {
                        MyModuleForm = (frm220aModule) ParentForm
                    };
                    ((frm220aModule) ParentForm).AddOwnedForm(Frm220Data);
                    Frm220Data.Show();
                }
            }

            // Module 230 follows the same steps; the created form is tied to this module only
            // through MyModuleForm and ownership.
            if (ParentForm.Name == "frm230aModule")
            {
                try
                {
                    if (Frm230Data.IsDisposed) throw new Exception();

                    Frm230Data.Focus();
                }
                catch
                {
                    Frm230Data = new frm230Data
                    {
                        MyModuleForm = (frm230aModule) ParentForm
                    };
                    ((frm230aModule) ParentForm).AddOwnedForm(Frm230Data);
                    Frm230Data.Show();
                }
                
            }

            if (ParentForm.Name == "frm240aModule")
            {
                try
                {
                    if (Frm240Data.IsDisposed) throw new Exception();

                    Frm240Data.Focus();
                }
                catch
                {
                    Frm240Data = new frm240Data
                    {
                        MyModuleForm = (frm240aModule) ParentForm
                    };
                    ((frm240aModule) ParentForm).AddOwnedForm(Frm240Data);
                    Frm240Data.Show();
                }
            }

            if (ParentForm.Name == "frm250aModule")
            {
                try
                {
                    if (Frm250Data.IsDisposed) throw new Exception();

                    Frm250Data.Focus();
                }
                catch
                {
                    Frm250Data = new frm250Data
                    {
                        MyModuleForm = (frm250aModule) ParentForm
                    };
                    ((frm250aModule) ParentForm).AddOwnedForm(Frm250Data);
                    Frm250Data.Show();
                }
            }

            // This is the final module checked. When the parent's Name matches none of the
            // branches, the click opens nothing.
            if (ParentForm.Name == "frm260aModule")
            {
                try
                {
                    if (Frm260Data.IsDisposed) throw new Exception();

                    Frm260Data.Focus();
                }
                catch
                {
                    Frm260Data = new frm260Data
                    {
                        MyModuleForm = (frm260aModule) ParentForm
                    };
                    ((frm260aModule) ParentForm).AddOwnedForm(Frm260Data);
                    Frm260Data.Show();
                }
            }
        }
    }
}
