/*
 * Hosts one fragment editor, made by a subclass, inside a fixed editor container, and loads it
 * from the element that an xpath selects in the SDPanel's pattern. All views over the same
 * document object share one VirtualCommandManager. It is kept in the object's
 * "VirtualCommandManager" property and created lazily on first request. Initialize registers this
 * view with that manager and hooks the save event, and Release undoes both and disposes the inner
 * editor. Exec and QueryState go through the shared manager whenever a command target and manager
 * exist, so undo, redo and macro grouping are common to the views.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Controls;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Location;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Selection;
using Jalnora.Patterns.WorkWithDevices.Objects;

using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Virtuals
{
	// This class is the editor for Panel fragments of the SD Panel.
	public abstract class PatternFragmentEditor : BaseEditorContainerFixed, IMultipleEditorCommandManagerContainer
	{
		/// <summary>
		/// Inner loader returned by CreateEditor; set to null by Dispose(true).
		/// </summary>
		protected IPatternFragmentLoader m_Editor;
		/// <summary>
		/// Kept here so that a command manager created later by GetCommandManager starts with the
		/// same read-only flag.
		/// </summary>
		private bool m_ReadOnly;

		public abstract IPatternFragmentLoader CreateEditor();

		private readonly string m_xpathElement = "";
		/// <summary>
		/// Factory handed to every Load call of this instance's inner editor.
		/// </summary>
		private readonly IPatternElementFactory s_Factory = new PatternElementFactory(new InstanceEditorHelper(null));

		public PatternFragmentEditor(string xpath)
		{
			m_xpathElement = xpath;
		}

		public override bool ReadOnly
		{
			get
			{
				return m_ReadOnly;
			}
			set
			{
				// The flag is stored first and then pushed to the shared manager only when a
				// document object exists; otherwise GetCommandManager applies it when the manager
				// is created.
				m_ReadOnly = value;
				if (Document != null && Document.Object != null)
				{
					VirtualCommandManager commandManager = GetCommandManager();
					if (commandManager != null)
					{
						commandManager.ReadOnly = value;
					}
				}
			}
		}

		public override void Initialize()
		{
			base.Initialize();

			InitializeEditor();
			RegisterWithController();

			// After each save the shared manager's save point is reset, so its dirty state counts
			// only changes made since that save.
			Document.AfterSaveDocument += Document_AfterSaveDocument;
		}

		public override void Release()
		{
			// The view leaves the shared manager before its inner editor is released, so later
			// status changes and refreshes no longer reach it.
			UnRegisterWithController();

			(m_Editor as IPatternFragmentLoader_Release)?.Release();

			Document.AfterSaveDocument -= Document_AfterSaveDocument;
			base.Release();
			Dispose(true);
		}

		private void Document_AfterSaveDocument(object sender, DocumentEventArgs e)
		{
            GetCommandManager().SetSavePoint();
        }

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (disposing)
			{
				if (m_Editor is IDisposable)
					((IDisposable)m_Editor).Dispose();
				m_Editor = null;
			}
		}

		public virtual IEditorWithState GetView()
		{
			return m_Editor as IEditorWithState;
		}

		protected virtual void InitializeEditor()
		{
			// The document object is expected to be an SDPanel, and the xpath is resolved against
			// its pattern's part.
			SDPanel sdPanel = Document.Object as SDPanel;
			
			m_Editor = CreateEditor();
			PatternInstanceElement rootElement = sdPanel.PatternPart.Pattern.PatternPart.SelectSingleElement(m_xpathElement);
			LoadEditor(rootElement);
		}

	    protected virtual void LoadEditor(PatternInstanceElement element)
	    {
	        // Order: start hook, Load, then the control is docked, added and registered as the
	        // inner editor, and the end hook runs only after the control is in the container.
	        m_Editor.OnStartLoading();
	        m_Editor.Load(element, s_Factory);
	        // Only a loader that is also a Control is shown; any other loader is still loaded and
	        // gets both hooks.
	        Control patternEditor = m_Editor as Control;
	        if (patternEditor != null)
	        {
	            patternEditor.Dock = DockStyle.Fill;
	            Controls.Add(patternEditor);
	            RegisterInnerEditor(patternEditor);
	        }
	        m_Editor.OnEndLoading();
	    }

	    protected override Control ActiveEditor
		{
			get
			{
				return m_Editor as Control;
			}
		}

		protected VirtualCommandManager GetCommandManager()
		{
			if (Document == null || Document.Object == null)
				return null;

			PropertiesObject propObject = Document.Object as PropertiesObject;
			// The first caller creates and stores the manager, so every later view over the same
			// object reuses it and its single undo history.
			VirtualCommandManager commandManager = propObject.GetPropertyValue("VirtualCommandManager") as VirtualCommandManager;
			if (commandManager == null)
			{
				commandManager = new VirtualCommandManager()
				{
					ReadOnly = m_ReadOnly
				};
				commandManager.Initialize((Document.Object as IPatternObject).GetPatternInstanceEx());
				propObject.SetPropertyValue("VirtualCommandManager", commandManager);
			}
			return commandManager;
		}

		private void RegisterWithController()
		{
			GetCommandManager()?.AddView(this);
		}
		private void UnRegisterWithController()
		{
			GetCommandManager()?.RemoveView(this);
		}
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			// Commands reach the shared manager only when there is a command target and a manager;
			// otherwise the base container handles them.
			ICommandTarget commandTarget = GetCommandTarget();
			if (commandTarget != null)
			{
				VirtualCommandManager commandManager = GetCommandManager();
				if (commandManager != null)
					return commandManager.Exec(this, commandTarget, cmdKey, commandData);
			}
			return base.Exec(cmdKey, commandData);
		}
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			ICommandTarget commandTarget = GetCommandTarget();
			if (commandTarget != null)
			{
				VirtualCommandManager commandManager = GetCommandManager();
				if (commandManager != null)
					return commandManager.QueryState(this, commandTarget, cmdKey, commandData, ref status);
			}
			return base.QueryState(cmdKey, commandData, ref status);
		}
		
		public override IPosition CurrentPosition
		{
			set
			{
				// A position that cannot be converted is ignored, and a validation position is
				// unwrapped to its inner position before the base setter gets it.
				IPosition converted = InstanceEditorHelper.ConvertNavigationPosition(value);
				if (converted != null)
				{
					PatternElementValidatePosition validatePosition = converted as PatternElementValidatePosition;
					if (validatePosition != null)
					{
						converted = validatePosition.InnerPosition;
					}

					base.CurrentPosition = converted;
				}
			}
		}

		/// <summary>
		/// Goes through GetCommandManager, so reading it may create the shared manager.
		/// </summary>
		public IMultipleEditorCommandManager CommandManager { get { return GetCommandManager().CommandManager; } }
	}
}
