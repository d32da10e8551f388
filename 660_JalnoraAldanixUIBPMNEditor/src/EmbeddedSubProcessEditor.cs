/*
 * Hosts a nested BPMN editor in an MDI child window so the contents of an embedded sub-process can
 * be edited apart from the diagram that holds it. On construction, the children of the sub-process
 * designer are copied into a fresh view document and shifted so they sit at the margin. Edits go
 * through the inner editor, and the first model change marks the owning part dirty. When the
 * window closes after changes, UpdateDesigner writes the edited objects back into this designer
 * and into the copies of it shown by open ancestor sub-process editors. Commands and INodeEditor
 * calls are forwarded to the inner editor or to the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using ResIcons = Jalnora.Aldanix.UI.BPMNEditor.Resources.Images;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Northwoods.Go;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	public class EmbeddedSubProcessEditor : MdiChildWindow, ICommandTarget, INodeEditor
	{
		/// <summary>
		/// Inner editor in embedded mode; it shares the sub-process editor manager of the outer
		/// document, which UpdateDesigner uses to find the editors of ancestor sub-processes.
		/// </summary>
		private readonly BpmnEditor m_Editor;
		private readonly EmbeddedSubProcessDesigner m_Designer;
		/// <summary>
		/// Set by the first model change and cleared by UpdateDesigner; OnClosing writes back only
		/// while it is set.
		/// </summary>
		private bool m_Dirty;

		#region Create/init/release/destroy

		public EmbeddedSubProcessEditor(EmbeddedSubProcessDesigner designer)
			: base()
		{
            this.Icon = ResIcons.SubProcessEmbeddedIcon;
			this.Text = ((FlowNode)designer.SubProcess).Name;

			m_Designer = designer;
			m_Editor = new BpmnEditor() { IsEmbedded = true, EditorManager = ((BusinessProcessDiagramViewDocument)designer.Document).SubProcessEditorManager };
			m_Editor.Initialize();
			this.SuspendLayout();

			this.Dock = DockStyle.Fill;
			m_Editor.Dock = DockStyle.Fill;

			this.Controls.Add(m_Editor);
			this.ResumeLayout(true);
			// LoadFromDesigner must run before AttachToEvents, because AttachToEvents subscribes
			// to the model document that the load assigns to the view; loading first also keeps
			// the initial copy from counting as an edit.
			LoadFromDesigner();
			AttachToEvents();
		}

		#endregion
		#region Properties
		public EmbeddedSubProcessDesigner Designer
		{
			get
			{
				return m_Designer;
			}
		}
		#endregion

		#region INodeEditor Members
		IDiagramNodeDesigner INodeEditor.Designer
		{
			get { return Designer; }
		}

		#endregion
		#region Methods
		/// <summary>
		/// Copies the edited content back into the model and designer of this sub-process, and into
		/// the copy of it inside each ancestor that has its own open editor. For each target, the
		/// inner document is cloned, shifted into the target children compartment, and swapped in
		/// for its old children. Its elements are then moved into the model's Children compartment,
		/// and the designer's saved size is grown to fit.
		/// </summary>
		public void UpdateDesigner()
		{
			List<EmbeddedSubProcessDesigner> designerStack = new List<EmbeddedSubProcessDesigner>() { m_Designer };
			for (GoGroup parent = m_Designer.Parent; parent != null; parent = parent.Parent)
			{
				if ((parent is EmbeddedSubProcessDesigner) && m_Editor.EditorManager.IsOpenForDesigner(parent as IDiagramNodeDesigner))
				{
					designerStack.Add(parent as EmbeddedSubProcessDesigner);
				}
			}
			foreach (EmbeddedSubProcessDesigner embeddedSubProcessDesigner in designerStack)
			{
				BusinessProcessDiagramViewDocument doc = new BusinessProcessDiagramViewDocument()
				{
					ModelDocument = new BusinessProcessDiagramDocument()
				};
				doc.ModelDocument.AutoAssignNames = false;
				doc.CopyFromCollection(m_Editor.View.Document);
				foreach (GoObject item in doc)
				{
					item.Visible = false;
					item.Printable = false;
				}
				EmbeddedSubProcessEditor subprocessEditor = m_Editor.EditorManager.GetEditor((IDiagramNodeDesigner)embeddedSubProcessDesigner) as EmbeddedSubProcessEditor;
				EmbeddedSubProcessDesigner embeddedDesigner;
				// An ancestor's editor holds its own designer for this sub-process, which is
				// looked up there by element; m_Designer is used directly only for itself.
				if (embeddedSubProcessDesigner != m_Designer)
					embeddedDesigner = subprocessEditor.GetEditorDesignerCopy(m_Designer) as EmbeddedSubProcessDesigner;
				else
					embeddedDesigner = embeddedSubProcessDesigner;
				PointF childPosition = embeddedDesigner.ChildrenCompartmentDesigner.Position;
				PointF docTopLeft = subprocessEditor.m_Editor.View.Document.TopLeft;
				// Example: a compartment at (40,60) and a target document top-left of (-5,0) give
				// an offset of (45,60).
				SizeF offset = new SizeF(childPosition.X + Math.Abs(docTopLeft.X), childPosition.Y + Math.Abs(docTopLeft.Y));
				TranslateObjects(doc, offset);

				EmbeddedSubProcessChildrenCompartmentDesigner childrenCompartmentDesigner = embeddedDesigner.ChildrenCompartmentDesigner;
				// Undo recording stays off while the old child objects are removed and the clone
				// is added, and is switched back on at the end of each pass.
				childrenCompartmentDesigner.SkipsUndoManager = true;
				// The designer list is copied first, because removing objects would otherwise
				// change the collection being enumerated.
				foreach (IGraphicalElementDesigner designer in new List<IGraphicalElementDesigner>(childrenCompartmentDesigner.GetElementDesigners()))
				{
					designer.DesignerObject.Remove();
				}
				childrenCompartmentDesigner.AddCollection(doc, true);

				CompositeElementCompartment compartment = embeddedDesigner.SubProcess.GetCompartment("Children");
				compartment.Composite.Document.AutoAssignNames = false;
				compartment.Clear();
				// Starts from the saved frame shrunk by the margin, grows by each child's bounds,
				// then is inflated back, so the result covers the previous frame. Example:
				// position (0,0), saved size 200x100 and margin 10x10 give (10,10,180,80); a child
				// at (150,50,100,40) widens it to 240x80, and the final size is 260x100.
				RectangleF unionBounds = new RectangleF(embeddedDesigner.Position, embeddedDesigner.SavedSize);
				unionBounds.Inflate(new SizeF(-EmbeddedSubProcessDesigner.MARGIN.Width, -EmbeddedSubProcessDesigner.MARGIN.Height));
				foreach (IGraphicalElementDesigner designer in childrenCompartmentDesigner.GetElementDesigners())
				{
					DiagramElement element = designer.Element as DiagramElement;
					if (element != null)
					{
						// Each element is detached from its current place before it is added to
						// the cleared model compartment.
						element.Remove();
						compartment.Add(element);
						unionBounds = RectangleF.Union(unionBounds, designer.DesignerObject.Bounds);
					}
				}
				compartment.Composite.Document.AutoAssignNames = true;
				unionBounds.Inflate(EmbeddedSubProcessDesigner.MARGIN);

				embeddedDesigner.SavedSize = unionBounds.Size;
				childrenCompartmentDesigner.SkipsUndoManager = false;
			}
			m_Dirty = false;
		}

		#region Editor events
		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
            EditorServicesHelper.UpdateServices(m_Editor);
		}
		/// <summary>
		/// Releases the inner editor and unhooks selection tracking before the write-back, which
		/// runs only if a model change occurred since the last update.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			m_Editor.Release();
			DetachFromEvents();
			if (m_Dirty)
				UpdateDesigner();
		}
		#endregion

		#region Internal stuffs
		/// <summary>
		/// Builds the editing copy: each child is copied through one shared CopyDictionary into a
		/// model document tied to the sub-process's part. That document is then wrapped in a
		/// 1000x1000 view document that shares the editor manager.
		/// </summary>
		private void LoadFromDesigner()
		{
			BusinessProcessDiagramDocument doc = new BusinessProcessDiagramDocument()
			{
				Part = ((FlowNode)m_Designer.SubProcess).Part
			};
			doc.AutoAssignNames = false;
			CopyDictionary copyDictionary = new CopyDictionary();
			foreach (IGraphicalElementDesigner designer in m_Designer.ChildrenCompartmentDesigner.GetElementDesigners())
			{
				doc.Add((DiagramElement)designer.Element.Copy(copyDictionary));
			}
			// Called once after every element is added, so that copies the dictionary deferred can
			// be completed against the full set.
			copyDictionary.FinishDelayedsCopies();
			doc.AutoAssignNames = true;
			BusinessProcessDiagramViewDocument diagramView = new BusinessProcessDiagramViewDocument()
			{
				Size = new SizeF(1000, 1000),
				ModelDocument = doc,
				SubProcessEditorManager = m_Editor.EditorManager
			};

			m_Editor.View.Document = diagramView;
			PointF subprocessPosition = m_Designer.ChildrenCompartmentDesigner.Position;

			FixEmptyLabelPositions(diagramView);
			SizeF repositionOffset = OffsetMin(diagramView);
			// Negating the minimum corner and adding the margin moves the top-left object to the
			// margin. Example: a minimum of (250,180) with a 10x10 margin gives an offset of
			// (-240,-170).
			repositionOffset = new SizeF(-repositionOffset.Width + EmbeddedSubProcessDesigner.MARGIN.Width, -repositionOffset.Height + EmbeddedSubProcessDesigner.MARGIN.Height);
			TranslateObjects(diagramView, repositionOffset);
			diagramView.TopLeft = new PointF(0, 0);
			m_Editor.View.DocPosition = diagramView.TopLeft;
			// Clearing the history means the user cannot undo the load or the translation.
			diagramView.UndoManager.Clear();
		}

		/// <summary>
		/// For each link whose label text is empty, and for each image node, the label bounds are
		/// grown by 20 on every side. If the grown rectangle does not meet the owner's bounds, the
		/// label is given that enlarged rectangle, placed at the owner's location. Returns false in
		/// every case.
		/// </summary>
		private static bool FixEmptyLabelPositions(GoDocument doc)
		{
			foreach (GoObject obj in doc)
			{
				if (obj is IGoLink)
				{
					ConnectorDesigner connectorDesigner = obj as ConnectorDesigner;
					LinkLabelDesigner labelDesigner = connectorDesigner.LabelDesigner;
					if (labelDesigner.Text.Equals(string.Empty))
					{
						RectangleF labelBounds = labelDesigner.Bounds;
						labelBounds.Inflate(20, 20);
						if (!labelBounds.IntersectsWith(((GoLabeledLink)connectorDesigner).RealLink.Bounds))
						{
							labelBounds.Location = ((GoLabeledLink)connectorDesigner).RealLink.Location;
							labelDesigner.Bounds = labelBounds;
						}
					}
				}
				else if (obj is ImageNodeDesigner)
				{
					ImageNodeDesigner imageDesigner = obj as ImageNodeDesigner;
					LabelDesigner labelDesigner = imageDesigner.LabelDesigner;
					RectangleF labelBounds = labelDesigner.Bounds;
					labelBounds.Inflate(20, 20);
					if (!labelBounds.IntersectsWith(((DiagramNodeDesigner)imageDesigner).DesignerBounds))
					{
						labelBounds.Location = ((GoNode)imageDesigner).GoObject.Location;
						labelDesigner.Bounds = labelBounds;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Returns the smallest X and Y found in the objects' bounds; with no objects, both
		/// components stay float.MaxValue.
		/// </summary>
		private static SizeF OffsetMin(GoDocument doc)
		{
			SizeF offsetMin = new SizeF(float.MaxValue, float.MaxValue);
			foreach (GoObject obj in doc)
			{
				if (!(obj is IGoLink))
				{
					offsetMin.Width = Math.Min(obj.Bounds.X, offsetMin.Width);
					offsetMin.Height = Math.Min(obj.Bounds.Y, offsetMin.Height);
				}
				else
				{
					if (obj is ImageNodeDesigner)
					{
						ImageNodeDesigner imageDesigner = obj as ImageNodeDesigner;
						offsetMin.Width = Math.Min((imageDesigner).DesignerBounds.Location.X, offsetMin.Width);
						offsetMin.Height = Math.Min((imageDesigner).DesignerBounds.Location.Y, offsetMin.Height);
					}
					else
					{
						offsetMin.Width = Math.Min(obj.Bounds.X, offsetMin.Width);
						offsetMin.Height = Math.Min(obj.Bounds.Y, offsetMin.Height);
					}
				}
			}
			return offsetMin;
		}
		/// <summary>
		/// Shifts every object by the offset inside one "Translate" transaction. Links move by
		/// Position first, then other objects by Location, with routing suspended while they move.
		/// </summary>
		private static void TranslateObjects(GoDocument doc, SizeF offset)
		{
			doc.StartTransaction();
			doc.SuspendsRouting = true;
			foreach (GoObject obj in doc)
			{
				if (obj is IGoLink)
					obj.Position = new PointF(obj.Left + offset.Width, obj.Top + offset.Height);
			}
			foreach (GoObject obj in doc)
			{
				if (!(obj is IGoLink))
					obj.Location = new PointF(obj.Location.X + offset.Width, obj.Location.Y + offset.Height);
			}
			doc.SuspendsRouting = false;
			doc.FinishTransaction("Translate");
		}

		private void AttachToEvents()
		{
			this.GotFocus += new EventHandler(EmbeddedSubProcessEditor_GotFocus);
			m_Editor.SelectionChanged += new EventHandler(m_Editor_SelectionChanged);
			((DiagramViewDocument)m_Editor.View.Document).ModelDocument.Changed += modelDoc_Changed;
		}

		/// <summary>
		/// Acts only on the first change after a load or write-back: it marks the sub-process's
		/// part dirty and sets m_Dirty. Later changes are ignored until UpdateDesigner clears the
		/// flag.
		/// </summary>
		void modelDoc_Changed(object sender, EventArgs e)
		{
			if (!m_Dirty)
			{
				((FlowNode)m_Designer.SubProcess).Part.Dirty = true;
				m_Dirty = true;
			}
		}

		private void DetachFromEvents()
		{
			m_Editor.SelectionChanged -= new EventHandler(m_Editor_SelectionChanged);
		}

		void m_Editor_SelectionChanged(object sender, EventArgs e)
		{
			UIServices.TrackSelection.OnSelectChange(m_Editor);
		}
		/// <summary>
		/// When the window gains focus, the inner editor is reported to selection tracking and then
		/// activated.
		/// </summary>
		void EmbeddedSubProcessEditor_GotFocus(object sender, EventArgs e)
		{
			UIServices.TrackSelection.OnSelectChange(m_Editor);
			m_Editor.Activate();
		}
		#endregion

		#region ICommandTarget Members

		/// <summary>
		/// Command execution and state queries are passed straight to the inner editor.
		/// </summary>
		public bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			return m_Editor.Exec(cmdKey, commandData);
		}

		public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			return m_Editor.QueryState(cmdKey, commandData, ref status);
		}
		#endregion

		/// <summary>
		/// Finds this editor's designer for the same element, scoped to m_Designer, and toggles it
		/// only when it is expanded, so a collapsed child stays collapsed.
		/// </summary>
		internal void CollapseSubProcessChild(IDiagramNodeDesigner designer)
		{
			EmbeddedSubProcessDesigner childDesigner = ((DiagramViewDocument)m_Editor.View.Document).GetElementDesigner((DiagramElement)designer.Element, m_Designer) as EmbeddedSubProcessDesigner;
			if (childDesigner.IsExpanded)
				childDesigner.Toggle(m_Editor.View);
		}
		/// <summary>
		/// Maps a designer from another document to the designer this editor shows for the same
		/// element; UpdateDesigner uses it to find the copy of a nested sub-process inside an
		/// ancestor's editor.
		/// </summary>
		public IGraphicalElementDesigner GetEditorDesignerCopy(IGraphicalElementDesigner designer)
		{
			return ((DiagramViewDocument)m_Editor.View.Document).GetElementDesigner((DiagramElement)designer.Element, m_Designer);
		}

		#region INodeEditor Members
		/// <summary>
		/// The explicit INodeEditor members use the window's own Activate, Close and Closed rather
		/// than the inner editor.
		/// </summary>
		void INodeEditor.Activate()
		{
			base.Activate();
		}

		event EventHandler INodeEditor.Closed
		{
			add { this.Closed += value; }
			remove { this.Closed -= value; }
		}

		void INodeEditor.Close()
		{
			base.Close();
		}

		#endregion
	}
	#endregion
}
