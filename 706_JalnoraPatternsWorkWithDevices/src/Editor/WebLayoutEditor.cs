/*
 * Hosts one inner layout control, made by InstanceEditorFactory for the web layout type, inside a
 * fixed editor container, and ties it to an undo/redo command manager and a stencil updater.
 * LoadDocument turns the viewed XML document into a panel element, gives its first child to the
 * inner control, and seeds the command manager and stencil updater with that panel. UpdateData
 * writes the panel back into the same XML representation. Commands run through Exec are wrapped in
 * one macro, and after commands, undo or redo the inner control is refreshed. Multi-form requests
 * are passed to the viewed object when it implements IMultiFormEditor.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Events;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Packages.Patterns.Specification;
using Commands = Jalnora.Architecture.UI.Framework.Commands;
using Images = Jalnora.Elderen.Common.Resources.Images;
using UResources = Jalnora.Elderen.UI.Resources;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class WebLayoutEditor : BaseEditorContainerFixed, IMultiFormEditor, StencilUpdater.IView, IEditorWithLoadEvents
	{
		/// <summary>
		/// Holds only the undo and redo handlers, and is asked before the base class routing in
		/// Exec and QueryState.
		/// </summary>
		private readonly CommandDelegator m_CommandDelegator;
		private readonly InstanceEditorCommandManager<WebLayoutEditor> m_CommandManager;
		/// <summary>
		/// Stays null until LoadDocument receives XML data; UpdateData and UpdateView check it to
		/// tell whether a layout is loaded.
		/// </summary>
		private PatternInstanceElement m_PanelElement;
		private readonly Control m_Editor;
		private readonly StencilUpdater m_StencilUpdater;

		/// <summary>
		/// The command manager and stencil updater exist before the inner control is created with
		/// this container. The control fills the container and is registered as the inner editor,
		/// which Release undoes.
		/// </summary>
		public WebLayoutEditor()
		{
            m_CommandManager = new InstanceEditorCommandManager<WebLayoutEditor>(this);
            m_CommandManager.StatusChanged += new EventHandler(CommandManager_StatusChanged);
            m_CommandManager.AfterCommand += new EventHandler<Common.Events.EventArgs<PatternInstanceElement>>(CommandManager_AfterCommand);
            m_CommandDelegator = new CommandDelegator();
            m_CommandDelegator.AddCommand(Commands.CommandKeys.Core.Undo, new ExecHandler(ExecuteUndo), new QueryHandler(QueryExecuteUndo));
            m_CommandDelegator.AddCommand(Commands.CommandKeys.Core.Redo, new ExecHandler(ExecuteRedo), new QueryHandler(QueryExecuteRedo));
            m_StencilUpdater = new StencilUpdater(this);
            m_Editor = (Control)InstanceEditorFactory.CreateEditor(this, new WebLayoutEditorConfiguration(), LayoutEditorType.WEB);
            m_Editor.Dock = DockStyle.Fill;
            Controls.Add(m_Editor);
            RegisterInnerEditor(m_Editor);
		}

		/// <summary>
		/// Every status change of the command manager is reported as a document change, with a null
		/// argument.
		/// </summary>
		private void CommandManager_StatusChanged(object sender, EventArgs e)
		{
			DocumentChanged(null);
		}

		/// <summary>
		/// After a command only the element carried by the event is refreshed, while undo and redo
		/// refresh with null.
		/// </summary>
		private void CommandManager_AfterCommand(object sender, Common.Events.EventArgs<PatternInstanceElement> e)
		{
			((IEditorWithState)m_Editor).UpdateControl(e.Data);
		}

		/// <summary>
		/// Called by the stencil updater to refresh the inner control from the given element.
		/// </summary>
		void StencilUpdater.IView.RefreshView(PatternInstanceElement from)
		{
			((IEditorWithState)m_Editor).UpdateControl(from);
		}

		/// <summary>
		/// The read-only flag is kept only by the command manager, so setting it here governs what
		/// the manager allows.
		/// </summary>
		public override bool ReadOnly
		{
			get
			{
				return m_CommandManager.ReadOnly;
			}
			set
			{
				m_CommandManager.ReadOnly = value;
			}
		}

		/// <summary>
		/// Refreshes with null after undoing, and returns true so the delegator reports the command
		/// as handled.
		/// </summary>
		private bool ExecuteUndo(CommandData commandData)
		{
			m_CommandManager.Undo();
			((IEditorWithState)m_Editor).UpdateControl(null);
			return true;
		}

		private bool ExecuteRedo(CommandData commandData)
		{
			m_CommandManager.Redo();
			((IEditorWithState)m_Editor).UpdateControl(null);
			return true;
		}

		/// <summary>
		/// Enables Undo only when the command manager has something to undo; returning true tells
		/// the delegator the state was set.
		/// </summary>
		private bool QueryExecuteUndo(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(m_CommandManager.CanUndo());
			return true;
		}

		private bool QueryExecuteRedo(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(m_CommandManager.CanRedo());
			return true;
		}

		protected override Control ActiveEditor
		{
			get { return m_Editor; }
		}

		/// <summary>
		/// Every command, handled or not, opens a macro with an empty name. The finally block
		/// closes it even when a handler throws, so the changes one command makes are recorded
		/// together.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			m_CommandManager.BeginMacroCommand(string.Empty);
			try
			{
				// Undo and Redo are handled here; any other key falls through to the base
				// container.
				if (m_CommandDelegator.Exec(cmdKey, cmdData))
					return true;
				return base.Exec(cmdKey, cmdData);
			}
			finally
			{
				m_CommandManager.EndMacroCommand();
			}
		}

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (m_CommandDelegator.QueryState(cmdKey, commandData, ref status))
				return true;
			return base.QueryState(cmdKey, commandData, ref status);
		}

		public override IPosition CurrentPosition
		{
			get
			{
				return base.CurrentPosition;
			}
			set
			{
				// An event position is not shown in the layout: it opens the object's Events part
				// at the named event. Any other position goes to the base class.
				LayoutEventPosition pos = value as LayoutEventPosition;
				if (pos != null)
				{
					string partName = pos.EventName;
                    UIServices.Objects.Open(Object, OpenDocumentOptions.ObjectVersionPart(PartType.Events, new EventPosition(Object.Parts[PartType.Events], partName)));
				}
				else
				{
					base.CurrentPosition = value;
				}
			}
		}

		public override void OnViewedChanged()
		{
			UpdateView();
		}

		protected override void LoadDocument(object data)
		{
			// Data that is not an XML representation is ignored, leaving any earlier panel in
			// place.
			IXmlDocumentRepresentation doc = data as IXmlDocumentRepresentation;
			if (doc != null)
			{
				// The factory is given Viewed cast to IMultiFormEditor, which is null when Viewed
				// does not implement it.
				PatternElementFactory factory = new PatternElementFactory(new InstanceEditorHelper(Viewed as IMultiFormEditor));
				m_PanelElement = WebLayoutHandler.LoadPanelElement(Object, factory, doc.Document.DocumentElement);
				((IPatternFragmentLoader)m_Editor).Load(m_PanelElement.Children[0], factory);
				m_CommandManager.Initialize(m_PanelElement.Instance);
				m_StencilUpdater.RootElement = m_PanelElement;
			}
		}

		public override void UpdateData()
		{
			if (m_PanelElement != null)
			{
				// The saved panel replaces the Document of the viewed data's XML representation;
				// nothing is written before a load.
				var doc = Viewed.GetData() as IXmlDocumentRepresentation;
				if (doc != null)
					doc.Document = WebLayoutHandler.SavePanelElement(m_PanelElement);
			}
		}

		public override void UpdateView()
		{
			// Before any layout is loaded the base view update is used; afterwards the whole inner
			// control is refreshed.
			if (m_PanelElement == null)
			{
				base.UpdateView();
				return;
			}

			((IEditorWithState)m_Editor).UpdateControl(null);
		}

		public override void Release()
		{
			// The inner control gets its own Release only when it is a CompositeLayoutTabs; it is
			// always unregistered last.
			base.Release();
            m_CommandManager.Release();
            m_StencilUpdater.Release();

            var e1 = m_Editor as CompositeLayoutTabs;
            if (e1 != null)
            	e1.Release();
            UnregisterInnerEditor(m_Editor);
		}

		public int CreateForm(IMultiFormHandler handler)
		{
			var viewedFormHandler = Viewed as IMultiFormEditor;
			// Returns 0 when the viewed object cannot handle multiple forms.
			if (viewedFormHandler == null)
				return 0;

			return viewedFormHandler.CreateForm(handler);
		}

		public void Select(int formId)
		{
			var viewedFormHandler = Viewed as IMultiFormEditor;
			if (viewedFormHandler != null)
				viewedFormHandler.Select(formId);
		}

		public bool ControlNameExists(string lowercaseName, bool ignoreCurrent)
		{
			var viewedFormHandler = Viewed as IMultiFormEditor;
			// False when the viewed object is not a multi-form editor.
			return viewedFormHandler != null && viewedFormHandler.ControlNameExists(lowercaseName, ignoreCurrent);
		}

		public void SetAsRootForm()
		{
			var viewedFormHandler = Viewed as IMultiFormEditor;
			if (viewedFormHandler != null)
				viewedFormHandler.SetAsRootForm();
		}

		public void AddRootForm(IMultiFormHandler handler)
		{
			var viewedFormHandler = Viewed as IMultiFormEditor;
			if (viewedFormHandler != null)
			{
				// Before forwarding, the viewed part's TYPE_DESCRIPTION_CACHE property is set to
				// "Web Form" by the silent setter. When Viewed is not a multi-form editor nothing
				// happens.
				var viewedPart = Viewed as IGxDocumentPart;
				if (viewedPart != null)
				{
					viewedPart.Part.SilentSetPropertyValue("TYPE_DESCRIPTION_CACHE", "Web Form");
				}

				viewedFormHandler.AddRootForm(handler);
			}
		}

		public void ConvertTo(IMultiFormHandler handler)
		{
			var viewedFormHandler = Viewed as IMultiFormEditor;
			if (viewedFormHandler != null)
			{
				var viewedPart = Viewed as IGxDocumentPart;
				if (viewedPart != null)
				{
					// Sets the same TYPE_DESCRIPTION_CACHE value as AddRootForm before converting.
					viewedPart.Part.SilentSetPropertyValue("TYPE_DESCRIPTION_CACHE", "Web Form");
				}

				viewedFormHandler.ConvertTo(handler);
			}
		}

		public void OnStartLoading()
		{
			(m_Editor as IPatternFragmentLoader)?.OnStartLoading();
		}

		public void OnEndLoading()
		{
			(m_Editor as IPatternFragmentLoader)?.OnEndLoading();
		}

		public bool IsRootForm
		{
			get
			{
				var viewedFormHandler = Viewed as IMultiFormEditor;
				// False when the viewed object is not a multi-form editor.
				return viewedFormHandler != null && viewedFormHandler.IsRootForm;
			}
		}
	}
}
