/*
 * Hosts the standard variables part editor inside a pattern editor so the variables of a panel
 * element can be edited. Load wraps the element's variables in a document part and builds the
 * editor once. When that part reports a status change, the edited variables are written back to
 * the pattern element. UpdateControl goes the other way, reloading the part from the element, and
 * it skips one reload right after a write-back.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Editors.Common;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Common.Location;
using Jalnora.Patterns.WorkWithDevices;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class VariablesTypeEditor : EditorContainerFixed, IEditorWithState, IPatternFragmentLoader, IPatternEditorContent, IPositionable
	{
		private readonly BaseEditor m_Site;
		private IGxView m_Editor;
		private PatternInstanceElement m_RootElem;

		public VariablesTypeEditor(BaseEditor site)
		{
			this.m_Site = site;
			this.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// A Layout element keeps its variables on its parent, so for a Layout root the parent is
		/// used; any other root holds them itself.
		/// </summary>
		private PatternInstanceElement VariablesElement
		{
			get
			{
				if (this.m_RootElem.Type == "Layout")
					return this.m_RootElem.Parent;
				else
					return this.m_RootElem;
			}
		}

		#region IPatternFragmentLoader Members

		/// <summary>
		/// Each call updates the root element, but the editor and its document part are built only
		/// on the first call, when no child control exists yet.
		/// </summary>
		public void Load(PatternInstanceElement elem, IPatternElementFactory factory)
		{
			this.m_RootElem = elem;

			if (this.Controls.Count > 0)
				return;

			VarGxDocumentPart docPart = new VarGxDocumentPart(WorkWithDevicesSources.GetVariablesPartForPanel(this.VariablesElement));
			docPart.PartStatusChanged += new StatusChanged(this.docPart_PartStatusChanged);

			this.CreateEditor(docPart);
		}

		public void OnStartLoading()
		{
		}

		public void OnEndLoading()
		{
		}

		#endregion

		private void docPart_PartStatusChanged(DocumentStatus status, object obj)
		{
			if (obj is VarGxDocumentPart varDoc)
			{
				// Makes the next UpdateControl return without reloading, so the editor is not
				// refilled from the variables it has just saved.
				this.m_IgnoreUpdateControl = true;

				StructPartEditor varEditor = this.m_Editor as StructPartEditor;
				// Pushes pending edits from the editor into the part before the part is copied to
				// the element.
				varEditor?.SaveDataToPart();

				WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(this.VariablesElement, (VariablesPart)varDoc.Part);
			}
		}

		/// <summary>
		/// Does nothing if the editor manager has no variables editor, and m_Editor stays null. The
		/// controller is wired and the control added before Initialize, and Viewed is set last,
		/// after ReadOnly.
		/// </summary>
		private void CreateEditor(IViewed viewedPart)
		{
			IEditorManagerService editorManager = UIServices.EditorManager;
			this.m_Editor = editorManager.GetEditor(PartType.Variables);

			if (this.m_Editor != null)
			{
				EventsService.Events.Participate(this.m_Editor);
				UIServices.KB.CurrentKB.Events.Participate(this.m_Editor);

				IGxPartController controller = editorManager.GetController(PartType.Variables);

				if (controller != null)
				{
					controller.View = this.m_Editor;
					controller.Controlled = viewedPart as IControlled;
				}

				Control c = this.m_Editor as Control;

				if (c != null)
				{
					c.Dock = DockStyle.Fill;
					this.Controls.Add(c);
				}

				this.m_Editor.Initialize(null);
				this.m_Editor.ReadOnly = this.m_Site.ReadOnly;
				this.m_Editor.Viewed = viewedPart;

				this.RegisterInnerEditor(this.ActiveEditor);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Revokes the same event registrations CreateEditor made; the finally makes Release
			// run even if revoking throws.
			try
			{
				if (UIServices.KB.CurrentKB != null)
					UIServices.KB.CurrentKB.Events.Revoke(this.m_Editor);

				EventsService.Events.Revoke(this.m_Editor);
			}
			finally
			{
				this.m_Editor?.Release();
			}
		}

		#region IMultiEditor Members

		protected override Control ActiveEditor
		{
			get
			{
				return this.m_Editor as Control;
			}
		}

		#endregion

		#region IPatternEditorContent Members

		public PatternInstanceElement SelectedElement
		{
			get { return this.m_RootElem; }
			// The setter is empty, so the selection is always the root element.
			set { }
		}

		public PatternInstanceElement RootElement
		{
			get { return this.m_RootElem; }
		}

		private bool m_IgnoreUpdateControl;
		/// <summary>
		/// Always returns true. Unless skipping, it clears the part and refills it from the
		/// element, and it keeps the editor's cursor position across UpdateView when the editor
		/// supports positions.
		/// </summary>
		public bool UpdateControl(PatternInstanceElement from)
		{
			if (this.m_IgnoreUpdateControl)
			{
				this.m_IgnoreUpdateControl = false;
				return true;
			}

			VariablesPart docPart = (this.m_Editor.Viewed as VarGxDocumentPart).Part as VariablesPart;
			docPart.Clear();
			WorkWithDevicesSources.LoadVariablesPartForPanel(this.VariablesElement, docPart);

			IPositionable positionableEditor = this.m_Editor as IPositionable;

			if (positionableEditor != null)
			{
				IPosition currentPos = positionableEditor.CurrentPosition;
				this.m_Editor.UpdateView();
				positionableEditor.CurrentPosition = currentPos;
			}
			else
			{
				this.m_Editor.UpdateView();
			}
			return true;
		}

		public PatternInstanceElement ContentElement
		{
			get { return this.m_RootElem; }
		}

		public string ContentAttribute
		{
			get
			{
				// Names the pattern attribute this content edits.
				return "variables";
			}
		}

		#endregion

		#region IPositionable Members

		/// <summary>
		/// Delegates to the inner editor; reads return null and writes are ignored when that editor
		/// is not positionable.
		/// </summary>
		public IPosition CurrentPosition
		{
			get
			{
				IPositionable editorIPosition = this.m_Editor as IPositionable;
				return editorIPosition?.CurrentPosition;
			}
			set
			{
				IPositionable editorIPositionable = this.m_Editor as IPositionable;

				if (editorIPositionable != null)
					editorIPositionable.CurrentPosition = value;
			}
		}

		#endregion
	}
}
