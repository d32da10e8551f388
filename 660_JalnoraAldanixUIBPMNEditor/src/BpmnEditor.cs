/*
 * Sets up an editor for business process diagrams. It builds the toolbox categories once and binds
 * a new view document to the diagram part's model document. It also registers the add-lane,
 * save-as-image and copy-bitmap commands, and selects and scrolls to elements when a position is
 * assigned. The nested NodeEditorManager opens one child editor window per diagram element id,
 * using factories registered per designer type. The IsEmbedded flag is shared state: when it is
 * true, no manager is created lazily, Pool and Lane are left out of the toolbox, and Release and
 * BeforeSaveDocument skip subprocess editor handling. For that reason it has to be set before the
 * manager is first read and before Initialize builds the toolbox.
 */
using System;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using Jalnora.Aldanix.UI.BPMNEditor.Resources;
using Jalnora.Common.Framework.Commands;
using Northwoods.Go;
using System.Drawing;
using Jalnora.Common.Location;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	public class BpmnEditor : DiagramEditor, IToolboxItemsDescriptor, IPositionable
	{
		/// <summary>
		/// Keeps two kinds of state: factories keyed by designer type, and open editors keyed by
		/// element id. Repeated Edit calls for the same element reuse the editor already open
		/// instead of creating a second window.
		/// </summary>
		public class NodeEditorManager : INodeEditorManager
		{
			/// <summary>
			/// Keyed by the exact runtime type, because Edit looks up designer.GetType(). A factory
			/// registered for a base designer type is never used for a subclass.
			/// </summary>
			private Dictionary<Type, CreateMethod> RegisteredEditors { get; } = new Dictionary<Type, CreateMethod>();

			public NodeEditorManager(BpmnEditor editor)
			{
				Editor = editor;
			}

			public BpmnEditor Editor { get; }

			/// <summary>
			/// The first registration for a type wins; a later call with the same type is silently
			/// ignored rather than replacing the factory.
			/// </summary>
			public void RegisterEditableNode(Type designerType, CreateMethod factory)
			{
				if (!RegisteredEditors.ContainsKey(designerType))
				{
					RegisteredEditors[designerType] = factory;
				}
			}

			/// <summary>
			/// The element id comes from the designer passed in, and the factory lookup uses the
			/// designer resolved from this editor's view. Returns null when no factory exists for
			/// that resolved type. If an editor is already open for the id, it is only activated
			/// and returned.
			/// </summary>
			public INodeEditor Edit(IDiagramNodeDesigner designer)
			{
                int elementId = (designer.Element as DiagramElement).Id;
                // Replaces the argument with the designer that this editor's view document holds
                // for the same element. The type lookup and the new editor then work on that
                // instance even if the caller's designer came from another view.
                designer = (Editor.View.Document as DiagramViewDocument).GetElementDesigner(designer.Element as DiagramElement) as IDiagramNodeDesigner;
                Type dType = designer.GetType();
				if (!RegisteredEditors.ContainsKey(dType))
				{
					return null;
				}
				CreateMethod creator = RegisteredEditors[dType];
				INodeEditor editor;
				if (!currentlyEditing.TryGetValue(elementId, out editor))
				{
                    // When an embedded subprocess is opened, every ancestor is visited. Each
                    // embedded subprocess ancestor whose editor is currently open is told to
                    // collapse this child. The cast assumes that any editor open for such an
                    // ancestor is an EmbeddedSubProcessEditor.
                    if (designer is EmbeddedSubProcessDesigner)
                    {
                        for (var parentObj = (designer as DiagramNodeDesigner).Parent; parentObj != null; parentObj = parentObj.Parent)
                        {
                            if (parentObj is EmbeddedSubProcessDesigner)
                            { 
                                var parentEmbedded = (parentObj as EmbeddedSubProcessDesigner).Element as DiagramElement;
                                if (currentlyEditing.ContainsKey(parentEmbedded.Id))
                                {
                                    (currentlyEditing[parentEmbedded.Id] as EmbeddedSubProcessEditor).CollapseSubProcessChild(designer);
                                }
                            }
                        }
                    }
					// The factory receives this manager and the resolved designer.
					editor = creator(this, designer);
					// The Closed handler is what removes the entries below, so an editor that is
					// never closed stays in both maps.
					editor.Closed += new EventHandler(editor_Closed);
					// Both maps are written together so that the forward and reverse entries stay
					// in step.
					currentlyEditing[elementId] = editor;
					currentlyEditingReverse[editor] = elementId;
					// The cast requires that every factory returns an MdiChildWindow; any other
					// editor type makes this line throw.
					Core.UI.CoreBase.Environment.AddWindow((FrameworkDE.MdiChildWindow)editor, true);
				}
				editor.Activate();
				return editor;
			}

			/// <summary>
			/// Unsubscribes and removes the editor from both maps. The key is taken from
			/// editor.Designer, so it must resolve to the same element id that Edit stored.
			/// </summary>
			private void editor_Closed(object sender, EventArgs e)
			{
				INodeEditor editor = (INodeEditor)sender;
				editor.Closed -= new EventHandler(editor_Closed);
				currentlyEditing.Remove((editor.Designer.Element as DiagramElement).Id);
				currentlyEditingReverse.Remove(editor);
			}

			/// <summary>
			/// Only the factories are cleared; editors already open stay tracked until they close.
			/// </summary>
			public void Clear()
			{
				RegisteredEditors.Clear();
			}

			public void UnregisterEditableNode(Type designerType)
			{
				if (RegisteredEditors.ContainsKey(designerType))
				{
					RegisteredEditors.Remove(designerType);
				}
			}

			/// <summary>
			/// The values are copied to a list first. If Close raises Closed synchronously,
			/// editor_Closed removes entries from currentlyEditing, and changing the dictionary
			/// while enumerating it directly would throw.
			/// </summary>
			public void CloseAll()
			{
				foreach (INodeEditor editor in currentlyEditing.Values.ToList<INodeEditor>())
				{
					editor.Close();
				}
			}

			/// <summary>
			/// Does nothing when no editor is open for the element. The map entry is removed by
			/// editor_Closed, not here.
			/// </summary>
			public void Close(IDiagramNodeDesigner designer)
			{
				int elementId = (designer.Element as DiagramElement).Id;
				if (currentlyEditing.ContainsKey(elementId))
				{
					currentlyEditing[elementId].Close();
				}
			}

			public bool IsOpenForDesigner(IDiagramNodeDesigner designer)
			{
				int elementId = (designer.Element as DiagramElement).Id;
				return currentlyEditing.ContainsKey(elementId);
			}

			public INodeEditor GetEditor(IDiagramNodeDesigner designer)
			{
				int elementId = (designer.Element as DiagramElement).Id;
				if (currentlyEditing.ContainsKey(elementId))
				{
					return currentlyEditing[elementId];
				}
				return null;
			}

			/// <summary>
			/// Element id to open editor; at most one editor per id.
			/// </summary>
			private Dictionary<int, INodeEditor> currentlyEditing = new Dictionary<int, INodeEditor>();
			/// <summary>
			/// Reverse of currentlyEditing, kept in step by Edit and editor_Closed.
			/// </summary>
			private Dictionary<INodeEditor, int> currentlyEditingReverse = new Dictionary<INodeEditor, int>();
		}

		/// <summary>
		/// Eight categories, filled once by InitializeToolbox and null until then.
		/// </summary>
		private CategoryDescriptor[] m_ToolBoxCategoryDescriptor;

		public INodeEditorManager m_manager;
		/// <summary>
		/// Creates the manager lazily on first read unless the editor is embedded; an embedded
		/// editor returns null unless a manager was assigned through the setter. Only the embedded
		/// subprocess designer type gets a factory here. Because CreateView reads this property,
		/// the manager can be created as early as view creation.
		/// </summary>
		public new INodeEditorManager EditorManager
		{
			get
			{
				if (m_manager == null && !m_IsEmbedded)
				{
					m_manager = new NodeEditorManager(this);
					m_manager.RegisterEditableNode(typeof(EmbeddedSubProcessDesigner),BusinessProcessDiagramView.CreateSubprocesEditor);
				}
				return m_manager;
			}
			set
			{
				m_manager = value;
			}
		}

		private bool m_IsEmbedded;
		public bool IsEmbedded
		{
			get { return m_IsEmbedded; }
			set { m_IsEmbedded = value; }
		}

		/// <summary>
		/// Renders a diagram without any editor open: a temporary view document and view are built
		/// around the part's model document. The view is disposed once the bitmap is taken, and the
		/// caller owns the returned bitmap.
		/// </summary>
		public static Bitmap GetBitmap(BusinessProcessDiagramObject diagram)
		{
			return GetBitmap(diagram.DiagramPart);
		}
		public static Bitmap GetBitmap(BusinessProcessDiagramPart diagramPart)
		{
			// Create an auxiliary document using the model document.
			BusinessProcessDiagramViewDocument document = new BusinessProcessDiagramViewDocument();
			document.ModelDocument = diagramPart.Document;

			// Create an auxiliary view and set its document to the auxiliary document and return its bitmap.
			Bitmap bitmap;
            using (BusinessProcessDiagramView view = new BusinessProcessDiagramView())
            {
                view.Document = document;
                bitmap = view.GetBitmapFromCollection(view.Document);
            }
            return bitmap;
        }

		/// <summary>
		/// The view document is given the editor manager before it is assigned to the view.
		/// Everything that depends on the diagram part is skipped when DiagramPart is null.
		/// </summary>
		public override void Initialize()
		{
			// Deal with the toolbox.
			base.Initialize();
			this.InitializeToolbox();

			// Create a view document and set it as the document of the view.
			BusinessProcessDiagramViewDocument viewDocument = new BusinessProcessDiagramViewDocument();
            viewDocument.SubProcessEditorManager = EditorManager;
            this.View.Document = viewDocument;

			// If the diagram part is not null, set the document view and set it as the document of the document view.
			if (this.DiagramPart != null)
			{
                ((this.DiagramPart.KBObject) as PropertiesObject).PropertyValueChanged+= (sender, args) => {
                    // Any property change on the part's knowledge base object marks the editor
                    // document dirty; the check avoids setting the flag again when it is already
                    // set.
                    if (!this.Document.Dirty)
                        this.Document.Dirty = true;
                };
                // Set the model document of the view document.
                viewDocument.ModelDocument = this.DiagramPart.Document;

                // Once the model document is loaded, a 1×1 rectangle at the converted top-left
                // point is scrolled into view.
                var oldTopLeft = (PointF)View.ConvertDocToView(View.DocumentTopLeft);
                View.ScrollRectangleToVisible(new RectangleF(oldTopLeft, new SizeF(1, 1)));
            }
		}

		/// <summary>
		/// The base release runs first. Open subprocess editors are closed only by a non-embedded
		/// editor, which is the only kind that creates its own manager.
		/// </summary>
		public override void Release()
		{
			base.Release();
			// The cast relies on CreateView always producing a BusinessProcessDiagramView.
			var view = (BusinessProcessDiagramView)this.View;
			if (!m_IsEmbedded)
				view.CloseSubProcessEditors();
		}

		/// <summary>
		/// A non-embedded editor asks the view to update subprocess designers from their open
		/// editors right before saving. Embedded editors return early after the base call.
		/// </summary>
		public override void BeforeSaveDocument()
		{
			base.BeforeSaveDocument();
			if (m_IsEmbedded)
				return;
			var view = (BusinessProcessDiagramView)this.View;
			view.UpdateSubprocessDesignersFromEditors();
		}

		protected override void InitializeCommandMap()
		{
			base.InitializeCommandMap();

			// All three commands share one GUID and are told apart by their name strings.
			this.AddCommand(new CommandKey(new Guid("E60C2255-106D-48cc-9D64-441D7789E06D"), "AddLane"), new ExecHandler(this.ExecuteAddLane), new QueryHandler(this.QueryExecuteAddLane));
			this.AddCommand(new CommandKey(new Guid("E60C2255-106D-48cc-9D64-441D7789E06D"), "SaveAsImage"), new ExecHandler(this.ExecuteSaveAs), new QueryHandler(this.QueryExecuteSaveAs));
			this.AddCommand(new CommandKey(new Guid("E60C2255-106D-48cc-9D64-441D7789E06D"), "CopyBitmapToClipboard"), new ExecHandler(this.ExecuteCopyBitmapToClipboard), new QueryHandler(this.QueryExecuteCopyBitmapToClipboard));
        }

		/// <summary>
		/// Reading EditorManager here can trigger its lazy creation. New links drawn in the view
		/// are copied from a ConnectorDesigner prototype.
		/// </summary>
		protected override DiagramView CreateView()
		{
			BusinessProcessDiagramView view = new BusinessProcessDiagramView(this.EditorManager);
			view.NewLinkPrototype = new ConnectorDesigner();

			return view;
		}

		/// <summary>
		/// Runs its body only while the array is null, so later calls keep the existing categories.
		/// Each toolbox item gets its own prototype designer instance, even when Quick Access
		/// repeats an item from another category. Task, subprocess and artifact prototypes call
		/// InitializeFromModel after their properties are set, while the gateway and event
		/// prototypes do not.
		/// </summary>
		private void InitializeToolbox()
		{
			if (m_ToolBoxCategoryDescriptor == null)
			{
				m_ToolBoxCategoryDescriptor = new CategoryDescriptor[8];

				#region Quick Access

				// Quick Access is the only category built with true as its second argument.
				m_ToolBoxCategoryDescriptor[0] = new CategoryDescriptor(Messages.QuickAccess, true, false);

				var NoneTask = new TaskDesigner();
				NoneTask.Task.TaskType = Aldanix.Common.Properties.Task.Type_Enum.None;
				NoneTask.InitializeFromModel();

				// The None task icon is built from an image resource at 16×16, while the other
				// items take their icon resources directly.
				m_ToolBoxCategoryDescriptor[0].Add(new DiagramToolboxItem(Messages.NoneTask, new Icon(Aldanix.UI.BPMNEditor.Resources.Images.TaskNone, 16, 16), NoneTask));

				var ScriptTask = new TaskDesigner();
				ScriptTask.Task.TaskType = Aldanix.Common.Properties.Task.Type_Enum.Script;
				ScriptTask.InitializeFromModel();

				m_ToolBoxCategoryDescriptor[0].Add(new DiagramToolboxItem(Messages.ScriptTask, Aldanix.UI.BPMNEditor.Resources.Images.TaskScriptIcon, ScriptTask));

				var UserTask = new TaskDesigner();
				UserTask.Task.TaskType = Aldanix.Common.Properties.Task.Type_Enum.User;
				UserTask.InitializeFromModel();

				m_ToolBoxCategoryDescriptor[0].Add(new DiagramToolboxItem(Messages.UserTask, Aldanix.UI.BPMNEditor.Resources.Images.TaskUserIcon, UserTask));

				m_ToolBoxCategoryDescriptor[0].Add(new DiagramToolboxItem(Messages.ReusableSubProcess, Aldanix.UI.BPMNEditor.Resources.Images.SubProcessReusableIcon, new ReusableSubProcessDesigner()));

				m_ToolBoxCategoryDescriptor[0].Add(new DiagramToolboxItem(Messages.EmbeddedSubProcess, Aldanix.UI.BPMNEditor.Resources.Images.SubProcessEmbeddedIcon, new EmbeddedSubProcessDesigner()));

				var ExclusiveGateway = new GatewayDesigner();
				ExclusiveGateway.Gateway.GatewayType = Aldanix.Common.Properties.Gateway.Type_Enum.Exclusive;

				m_ToolBoxCategoryDescriptor[0].Add(new DiagramToolboxItem(Messages.ExclusiveGateway, Aldanix.UI.BPMNEditor.Resources.Images.GatewayExclusiveIcon, ExclusiveGateway));

				var ParallelGateway = new GatewayDesigner();
				ParallelGateway.Gateway.GatewayType = Aldanix.Common.Properties.Gateway.Type_Enum.Parallel;

				m_ToolBoxCategoryDescriptor[0].Add(new DiagramToolboxItem(Messages.ParallelGateway, Aldanix.UI.BPMNEditor.Resources.Images.GatewayParallelIcon, ParallelGateway));

				var NoneStartEvent = new StartEventDesigner();
				NoneStartEvent.Event.Trigger = FlowEventTrigger.None;

				m_ToolBoxCategoryDescriptor[0].Add(new DiagramToolboxItem(Messages.NoneStartEvent, Aldanix.UI.BPMNEditor.Resources.Images.StartEventNoneIcon, NoneStartEvent));

				var NoneEndEvent = new EndEventDesigner();
				NoneEndEvent.Event.Trigger = FlowEventTrigger.None;

				m_ToolBoxCategoryDescriptor[0].Add(new DiagramToolboxItem(Messages.NoneEndEvent, Aldanix.UI.BPMNEditor.Resources.Images.EndEventNoneIcon, NoneEndEvent));

				var TimerIntermediateEvent = new IntermediateEventDesigner();
				TimerIntermediateEvent.Event.Trigger = FlowEventTrigger.Timer;

				m_ToolBoxCategoryDescriptor[0].Add(new DiagramToolboxItem(Messages.IntermediateTimerEvent, Aldanix.UI.BPMNEditor.Resources.Images.InterEventTimerIcon, TimerIntermediateEvent));
				#endregion

				#region Tasks

				m_ToolBoxCategoryDescriptor[1] = new CategoryDescriptor(Messages.Tasks, false, false);

				NoneTask = new TaskDesigner();
				NoneTask.Task.TaskType = Aldanix.Common.Properties.Task.Type_Enum.None;
				NoneTask.InitializeFromModel();

				m_ToolBoxCategoryDescriptor[1].Add(new DiagramToolboxItem(Messages.None, new Icon(Aldanix.UI.BPMNEditor.Resources.Images.TaskNone, 16, 16), NoneTask));

				ScriptTask = new TaskDesigner();
				ScriptTask.Task.TaskType = Aldanix.Common.Properties.Task.Type_Enum.Script;
				ScriptTask.InitializeFromModel();

				m_ToolBoxCategoryDescriptor[1].Add(new DiagramToolboxItem(Messages.Script, Aldanix.UI.BPMNEditor.Resources.Images.TaskScriptIcon, ScriptTask));

				UserTask = new TaskDesigner();
				UserTask.Task.TaskType = Aldanix.Common.Properties.Task.Type_Enum.User;
				UserTask.InitializeFromModel();

				m_ToolBoxCategoryDescriptor[1].Add(new DiagramToolboxItem(Messages.User, Aldanix.UI.BPMNEditor.Resources.Images.TaskUserIcon, UserTask));
				#endregion

				#region Subprocess

				m_ToolBoxCategoryDescriptor[2] = new CategoryDescriptor(Messages.Subprocesses, false, false);
				var reusableSubProcessDesigner = new ReusableSubProcessDesigner();
				reusableSubProcessDesigner.InitializeFromModel();
				m_ToolBoxCategoryDescriptor[2].Add(new DiagramToolboxItem(Messages.Reusable, Aldanix.UI.BPMNEditor.Resources.Images.SubProcessReusableIcon, reusableSubProcessDesigner));

				// Unlike the Quick Access copy, which uses the parameterless constructor, this
				// prototype wraps a fresh SubProcess model whose type is Normal.
				var embeddedSubProcessDesigner = new EmbeddedSubProcessDesigner(new Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess() { SubProcessType = Aldanix.Common.Properties.SubProcess.Type_Enum.Normal });
				m_ToolBoxCategoryDescriptor[2].Add(new DiagramToolboxItem(Messages.Embedded, Aldanix.UI.BPMNEditor.Resources.Images.SubProcessEmbeddedIcon, embeddedSubProcessDesigner));

				#endregion

				#region Gateways

				m_ToolBoxCategoryDescriptor[3] = new CategoryDescriptor(Messages.Gateways, false, false);

				var InclusiveGateway = new GatewayDesigner();
				InclusiveGateway.Gateway.GatewayType = Aldanix.Common.Properties.Gateway.Type_Enum.Inclusive;

				m_ToolBoxCategoryDescriptor[3].Add(new DiagramToolboxItem(Messages.Inclusive, Aldanix.UI.BPMNEditor.Resources.Images.GatewayInclusiveIcon, InclusiveGateway));

				ExclusiveGateway = new GatewayDesigner();
				ExclusiveGateway.Gateway.GatewayType = Aldanix.Common.Properties.Gateway.Type_Enum.Exclusive;

				m_ToolBoxCategoryDescriptor[3].Add(new DiagramToolboxItem(Messages.Exclusive, Aldanix.UI.BPMNEditor.Resources.Images.GatewayExclusiveIcon, ExclusiveGateway));

				ParallelGateway = new GatewayDesigner();
				ParallelGateway.Gateway.GatewayType = Aldanix.Common.Properties.Gateway.Type_Enum.Parallel;

				m_ToolBoxCategoryDescriptor[3].Add(new DiagramToolboxItem(Messages.Parallel, Aldanix.UI.BPMNEditor.Resources.Images.GatewayParallelIcon, ParallelGateway));

				var EventGateway = new GatewayDesigner();
				EventGateway.Gateway.GatewayType = Aldanix.Common.Properties.Gateway.Type_Enum.Event;

				m_ToolBoxCategoryDescriptor[3].Add(new DiagramToolboxItem(Messages.Event, Aldanix.UI.BPMNEditor.Resources.Images.GatewayEventIcon, EventGateway));

				#endregion

				#region Start Events

				m_ToolBoxCategoryDescriptor[4] = new CategoryDescriptor(Messages.StartEvents, false, false);

				var None = new StartEventDesigner();
				None.Event.Trigger = FlowEventTrigger.None;

				m_ToolBoxCategoryDescriptor[4].Add(new DiagramToolboxItem(Messages.None, Aldanix.UI.BPMNEditor.Resources.Images.StartEventNoneIcon, None));

				var Timer = new StartEventDesigner();
				Timer.Event.Trigger = FlowEventTrigger.Timer;

				m_ToolBoxCategoryDescriptor[4].Add(new DiagramToolboxItem(Messages.Timer, Aldanix.UI.BPMNEditor.Resources.Images.StartEventTimerIcon, Timer));

				var Signal = new StartEventDesigner();
				Signal.Event.Trigger = FlowEventTrigger.Signal;

				m_ToolBoxCategoryDescriptor[4].Add(new DiagramToolboxItem(Messages.Signal, Aldanix.UI.BPMNEditor.Resources.Images.StartEventSignalIcon, Signal));

				var Message = new StartEventDesigner();
				Message.Event.Trigger = FlowEventTrigger.Message;

				m_ToolBoxCategoryDescriptor[4].Add(new DiagramToolboxItem(Messages.Message, Aldanix.UI.BPMNEditor.Resources.Images.StartEventMessageIcon, Message));

				#endregion

				#region Intermediate Events

				m_ToolBoxCategoryDescriptor[5] = new CategoryDescriptor(Messages.IntermediateEvents, false, false);

				var IntermediateNone = new IntermediateEventDesigner();
				IntermediateNone.Event.Trigger = FlowEventTrigger.None;

				m_ToolBoxCategoryDescriptor[5].Add(new DiagramToolboxItem(Messages.None, Aldanix.UI.BPMNEditor.Resources.Images.InterEventNoneIcon, IntermediateNone));

				var IntermediateTimer = new IntermediateEventDesigner();
				IntermediateTimer.Event.Trigger = FlowEventTrigger.Timer;

				m_ToolBoxCategoryDescriptor[5].Add(new DiagramToolboxItem(Messages.Timer, Aldanix.UI.BPMNEditor.Resources.Images.InterEventTimerIcon, IntermediateTimer));

				var IntermediateSignal = new IntermediateEventDesigner();
				IntermediateSignal.Event.Trigger = FlowEventTrigger.Signal;

				m_ToolBoxCategoryDescriptor[5].Add(new DiagramToolboxItem(Messages.Signal, Aldanix.UI.BPMNEditor.Resources.Images.InterEventSignalIcon, IntermediateSignal));

				var Conditional = new IntermediateEventDesigner();
				Conditional.Event.Trigger = FlowEventTrigger.Conditional;

				m_ToolBoxCategoryDescriptor[5].Add(new DiagramToolboxItem(Messages.Conditional, Aldanix.UI.BPMNEditor.Resources.Images.InterEventConditionalIcon, Conditional));

				var Cancel = new IntermediateEventDesigner();
				Cancel.Event.Trigger = FlowEventTrigger.Cancel;

				m_ToolBoxCategoryDescriptor[5].Add(new DiagramToolboxItem(Messages.Cancel, Aldanix.UI.BPMNEditor.Resources.Images.InterEventCancelIcon, Cancel));

				var Error = new IntermediateEventDesigner();
				Error.Event.Trigger = FlowEventTrigger.Error;

				m_ToolBoxCategoryDescriptor[5].Add(new DiagramToolboxItem(Messages.Error, Aldanix.UI.BPMNEditor.Resources.Images.InterEventErrorIcon, Error));

				var Compensate = new IntermediateEventDesigner();
				Compensate.Event.Trigger = FlowEventTrigger.Compensate;

				m_ToolBoxCategoryDescriptor[5].Add(new DiagramToolboxItem(Messages.Compensate, Aldanix.UI.BPMNEditor.Resources.Images.InterEventCompensateIcon, Compensate));

				var Link = new IntermediateEventDesigner();
				Link.Event.Trigger = FlowEventTrigger.Link;

				m_ToolBoxCategoryDescriptor[5].Add(new DiagramToolboxItem(Messages.Link, Aldanix.UI.BPMNEditor.Resources.Images.InterEventLinkIcon, Link));

				#endregion

				#region End Events

				m_ToolBoxCategoryDescriptor[6] = new CategoryDescriptor(Messages.EndEvents, false, false);

				var EndNone = new EndEventDesigner();
				EndNone.Event.Trigger = FlowEventTrigger.None;

				m_ToolBoxCategoryDescriptor[6].Add(new DiagramToolboxItem(Messages.None, Aldanix.UI.BPMNEditor.Resources.Images.EndEventNoneIcon, EndNone));

				var EndSignal = new EndEventDesigner();
				EndSignal.Event.Trigger = FlowEventTrigger.Signal;

				m_ToolBoxCategoryDescriptor[6].Add(new DiagramToolboxItem(Messages.Signal, Aldanix.UI.BPMNEditor.Resources.Images.EndEventSignalIcon, EndSignal));

				var EndMessage = new EndEventDesigner();
				EndMessage.Event.Trigger = FlowEventTrigger.Message;

				m_ToolBoxCategoryDescriptor[6].Add(new DiagramToolboxItem(Messages.Message, Aldanix.UI.BPMNEditor.Resources.Images.EndEventMessageIcon, EndMessage));

				var Terminate = new EndEventDesigner();
				Terminate.Event.Trigger = FlowEventTrigger.Terminate;

				m_ToolBoxCategoryDescriptor[6].Add(new DiagramToolboxItem(Messages.Terminate, Aldanix.UI.BPMNEditor.Resources.Images.EndEventTerminateIcon, Terminate));

				var EndCancel = new EndEventDesigner();
				EndCancel.Event.Trigger = FlowEventTrigger.Cancel;

				m_ToolBoxCategoryDescriptor[6].Add(new DiagramToolboxItem(Messages.Cancel, Aldanix.UI.BPMNEditor.Resources.Images.EndEventCancelIcon, EndCancel));

                var EndCompensate = new EndEventDesigner();
				EndCompensate.Event.Trigger = FlowEventTrigger.Compensate;

				m_ToolBoxCategoryDescriptor[6].Add(new DiagramToolboxItem(Messages.Compensate, Aldanix.UI.BPMNEditor.Resources.Images.EndEventCompensateIcon, EndCompensate));

				var EndError = new EndEventDesigner();
				EndError.Event.Trigger = FlowEventTrigger.Error;

				m_ToolBoxCategoryDescriptor[6].Add(new DiagramToolboxItem(Messages.Error, Aldanix.UI.BPMNEditor.Resources.Images.EndEventErrorIcon, EndError));
				#endregion

				#region Artifacts

				m_ToolBoxCategoryDescriptor[7] = new CategoryDescriptor(Messages.Artifacts, false, false);

				var textAnnotation = new TextAnnotationDesigner();
				textAnnotation.InitializeFromModel();

				m_ToolBoxCategoryDescriptor[7].Add(new DiagramToolboxItem(Messages.TextAnnotation, Aldanix.UI.BPMNEditor.Resources.Images.ArtifactLabelIco, textAnnotation));


				var group = new GroupDesigner();
				group.InitializeFromModel();
				m_ToolBoxCategoryDescriptor[7].Add(new DiagramToolboxItem(Messages.Group, Aldanix.UI.BPMNEditor.Resources.Images.ArtifactGroupIco, group));
				#endregion

				// Pool and Lane are added to the Artifacts category only for a top-level editor.
				// Their labels are literal strings rather than Messages entries, and both use the
				// same icon.
				if (!m_IsEmbedded)
				{
					var pool = new PoolDesigner();
					m_ToolBoxCategoryDescriptor[7].Add(new DiagramToolboxItem("Pool", Aldanix.UI.BPMNEditor.Resources.Images.SwimlaneVPoolIco, pool));

					var lane = new LaneDesigner();
					m_ToolBoxCategoryDescriptor[7].Add(new DiagramToolboxItem("Lane", Aldanix.UI.BPMNEditor.Resources.Images.SwimlaneVPoolIco, lane));
				}
			}
		}

		/// <summary>
		/// Adds a lane on whichever side of the selected swim lane's midpoint the last input fell.
		/// Vertical lanes compare Y and the others compare X. For example, with bounds Y=100 and
		/// Height=200 the midpoint is 200, so a click at Y=150 passes true and a click at Y=250
		/// passes false. Returns false when the primary selection is not a swim lane.
		/// </summary>
		protected bool ExecuteAddLane(CommandData data)
		{
			var swimLane = View.Selection.Primary as SwimLaneDesigner;
			if (swimLane != null)
			{
				RectangleF bounds = swimLane.Bounds;
				PointF lastInputPos = View.LastInput.DocPoint;

				if (swimLane.Orientation == Orientation.Vertical)
				{
					swimLane.AddNewLane(lastInputPos.Y < (bounds.Y + (bounds.Height / 2f)));
				}
				else
				{
					swimLane.AddNewLane(lastInputPos.X < (bounds.X + (bounds.Width / 2f)));
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Enabled and On only when the primary selection is a swim lane; otherwise disabled with
		/// state None. It returns true in both cases.
		/// </summary>
		protected bool QueryExecuteAddLane(CommandData adap, ref CommandStatus status)
		{
			if (View != null && View.Selection.Count > 0 && View.Selection.Primary is SwimLaneDesigner)
			{
				status.Enable(true);
				status.State = CommandState.On;
			}
			else
			{
				status.Enable(false);
				status.State = CommandState.None;
			}

			return true;
		}

		/// <summary>
		/// Passes the object's name as the suggested file name, or null when no object is attached.
		/// </summary>
		protected bool ExecuteSaveAs(CommandData data)
		{
			string fileName = null;
			if (Object != null)
			{
				fileName = Object.Name;
			}

			View.SaveAs(fileName);
			return true;
		}

		/// <summary>
		/// Always enabled, with no check on the view's contents.
		/// </summary>
		protected bool QueryExecuteSaveAs(CommandData adap, ref CommandStatus status)
		{
			status.Enable(true);
			return true;
		}

		protected bool ExecuteCopyBitmapToClipboard(CommandData data)
		{
			View.EditCopyBitmapToClipboard();
			return true;
		}

		/// <summary>
		/// Enabled only when the view reports that copying is possible.
		/// </summary>
		protected bool QueryExecuteCopyBitmapToClipboard(CommandData adap, ref CommandStatus status)
		{
			status.Enable(View.CanEditCopy());
			return true;
		}

		protected bool ExecuteCopyMetafileToClipboard(CommandData data)
		{
			View.EditCopyMetafileToClipboard();
			return true;
		}

		protected bool QueryExecuteCopyMetafileToClipboard(CommandData adap, ref CommandStatus status)
		{
			status.Enable(View.CanEditCopy());
			return true;
		}

		/// <summary>
		/// Returns the same array that InitializeToolbox filled, so it is null before Initialize
		/// has run.
		/// </summary>
		public ICategoryDescriptor[] Categories
		{
			get
			{
				ICategoryDescriptor[] categories = m_ToolBoxCategoryDescriptor;
				return categories;
			}
		}

		/// <summary>
		/// No item is preselected.
		/// </summary>
		public IToolboxItem DefaultItem
		{
			get { return null; }
		}

		/// <summary>
		/// The getter always returns null. The setter ignores anything that is not a
		/// DiagramPosition. Otherwise it clears the selection and selects each element that has a
		/// designer, expanding the embedded subprocesses around it first. It then scrolls to the
		/// union of their bounds. Elements without a designer are skipped; if none are found, the
		/// selection stays empty and no scroll happens.
		/// </summary>
		public IPosition CurrentPosition
		{
			get { return null; }
			set
			{
				var pos = value as DiagramPosition;
				if (pos == null) return;
				View.Selection.Clear();
				RectangleF united = RectangleF.Empty;
				foreach (DiagramElement element in pos.Elements)
				{
					IGraphicalElementDesigner iged = ((DiagramViewDocument)View.Document).GetElementDesigner(element);
					if (iged == null) continue;
                    // Expansion follows the order returned by GetEmbeddedSubprocessesChain,
                    // outermost first, so each subprocess is expanded after its container.
                    foreach(var esub in GetEmbeddedSubprocessesChain(iged.DesignerObject))
                    {
                        esub.Expand(View);
                    }
                    View.Selection.Add(iged.DesignerObject);
					// The first element seeds the union with DesignerObject.Bounds; each later
					// element adds its DesignerBounds.
					united = (united.IsEmpty) ? iged.DesignerObject.Bounds : RectangleF.Union(united, iged.DesignerBounds);
				}
				if (!united.IsEmpty)
				{
					View.ScrollRectangleToVisible(united);
				}
			}
		}
        /// <summary>
        /// Collects the embedded subprocess ancestors of an element, innermost pushed first. A
        /// Stack enumerates in last-in-first-out order, so the outermost comes out first. For a
        /// task inside B inside A, B is pushed and then A, and enumeration yields A then B. The
        /// result is empty when there are no such ancestors.
        /// </summary>
        private static IEnumerable<EmbeddedSubProcessDesigner> GetEmbeddedSubprocessesChain(GoObject element)
        {
            var parentStack = new Stack<EmbeddedSubProcessDesigner>();
            for (var parent = element.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is EmbeddedSubProcessDesigner)
                {
                    parentStack.Push((EmbeddedSubProcessDesigner)parent);
                }
            }
            return parentStack;
        }
    }
}
