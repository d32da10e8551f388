/*
 * Hosts a text editor bound to one string property of a pattern element and keeps the editor and
 * the property in sync. Load must run first: it records the root element, builds the editor, fills
 * it from the property and takes a clean baseline. Edits flow from SourceChanged through the
 * Source setter, which updates the dirty state at once and writes the property through a delayed
 * callback. UpdateControl pushes property changes back into the editor. The document's save events
 * refresh the baseline and auto-define variables, and Release detaches those handlers.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Elderen.UI.Common.Editor;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Patterns.WorkWithDevices.Resources;
using System.Collections.Generic;
using Jalnora.Common.Location;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public abstract class SourceEditor : SimpleBaseEditor, IEditorWithState, IPatternFragmentLoader_Release, IPatternFragmentLoader, IEditorDelegator, IEditorDelegatorChild, IPatternEditorContent
	{
		/// <summary>
		/// Its document's save events are subscribed in the constructor and unsubscribed in
		/// Release.
		/// </summary>
		private readonly BaseEditor m_Site;

		/// <summary>
		/// Schedules the deferred property write. It is also the lock shared by the Source setter
		/// and SetValueDelayed, so the pending text and its write do not interleave.
		/// </summary>
		private DelayedActionHelper m_delay = new DelayedActionHelper();
		protected WWDTextEditor m_Editor;
		private bool m_ShowHeader;
		protected abstract string SourcePropertyName { get; }

		private PatternInstanceElement m_RootElem;

		/// <summary>
		/// Baseline text, with carriage returns removed, that counts as unmodified. It is set on
		/// Load and after each save.
		/// </summary>
		private string m_NoDirtySource;

		private string m_delaySource;

		public SourceEditor(BaseEditor site, bool showHeader)
		{
			m_Site = site;
			m_Site.Document.BeforeSaveDocument += Document_BeforeSaveDocument;
			m_Site.Document.AfterSaveDocument += Document_AfterSaveDocument;

			this.Dock = DockStyle.Fill;
			this.m_ShowHeader = showHeader;
		}


		/// <summary>
		/// Detaches the save handlers only while the site and its document still exist, then
		/// disposes the delay helper. Dispose(true) calls this method.
		/// </summary>
		public void Release()
		{
			if (m_Site != null && m_Site.Document != null)
			{
				m_Site.Document.BeforeSaveDocument -= Document_BeforeSaveDocument;
				m_Site.Document.AfterSaveDocument -= Document_AfterSaveDocument;
			}
			m_delay.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Release();
			}
			base.Dispose(disposing);
		}

		private void Document_BeforeSaveDocument(object sender, Architecture.UI.Framework.Objects.DocumentCancelEventArgs e)
		{
			this.m_Editor.OnBeforeSaveDocument();
		}

		/// <summary>
		/// After a save, the stored property becomes the new baseline, so later edits are compared
		/// against what was saved.
		/// </summary>
		private void Document_AfterSaveDocument(object sender, Architecture.UI.Framework.Objects.DocumentEventArgs e)
		{
			SetNoDirtySource();
		}

		/// <summary>
		/// A "Layout" root keeps its source on its parent element; any other root holds the
		/// property itself. Reading this before Load throws, because the root is still null.
		/// </summary>
		protected PatternInstanceElement SourceElement
		{
			get
			{
				if (m_RootElem.Type != "Layout")
					return m_RootElem;
				return m_RootElem.Parent;
			}
		}
		private void SetNoDirtySource()
		{
			m_NoDirtySource = this.Source.Replace("\r", "");
		}

		/// <summary>
		/// Reads straight from the element, so it returns the previous text until the delayed write
		/// runs. Setting it records the text, queues SetValueDelayed with a delay of 500 and
		/// updates the dirty state immediately.
		/// </summary>
		private string Source
		{
			get
			{
				return this.SourceElement.Attributes.GetPropertyValueString(SourcePropertyName);
			}
			set
			{
				lock (this.m_delay)
				{
					this.m_delaySource = value;
					this.m_delay.AddCallBack(new System.Action(this.SetValueDelayed), 500);
					SetDirty();
				}
			}
		}

		private void SetValueDelayed()
		{
			lock (this.m_delay)
			{
				this.SourceElement.Attributes.SetPropertyValue(SourcePropertyName, m_delaySource);
			}
		}

		/// <summary>
		/// Compares text with carriage returns stripped. A baseline of "a\nb" and editor text of
		/// "a\r\nb" count as equal and clear the dirty mark; any real difference forces it.
		/// </summary>
		private void SetDirty()
		{
			var lMulti = this.m_Site.GetInterface<IMultipleEditorCommandManagerContainer>()?.CommandManager;
			if (lMulti != null)
			{
				if (m_NoDirtySource.Equals(m_delaySource.Replace("\r", "")))
				{
					lMulti.ClearDirty(this.ContentElement, this.ContentAttribute);
				}
				else
				{
					lMulti.ForceDirty(this.ContentElement, this.ContentAttribute);
				}
			}
			// The owner's WorkWithDevicesPatternPart is marked dirty when present, otherwise the
			// element's instance part, whichever branch ran above.
			if (this.SourceElement.Instance.OwnerObject.Parts.TryGetValue(typeof(Parts.WorkWithDevicesPatternPart).GUID, out var part))
			{
				part.Dirty = true;
			}
			else
			{
				this.SourceElement.InstancePart.Dirty = true;
			}
		}

		/// <summary>
		/// Order matters here. The code document is initialized before the text is assigned. Change
		/// handlers attach after that assignment, so loading the text never reaches the Source
		/// setter. The baseline is taken once the editor holds the stored text.
		/// </summary>
		public void Load(PatternInstanceElement elem, IPatternElementFactory factory)
		{
			m_RootElem = elem;

			m_Editor = new WWDTextEditor();
			m_Editor.AutoScroll = true;
			m_Editor.LanguageInfo = null;
			m_Editor.Modified = false;
			m_Editor.Name = "EventsTextEditor";
			m_Editor.OutliningButtonVisible = true;
			m_Editor.SmartIndentButtonVisible = true;
			m_Editor.ConfigName = "WWDEventsEditor";
			m_Editor.ReadOnly = m_Site.ReadOnly;

			m_Editor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Controls.Add(m_Editor);

			// SourceElement resolves a Layout root to its parent, so the document and text come
			// from the element that owns the property.
			m_Editor.InitializeDocument(CreateCodeDocument(SourceElement));
			m_Editor.Instance = elem;
			m_Editor.Source = Source;
			m_Editor.SourceChanged += Editor_SourceChanged;
			m_Editor.SelectionChanged += Editor_SelectionChanged;
			m_Editor.EditorGotFocus += Editor_GotFocus;

			SetNoDirtySource();

			Architecture.Common.Events.EventsService.Events.Participate(this.m_Editor);
			Architecture.UI.Framework.Services.UIServices.KB.CurrentKB.Events.Participate(this.m_Editor);
			if (m_ShowHeader)
				ShowHeader();
		}

		public void OnStartLoading()
		{
		}

		public void OnEndLoading()
		{
		}

		public void ShowHeader()
		{
			m_Editor.InitializeHeader("Events");
		}

		protected abstract ICodeDocument CreateCodeDocument(PatternInstanceElement panelElement);

		private void Editor_GotFocus(object sender, EventArgs e)
		{
			TriggerEditorFocusChanged();
		}

		private void Editor_SelectionChanged(object sender, EventArgs e)
		{
			TriggerEditorSelectionChanged();
		}

		/// <summary>
		/// Every change the editor reports goes through the Source setter.
		/// </summary>
		private void Editor_SourceChanged(object sender, EventArgs e)
		{
			Source = m_Editor.Source;
		}

		public PatternInstanceElement SelectedElement
		{
			get
			{
				return m_RootElem;
			}
			set
			{

			}
		}

		public PatternInstanceElement RootElement
		{
			get
			{
				return m_RootElem;
			}
		}

		/// <summary>
		/// Pulls the stored property into the editor only when it differs. SourceChanged is
		/// detached meanwhile so the refresh is not fed back as an edit, and the caret position is
		/// saved and restored around the replacement. Returns true in every case.
		/// </summary>
		public bool UpdateControl(Jalnora.Packages.Patterns.Objects.PatternInstanceElement from)
		{
			string sourceTemp = Source;
			if (sourceTemp != m_Editor.Source)
			{
				IPosition pos = m_Editor.CurrentPosition;
				m_Editor.SourceChanged -= Editor_SourceChanged;
				m_Editor.Source = sourceTemp;
				m_Editor.SourceChanged += Editor_SourceChanged;
				m_Editor.CurrentPosition = pos;
			}
			return true;
		}

		#region IPatternEditorContent Members

		public PatternInstanceElement ContentElement
		{
			get
			{
				return m_RootElem;
			}
		}
		public string ContentAttribute
		{
			get
			{
				return this.SourcePropertyName;
			}
		}

		#endregion

		public object GetEditor(Type interfaceRequired)
		{
			return this.m_Editor;
		}

		#region WWDTextEditor

		/// <summary>
		/// Text editor specialized for pattern elements. Variables, controls and parser info come
		/// through Instance, and added or edited variables are written back to the panel's
		/// variables part.
		/// </summary>
		protected class WWDTextEditor : GxEventEditor
		{
			public PatternInstanceElement Instance { get; set; }

			/// <summary>
			/// A null result means no variable was added, so nothing is synced or hooked.
			/// </summary>
			protected override Jalnora.Elderen.Common.Variable ExecuteAddVariable()
			{
				var variable = base.ExecuteAddVariable();
				if (variable == null)
					return null;

				WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(GetPanelElement(), variable.Part);
				variable.PropertyValueChanged += var_PropertyValueChanged;
				return variable;
			}


			/// <summary>
			/// Hooks change notifications on a variable under the cursor, so its later property
			/// edits are copied to the panel's variables part.
			/// </summary>
			public override object CalculateCurrentOverObject(ActiproSoftware.SyntaxEditor.IToken token)
			{
				var obj = base.CalculateCurrentOverObject(token);
				Jalnora.Elderen.Common.Variable currentVar = obj as Jalnora.Elderen.Common.Variable;
				if (currentVar != null)
					currentVar.PropertyValueChanged += var_PropertyValueChanged;
				return obj;
			}

			private void var_PropertyValueChanged(object sender, Jalnora.Common.Properties.PropertyValueChangedArgs e)
			{
				Jalnora.Elderen.Common.Variable currentVar = e.Sender as Jalnora.Elderen.Common.Variable;
				if (currentVar != null && currentVar.Part != null)
					WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(GetPanelElement(), currentVar.Part);
			}

			/// <summary>
			/// Preselects the variables part offered by the code document when the document
			/// implements the provider interface. OnAfterAttributeVariableDialog reports the part
			/// back after use.
			/// </summary>
			protected override AttributeVariableDialogInfo CreateAttributeVariableDialogInfo()
			{
				var info = base.CreateAttributeVariableDialogInfo();
				var provider = this.CodeDocument as Jalnora.Elderen.Common.Parts.Providers.IVariablesPartProvider;
				if (provider != null)
					info.VariablesPart = provider.GetPartToSelect();
				return info;
			}

			protected override void OnAfterAttributeVariableDialog(AttributeVariableDialogInfo info)
			{
				base.OnAfterAttributeVariableDialog(info);
				var provider = this.CodeDocument as Jalnora.Elderen.Common.Parts.Providers.IVariablesPartProvider;
				if (provider != null && info.VariablesPart != null)
					provider.AfterPartUsed((Jalnora.Elderen.Common.Parts.VariablesPart)info.VariablesPart);
			}

			private PatternInstanceElement GetPanelElement()
			{
				return LayoutReferenceHelper.GetPanelElement(this.Instance);
			}

			public override Jalnora.Elderen.Common.Parts.VariablesPart GetVariablesPart()
			{
				return WorkWithDevicesSources.GetVariablesPartForElement(this.Instance);
			}

			public override Architecture.Language.Parser.ParserInfo GetParserInfo()
			{
				return WorkWithDevicesSources.GetParserInfoForElement(this.Instance, SourceSDCodeDocument.SDPrograms);
			}

			public override Architecture.Common.Objects.KBObjectPart GetPart()
			{
				return this.Instance.Instance.PatternPart;
			}

			/// <summary>
			/// Returns false without adding anything when the element has no variables part.
			/// Otherwise it adds the variable and syncs the part to the panel.
			/// </summary>
			public override bool AddVariable(Jalnora.Elderen.Common.Variable variable)
			{
				var varPart = this.GetVariablesPart();
				if (varPart != null)
				{
					varPart.Add(variable);
					WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(Instance, varPart);
					return true;
				}
				return false;
			}

			protected override Guid PartTypeGuid
			{
				get { return Jalnora.Elderen.Common.PartType.Events; }
			}

			protected override IEnumerable<string> GetStandardEventsNames()
			{
				yield return "ClientStart";
				yield return "Back";
				yield return "Start";
				yield return "Load";
				yield return "Refresh";
			}

			protected override IEnumerable<Jalnora.Elderen.Common.Controls.IGxControl> GetControls()
			{
				return WorkWithDevicesSources.GetControlsForElement(this.Instance);
			}

			protected override Jalnora.Architecture.Common.Objects.Module Module
			{
				get
				{
					var varPart = this.GetVariablesPart();
					return varPart != null ? varPart.Module : null;
				}
			}

			protected override Jalnora.Architecture.Common.Objects.KBObject GetControlsKBObject()
			{
				return this.Instance.Instance.OwnerObject;
			}

			/// <summary>
			/// Controls live in the virtual layout part when the owner object has one, otherwise in
			/// the pattern instance part.
			/// </summary>
			protected override Guid GetControlsPartGuid()
			{
				if (this.Instance.Instance.OwnerObject.Parts.ContainsKey(typeof(Parts.VirtualLayoutPart).GUID))
					return typeof(Parts.VirtualLayoutPart).GUID;
				return typeof(PatternInstancePart).GUID;
			}

			protected override IPosition GetControlPosition(string controlName)
			{
				return new LayoutControlPositionPattern(this.Instance, controlName);
			}

			/// <summary>
			/// The select-events command is visible only while the editor is editable.
			/// Open-selected-object is enabled only when the command data resolves to a variable.
			/// Other commands go to the base class.
			/// </summary>
			protected override bool QueryCommandState(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData, ref Jalnora.Common.Framework.Commands.CommandStatus status)
			{
				if (cmdKey == Architecture.UI.Framework.Commands.CommandKeys.IxroRen.SelectEvents)
				{
					status.Visible(!this.ReadOnly);
					return true;
				}
				else if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.OpenSelectedObject && this.VariableFromCommandData(commandData) != null)
				{
					status.State = Common.Framework.Commands.CommandState.Enabled;
					return true;
				}
				return base.QueryCommandState(cmdKey, commandData, ref status);
			}

			/// <summary>
			/// Opening a variable shows the owner object's SDVariables part, positioned at the
			/// variable's name.
			/// </summary>
			protected override bool ExecCommand(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData)
			{
				if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.OpenSelectedObject)
				{
					Jalnora.Elderen.Common.Variable currentVar = this.VariableFromCommandData(commandData);
					if (currentVar != null)
					{
						UIServices.Objects.Open(Instance.Instance.OwnerObject, OpenDocumentOptions.ObjectVersionPart(Jalnora.Elderen.Common.PartType.SDVariables, new Common.Location.ContextPosition(currentVar.Name)));
						return true;
					}
				}
				return base.ExecCommand(cmdKey, commandData);
			}

			public void OnBeforeSaveDocument()
			{
				AutoDefineByName.AutoDefineUndefinedVariables();
			}
		}
		#endregion

		/// <summary>
		/// Raised when the inner editor gets focus. The trigger does nothing when there are no
		/// subscribers.
		/// </summary>
		public event EventHandler EditorFocusChanged;

		protected void TriggerEditorFocusChanged()
		{
			if (EditorFocusChanged != null)
			{
				EditorFocusChanged(this, EventArgs.Empty);
			}
		}

		public event EventHandler EditorSelectionChanged;
		protected void TriggerEditorSelectionChanged()
		{
			if (EditorSelectionChanged != null)
			{
				EditorSelectionChanged(this, EventArgs.Empty);
			}
		}
	}
}
