/*
 * Hosts the variables editor of a stencil object inside a fixed editor container. Initialize
 * resolves the stencil from the part's KB object, wraps the variables part of its layout in a
 * VarGxDocumentPart, and asks the editor manager service for the Variables editor and controller
 * to show that wrapper. When the wrapped part reports a status change, the editor's data is
 * written back into it, and becoming visible refreshes the view. The multi-form operations are
 * passed on to the viewed object when it implements IMultiFormEditor, and otherwise return 0 or
 * false, or do nothing.
 */
using System;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using System.Windows.Forms;
using Jalnora.Editors.Common;
using Jalnora.Common.Helpers.Controls;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Common.Views.Description;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Patterns.WorkWithDevices;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using System.Xml;
using Jalnora.Patterns.WorkWithDevices.Objects;

namespace GeneXus.Packages.Editors.Stencil
{
	public class StencilVariablesEditor : BaseEditorContainerFixed, IMultiFormEditor
	{
		/// <summary>
		/// Inner Variables editor supplied by the editor manager; when the service returns null,
		/// CreateEditor adds no control.
		/// </summary>
		IGxView m_Editor;
		/// <summary>
		/// Resolved once from Part; later calls reuse the cached object.
		/// </summary>
		Jalnora.Elderen.Common.Objects.Stencil stencil;

		

		public StencilVariablesEditor() : base()
		{
			this.ResumeLayout(false);
		}

		protected override Control ActiveEditor
		{
			get { return m_Editor as Control; }
		}

		public override void Initialize()
		{
			base.Initialize();
			InitializeKBObject();
		}

		private void CreateEditor(IViewed viewedPart)
		{
			IEditorManagerService service = UIServices.EditorManager;
			m_Editor = service.GetEditor(PartType.Variables);
			if (m_Editor != null)
			{
				// Makes the inner editor participate in both the global events and the events of
				// the current KB.
				EventsService.Events.Participate(m_Editor);
				UIServices.KB.CurrentKB.Events.Participate(m_Editor);
				IGxPartController controller = service.GetController(PartType.Variables);
				if (controller != null)
				{
					// The controller ties the inner view to the wrapped part, which acts as its
					// controlled object.
					controller.View = m_Editor;
					controller.Controlled = viewedPart as IControlled;
				}
				Control editorControl = m_Editor as Control;
				if (editorControl != null)
				{
					// Fill docking lets the inner editor take the whole container area.
					editorControl.Dock = DockStyle.Fill;
					Controls.Add(editorControl);
				}
				m_Editor.Initialize(null);
				m_Editor.ReadOnly = ReadOnly;
				m_Editor.Viewed = viewedPart;
				// ActiveEditor returns m_Editor as a Control, so this registers the control that
				// was just added.
				RegisterInnerEditor(ActiveEditor);
			}
			
		}

		//# inicializar kbObject para CreateEditor
		private void InitializeKBObject()
		{
			if (stencil == null)
			{
				stencil = Part?.KBObject as Jalnora.Elderen.Common.Objects.Stencil;
				
			}

			// When the layout has no variables part yet, loads the "SD" layout and its panel
			// element before the part is wrapped.
			if (stencil.StencilLayout.VariablesPart == null)
			{
				XmlDocument layout = GxmlSerializer.GetLayout(stencil, "SD");
				WorkWithDevicesSources.GetVariablesPartForPanel(StencilLayoutEditor.LoadPanelElement(stencil, layout.OwnerDocument));
			}

			VarGxDocumentPart varPart = new VarGxDocumentPart(stencil.StencilLayout.VariablesPart);

			

			CreateEditor(varPart);
			
			varPart.PartStatusChanged += new StatusChanged(docPart_PartStatusChanged);
			this.VisibleChanged += new EventHandler(VisibleChanged_update);

		}

		private void VisibleChanged_update(object sender, EventArgs e)
		{
			m_Editor.UpdateView();
		}

		private void docPart_PartStatusChanged(DocumentStatus status, object obj)
		{
			// A save happens only when a VarGxDocumentPart is passed as the object; an inner
			// editor that is not a StructPartEditor is skipped by the null-conditional call.
			if (obj is VarGxDocumentPart)
			{
				(m_Editor as StructPartEditor)?.SaveDataToPart();
			}
		}

		public override void OnViewedChanged()
		{
			base.OnViewedChanged();
		}

		public int CreateForm(IMultiFormHandler handler)
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
				return multiFormEditor.CreateForm(handler);
			// For example, when Viewed does not implement IMultiFormEditor, no form is created and
			// 0 is returned.
			return 0;
		}

		public void Select(int formId)
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
				multiFormEditor.Select(formId);
		}

		public bool ControlNameExists(string lowercaseName, bool ignoreCurrent)
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			// Returns false when Viewed is not an IMultiFormEditor.
			return multiFormEditor != null && multiFormEditor.ControlNameExists(lowercaseName, ignoreCurrent);
		}

		public void SetAsRootForm()
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
				multiFormEditor.SetAsRootForm();
		}

		public void AddRootForm(IMultiFormHandler handler)
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
				multiFormEditor.AddRootForm(handler);
		}

		public void ConvertTo(IMultiFormHandler handler)
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
				multiFormEditor.ConvertTo(handler);
		}

		public bool IsRootForm
		{
			get
			{
				IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
				return multiFormEditor != null && multiFormEditor.IsRootForm;
			}
		}
	}
}
