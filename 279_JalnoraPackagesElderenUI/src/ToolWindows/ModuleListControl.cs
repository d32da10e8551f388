/*
 * Shows module packages as an owner-drawn list and drives installing, updating or restoring the
 * selected one. Each ModuleItem groups the versions of one package, keeps the highest as its
 * active Module, and computes a Status against the current model. The list paints each row itself
 * and moves a single shared action button over the selected row, with its label and enabled state
 * taken from that Status. The search box either filters the loaded rows locally by name prefix or
 * asks UpdatePanel to reload with the pattern. A click on the action button can log in and ask for
 * confirmation before handing the module to the shared worker to download and install.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Elderen.UI.Resources;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	/// <summary>
	/// Groups every version of one package; the active Module is the highest version seen, and each
	/// change to it recomputes Status against the current model.
	/// </summary>
	internal class ModuleItem
	{
		/// <summary>
		/// Written only through the Module setter, so Status is recomputed whenever the active
		/// version changes.
		/// </summary>
		private ModulePackage m_ActiveModule;

        public ModuleItem(ModulePackage modulePackageDefinition)
        {
            // Setting Module runs UpdateStatus before m_Modules exists; this works because
            // UpdateStatus does not read m_Modules.
            this.Module = modulePackageDefinition;
            this.m_Modules = new List<ModulePackage>();
            this.m_Modules.Add(modulePackageDefinition);
        }
        public ManageModuleReferencesToolWindow.ModuleStatus Status { get; private set; }
        public ModulePackage Module
        {
            get => m_ActiveModule;
            set
            {
                m_ActiveModule = value;
                UpdateStatus(UIServices.KB.CurrentModel);
            }
        }

        /// <summary>
        /// Updated only when UpdateStatus gets as far as asking the module manager; the Null,
        /// NotInstallable and Incompatible paths leave the previous value in place.
        /// </summary>
        public string InstalledVersion
        {
            get;
            private set;
        }

        List<ModulePackage> m_Modules;
        /// <summary>
        /// Returns the live list, including the active version; versions are appended as they
        /// arrive, and duplicates are not filtered.
        /// </summary>
        public List<ModulePackage> AvailableModules
        {
            get
            {
                return m_Modules;
            }
        }

        /// <summary>
        /// A version that compares higher replaces the active Module and so refreshes Status; an
        /// equal or lower version is only stored, so the active one stays the highest seen.
        /// </summary>
        public void AddOtherVersion(ModulePackage modulePackageDefinition)
        {
            if (VersionHelper.Compare(modulePackageDefinition.Version, Module.Version) > 0)
            {
                Module = modulePackageDefinition;
            }
            m_Modules.Add(modulePackageDefinition);
        }


        /// <summary>
        /// The first matching rule wins: Null with no model, NotInstallable when the model already
        /// has a module with this ID that is not a root interface module, Incompatible when no
        /// platform matches the target generator, then None, Installed or Outdated from the
        /// installed version.
        /// </summary>
        public void UpdateStatus(KBModel model)
        {
            if (model == null)
            {
                this.Status = ManageModuleReferencesToolWindow.ModuleStatus.Null;
                return;
            }

            // Module.ID must parse as a Guid; the Guid constructor throws on any other format.
            Module kbModule = Jalnora.Architecture.Common.Objects.Module.Get(model, new Guid(this.Module.ID));
            if (kbModule != null && !ObjectModuleHelper.IsRootInterfaceModule(kbModule))
            {
                this.Status = ManageModuleReferencesToolWindow.ModuleStatus.NotInstallable;
                return;
            }

            var generator = model.Environment.TargetModel.GetAs<BeldeLia>().Generator.GeneratorType;
            // A package with no Platforms list is treated the same as one with no platform for
            // this generator.
            if (this.Module.Platforms == null || this.Module.Platforms.FirstOrDefault(m=>m.Generator==(int)generator) == null)
            {
                this.Status = ManageModuleReferencesToolWindow.ModuleStatus.Incompatible;
                return;
            }

            InstalledVersion = BLServices.ModuleManager.GetInstalledVersion(model, Module);
            if (InstalledVersion == null)
            {
                this.Status = ManageModuleReferencesToolWindow.ModuleStatus.None;
            }
            else if (VersionHelper.Compare(InstalledVersion, Module.Version) == 0)
            {
                this.Status = ManageModuleReferencesToolWindow.ModuleStatus.Installed;
            }
            else
            {
                this.Status = ManageModuleReferencesToolWindow.ModuleStatus.Outdated;
            }
        }
    }

    public class ModuleListControl : UserControl
    {
        /// <summary>
        /// While null, clicks on the action button do nothing.
        /// </summary>
        internal Jalnora.Architecture.Common.Services.IModuleManagerServer Server { get; set; }

        /// <summary>
        /// Must be set before the control is entered, because the Enter handler reads FilterPattern
        /// from it.
        /// </summary>
        internal IUpdatePanel UpdatePanel { get; set; }

        /// <summary>
        /// When true, searching removes rows from the loaded list instead of asking UpdatePanel to
        /// reload.
        /// </summary>
        public bool LocalSearch { get; set; }

        public ModuleListControl()
        {
            // Resized once to a 32x32 DPI-scaled image and drawn for every row whose package has
            // no icon.
            this.m_DefaultModuleBmp = GdiHelper.ResizeImage(Jalnora.Elderen.UI.Resources.Images.ObjectModule, ScreenDPI.ScaleWidth(32), ScreenDPI.ScaleHeight(32));
			this.InitializeComponent();
            // The 70-unit row height has to fit the icon plus the title and description lines that
            // DrawItem places inside it.
            this.listBoxModules.ItemHeight = ScreenDPI.ScaleHeight(70);
            this.List = this.listBoxModules;
            this.List.SelectedIndexChanged += new EventHandler(this.List_SelectedIndexChanged);
            this.List.SizeChanged += new EventHandler(this.List_SizeChanged);
            this.buttonAction.Click += new EventHandler(this.ButtonAction_Click);
            // Keeps the designer's placeholder colour so EmptySearchPattern can restore it after
            // the user has typed.
            this.m_SearchByPatternFont = this.textBoxSearch.ForeColor;
            // The loader bitmap is acquired on Load and released on Disposed through the id stored
            // in resId.
            this.Load += new EventHandler(this.attachDisposableResources);
            this.Disposed += new EventHandler(this.detachDisposableResources);
            this.Enter += new EventHandler(ModuleListControl_Enter);
            this.textBoxSearch.Text = Jalnora.Elderen.UI.Resources.Messages.Filter;
            this.textBoxSearch.Enter += new EventHandler(this.textBoxSearch_Enter);
            this.textBoxSearch.Leave += new EventHandler(this.textBoxSearch_Leave);
            this.textBoxSearch.TextChanged += new EventHandler(this.textBoxSearch_TextChanged);
        }

        private void ModuleListControl_Enter(object sender, EventArgs e)
        {
            // Setting Text here raises TextChanged, so LoadModuleList runs with whatever text is
            // shown.
            this.textBoxSearch.Text = String.IsNullOrEmpty(UpdatePanel.FilterPattern)? Jalnora.Elderen.UI.Resources.Messages.Filter: UpdatePanel.FilterPattern;
        }

        /// <summary>
        /// Needs both a Server and a selected ModuleItem. A failed or cancelled marketplace login,
        /// or a declined overwrite confirmation, returns before anything is sent. The fourth
        /// argument is true only for a module that is not installed yet.
        /// </summary>
        private async void ButtonAction_Click(object sender, EventArgs e)
        {
            ModuleItem moduleItem;
            if (Server != null &&
                (moduleItem = this.listBoxModules.SelectedItem as ModuleItem) != null)
            {
                var parameters = new Dictionary<string, Object>();
                if ( Server.NeedsProfile)
                {
                    Jalnora.Elderen.Common.Helpers.LoginResponse response = default(Jalnora.Elderen.Common.Helpers.LoginResponse);
                    if (!Jalnora.Elderen.Common.Helpers.ObroLioCloudServicesManager.Single.LoginMarketplace(ref response))
                    {
                        return;
                    }
                    // The login token reaches the worker under the "LoginKey" key.
                    parameters["LoginKey"] = response.Token;
                }
                var overwrite = false;
                if (moduleItem.Status == ManageModuleReferencesToolWindow.ModuleStatus.NotInstallable) {
                    if (!StandardMessageBox.Confirm(Jalnora.Packages.Elderen.UI.Resources.Messages.FormatModuleOvewriteWithInterface(moduleItem.Module.Name)))
                    {
                        return;
                    }
                    overwrite = true;
                }
                // Disabled before the await so a second click cannot start a parallel install; it
                // is not re-enabled here, and later redraws or UpdateActionButton set Enabled from
                // s_Worker.ActionsEnabled.
                this.buttonAction.Enabled = false;
                await ManageModuleReferencesToolWindow.s_Worker.DownloadAndInstall(moduleItem.Module, Server, parameters, moduleItem.Status == ManageModuleReferencesToolWindow.ModuleStatus.None,overwrite);
            }
        }

        private void List_SizeChanged(object sender, EventArgs e)
        {
            this.UpdateActionButton();
            this.listBoxModules.Refresh();
            // Centres the busy indicator over the list; for example, a list 400 wide at Left 0
            // with a 32-wide indicator puts it at x = 184.
            this.busyIndicator.Location = new Point(this.listBoxModules.Left + (this.listBoxModules.Width - this.busyIndicator.Width) / 2, this.listBoxModules.Top + (this.listBoxModules.Height - this.busyIndicator.Height) / 2);
        }

        private void detachDisposableResources(object sender, EventArgs e)
        {
            // resId stays -1 if Load never ran.
            GdiHelper.freeLoaderBitmap(this.resId);
        }

        private void attachDisposableResources(object sender, EventArgs e)
        {
            // Item1 is the animated image and Item2 is the id needed to free it later.
            var loaderData = GdiHelper.getLoaderBitmap();
            this.busyIndicator.Image = loaderData.Item1;
            this.resId = loaderData.Item2;
        }

        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateActionButton(this.List.SelectedItem as ModuleItem);
        }

        internal void UpdateActionButton(ModuleItem item)
        {
            // The button is hidden when nothing is selected or the status is Null, which happens
            // when there is no current model.
            this.buttonAction.Visible = (item != null && item.Status != ManageModuleReferencesToolWindow.ModuleStatus.Null);
            this.UpdateActionButton();
        }

        /// <summary>
        /// Places the button 20 scaled units from the right edge and 7 units below the top of the
        /// selected row. The list's Top is added because the button belongs to this control, not to
        /// the list. Installed shows Restore, Outdated shows Update, Incompatible shows the
        /// incompatible label, and None or NotInstallable shows Install.
        /// </summary>
        private void UpdateActionButton()
        {
            ModuleItem selectedItem = this.listBoxModules.SelectedItem as ModuleItem;
            if (selectedItem != null && buttonAction.Visible)
            {
                Rectangle itemRectangle = this.listBoxModules.GetItemRectangle(this.listBoxModules.SelectedIndex);
                this.buttonAction.Location = new Point(itemRectangle.Right - buttonAction.Width - ScreenDPI.ScaleWidth(20), this.listBoxModules.Top + itemRectangle.Top + ScreenDPI.ScaleHeight(7));
                buttonAction.Text = selectedItem.Status == ManageModuleReferencesToolWindow.ModuleStatus.Installed ? Strings.RestoreModule : selectedItem.Status == ManageModuleReferencesToolWindow.ModuleStatus.Outdated ? Strings.UpdateModule :selectedItem.Status== ManageModuleReferencesToolWindow.ModuleStatus.Incompatible? Strings.ModuleIncompatible:  Strings.InstallModule;
                buttonAction.Enabled = selectedItem.Status != ManageModuleReferencesToolWindow.ModuleStatus.Incompatible && ManageModuleReferencesToolWindow.s_Worker.ActionsEnabled;

            }
        }

        /// <summary>
        /// Assigned to listBoxModules in the constructor and used interchangeably with it.
        /// </summary>
        public ListBox List { get; set; }

        internal Dictionary<string, ModuleItem> Modules { get; set; }

        /// <summary>
        /// Paints the icon, a bold single-line "Name (Version)" title and an optional description.
        /// For the selected row it also updates the shared action button, because the button's
        /// label and position depend on which row is painted as selected.
        /// </summary>
        private void listBoxModules_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            // Background and focus are drawn before this check, so an index of -1 on an empty list
            // still clears the area.
            if (e.Index < 0 || e.Index >= this.listBoxModules.Items.Count)
            {
                return;
            }
            ModuleItem moduleItem = this.listBoxModules.Items[e.Index] as ModuleItem;
            if (moduleItem != null)
            {
                Bitmap bitmap = null;
                if (moduleItem.Module.Icon != null)
                {
                    // The package icon is resized on every paint and disposed right after drawing;
                    // the default bitmap is kept.
                    bitmap = GdiHelper.ResizeImage(moduleItem.Module.Icon, ScreenDPI.ScaleWidth(32), ScreenDPI.ScaleHeight(32));
                }
                e.Graphics.DrawImage(bitmap ?? this.m_DefaultModuleBmp, new Rectangle(e.Bounds.Left + ScreenDPI.ScaleWidth(5), e.Bounds.Top + ScreenDPI.ScaleHeight(5), ScreenDPI.ScaleWidth(32), ScreenDPI.ScaleHeight(32)));
                if (bitmap != null)
                {
                    bitmap.Dispose();
                }
                bool flag = (e.State & DrawItemState.Selected) != 0;
                // The text starts 50 units in; a selected row also leaves room for the button. For
                // example, at unit scale with bounds 400x70 and an 80-wide button, a selected row
                // gets 250x70 and an unselected row gets 350x60.
                Rectangle rectangle = new Rectangle(e.Bounds.Left + ScreenDPI.ScaleWidth(50), e.Bounds.Top + ScreenDPI.ScaleHeight(7), e.Bounds.Width - ScreenDPI.ScaleWidth(50) - (flag ? (this.buttonAction.Width + ScreenDPI.ScaleWidth(20)) : 0), flag ? e.Bounds.Height : (e.Bounds.Height - ScreenDPI.ScaleHeight(10)));
                using (Font font = new Font(e.Font, FontStyle.Bold))
                {
                    using (SolidBrush solidBrush = new SolidBrush(e.ForeColor))
                    {
                        using (StringFormat stringFormat = new StringFormat(StringFormatFlags.NoWrap))
                        {
                            stringFormat.Trimming = StringTrimming.EllipsisCharacter;
                            e.Graphics.DrawString(moduleItem.Module.Name + " (" + moduleItem.Module.Version + ")", font, solidBrush, rectangle, stringFormat);
                        }
                        if (!String.IsNullOrEmpty(moduleItem.Module.Description))
                        {
                            // The description goes 15 units below the title and wraps, ending with
                            // an ellipsis at a word boundary.
                            rectangle.Y += ScreenDPI.ScaleHeight(15);
                            rectangle.Height -= ScreenDPI.ScaleHeight(15);
                            using (StringFormat stringFormat2 = new StringFormat())
                            {
                                stringFormat2.Trimming = StringTrimming.EllipsisWord;
                                e.Graphics.DrawString(moduleItem.Module.Description, e.Font, solidBrush, rectangle, stringFormat2);
                            }
                        }
                    }
                }
                if (flag)
                {
                    this.buttonAction.Enabled = moduleItem.Status != ManageModuleReferencesToolWindow.ModuleStatus.Incompatible && ManageModuleReferencesToolWindow.s_Worker.ActionsEnabled;
                    this.buttonAction.Text = moduleItem.Status == ManageModuleReferencesToolWindow.ModuleStatus.Installed ? Strings.RestoreModule : moduleItem.Status == ManageModuleReferencesToolWindow.ModuleStatus.Outdated ? Strings.UpdateModule : moduleItem.Status == ManageModuleReferencesToolWindow.ModuleStatus.Incompatible ? Strings.ModuleIncompatible : Strings.InstallModule;
                    if (moduleItem.Status == ManageModuleReferencesToolWindow.ModuleStatus.Incompatible)
                    {
                        // For an incompatible module the real button is hidden and a picture of it
                        // is painted into the row instead, while its tooltip names the target
                        // generator so MouseMove can still show why.
                        this.buttonAction.Location = new Point(e.Bounds.Right - buttonAction.Width - ScreenDPI.ScaleWidth(20), e.Bounds.Top + ScreenDPI.ScaleHeight(7));
                        this.buttonAction.Visible = false;
                        this.toolTip1.ShowAlways = true;
                        var model = UIServices.KB.CurrentModel.Environment.TargetModel.GetAs<BeldeLia>();
                        this.toolTip1.SetToolTip(this.buttonAction, Jalnora.Packages.Elderen.UI.Resources.Messages.FormatModuleNotCompatible(((ModelSelectorDefinition)ModelDefinitionsManager.GetGeneratorDefinition(model.Generator.Generator)).FriendlyName));
                        using (var bmp = new Bitmap(this.buttonAction.Width, this.buttonAction.Height))
                        {
                            this.buttonAction.DrawToBitmap(bmp, new Rectangle(Point.Empty, this.buttonAction.Size));
                            e.Graphics.DrawImage(bmp, e.Bounds.Right - buttonAction.Width - ScreenDPI.ScaleWidth(20), e.Bounds.Top + ScreenDPI.ScaleHeight(7));
                        }
                    }
                    else
                    {
                        this.buttonAction.Location = new Point(e.Bounds.Right - buttonAction.Width - ScreenDPI.ScaleWidth(20), this.listBoxModules.Top + e.Bounds.Top + ScreenDPI.ScaleHeight(7));
                        this.buttonAction.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the button's tooltip once when the pointer enters the button; IsShown stops it
        /// from being shown again on every move, and moving anywhere else hides it and resets the
        /// flag.
        /// </summary>
        private void listBoxModules_MouseMove(object sender, MouseEventArgs e)
        {
            var control = this.GetChildAtPoint(e.Location);
            if (control != null)
            {
                if (control == this.buttonAction)
                {
                    if (!this.IsShown)
                    {
                        var tt = this.toolTip1.GetToolTip(this.buttonAction);
                        if (!String.IsNullOrEmpty(tt))
                        {

                            this.toolTip1.Show(tt, this.buttonAction, this.buttonAction.Width / 2, this.buttonAction.Height / 2);
                            this.IsShown = true;
                        }
                    }
                    return;
                }
                this.toolTip1.Hide(this.buttonAction);
                this.IsShown = false;
                return;
            }
            else
            {
                this.toolTip1.Hide(this.buttonAction);
                this.IsShown = false;
            }
        }

        /// <summary>
        /// Empties the list and shows the busy indicator; callers fill the list and then call
        /// EndLoading, which only hides the indicator.
        /// </summary>
        internal void StartLoading()
        {
            this.List.Items.Clear();
            this.busyIndicator.Visible = true;
            this.buttonAction.Visible = false;
        }

        internal void Clear()
        {
            this.listBoxModules.Items.Clear();
            this.buttonAction.Visible = false;
        }

        private void textBoxSearch_Enter(object sender, EventArgs e)
        {
            // TextChanged is detached so that clearing the placeholder does not start a search.
            this.textBoxSearch.TextChanged -= new EventHandler(this.textBoxSearch_TextChanged);
            if (this.textBoxSearch.Text == Jalnora.Elderen.UI.Resources.Messages.Filter)
            {
                this.textBoxSearch.Clear();
            }
            else
            {
                this.textBoxSearch.SelectAll();
            }
            this.textBoxSearch.ForeColor = base.ForeColor;
            this.textBoxSearch.TextChanged += new EventHandler(this.textBoxSearch_TextChanged);
        }

        private void textBoxSearch_Leave(object sender, EventArgs e)
        {
            // An empty box gets the placeholder text and grey colour back without starting a
            // search.
            this.textBoxSearch.TextChanged -= new EventHandler(this.textBoxSearch_TextChanged);
            if (this.textBoxSearch.Text.Length == 0)
            {
                this.EmptySearchPattern();
            }
            this.textBoxSearch.TextChanged += new EventHandler(this.textBoxSearch_TextChanged);
        }

        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            // Runs for every edit, so each keystroke either filters locally or starts a reload.
            this.LoadModuleList(this.textBoxSearch.Text);
        }

        internal void EndLoading()
        {
            this.busyIndicator.Visible = false;
        }

        /// <summary>
        /// In local mode the match is a lower-cased prefix of Name, so the filter "Ab" keeps "Abc
        /// Module" and drops "Xab". An empty filter returns at once and puts no rows back. Every
        /// item is cast to ModuleItem.
        /// </summary>
        public void LoadModuleList(string filter)
        {
            if (this.LocalSearch)
            {
                if (String.IsNullOrEmpty(filter))
                    return;
                filter = filter.ToLower();
                // Iterates backwards so that RemoveAt does not shift rows that have not been
                // checked yet.
                for (var i = this.List.Items.Count - 1; i >= 0; i--)
                {
                    if (!((ModuleItem)this.List.Items[i]).Module.Name.ToLower().StartsWith(filter))
                    {
                        this.List.Items.RemoveAt(i);
                    }
                }
                return;
            }
            this.UpdatePanel.StartLoading(filter);
        }

        private void EmptySearchPattern()
        {
            this.textBoxSearch.Text = Jalnora.Elderen.UI.Resources.Messages.Filter;
            this.textBoxSearch.ForeColor = this.m_SearchByPatternFont;
        }

        internal void HideActionButton()
        {
            if (this.buttonAction != null)
            {
                this.buttonAction.Visible = false;
            }
        }

        private readonly Bitmap m_DefaultModuleBmp;
        /// <summary>
        /// Holds the placeholder Color captured in the constructor.
        /// </summary>
        private Color m_SearchByPatternFont;
        private bool IsShown;


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleListControl));
            this.buttonAction = new System.Windows.Forms.Button();
            this.busyIndicator = new System.Windows.Forms.PictureBox();
            this.listBoxModules = new System.Windows.Forms.ListBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.textBoxSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.busyIndicator)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAction
            // 
            resources.ApplyResources(this.buttonAction, "buttonAction");
            this.buttonAction.Name = "buttonAction";
            this.buttonAction.UseVisualStyleBackColor = true;
            // 
            // busyIndicator
            // 
            this.busyIndicator.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.busyIndicator, "busyIndicator");
            this.busyIndicator.Name = "busyIndicator";
            this.busyIndicator.TabStop = false;
            // 
            // listBoxModules
            // 
            this.listBoxModules.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.listBoxModules, "listBoxModules");
            this.listBoxModules.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxModules.FormattingEnabled = true;
            this.listBoxModules.Name = "listBoxModules";
            this.listBoxModules.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxModules_DrawItem);
            this.listBoxModules.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBoxModules_MouseMove);
            // 
            // toolStrip2
            // 
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textBoxSearch,
            this.toolStripLabel2});
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.Name = "toolStrip2";
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.textBoxSearch, "textBoxSearch");
            this.textBoxSearch.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.textBoxSearch.Margin = new System.Windows.Forms.Padding(1, 2, 5, 0);
            this.textBoxSearch.Name = "textBoxSearch";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonAction);
            this.Controls.Add(this.busyIndicator);
            this.Controls.Add(this.listBoxModules);
            this.Controls.Add(this.toolStrip2);
            this.Name = "ModuleListControl";
            ((System.ComponentModel.ISupportInitialize)(this.busyIndicator)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonAction;
        private System.Windows.Forms.PictureBox busyIndicator;
        private System.Windows.Forms.ListBox listBoxModules;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripTextBox textBoxSearch;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Stays -1 until Load stores the loader bitmap id.
        /// </summary>
        int resId = -1;
    }
}
