/*
 * Shows a BPMN diagram and installs the link validator defined alongside it. When repository
 * objects are dropped from outside, AdaptDataObject turns them into task or reusable sub-process
 * designers. After an external drop, the dropped element's application parameters are mapped to
 * new relevant data. After every drop, nodes lying inside a pool are moved into the deepest lane
 * they overlap. Open embedded sub-process editors are written back into their designers before the
 * editors are closed.
 */
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using Jalnora.Packages.Patterns.Objects;
using Northwoods.Go;
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	public class BusinessProcessDiagramView : DiagramView
	{
		/// <summary>
		/// Only the second constructor sets this, so the parameterless constructor leaves it null.
		/// The sub-process editor methods below dereference it.
		/// </summary>
		public INodeEditorManager SubProcessEditorManager { get; }
		public BusinessProcessDiagramView()
		{
			LinkDesignerValidator = new BpmnLinkDesignerValidator();
		}

		/// <summary>
		/// Chains to this() so the link validator is also installed here.
		/// </summary>
		public BusinessProcessDiagramView(INodeEditorManager editor): this()
		{
			SubProcessEditorManager = editor;
		}

		/// <summary>
		/// The designer is cast with as, so a designer of any other type reaches the editor as
		/// null.
		/// </summary>
		public static INodeEditor CreateSubprocesEditor(INodeEditorManager manager, IDiagramNodeDesigner designer)
		{
			return new EmbeddedSubProcessEditor(designer as EmbeddedSubProcessDesigner);
		}

		
		/// <summary>
		/// Visits only the top-level objects of the default layer. Nested composites are reached by
		/// recursion.
		/// </summary>
		public void UpdateSubprocessDesignersFromEditors()
		{
			GoLayerEnumerator el = Document.DefaultLayer.GetEnumerator();
			while (el.MoveNext())
			{
				GoObject goObject = el.Current;
				if (goObject is ICompositeElementDesigner)
					UpdateSubprocessDesignersFromEditors((ICompositeElementDesigner)goObject);
			}
		}

		/// <summary>
		/// Depth-first: nested composites are updated before this element. An embedded sub-process
		/// is updated only if an editor is open for it.
		/// </summary>
		private void UpdateSubprocessDesignersFromEditors(ICompositeElementDesigner element)
		{
			foreach (ICompositeElementCompartmentDesigner compartment in element.GetCompartmentsDesigners())
			{
				foreach (IGraphicalElementDesigner gDesigner in compartment.GetElementDesigners())
				{
					if (gDesigner is ICompositeElementDesigner)
						UpdateSubprocessDesignersFromEditors((ICompositeElementDesigner)gDesigner);
				}
			}
			if (element is EmbeddedSubProcessDesigner)
			{
				EmbeddedSubProcessDesigner epd = element as EmbeddedSubProcessDesigner;
				if (SubProcessEditorManager.IsOpenForDesigner(epd))
				{
					((EmbeddedSubProcessEditor) SubProcessEditorManager.GetEditor(epd)).UpdateDesigner();
				}
			}
		}
		public void CloseSubProcessEditor(EmbeddedSubProcessDesigner designer)
		{
			SubProcessEditorManager.Close(designer);
		}
		/// <summary>
		/// Syncs first so that edits in open editors are copied into the designers before the
		/// editors close.
		/// </summary>
		public void CloseSubProcessEditors()
		{
			UpdateSubprocessDesignersFromEditors();
			SubProcessEditorManager.CloseAll();
		}

		/// <summary>
		/// The object types accepted from drag and drop. The last entry is the GUID of the diagram
		/// object type itself.
		/// </summary>
		private static readonly Guid[] s_AcceptedObjects =
		{
			ObjClass.WebPanel,
			ObjClass.Procedure,
			ObjClass.Transaction,
			ObjClass.SDPanel,
			ObjClass.WorkWithDevices,
			typeof(Jalnora.Aldanix.Common.Objects.BusinessProcessDiagramObject).GUID
		};

		/// <summary>
		/// Only the first dropped object that matches a branch is turned into a designer. In
		/// standalone mode, a callable-check failure returns null instead of falling back to the
		/// base. If no object matches, the base adaptation is used.
		/// </summary>
		protected override GoObject AdaptDataObject(IDataObject dataObject)
		{
			BusinessProcessDiagramObject thisBpd = (BusinessProcessDiagramObject)((BusinessProcessDiagramDocument)((BusinessProcessDiagramViewDocument)Document).ModelDocument).Part.KBObject;
			if (UIServices.DragAndDrop.HasObjects(dataObject, s_AcceptedObjects))
			{
				foreach (KBObject obj in UIServices.DragAndDrop.GetObjects(dataObject, s_AcceptedObjects))
				{
					ApplicationDeclaration specification = new ApplicationDeclaration {ApplicationReference = new KBObjectReference(obj)};

					if (obj is Genexus.Common.Objects.WebPanel || obj is Genexus.Common.Objects.Transaction
						|| obj is Genexus.Common.Objects.Procedure)
					{
						// In standalone mode, only objects whose PWFCallable property is true are
						// accepted.
						if ((AldanixInfoHelper.IsStandaloneRunning) && !obj.GetPropertyValue<bool>("PWFCallable"))
							return null;

						TaskDesigner taskDesigner = new TaskDesigner();
						Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task task =
							(Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task)taskDesigner.Element;
						ConverterHelper.SetModelProperty(task, thisBpd.Model);
						task.ElementName = obj.Name;
						// Procedures become batch tasks holding the reference in BatchApplication.
						// Web panels and transactions become human tasks holding it in
						// WebApplication.
						if (obj is Genexus.Common.Objects.Procedure)
						{
							task.TaskType = Jalnora.Aldanix.Common.Properties.Task.Type_Enum.Batch;
							task.BatchApplication = specification;
						}
						else
						{
							task.TaskType = Jalnora.Aldanix.Common.Properties.Task.Type_Enum.Human;
							task.WebApplication = specification;
						}
						return taskDesigner;
					}

					if (obj.Type == ObjClass.SDPanel
						|| obj.Type == ObjClass.WorkWithDevices)
					{
						// For Work With Devices objects, the default panel's name goes in
						// SubComponent. When there is no default panel, SubComponent is left
						// unset.
						if (obj.Type == ObjClass.WorkWithDevices)
						{
							PatternInstanceElement panelPattern = KBObjectHelper.GetDefaultWWDevicesPanel((PatternInstance)obj);
							if (panelPattern != null)
								specification.SubComponent = KBObjectHelper.GetWWDevicesPanelName(panelPattern);
						}

						TaskDesigner taskDesigner = new TaskDesigner();
						Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task task =
							(Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task)taskDesigner.Element;
						ConverterHelper.SetModelProperty(task, thisBpd.Model);
						task.TaskType = Jalnora.Aldanix.Common.Properties.Task.Type_Enum.Human;
						task.ElementName = obj.Name;
						// The reference is kept in the PWFTaskSDApp property, not in
						// WebApplication. DoExternalDrop reads this property as a fallback.
						task.SetPropertyValue("PWFTaskSDApp", specification);
						return taskDesigner;
					}

					// Dropping a diagram object creates a reusable sub-process that refers to it.
					if (obj is BusinessProcessDiagramObject)
					{
						ReusableSubProcessDesigner designer = new ReusableSubProcessDesigner();
						Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess sub = (Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess) designer.Element;
						sub.SubProcessType = Jalnora.Aldanix.Common.Properties.SubProcess.Type_Enum.Reusable;
						ConverterHelper.SetModelProperty(sub, thisBpd.Model);
						sub.ElementName = obj.Name;
						sub.Process = specification;
						return designer;
					}
						
				}
			}
			return base.AdaptDataObject(dataObject);
		}

		protected override void DoInternalDrop(DragEventArgs args)
		{
			// The selection is taken before the base drop and reparented after it, so nodes moved
			// over a pool end up in its lanes.
			GoSelection goSelection = Selection;
			base.DoInternalDrop(args);
			ReparentElements(goSelection);
		}

		protected override IGoCollection DoExternalDrop(DragEventArgs args)
		{
			// The dragged object is read before the base drop runs. The base drop returns the
			// resulting selection.
			GoObject goObject = this.DraggingObject;
			IGoCollection selection = base.DoExternalDrop(args);

			// Parameter mapping runs only when the dragged object ended up in this document.
			if (goObject != null && goObject.Document == Document)
			{
				IGraphicalElementDesigner elemDes = goObject as IGraphicalElementDesigner;
				if (elemDes != null)
				{
					GraphicalElement element = elemDes.Element;
					if (element != null)
					{
						ApplicationDeclaration specification = null;

						if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task)
						{
							var task = (Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task) element;

							// Human tasks use WebApplication, or PWFTaskSDApp when that is null.
							// Batch tasks use BatchApplication. Reusable sub-processes use
							// Process.
							if (task.TaskType == Jalnora.Aldanix.Common.Properties.Task.Type_Enum.Human)
							{
								specification = task.WebApplication;
								if (specification == null)
									specification = task.GetPropertyValue<ApplicationDeclaration>("PWFTaskSDApp");
							}
							else if (task.TaskType == Jalnora.Aldanix.Common.Properties.Task.Type_Enum.Batch)
								specification = task.BatchApplication;
						}
						else if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess)
						{
							Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess sub =
								(Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess) element;
							if (sub.SubProcessType == Jalnora.Aldanix.Common.Properties.SubProcess.Type_Enum.Reusable)
								specification = sub.Process;
						}
						
						// Each mappable parameter gets new relevant data based on the parameter's
						// object, plus a mapping from the parameter's name to that data's name.
						// For example, a procedure with parameters A and B adds two relevant data
						// items and two mappings.
						if (specification != null)
						{
							RelevantDataCollectionPart rcp = ((BusinessProcessDiagramDocument)((DiagramViewDocument)Document).ModelDocument).Part.KBObject.Parts.Get<RelevantDataCollectionPart>();
							var paramToMap = specification.GetMappeableParameters(rcp.Model);
							foreach (Genexus.Common.Objects.Parameter parm in paramToMap)
							{
								string newData = rcp.AddRelevantDataBasedOn(parm.Object).Name;
								specification.AddParameterMapping(new DataMapping(parm.Object.Name, newData));
							}
						}
					}
				}
			}

			ReparentElements(goObject);

			return selection;
		}

		/// <summary>
		/// Attached intermediate events are excluded from automatic repositioning, even when the
		/// base would allow it.
		/// </summary>
		protected override bool IsAutoRepositionable(GoObject obj)
		{
			if (base.IsAutoRepositionable(obj))
			{
				IntermediateEventDesigner intermediateEventDesigner = obj as IntermediateEventDesigner;
				return intermediateEventDesigner == null || !intermediateEventDesigner.Event.IsAttached;
			}
			return false;
		}

		/// <summary>
		/// Groups are never auto-reshaped.
		/// </summary>
		protected override bool IsAutoReshapable(GoObject obj)
		{
			return base.IsAutoReshapable(obj) && !(obj is GroupDesigner);
		}

		private void ReparentElements(GoObject goObject)
		{
			GoCollection coll = new GoCollection {goObject};
			ReparentElements(coll);
		}
		/// <summary>
		/// Only pools in the collection trigger work. For each pool, up to 1000 objects lying
		/// entirely inside its bounds are considered. Only top-level node designers that are not
		/// swim lanes are moved.
		/// </summary>
		private void ReparentElements(IGoCollection coll)
		{
			foreach (GoObject goObject in coll)
			{
				if (goObject is PoolDesigner)
				{
					PoolDesigner pool = (PoolDesigner)goObject;
					RectangleF rect = pool.Bounds;
					foreach (GoObject obj in Document.PickObjectsInRectangle(rect, GoPickInRectangleStyle.AnyContained, null, 1000))
					{
						if (obj is IDiagramNodeDesigner && !(obj is SwimLaneDesigner) && obj.Parent == null)
						{
							SwimLaneDesigner container = pool;
							SwimLaneDesigner prev;
							// Starting at the pool, the loop takes the first lane in the Lanes
							// compartment whose bounds intersect the object, then repeats inside
							// that lane. It stops when no deeper lane matches. Example: pool P has
							// lanes L1 and L2, and an object overlaps L2. The container becomes
							// L2, and the loop ends if L2 has no intersecting sub-lanes.
							do
							{
								prev = container;
								ICompositeElementCompartmentDesigner compDes = container.GetCompartmentDesignerById("Lanes");
								if (compDes != null)
								{
									foreach (LaneDesigner lane in compDes.GetElementDesigners())
									{
										RectangleF bounds = lane.Bounds;
										if (bounds.IntersectsWith(obj.Bounds))
										{
											container = lane;
											break;
										}
									}
								}
							} while (prev != container);

							// The object joins the Children compartment of the deepest container
							// found. If that compartment is not a GoGroup, the object stays
							// top-level.
							GoGroup gg = container.GetCompartmentDesignerById("Children") as GoGroup;
							if (gg != null)
							{
								GoCollection gc = new GoCollection { obj };
								gg.AddCollection(gc, true);
							}
						}
					}
				}
			}
		}
	}
}
