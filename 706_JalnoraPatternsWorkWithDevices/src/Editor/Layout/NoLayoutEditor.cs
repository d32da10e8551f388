/*
 * Shows a prompt for creating a layout for a platform that has none yet. A chain of drop-down
 * buttons (OS, device kind, size, version, mode, orientation) is filled in cascade: each button's
 * choices come from the ILayouts stored in the previous button's Tag, and only choices that still
 * have undefined layouts are offered. Load must run before UpdateControl, which rebuilds the
 * template list, restores the last remembered choices and refreshes the message about which
 * existing layout would be inherited. The create button dispatches a custom command that Exec
 * answers by adding a layout element with the chosen platform, mode and orientation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Controls.ToolStrip;
using System.Drawing;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Events;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Framework;
using Jalnora.Patterns.WorkWithDevices.Resources;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout
{
	public class NoLayoutEditor : UserControl, ICommandTarget, IEditorDelegatorChild
	{
		/// <summary>
		/// Editor that hosts this control; the create command is dispatched to it, and its Part is
		/// used when reporting errors.
		/// </summary>
		private BaseEditor m_Site;
		/// <summary>
		/// When non-null, the mode drop-down is hidden and PlatformLayouts is built for this mode
		/// only.
		/// </summary>
		private string m_FixedMode;
		private PatternInstanceElement m_LayoutContainerElem;
		private IPatternElementFactory m_Factory;
		private PlatformLayouts m_PlatformLayouts;
		/// <summary>
		/// Text last chosen for each drop-down button, used to reselect the same entry after its
		/// items are rebuilt; a missing key reads as null.
		/// </summary>
		private IDictionary<ToolStripItem, string> m_LastSelectedText = new Dictionary<ToolStripItem, string>();

		public NoLayoutEditor(BaseEditor site, string fixedMode)
		{
			m_Site = site;
			m_FixedMode = fixedMode;
			InitializeComponent();
			// The buttons go after toolStripLabelConfiguration, which InitializeComponent already
			// placed at index 0, so for the OS button GetPrevious casts the label to null and it
			// draws from the root layouts.
			toolStripConfiguration.Items.Add(toolStripDropDownButtonPlatformOS);
			toolStripConfiguration.Items.Add(toolStripDropDownButtonPlatformDeviceKind);
			toolStripConfiguration.Items.Add(toolStripDropDownButtonPlatformSize);
			toolStripConfiguration.Items.Add(toolStripDropDownButtonPlatformVersion);
			toolStripConfiguration.Items.Add(toolStripDropDownButtonMode);
			toolStripConfiguration.Items.Add(toolStripDropDownButtonOrientation);
			// A hidden mode button is still filled by the cascade, but GetNextVisible skips it
			// when layout names are built or restored.
			toolStripDropDownButtonMode.Visible = fixedMode == null;
		}

		private ToolStripDropDownButton GetFirst()
		{
			return toolStripDropDownButtonPlatformOS;
		}

		/// <summary>
		/// The platform comes from the version button's Tag, so it is null unless every step down
		/// to the version has a selection; the orientation is null when that button holds no
		/// ILayouts.
		/// </summary>
		private void GetNewLayoutConfig(out IPlatformInfo newPlatform, out string newMode, out string newOrientation)
		{
			newPlatform = toolStripDropDownButtonPlatformVersion.Tag as IPlatformInfo;
			newMode = toolStripDropDownButtonMode.Text;
			ILayouts orientation = toolStripDropDownButtonOrientation.Tag as ILayouts;
			newOrientation = orientation != null ? orientation.Selector : null;
		}

		/// <summary>
		/// Must be called before UpdateControl or any event handler, since they all use the
		/// container element and m_PlatformLayouts set here.
		/// </summary>
		public void Load(PatternInstanceElement layoutParent, IPatternElementFactory factory)
		{
			m_LayoutContainerElem = layoutParent;
			m_Factory = factory;
			PatternSettingsPart patternPart = PatternSettings.Get(m_LayoutContainerElem.Instance.Model, WorkWithDevicesPattern.Definition).PatternPart;
			m_PlatformLayouts = new PlatformLayouts(patternPart, m_FixedMode);
			// Registers this control with the KB event broker so OnAfterSaveKBObject receives save
			// events.
			m_LayoutContainerElem.Instance.KB.Events.Participate(this);
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			// Save events may arrive off the UI thread; the call is re-run through Invoke before
			// any control is touched.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((Action)(() => OnAfterSaveKBObject(sender, args)));
				return;
			}
			PatternSettings settings = args.KBObject as PatternSettings;
			if ((settings != null) && (settings.Definition == WorkWithDevicesPattern.Definition))
			{
				// Only the drop-down cascade is rebuilt here; the template list keeps its items
				// until the next UpdateControl.
				m_PlatformLayouts = new PlatformLayouts(settings.PatternPart, m_FixedMode);
				UpdateConfigurations();
			}
		}

		private void UpdateSelector(ToolStripDropDownButton dropDownButton)
		{
			// Items are copied to an ArrayList first so that disposing them does not change the
			// collection being enumerated.
			foreach (ToolStripItem item in new ArrayList(dropDownButton.DropDownItems))
				item.Dispose();
			// The remembered text is read before the items are cleared so the same entry can be
			// found among the new ones.
			string lastText = GetLastSelectedText(dropDownButton);
			dropDownButton.DropDownItems.Clear();
			bool match = false;
			foreach (ILayouts item in GetLayouts(dropDownButton))
			{
				if (item.HasUndefinedLayouts())
				{
					ToolStripMenuItem menuItem = ToolStripHelper.AddToolStripMenu(dropDownButton, item.Text, item.Icon, -1);
					menuItem.Click += new EventHandler(toolStripMenuItem_Click);
					menuItem.Tag = item;
					if (menuItem.Text == lastText)
					{
						SetSelector(dropDownButton, menuItem, false);
						match = true;
					}
				}
			}
			// With no remembered match the first entry is chosen, or null (shown as "...") when
			// none is offered, so the button never keeps a stale Tag.
			if (!match)
				SetSelector(dropDownButton, dropDownButton.DropDownItems.Count > 0 ? dropDownButton.DropDownItems[0] : null, false);
			// SetSelector above already cascades when the selection changes; this call makes sure
			// the next button is rebuilt even when it did not.
			UpdateNextSelector(dropDownButton);
		}

		private ToolStripDropDownButton GetPrevious(ToolStripItem dropDownButton)
		{
			int index = toolStripConfiguration.Items.IndexOf(dropDownButton);
			return index <= 0 ? null : toolStripConfiguration.Items[index - 1] as ToolStripDropDownButton;
		}

		private ToolStripDropDownButton GetNext(ToolStripItem dropDownButton)
		{
			int index = toolStripConfiguration.Items.IndexOf(dropDownButton);
			return index >= toolStripConfiguration.Items.Count - 1 ? null : toolStripConfiguration.Items[index + 1] as ToolStripDropDownButton;
		}

		private ToolStripDropDownButton GetNextVisible(ToolStripItem dropDownButton)
		{
			ToolStripDropDownButton button = GetNext(dropDownButton);
			while (button != null && !button.Visible)
				button = GetNext(button);
			return button;
		}

		/// <summary>
		/// Returns the choices for a button: the root list for the first button, the selected
		/// ILayouts' children otherwise, and an empty list when the previous button has no
		/// selection, which leaves this button on "...".
		/// </summary>
		private IEnumerable GetLayouts(ToolStripDropDownButton dropDownButton)
		{
			ToolStripDropDownButton previous = GetPrevious(dropDownButton);
			if (previous == null)
				return m_PlatformLayouts.Layouts;
			ILayouts previousLayouts = previous.Tag as ILayouts;
			if (previousLayouts == null)
				return new ArrayList();
			return previousLayouts.Layouts;
		}

		private void UpdateNextSelector(ToolStripItem dropDownButton)
		{
			ToolStripDropDownButton nextDropDownButton = GetNext(dropDownButton);
			if (nextDropDownButton != null)
				UpdateSelector(nextDropDownButton);
		}

		private void UpdateConfigurations()
		{
			UpdateSelector(GetFirst());
		}

		private void SetLastSelectedText(ToolStripItem dropDownButon, string text)
		{
			m_LastSelectedText[dropDownButon] = text;
		}

		private void SetLastSelectedText(ToolStripItem dropDownButon)
		{
			m_LastSelectedText[dropDownButon] = dropDownButon.Text;
		}

		private string GetLastSelectedText(ToolStripItem dropDownButton)
		{
			string selectedText;
			m_LastSelectedText.TryGetValue(dropDownButton, out selectedText);
			return selectedText;
		}

		private void ClearLastSelectedText()
		{
			m_LastSelectedText.Clear();
		}

		/// <summary>
		/// Handles a user's choice: the owner button takes the item and the message is refreshed;
		/// the new text is then remembered for later rebuilds.
		/// </summary>
		private void toolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripItem item = sender as ToolStripItem;
			if (item != null)
			{
				SetSelector(item.OwnerItem, item, true);
				SetLastSelectedText(item.OwnerItem);
			}
		}

		private void SetSelector(ToolStripItem dropDownButton, ToolStripItem item, bool updateMessage)
		{
			// A change is applied only when the item differs from the current selection, compared
			// by Tag when the item has one and by Text otherwise; a null item always applies and
			// resets the button to "...", no image and no Tag.
			if (item == null || (item.Tag != null ? item.Tag != dropDownButton.Tag : item.Text != dropDownButton.Text))
			{
				dropDownButton.Tag = item != null ? item.Tag : null;
				dropDownButton.Text = (item != null ? item.Text : null) ?? "...";
				dropDownButton.Image = item != null ? item.Image : null;
				// Every later button is rebuilt from the new selection, so one change here ripples
				// to the end of the chain.
				UpdateNextSelector(dropDownButton);
				if (updateMessage)
					UpdateInheritanceMessage();
			}
		}
		private void UpdateInheritanceMessage()
		{
			IPlatformInfo newPlatform;
			string newMode, newOrientation;
			GetNewLayoutConfig(out newPlatform, out newMode, out newOrientation);
			// Looks among existing configurations for the one the chosen combination would fall
			// back to; with no platform selected there is no match.
			LayoutConfiguration inherited = newPlatform != null ? LayoutConfiguration.GetBestMatch(m_PlatformLayouts.Configurations, newPlatform.PlatformOS, newPlatform.PlatformDeviceKind,
				newPlatform.PlatformVersion, newPlatform.PlatformBounds, newMode, newOrientation, false, false)
				: null;
			if (inherited != null)
			{
				string layoutName = m_PlatformLayouts.GetLayoutName(inherited);
				toolStripLabelElse.Text = Messages.FormatPlatformWithoutLayoutInherited(layoutName);
				toolStripDropDownButtonTemplate.SelectItem(inherited);
			}
			else
			{
				// Container types other than List, Detail and Section leave the label text as it
				// was.
				if (m_LayoutContainerElem.Type == "List" || m_LayoutContainerElem.Type == "Detail")
					toolStripLabelElse.Text = Messages.PlatformWithoutLayoutList;
				else if (m_LayoutContainerElem.Type == "Section")
					toolStripLabelElse.Text = Messages.PlatformWithoutLayoutSection;
				toolStripDropDownButtonTemplate.SelectItem(null);
			}
		}

		/// <summary>
		/// Joins the texts of the visible buttons with commas; for example, texts A, B, C, D, E, F
		/// give "A,B,C,D,E,F", or "A,B,C,D,F" when the mode button is hidden.
		/// </summary>
		private string GetNewLayoutName()
		{
			ToolStripDropDownButton toolStripDropDownButton = GetFirst();
			StringBuilder layoutName = new StringBuilder(toolStripDropDownButton.Text);
			toolStripDropDownButton = GetNextVisible(toolStripDropDownButton);
			while (toolStripDropDownButton != null)
			{
				layoutName.Append(",");
				layoutName.Append(toolStripDropDownButton.Text);
				toolStripDropDownButton = GetNextVisible(toolStripDropDownButton);
			}
			return layoutName.ToString();
		}

		/// <summary>
		/// Rebuilds the template list (a default entry first, then the configurations returned by
		/// PlatformLayouts.Update) and restores the selection from LastSelectedLayoutName before
		/// rebuilding the cascade.
		/// </summary>
		public void UpdateControl(PatternSettingsPart settings)
		{
			IEnumerable<LayoutConfiguration> templateConfigurations = m_PlatformLayouts.Update(settings, m_LayoutContainerElem);
			toolStripDropDownButtonTemplate.DropDownItems.Clear();
			toolStripDropDownButtonTemplate.AddItem(Messages.DefaultLayoutTemplate, Images.MobilePlatforms);
			m_PlatformLayouts.AddConfigurations(toolStripDropDownButtonTemplate, templateConfigurations, null);
			ClearLastSelectedText();
			if (LastSelectedLayoutName != null)
			{
				string[] clayouts = LastSelectedLayoutName.Split(',');
				ToolStripDropDownButton toolStrip = GetFirst();
				int i = 0;
				// Names are assigned to visible buttons in order; extra names or extra buttons are
				// ignored.
				while (i < clayouts.Length && toolStrip != null)
				{
					SetLastSelectedText(toolStrip, clayouts[i]);
					toolStrip = GetNextVisible(toolStrip);
					i++;
				}
			}
			UpdateConfigurations();
			UpdateInheritanceMessage();
			// The cancel strip shows only when at least one template exists besides the default
			// entry.
			toolStripCancel.Visible = toolStripDropDownButtonTemplate.DropDownItems.Count > 1;
			// The first button gets a Tag only if some OS still has undefined layouts; otherwise
			// the creation strips are hidden and the all-created message is shown.
			bool enabled = GetFirst().Tag != null;
			toolStripConfiguration.Visible = toolStripTemplate.Visible = toolStripClick.Visible = toolStripElse.Visible = enabled;
			toolStripLabelIntro.Text = enabled ? Messages.PlatformCreateLayout
				: Messages.PlatformAllLayoutsAreCreated;
		}

		/// <summary>
		/// Scores one attribute: an equal value adds weight; a null or any-value definition is
		/// accepted without adding weight; any other value rejects the candidate. For example, with
		/// weight 4: "X" vs "X" adds 4, null vs "X" adds 0, "Y" vs "X" returns false.
		/// </summary>
		public static bool AddMatch(string definedValue, string newValue, string anyValue, int weight, ref int match)
		{
			if (definedValue == newValue)
				match += weight;
			else if (definedValue != anyValue && definedValue != null)
				return false;
			return true;
		}

		/// <summary>
		/// Equal bounds add weight; otherwise, unless an exact match is required, the new bounds
		/// must lie wholly inside the defined ones. For example, defined (0,0,800,600) and new
		/// (0,0,480,320) intersect to the new bounds, so the candidate is accepted with no weight.
		/// </summary>
		public static bool AddBoundsMatch(Rectangle definedValue, Rectangle newValue, int weight, bool exactMatch, ref int match)
		{
			if (definedValue == newValue)
				match += weight;
			else if (exactMatch)
				return false;
			else
			{
				// Rectangle is a value type, so Intersect changes only this local copy.
				definedValue.Intersect(newValue);
				if (definedValue != newValue)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Equal versions add weight; an empty definition accepts without weight; otherwise the
		/// candidate is rejected if an exact match is required or if VersionHelper.Compare puts the
		/// defined version after the new one.
		/// </summary>
		public static bool AddVersionMatch(string definedValue, string newValue, int weight, bool exactMatch, ref int match)
		{
			if (definedValue == newValue)
				match += weight;
			else if (!String.IsNullOrEmpty(definedValue))
			{
				if (exactMatch || VersionHelper.Compare(definedValue, newValue) > 0)
					return false;
			}
			return true;
		}

		private void CreateLayout()
		{
			IPlatformInfo newPlatform;
			string newMode, newOrientation;
			GetNewLayoutConfig(out newPlatform, out newMode, out newOrientation);
			// Nothing is created until a version button holds a platform.
			if (newPlatform == null)
				return;
			try
			{
				PatternInstanceElement layoutInstance;
				LayoutConfiguration configuration = toolStripDropDownButtonTemplate.Tag as LayoutConfiguration;
				// The default template entry leaves no LayoutConfiguration in the Tag, so a blank
				// element is added; otherwise the chosen template's element is copied into the
				// container.
				if (configuration == null)
					layoutInstance = m_Factory.AddNewElement(m_LayoutContainerElem, "layout");
				else
					layoutInstance = InstanceEditorClipboard.CopyElement(m_LayoutContainerElem, configuration.Element);
				layoutInstance.Attributes.SetPropertyValue("Platform", newPlatform.PlatformName);
				// "Any Orientation" is stored by resetting the property instead of saving that
				// text.
				if (newOrientation != "Any Orientation")
					layoutInstance.Attributes.SetPropertyValue("Orientation", newOrientation);
				else
					layoutInstance.Attributes.ResetProperty("Orientation");
				layoutInstance.Attributes.SetPropertyValue("Type", newMode);
				layoutInstance.Attributes.SetPropertyValue("id", LayoutReferenceHelper.GetLayoutGuid(layoutInstance));
				LastCreatedLayout = layoutInstance;
				// Saved in the static name so the next UpdateControl, in this or another instance,
				// reselects the same combination.
				LastSelectedLayoutName = GetNewLayoutName();
			}
			catch (Exception e)
			{
				// Exceptions carrying output messages are given the editor's part for positioning
				// when it is a VirtualKBObjectPart, and their messages are reported; any other
				// exception is written as a single error line.
				if (e is IExceptionWithOutput)
				{
					IOutputMessages output = ((IExceptionWithOutput)e).Output;
					if (m_Site.Part is VirtualKBObjectPart)
						PatternElementPosition.SetPart((VirtualKBObjectPart)m_Site.Part, output);
					CommonServices.Output.AddAll(output, false);
				}
				else
					CommonServices.Output.AddErrorLine(e);
			}
		}

		public PatternInstanceElement LastCreatedLayout { get; set; }

		/// <summary>
		/// Static, so it is shared by every instance of this editor.
		/// </summary>
		public static string LastSelectedLayoutName { get; set; }
		#region ICommandTarget Members

		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			// Only a custom command with exactly one parameter equal to CreateLayout is handled;
			// everything else returns false.
			if (cmdKey == CommandKeys.Patterns.CustomCommand && cmdData.Parameters.Length == 1)
			{
				if (PatternCustomCommand.CreateLayout.Equals(cmdData.Parameters[0]))
				{
					CreateLayout();
					return true;
				}
			}
			return false;
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			// Any custom command is reported as enabled, whatever its parameters.
			if (cmdKey == CommandKeys.Patterns.CustomCommand)
			{
				status.State = CommandState.Enabled;
				return true;
			}
			return false;
		}

		private void toolStripButtonCreate_Click(object sender, EventArgs e)
		{
			// Focus change is raised first, then the create request goes through the command
			// dispatcher with the site as target instead of calling CreateLayout directly.
			TriggerEditorFocusChanged();
			UIServices.CommandDispatcher.Dispatch(m_Site, CommandKeys.Patterns.CustomCommand, new CommandData(new object[] { PatternCustomCommand.CreateLayout }));
		}

		#endregion

		#region IEditorDelegatorChild Members

		public event EventHandler EditorFocusChanged;

		protected void TriggerEditorFocusChanged()
		{
			if (EditorFocusChanged != null)
				EditorFocusChanged(this, EventArgs.Empty);
		}

		#endregion

		#region Component Designer generated code

		private IContainer components;
		private ToolStripLabel toolStripLabelIntro;
		private ToolStripLabel toolStripLabelConfiguration;
		private ToolStripLabel toolStripLabelTemplate;
		private ToolStripLabel toolStripLabelAnd;
		private ToolStripLabel toolStripLabelElse;
		private ToolStripLabel toolStripLabelCancel;
		private ToolStripButton toolStripButtonCreate;
		/// <summary>
		/// Its Tag is read by CreateLayout as the LayoutConfiguration to copy, and SelectItem sets
		/// its selection from the inheritance message.
		/// </summary>
		private TreeToolStripDropDownButton<LayoutConfiguration> toolStripDropDownButtonTemplate;
		private ToolStripDropDownButton toolStripDropDownButtonPlatformOS;
		private ToolStripDropDownButton toolStripDropDownButtonPlatformDeviceKind;
		private ToolStripDropDownButton toolStripDropDownButtonPlatformVersion;
		private ToolStripDropDownButton toolStripDropDownButtonPlatformSize;
		private ToolStripDropDownButton toolStripDropDownButtonMode;
		private ToolStripDropDownButton toolStripDropDownButtonOrientation;
		private ToolStrip toolStripIntro;
		private ToolStrip toolStripConfiguration;
		private ToolStrip toolStripTemplate;
		private ToolStrip toolStripClick;
		private ToolStrip toolStripElse;
		private ToolStrip toolStripCancel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The six configuration drop-downs are created here but added to toolStripConfiguration
		/// only by the constructor; the template drop-down gets a fixed size and no resources.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(NoLayoutEditor));
			this.toolStripLabelIntro = new ToolStripLabel();
			this.toolStripLabelConfiguration = new ToolStripLabel();
			this.toolStripLabelTemplate = new ToolStripLabel();
			this.toolStripLabelAnd = new ToolStripLabel();
			this.toolStripLabelElse = new ToolStripLabel();
			this.toolStripLabelCancel = new ToolStripLabel();
			this.toolStripButtonCreate = new ToolStripButton();
			this.toolStripDropDownButtonPlatformOS = new ToolStripDropDownButton();
			this.toolStripDropDownButtonPlatformDeviceKind = new ToolStripDropDownButton();
			this.toolStripDropDownButtonPlatformVersion = new ToolStripDropDownButton();
			this.toolStripDropDownButtonPlatformSize = new ToolStripDropDownButton();
			this.toolStripDropDownButtonMode = new ToolStripDropDownButton();
			this.toolStripDropDownButtonOrientation = new ToolStripDropDownButton();
			this.toolStripDropDownButtonTemplate = new TreeToolStripDropDownButton<LayoutConfiguration>();
			this.toolStripIntro = new ToolStrip();
			this.toolStripConfiguration = new ToolStrip();
			this.toolStripTemplate = new ToolStrip();
			this.toolStripClick = new ToolStrip();
			this.toolStripElse = new ToolStrip();
			this.toolStripCancel = new ToolStrip();
			this.toolStripIntro.SuspendLayout();
			this.toolStripConfiguration.SuspendLayout();
			this.toolStripTemplate.SuspendLayout();
			this.toolStripClick.SuspendLayout();
			this.toolStripElse.SuspendLayout();
			this.toolStripCancel.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripLabelIntro
			// 
			resources.ApplyResources(this.toolStripLabelIntro, "toolStripLabelIntro");
			this.toolStripLabelIntro.Name = "toolStripLabelIntro";
			// 
			// toolStripLabelConfiguration
			// 
			resources.ApplyResources(this.toolStripLabelConfiguration, "toolStripLabelConfiguration");
			this.toolStripLabelConfiguration.Name = "toolStripLabelConfiguration";
			// 
			// toolStripLabelTemplate
			// 
			resources.ApplyResources(this.toolStripLabelTemplate, "toolStripLabelTemplate");
			this.toolStripLabelTemplate.Name = "toolStripLabelTemplate";
			// 
			// toolStripLabelAnd
			// 
			resources.ApplyResources(this.toolStripLabelAnd, "toolStripLabelAnd");
			this.toolStripLabelAnd.Name = "toolStripLabelAnd";
			// 
			// toolStripLabelElse
			// 
			resources.ApplyResources(this.toolStripLabelElse, "toolStripLabelElse");
			this.toolStripLabelElse.Name = "toolStripLabelElse";
			// 
			// toolStripLabelCancel
			// 
			resources.ApplyResources(this.toolStripLabelCancel, "toolStripLabelCancel");
			this.toolStripLabelCancel.Name = "toolStripLabelCancel";
			// 
			// toolStripButtonCreate
			// 
			resources.ApplyResources(this.toolStripButtonCreate, "toolStripButtonCreate");
			this.toolStripButtonCreate.ForeColor = Color.Blue;
			this.toolStripButtonCreate.Name = "toolStripButtonCreate";
			this.toolStripButtonCreate.Click += new EventHandler(this.toolStripButtonCreate_Click);
			// 
			// toolStripDropDownButtonPlatformOS
			// 
			resources.ApplyResources(this.toolStripDropDownButtonPlatformOS, "toolStripDropDownButtonPlatformOS");
			this.toolStripDropDownButtonPlatformOS.Name = "toolStripDropDownButtonPlatformOS";
			// 
			// toolStripDropDownButtonPlatformDeviceKind
			// 
			resources.ApplyResources(this.toolStripDropDownButtonPlatformDeviceKind, "toolStripDropDownButtonPlatformDeviceKind");
			this.toolStripDropDownButtonPlatformDeviceKind.Name = "toolStripDropDownButtonPlatformDeviceKind";
			// 
			// toolStripDropDownButtonPlatformVersion
			// 
			resources.ApplyResources(this.toolStripDropDownButtonPlatformVersion, "toolStripDropDownButtonPlatformVersion");
			this.toolStripDropDownButtonPlatformVersion.Name = "toolStripDropDownButtonPlatformVersion";
			// 
			// toolStripDropDownButtonPlatformSize
			// 
			resources.ApplyResources(this.toolStripDropDownButtonPlatformSize, "toolStripDropDownButtonPlatformSize");
			this.toolStripDropDownButtonPlatformSize.Name = "toolStripDropDownButtonPlatformSize";
			// 
			// toolStripDropDownButtonMode
			// 
			resources.ApplyResources(this.toolStripDropDownButtonMode, "toolStripDropDownButtonMode");
			this.toolStripDropDownButtonMode.Name = "toolStripDropDownButtonMode";
			// 
			// toolStripDropDownButtonOrientation
			// 
			resources.ApplyResources(this.toolStripDropDownButtonOrientation, "toolStripDropDownButtonOrientation");
			this.toolStripDropDownButtonOrientation.Name = "toolStripDropDownButtonOrientation";
			// 
			// toolStripDropDownButtonTemplate
			// 
			this.toolStripDropDownButtonTemplate.Name = "toolStripDropDownButtonTemplate";
			this.toolStripDropDownButtonTemplate.Size = new Size(13, 22);
			// 
			// toolStripIntro
			// 
			resources.ApplyResources(this.toolStripIntro, "toolStripIntro");
			this.toolStripIntro.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStripIntro.Items.AddRange(new ToolStripItem[] { this.toolStripLabelIntro });
			this.toolStripIntro.Name = "toolStripIntro";
			// 
			// toolStripConfiguration
			// 
			resources.ApplyResources(this.toolStripConfiguration, "toolStripConfiguration");
			this.toolStripConfiguration.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStripConfiguration.Items.AddRange(new ToolStripItem[] { this.toolStripLabelConfiguration });
			this.toolStripConfiguration.Name = "toolStripConfiguration";
			// 
			// toolStripTemplate
			// 
			resources.ApplyResources(this.toolStripTemplate, "toolStripTemplate");
			this.toolStripTemplate.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStripTemplate.Items.AddRange(new ToolStripItem[] { this.toolStripLabelTemplate, this.toolStripDropDownButtonTemplate });
			this.toolStripTemplate.Name = "toolStripTemplate";
			// 
			// toolStripClick
			// 
			resources.ApplyResources(this.toolStripClick, "toolStripClick");
			this.toolStripClick.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStripClick.Items.AddRange(new ToolStripItem[] { this.toolStripLabelAnd, this.toolStripButtonCreate });
			this.toolStripClick.Name = "toolStripClick";
			// 
			// toolStripElse
			// 
			resources.ApplyResources(this.toolStripElse, "toolStripElse");
			this.toolStripElse.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStripElse.Items.AddRange(new ToolStripItem[] { this.toolStripLabelElse });
			this.toolStripElse.Name = "toolStripElse";
			// 
			// toolStripCancel
			// 
			resources.ApplyResources(this.toolStripCancel, "toolStripCancel");
			this.toolStripCancel.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStripCancel.Items.AddRange(new ToolStripItem[] { this.toolStripLabelCancel });
			this.toolStripCancel.Name = "toolStripCancel";
			// 
			// NoLayoutEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.Controls.Add(this.toolStripCancel);
			this.Controls.Add(this.toolStripElse);
			this.Controls.Add(this.toolStripClick);
			this.Controls.Add(this.toolStripTemplate);
			this.Controls.Add(this.toolStripConfiguration);
			this.Controls.Add(this.toolStripIntro);
			this.Name = "NoLayoutEditor";
			this.toolStripIntro.ResumeLayout(false);
			this.toolStripIntro.PerformLayout();
			this.toolStripConfiguration.ResumeLayout(false);
			this.toolStripConfiguration.PerformLayout();
			this.toolStripTemplate.ResumeLayout(false);
			this.toolStripTemplate.PerformLayout();
			this.toolStripClick.ResumeLayout(false);
			this.toolStripClick.PerformLayout();
			this.toolStripElse.ResumeLayout(false);
			this.toolStripElse.PerformLayout();
			this.toolStripCancel.ResumeLayout(false);
			this.toolStripCancel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
