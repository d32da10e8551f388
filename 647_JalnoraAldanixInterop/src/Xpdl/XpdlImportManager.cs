/*
 * Imports XPDL process packages into business process diagram objects of a knowledge base model.
 * Import splits a comma-separated location into files and folders. For each .xpdl file,
 * ImportProcess writes a rewritten copy with FixXpdl, deserializes it into a PackageType and
 * rebuilds the diagram named after the package: participants become roles, then pools and lanes,
 * activities, attached events, transitions, activity sets, artifacts, message flows and
 * associations are added in that order. The steps share m_Context, whose maps turn XPDL ids into
 * the guids of created diagram elements, so a later step can only link elements that an earlier
 * step registered. Once every file is done, Import points call activities at the diagrams of the
 * packages they reference, so the order of the files does not matter.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Common.Exceptions;
using Jalnora.Aldanix.Interop.Xpdl.Resources;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Common.Properties;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Common.Objects;
using System.Drawing;
using Jalnora.Common;
using Jalnora.Aldanix.Parser;
using Jalnora.Aldanix.Common.Helpers;

namespace Jalnora.Aldanix.Interop.Xpdl
{
	/// <summary>
	/// Holds its state in instance fields that Import sets at the start of each call, so one
	/// instance runs one import at a time.
	/// </summary>
	public class XpdlImportManager: IImportManager<XpdlImportOptions>
	{
		/// <summary>
		/// Model being imported into; every object lookup and creation in Get goes through it.
		/// </summary>
		KBModel m_Model;
		/// <summary>
		/// Set to the model's root module by Import; Get uses it when its rootModule argument is
		/// false.
		/// </summary>
		Module m_ImportModule;
		XpdlImportOptions m_Options;
		/// <summary>
		/// Optional; every write to it is guarded by a null check.
		/// </summary>
		IOutputTargetPlus m_Output;
		/// <summary>
		/// Created anew on each Import call and shared by all files of that call, so ProcessesMap
		/// gathers every package id before call activities are resolved.
		/// </summary>
		XpdlImportContext m_Context;

		/// <summary>
		/// Cached serializer for PackageType, created on first use by GetPackageSerlializer.
		/// </summary>
		static XmlSerializer s_Serializer;
		const string XPDL_VERSION = "2.1";
		const string VENDOR = "Jalnora";


		//*******************************************************************************************
		//
		#region IImportManager Implementation
		//
		//*******************************************************************************************

		public bool Import(string location, KBModel model, XpdlImportOptions options, IOutputTargetPlus output)
		{
			// Checks its arguments first, then saves them in fields so the private import steps
			// can reach them without passing them along.
			if (model == null)
				throw new ArgumentNullException("model");
			if (location == null)
				throw new ArgumentNullException("location");

			if (output != null)
			{
				// Clears and shows the output, then opens a section; the finally block closes that
				// section with the final result.
				output.Clear();
				output.Show();
				output.StartSection(Messages.ImportFromXpdl, Messages.ImportFromXpdl);
			}

			bool ret = true;

			m_Model = model;
			m_ImportModule = model.RootModule;
			m_Options = options;
			m_Output = output;
			m_Context = new XpdlImportContext();

			try
			{
				// When a backup is requested and fails, ret is false and no file is imported.
				if (options.AutomaticBackup)
					ret = KBModelHelper.BackupModel(model, output);

				if (ret)
				{
					// Each comma-separated entry may be a folder or a single file; entries that
					// are neither are skipped without a message.
					string[] imports = location.Split(',');	//multiselection in gui is csv

					foreach (string import in imports)
					{
						if (Directory.Exists(import))
						{
							DirectoryInfo info = new DirectoryInfo(import);
							// ImportProcess is called before current is tested, so every .xpdl
							// file in the folder is imported even after an earlier file fails.
							// GetFiles with a pattern only looks at the folder itself, not its
							// subfolders.
							ret = info.GetFiles("*.xpdl").Aggregate(ret, (current, fileInfo) => ImportProcess(fileInfo.FullName) && current);
						}
						else if (File.Exists(import))
							ret = ImportProcess(import) && ret;
					}

					#region Set process references for call activities

					// Second pass, run after all packages are imported: ProcessesMap maps each
					// package id to its diagram key, and GetProcessReferences gives, for each
					// package, the guids of subprocess elements and the package ids their SubFlow
					// entries named.
					foreach(var processEntry in m_Context.ProcessesMap)
					{
						var diagramObject = KBObject.Get(model, processEntry.Value) as BusinessProcessDiagramObject;

						if (diagramObject != null)
						{
							var dgDoc = diagramObject.DiagramPart.Document;

							foreach (var referencedProcessEntry in m_Context.GetProcessReferences(processEntry.Key))
							{
								var subProcess = dgDoc.GetElementByGuid(referencedProcessEntry.Key) as SubProcess;

								// A reference is only linked when the subprocess element is still
								// in the document and a package id was recorded for it.
								if (subProcess != null && referencedProcessEntry.Value != null)
								{
									var referencedDiagramObject = KBObject.Get(model, m_Context.ProcessesMap[referencedProcessEntry.Value]) as BusinessProcessDiagramObject;

									if (referencedDiagramObject != null)
									{
										// The call activity is linked by storing an application
										// declaration that holds a reference to the referenced
										// diagram object.
										var appDeclaration = new ApplicationDeclaration();
										appDeclaration.ApplicationReference = new KBObjectReference(referencedDiagramObject);
										subProcess.Process = appDeclaration;
									}

								}
							}
							// Saved once per diagram, after all of its references are set.
							diagramObject.Save ();
						}

					}
					#endregion
				}
			}
			catch (Exception ex)
			{
				// Any exception in backup, file import or the reference pass ends the import,
				// marks it failed and is reported and logged.
				ret = false;

				if (output != null)
				{
					output.AddErrorLine(Messages.UnexpecetedError);
					output.AddErrorLine(ex);
				}

				ExceptionManager.LogException(ex);
			}
			finally
			{
				if (output != null)
					output.EndSection(Messages.ImportFromXpdl, Messages.ImportFromXpdl, ret);
			}

			return ret;
		}

		public void Cancel()
		{
		}


		/// <summary>
		/// Imports one file into the diagram named after its package and returns false if anything
		/// in the try block throws. FixXpdl runs before the try, so an exception there is not
		/// caught here and goes to Import's handler.
		/// </summary>
		bool ImportProcess(string filePath)
		{
			bool ret = true;
			string fixedFilePath = FixXpdl(filePath);

			try
			{
				PackageType package = DeserializeFromXml(fixedFilePath);

				if (m_Output != null)
					m_Output.AddLine(Messages.FormatImportingProcess(package.Name));

				// Runs on the whole package before any coordinates are read, so every later step
				// works on the converted graphics data.
				GraphicsInfoConverter.Convert (package);

				// Participants are imported first and go into the model's root module as roles,
				// not into the diagram.
				ImportParticipants(package);

				// Reuses the diagram if one with the package name already exists, or creates it,
				// and then clears it, so importing the same package again replaces its content.
				BusinessProcessDiagramObject diagram = this.Get<BusinessProcessDiagramObject>(package.Name, false);

				m_Context.CurrentProcessId = package.Id;

				diagram.DiagramPart.Document.Clear();
				diagram.DiagramPart.Document.AutoAssignNames = false;

				// Pools and lanes go first because they fill SwimLanesMap, which GetParentSwimLane
				// needs to place activities and artifacts.
				ImportPools(package.Pools.Pool, diagram);

				ImportWorkflowProcesses(package.WorkflowProcesses.WorkflowProcess, diagram);

				if (package.Artifacts != null && package.Artifacts.Artifact != null)
					ImportArtifacts(package.Artifacts.Artifact, diagram);
				
				// Resizes events and gateways before message flows and associations are added, so
				// the ports for those connectors are computed from the final bounds. Transitions
				// were connected before this step.
				AdjustElementBounds(diagram);
				
				if (package.MessageFlows != null && package.MessageFlows.MessageFlow != null)
					ImportMessageFlows(package.MessageFlows.MessageFlow, diagram);

				if (package.Associations != null && package.Associations.Association != null)
					ImportAssociations(package.Associations.Association, diagram);

				diagram.Save();

				// Recorded only after a successful save; Import's second pass uses this entry to
				// resolve call activities that point at this package.
				m_Context.ProcessesMap[package.Id] = diagram.Key;
			}
			catch (Exception ex)	
			{
				ret = false;

				if (m_Output != null)
				{
					m_Output.AddErrorLine(Messages.UnexpecetedError);
					m_Output.AddErrorLine(ex);
				}

				ExceptionManager.LogException(ex);
			}
			finally
			{
				try
				{
					// Deletes the temporary copy written by FixXpdl, and ignores any failure to
					// delete it.
					File.Delete(fixedFilePath);
				}
				catch(Exception)
				{}
			}

			return ret;
		}

		/// <summary>
		/// Gives every event and gateway a fixed square size while keeping its centre: 16 for
		/// attached intermediate events, 32 for other events, 40 for gateways. For example, an
		/// event at X 100 with width 20 becomes width 32 at X 100 - (32 - 20) / 2 = 94, so its
		/// centre stays at 110. Other elements are left as they are.
		/// </summary>
		static void AdjustElementBounds(BusinessProcessDiagramObject diagram)
		{
			foreach (DiagramElement elem in diagram.DiagramPart.Document)
			{
				float defaultSide = 0;

				if (elem is FlowEvent)
				{
					if (elem is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent && (elem as Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent).IsAttached)
						defaultSide = 16;
					else
						defaultSide = 32;
				}
				else if (elem is Gateway)
					defaultSide = 40;

				if (defaultSide > 0)
				{
					RectangleF bounds = elem.GraphicalProperties.Bounds;
					elem.GraphicalProperties.Bounds = new RectangleF(bounds.X - ((defaultSide - bounds.Width) / 2), bounds.Y - ((defaultSide - bounds.Height) / 2), defaultSide, defaultSide);
				}
			}
		}

		/// <summary>
		/// Maps each participant to a role object with the same name in the root module, saving
		/// only roles that did not exist yet. RolesMap records participant id to role key.
		/// </summary>
		void ImportParticipants(PackageType package)
		{
			if (package.Participants == null || package.Participants.Participant == null)
				return;

			foreach (Participant participant in package.Participants.Participant)
			{
				RoleObject role = this.Get<RoleObject>(participant.Name, true);

				if (role.Mode == Jalnora.Common.Mode.Insert)
					role.Save();

				m_Context.RolesMap[participant.Id] = role.Key;
			}
		}

		/// <summary>
		/// Drains the queue of (activity set id, subprocess guid) pairs that SetFlowNodeProperties
		/// fills for block activities. Importing a set's activities can enqueue further block
		/// activities, so the loop keeps going until nested sets are all done. A pair whose set id
		/// is not in activitySets, or whose subprocess is no longer in the document, is dropped.
		/// </summary>
		void ImportActivitySets(ActivitySet[] activitySets, BusinessProcessDiagramObject diagram)
		{
			var document = diagram.DiagramPart.Document;
			for (; m_Context.ActivitySetsQueue.Count > 0; )
			{
				var activitySetIdSubProcessElemPair = m_Context.ActivitySetsQueue.Dequeue();
				foreach (ActivitySet activityset in activitySets)
				{
					if (activityset.Id == activitySetIdSubProcessElemPair.Key)
					{
						var subProcess = document.GetElementByGuid(activitySetIdSubProcessElemPair.Value) as SubProcess;
						if (subProcess == null)
							break;

						// Activities are imported into the subprocess's Children compartment
						// before its transitions, since transitions look up their endpoints in
						// FlowNodesMap.
						if (activityset.Activities != null && activityset.Activities.Activity != null)
							ImportActivities(activityset.Activities.Activity, diagram, subProcess);
						if (activityset.Transitions == null || activityset.Transitions.Transition == null)
							break;

						ImportTransitions(activityset.Transitions.Transition, diagram, subProcess);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Builds diagram pools and lanes, but only for pools with a visible boundary; other pools
		/// and their lanes are skipped and get no SwimLanesMap entry. Both pools and lanes are
		/// registered in SwimLanesMap under their XPDL ids.
		/// </summary>
		void ImportPools(Pool[] xpdlPools, BusinessProcessDiagramObject diagram)
		{
			BusinessProcessDiagramDocument document = diagram.DiagramPart.Document as BusinessProcessDiagramDocument;

			foreach (Pool pool in xpdlPools)
			{
				if (pool.BoundaryVisible)
				{
					Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool gxPool = new Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool() { ElementName = pool.Name };
					GraphicalProperties gPoolProperties = gxPool.GraphicalProperties;
					// Only the first graphics info of a pool is used for its location and size.
					NodeGraphicsInfo poolGraphicsInfo = pool.NodeGraphicsInfos.NodeGraphicsInfo[0];

					if (poolGraphicsInfo != null)
					{
						if (poolGraphicsInfo.Coordinates != null)
							gPoolProperties.Location = new PointF((float)poolGraphicsInfo.Coordinates.XCoordinate, (float)poolGraphicsInfo.Coordinates.YCoordinate);

						gPoolProperties.Size = new SizeF((float)poolGraphicsInfo.Width, (float)poolGraphicsInfo.Height);
					}

					document.Add(gxPool);
					m_Context.SwimLanesMap[pool.Id] = gxPool.Guid;

					if (pool.Lanes != null && pool.Lanes.Lane != null)
					{
						CompositeElementCompartment poolCompartment = gxPool.GetCompartment("Lanes");

						// Lanes are added in order from top to bottom, as given by SortLanes.
						foreach (Lane lane in SortLanes(pool.Lanes.Lane))
						{
							Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Lane gxLane = new Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Lane() { ElementName = lane.Name };
							gPoolProperties = gxLane.GraphicalProperties;
							NodeGraphicsInfo laneGraphicsInfo = lane.NodeGraphicsInfos.NodeGraphicsInfo[0];

							if (laneGraphicsInfo != null)
							{
								if (laneGraphicsInfo.Coordinates != null)
									gPoolProperties.Location = new PointF((float)laneGraphicsInfo.Coordinates.XCoordinate + gxPool.GraphicalProperties.Location.X, (float)laneGraphicsInfo.Coordinates.YCoordinate + gxPool.GraphicalProperties.Location.Y);
								gPoolProperties.Size = new SizeF((float)laneGraphicsInfo.Width, (float)laneGraphicsInfo.Height);
							}

							poolCompartment.Add(gxLane);
							m_Context.SwimLanesMap[lane.Id] = gxLane.Guid;
						}
					}
				}
			}
		}

		/// <summary>
		/// Creates groups and text annotations; other artifact types, and artifacts without
		/// graphics info, are not added. Each added artifact is registered in ArtifactsMap so that
		/// ImportAssociations can connect it.
		/// </summary>
		void ImportArtifacts(Artifact[] artifacts, BusinessProcessDiagramObject diagram)
		{
			Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Artifact gxArtifact = null;

			foreach (Artifact artifact in artifacts)
			{
				gxArtifact = null;

				switch (artifact.ArtifactType)
				{
					case ArtifactArtifactType.Group:
						gxArtifact = new Group();
						break;

					case ArtifactArtifactType.Annotation:
						gxArtifact = new TextAnnotation() { Text = artifact.TextAnnotation };
						break;
				}

				if (gxArtifact != null && artifact.NodeGraphicsInfos != null)
				{
					// Only the first graphics info sets the bounds; the loop breaks after one
					// pass.
					foreach (NodeGraphicsInfo nodeGraphicsInfo in artifact.NodeGraphicsInfos.NodeGraphicsInfo)
					{
						gxArtifact.GraphicalProperties.Bounds = new RectangleF(
							(float)nodeGraphicsInfo.Coordinates.XCoordinate,
							(float)nodeGraphicsInfo.Coordinates.YCoordinate,
							(float)nodeGraphicsInfo.Width,
							(float)nodeGraphicsInfo.Height);
						break;
					}

					// Placed inside the swim lane that holds its position, or at the document root
					// if there is none.
					SwimLane parentSwimLane = GetParentSwimLane(artifact.NodeGraphicsInfos, diagram.DiagramPart.BPDiagramDocument);

					if (parentSwimLane != null)
						parentSwimLane.GetCompartment("Children").Add(gxArtifact);
					else
						diagram.DiagramPart.BPDiagramDocument.Add(gxArtifact);

					m_Context.ArtifactsMap[artifact.Id] = gxArtifact.Guid;
				}
			}
		}

		/// <summary>
		/// Orders lanes by the Y coordinate of their first graphics info, smaller Y first. If
		/// either lane has no graphics info it returns 0.
		/// </summary>
		static int CompareLanes(Lane lane, Lane otherLane)
		{
			if (lane.NodeGraphicsInfos != null && lane.NodeGraphicsInfos.NodeGraphicsInfo != null && otherLane.NodeGraphicsInfos != null && otherLane.NodeGraphicsInfos.NodeGraphicsInfo != null)
			{
				NodeGraphicsInfo laneInfo1 = lane.NodeGraphicsInfos.NodeGraphicsInfo[0];
				NodeGraphicsInfo laneInfo2 = otherLane.NodeGraphicsInfos.NodeGraphicsInfo[0];

				if (laneInfo1.Coordinates.YCoordinate < laneInfo2.Coordinates.YCoordinate)
					return -1;
				else
					return 1;
			}
			else
				return 0;
		}

		/// <summary>
		/// Returns a sorted copy, so the lane array of the package is not reordered.
		/// </summary>
		static IEnumerable<Lane> SortLanes(Lane[] lanes)
		{
			List<Lane> sortedLanes = new List<Lane>(lanes);

			sortedLanes.Sort(CompareLanes);

			return sortedLanes;
		}

		/// <summary>
		/// For each process, adds the top-level activities, then moves attached intermediate
		/// events, then adds transitions, and finally imports the activity sets queued by block
		/// activities. Transitions are only imported when the process has activities.
		/// </summary>
		void ImportWorkflowProcesses(ProcessType[] xpdlProcesses, BusinessProcessDiagramObject diagram)
		{
			BusinessProcessDiagramDocument document = diagram.DiagramPart.Document as BusinessProcessDiagramDocument;

			foreach (ProcessType xpdlProcess in xpdlProcesses)
			{
				if (xpdlProcess.Activities != null && xpdlProcess.Activities.Activity != null)
				{
					ImportActivities(xpdlProcess.Activities.Activity, diagram, null);

					// Must run after ImportActivities, because it finds both the event and its
					// target activity through FlowNodesMap.
					AttachIntermediateEvents(xpdlProcess.Activities.Activity, document);

					if (xpdlProcess.Transitions != null && xpdlProcess.Transitions.Transition != null)
						ImportTransitions(xpdlProcess.Transitions.Transition, diagram, null);
				}

				if (xpdlProcess.ActivitySets != null && xpdlProcess.ActivitySets.ActivitySet != null)
					ImportActivitySets(xpdlProcess.ActivitySets.ActivitySet, diagram);
			}
		}

		/// <summary>
		/// Moves each XPDL intermediate event that names a target activity out of its current
		/// compartment and into that activity's attached events compartment. It needs both the
		/// event and the target in FlowNodesMap and in the document; otherwise the event stays
		/// where it was placed. Only the activities passed in are checked, which are top-level
		/// process activities.
		/// </summary>
		void AttachIntermediateEvents(Jalnora.Aldanix.Interop.Xpdl.Activity[] activities, Jalnora.Aldanix.Diagram.DiagramDocument document)
		{
			foreach (var activity in activities)
			{
				var evt = activity.Item as Jalnora.Aldanix.Interop.Xpdl.Event;
				if (evt != null && evt.Item is Jalnora.Aldanix.Interop.Xpdl.IntermediateEvent)
				{
					var intermediateEvt = (Jalnora.Aldanix.Interop.Xpdl.IntermediateEvent)(evt.Item);
					Guid flowNodeGuid;
					if (m_Context.FlowNodesMap.TryGetValue(activity.Id, out flowNodeGuid) && intermediateEvt.Target != null)
					{
						var gxIntermedEvt = document.GetElementByGuid(flowNodeGuid) as Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent;
						if (gxIntermedEvt != null && m_Context.FlowNodesMap.TryGetValue(intermediateEvt.Target, out flowNodeGuid))
						{
							var activityNode = document.GetElementByGuid(flowNodeGuid) as Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Activity;
							if (activityNode != null)
							{
								gxIntermedEvt.Remove();
								activityNode.AttachedEventsCompartment.Add(gxIntermedEvt);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Turns transitions into sequence-flow connectors between flow nodes found through
		/// FlowNodesMap. A transition whose endpoints are missing from the map or the document, or
		/// for which no ports can be found, is skipped. subProcess is null for top-level
		/// transitions and set for transitions of an activity set.
		/// </summary>
		void ImportTransitions(Transition[] transitions, BusinessProcessDiagramObject diagram, SubProcess subProcess)
		{
			BusinessProcessDiagramDocument document = diagram.DiagramPart.BPDiagramDocument;
			CompositeElementCompartment children = null;

			if (subProcess != null)
				children = subProcess.GetCompartment("Children");
			
			foreach (Transition transition in transitions)
			{
				Guid fromGuid, toGuid;

				if (transition.From != null && transition.To != null && m_Context.FlowNodesMap.TryGetValue(transition.From, out fromGuid) && m_Context.FlowNodesMap.TryGetValue(transition.To, out toGuid))
				{
					FlowNode fromNode = document.GetElementByGuid(fromGuid) as FlowNode;
					FlowNode toNode = document.GetElementByGuid(toGuid) as FlowNode;

					if (fromNode != null && toNode != null)
					{
						ConnectorGraphicsInfo[] coordinates = transition.ConnectorGraphicsInfos.ConnectorGraphicsInfo;
						IDiagramPort fromPort, toPort;

						GetPorts(fromNode, toNode, coordinates, out fromPort, out toPort);

						if (fromPort != null && toPort != null)
						{
							Connector connector = new Connector() { FromPort = fromPort, ToPort = toPort, Text = transition.Name };

							SetLabel(connector);

							if (transition.Name != null)
								connector.SetPropertyValue("PWFSeqConnText", transition.Name);

							// Only a condition whose type is set makes the connector conditional:
							// OTHERWISE and DEFAULTEXCEPTION become DefaultException, and all
							// other types become WhenTrue.
							if (transition.Condition != null && transition.Condition.TypeSpecified)
							{
								connector.SequenceFlowConnectorType = Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.SequenceFlowConnectorType.ConditionalFlow;

								switch (transition.Condition.Type)
								{
									case ConditionType.CONDITION:
										connector.ConditionType = Jalnora.Aldanix.Common.Properties.Connector.ConditionType_Enum.WhenTrue;
										break;
									case ConditionType.OTHERWISE:
									case ConditionType.DEFAULTEXCEPTION:
										connector.ConditionType = Jalnora.Aldanix.Common.Properties.Connector.ConditionType_Enum.DefaultException;
										break;
									default:
										connector.ConditionType = Jalnora.Aldanix.Common.Properties.Connector.ConditionType_Enum.WhenTrue;
										break;
								}
							}

							// The connector goes into the nearest compartment shared by both
							// nodes. For two tasks in different lanes of one pool, the shared
							// compartment is the pool's Lanes compartment, and the connector is
							// moved to the pool's InterLanesConnectors compartment instead.
							CompositeElementCompartment commonAncestorCompartment = GetCommonAncestorCompartment(fromNode, toNode);
							
							if (commonAncestorCompartment != null)
							{
								if (commonAncestorCompartment.Id == "Lanes")
									commonAncestorCompartment = commonAncestorCompartment.Composite.GetCompartment("InterLanesConnectors");
								commonAncestorCompartment.Add(connector);
							}
							else if (children != null)
								children.Add(connector);
							else
								document.Add(connector);
						}
					}
				}
			}
		}

		/// <summary>
		/// Turns message flows into message-flow connectors. Source and target may be flow nodes or
		/// pools and lanes, since both maps are searched. Missing graphics info is allowed here,
		/// and GetPorts then picks ports from geometry.
		/// </summary>
		void ImportMessageFlows(MessageFlow[] messageFlows, BusinessProcessDiagramObject diagram)
		{
			DiagramDocument document = diagram.DiagramPart.Document;

			foreach (MessageFlow messageFlow in messageFlows)
			{
				if (messageFlow.Source != null && messageFlow.Target != null)
				{
					Guid fromGuid, toGuid;

					if (m_Context.FlowNodesMap.TryGetValue(messageFlow.Source, out fromGuid) || m_Context.SwimLanesMap.TryGetValue(messageFlow.Source, out fromGuid))
					{
						if (m_Context.FlowNodesMap.TryGetValue(messageFlow.Target, out toGuid) || m_Context.SwimLanesMap.TryGetValue(messageFlow.Target, out toGuid))
						{
							IDiagramNode fromNode = document.GetElementByGuid(fromGuid) as IDiagramNode;
							IDiagramNode toNode = document.GetElementByGuid(toGuid) as IDiagramNode;

							if (fromNode != null && toNode != null)
							{
								ConnectorGraphicsInfo[] cInfo = null;

								if (messageFlow.ConnectorGraphicsInfos != null)
									cInfo = messageFlow.ConnectorGraphicsInfos.ConnectorGraphicsInfo;

								IDiagramPort fromPort, toPort;

								GetPorts(fromNode, toNode, cInfo, out fromPort, out toPort);

								if (fromPort != null && toPort != null)
								{
									Connector connector = new Connector() { FromPort = fromPort, ToPort = toPort, ConnectorType = Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConnectorType.MessageFlow, Text = messageFlow.Name };
									SetLabel(connector);
										
									if (messageFlow.Name != null)
										connector.SetPropertyValue("PWFSeqConnText", messageFlow.Name);

									// Unlike transitions and associations, a shared Lanes
									// compartment is used as it is, without redirecting to
									// InterLanesConnectors.
									var parentCompartment = GetCommonAncestorCompartment(fromNode as DiagramElement, toNode as DiagramElement);
									if (parentCompartment != null)
										parentCompartment.Add(connector);
									else
										document.Add(connector);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Turns associations into association connectors between flow nodes and artifacts. The
		/// connector is built before ports are known and is dropped if no ports are found.
		/// </summary>
		void ImportAssociations(Association[] associations, BusinessProcessDiagramObject diagram)
		{
			DiagramDocument document = diagram.DiagramPart.BPDiagramDocument;

			foreach (Association association in associations)
			{
				if (association.Source != null && association.Target != null)
				{
					Guid fromGuid, toGuid;

					if (m_Context.FlowNodesMap.TryGetValue(association.Source, out fromGuid) || m_Context.ArtifactsMap.TryGetValue(association.Source, out fromGuid))
					{
						if (m_Context.FlowNodesMap.TryGetValue(association.Target, out toGuid) || m_Context.ArtifactsMap.TryGetValue(association.Target, out toGuid))
						{
							IDiagramNode fromNode = document.GetElementByGuid(fromGuid) as IDiagramNode;
							IDiagramNode toNode = document.GetElementByGuid(toGuid) as IDiagramNode; 

							if (fromNode != null && toNode != null)
							{
								Connector connector = new Connector() { ConnectorType = Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConnectorType.Association, Text = association.Name };

								SetLabel(connector);

								IDiagramPort fromPort, toPort;

								GetPorts(fromNode, toNode, association.ConnectorGraphicsInfos.ConnectorGraphicsInfo, out fromPort, out toPort);

								if (fromPort != null && toPort != null)
								{
									connector.FromPort = fromPort;
									connector.ToPort = toPort;

									if (association.Name != null)
										connector.SetPropertyValue("PWFSeqConnText", association.Name);

									CompositeElementCompartment parentCompartment = GetCommonAncestorCompartment(fromNode as DiagramElement, toNode as DiagramElement);
									
									if (parentCompartment != null)
									{
										if (parentCompartment.Id == "Lanes")
											parentCompartment = parentCompartment.Composite.GetCompartment("InterLanesConnectors");
										parentCompartment.Add(connector);
									}
									else
										document.Add(connector);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Finds the nearest compartment that contains both elements, directly or through nested
		/// composites. For each ancestor compartment of element, from nearest to farthest, it scans
		/// every ancestor compartment of otherElement, so the first match is the one closest to
		/// element. It returns null if either element has no parent compartment or they share none.
		/// For example, two tasks in one lane share that lane's Children compartment, while tasks
		/// in two lanes of one pool share the pool's Lanes compartment.
		/// </summary>
		static CompositeElementCompartment GetCommonAncestorCompartment(DiagramElement element, DiagramElement otherElement)
		{
			CompositeElementCompartment commonAncestorCompartment = null;
			CompositeElementCompartment currentCompartment = element.ParentCompartment;
			CompositeElementCompartment otherCompartment = otherElement.ParentCompartment;

			if (currentCompartment != null && otherCompartment != null)
			{
				do
				{
					while (otherCompartment != null && commonAncestorCompartment == null)
					{
						if (currentCompartment == otherCompartment)
							commonAncestorCompartment = currentCompartment;

						otherCompartment = otherCompartment.Composite.ParentCompartment;
					}

					// Resets the inner walk to otherElement's own compartment before moving
					// element's side one level up.
					otherCompartment = otherElement.ParentCompartment;
					currentCompartment = currentCompartment.Composite.ParentCompartment;
				}
				while (currentCompartment != null && commonAncestorCompartment == null);
			}

			return commonAncestorCompartment;
		}
		 

		/// <summary>
		/// Picks the ports for a connector between two basic nodes; for any other node both ports
		/// stay null, and callers then skip the connector. Uses the first graphics info that has
		/// coordinates: its first and last points decide the ports through GetPort. Without such
		/// points the ports are chosen from the relative position of the nodes.
		/// </summary>
		static void GetPorts(IDiagramNode fromNode, IDiagramNode toNode, ConnectorGraphicsInfo[] cInfo, out IDiagramPort fromPort, out IDiagramPort toPort)
		{
			fromPort = null;
			toPort = null;

			if (fromNode is BasicNode && toNode is BasicNode)
			{
				GraphicalProperties bounds = (fromNode as BasicNode).GraphicalProperties;
				GraphicalProperties otherBounds = (toNode as BasicNode).GraphicalProperties;

				Coordinates[] inflexPoints = null;

				if (cInfo != null)
					inflexPoints = (from cInfoObj in cInfo where (cInfoObj != null && cInfoObj.Coordinates != null) select cInfoObj.Coordinates).FirstOrDefault();

				if (inflexPoints == null)
				{
					// If the target's centre lies within the source's horizontal span, the
					// connector is vertical: top to bottom when the target is higher, else bottom
					// to top. For a source spanning X 0 to 100 and a target centre at X 50, this
					// case is chosen.
					if (otherBounds.Center.X > bounds.Bounds.X && otherBounds.Center.X < bounds.Bounds.Right)
					{
						if (otherBounds.Center.Y < bounds.Center.Y)
						{
							fromPort = (fromNode as BasicNode).MiddleTopPort;
							toPort = (toNode as BasicNode).MiddleBottomPort;
						}
						else
						{
							fromPort = (fromNode as BasicNode).MiddleBottomPort;
							toPort = (toNode as BasicNode).MiddleTopPort;
						}
					}
					else if (otherBounds.Center.X <= bounds.Bounds.X)
					{
						fromPort = (fromNode as BasicNode).MiddleLeftPort;

						if (otherBounds.Center.Y < bounds.Bounds.Y)
							toPort = (toNode as BasicNode).MiddleBottomPort;
						else if (otherBounds.Center.Y > bounds.Bounds.Bottom)
							toPort = (toNode as BasicNode).MiddleTopPort;
						else
							toPort = (toNode as BasicNode).MiddleRightPort;
					}
					else
					{
						// Target centre at or right of the source's right edge: leave from the
						// right. Enter from the top if the source lies wholly above the target,
						// from the bottom if it lies wholly below, else from the left.
						fromPort = (fromNode as BasicNode).MiddleRightPort;

						if (((bounds.Bounds.Y < otherBounds.Bounds.Y && bounds.Bounds.Bottom < otherBounds.Bounds.Y)))
							toPort = (toNode as BasicNode).MiddleTopPort;
						else if ((bounds.Bounds.Y > otherBounds.Bounds.Bottom))
							toPort = (toNode as BasicNode).MiddleBottomPort;
						else
							toPort = (toNode as BasicNode).MiddleLeftPort;
					}
				}
				else
				{
					fromPort = GetPort(fromNode, inflexPoints, true);
					toPort = GetPort(toNode, inflexPoints, false);
				}
			}
		}

		/// <summary>
		/// Uses the first coordinate for the source end and the last for the target end. Events and
		/// gateways snap to one of their four middle ports. All other nodes get a new port at that
		/// exact point, added to the node.
		/// </summary>
		static IDiagramPort GetPort(IDiagramNode node, Coordinates[] coordinates, bool from)
		{
			Coordinates portCoordinates = from ? coordinates[0] : coordinates[coordinates.Length -1];
			DiagramPort port;

			if (node is FlowEvent || node is Gateway)
			{
				IDiagramPort shapePort = null;
				BasicNode basicNode = node as BasicNode;
				
				if (basicNode != null)
				{
					RectangleF bounds = basicNode.GraphicalProperties.Bounds;
					PointF nodeCenter = new PointF(bounds.X + (bounds.Width / 2), bounds.Y + (bounds.Height / 2));
					PointF portLocation = new PointF((float)portCoordinates.XCoordinate, (float)portCoordinates.YCoordinate);

					// A point strictly within the node's vertical span picks the left or right
					// port by its X against the centre; any other point picks top or bottom by its
					// Y. For a gateway at (0, 0, 40, 40), the point (45, 20) gives the right port.
					if (portLocation.Y > bounds.Y && portLocation.Y < bounds.Bottom)
					{
						if (portLocation.X >= nodeCenter.X)
							shapePort = basicNode.MiddleRightPort;
						else
							shapePort = basicNode.MiddleLeftPort;
					}
					else
					{
						if (portLocation.Y <= nodeCenter.Y)
							shapePort = basicNode.MiddleTopPort;
						else
							shapePort = basicNode.MiddleBottomPort;
					}
				}

				return shapePort;
			}

			port = new DiagramPort();
			port.GraphicalProperties.Location = new PointF((float)portCoordinates.XCoordinate, (float)portCoordinates.YCoordinate);
			node.AddPort(port);

			return port;
		}

		/// <summary>
		/// Registers the node in FlowNodesMap, which every later lookup by XPDL activity id depends
		/// on, and records follow-up work: SubFlow package references for Import's second pass, and
		/// block activities for ImportActivitySets.
		/// </summary>
		void SetFlowNodeProperties(Jalnora.Aldanix.Interop.Xpdl.Activity xpdlActivity, FlowNode node)
		{
			m_Context.FlowNodesMap[xpdlActivity.Id] = node.Guid;
				
			if (xpdlActivity.Item != null)
			{
				if (xpdlActivity.Item is Implementation)
				{
					foreach (object impl in ((Implementation)xpdlActivity.Item).Items)
					{
						if (impl is SubFlow)
						{
							SubFlow subFlow = (SubFlow)impl;
							m_Context.AddReferencedProcess(node.Guid, subFlow.PackageRef);
						}
					}
				}
				else if (xpdlActivity.Item is Jalnora.Aldanix.Interop.Xpdl.BlockActivity)
				{
					Jalnora.Aldanix.Interop.Xpdl.BlockActivity blockActivity = (Jalnora.Aldanix.Interop.Xpdl.BlockActivity)xpdlActivity.Item;
					m_Context.ActivitySetsQueue.Enqueue(new KeyValuePair<string, Guid>(blockActivity.ActivitySetId, node.Guid));
				}
			}

			// Runs after CreateFlowNode, so any loop property set here replaces the value set
			// there. Here ordering and flow condition are written for both orderings, and a
			// missing LoopMaximum leaves the earlier value in place.
			if (xpdlActivity.Loop != null)
			{
				switch (xpdlActivity.Loop.LoopType)
				{
					case LoopLoopType.Standard:
						node.SetPropertyValue("PWFTaskLopType", "S");

						LoopStandard loopStandard = xpdlActivity.Loop.Item as LoopStandard;
						
						if (loopStandard != null)
						{
							switch (loopStandard.TestTime)
							{
								case LoopStandardTestTime.Before:
									node.SetPropertyValue("PWFTaskLopTestTime", "B");
									break;
								case LoopStandardTestTime.After:
									node.SetPropertyValue("PWFTaskLopTestTime", "A");
									break;
							}

							if (loopStandard.LoopMaximum != null)
							{
								int loopMaximum;

								// An unparsable maximum gives 0, because TryParse sets its out
								// value to 0 on failure.
								Int32.TryParse(loopStandard.LoopMaximum, out loopMaximum);
								node.SetPropertyValue("PWFTaskLopMax", loopMaximum);
							}
						}
						break;

					case LoopLoopType.MultiInstance:
						node.SetPropertyValue("PWFTaskLopType", "M");

						LoopMultiInstance loopMultiInstance = xpdlActivity.Loop.Item as LoopMultiInstance;
						
						if (loopMultiInstance != null)
						{
							switch (loopMultiInstance.MI_Ordering)
							{
								case LoopMultiInstanceMI_Ordering.Sequential:
									node.SetPropertyValue("PWFTaskMIOrd", "S");
									break;
								case LoopMultiInstanceMI_Ordering.Parallel:
									node.SetPropertyValue("PWFTaskMIOrd", "P");
									break;
							}

							switch (loopMultiInstance.MI_FlowCondition)
							{
								case LoopMultiInstanceMI_FlowCondition.All:
									node.SetPropertyValue("PWFTaskMIFlowCond", "A");
									break;
								case LoopMultiInstanceMI_FlowCondition.Complex:
									node.SetPropertyValue("PWFTaskMIFlowCond", "C");
									break;
								case LoopMultiInstanceMI_FlowCondition.None:
									node.SetPropertyValue("PWFTaskMIFlowCond", "N");
									break;
								case LoopMultiInstanceMI_FlowCondition.One:
									node.SetPropertyValue("PWFTaskMIFlowCond", "O");
									break;
							}
						}
						break;
				}
			}
		}

		/// <summary>
		/// Creates a node for each activity and adds it before SetFlowNodeProperties registers it.
		/// Activities whose item CreateFlowNode does not recognise get no node and no map entry, so
		/// connectors to them are skipped later. Inside a subprocess nodes go into its Children
		/// compartment; otherwise into the swim lane found from their graphics, or the document
		/// root.
		/// </summary>
		void ImportActivities(Jalnora.Aldanix.Interop.Xpdl.Activity[] xpdlActivities, BusinessProcessDiagramObject diagram, SubProcess subProcess)
		{
			BusinessProcessDiagramDocument document = diagram.DiagramPart.Document as BusinessProcessDiagramDocument;
			CompositeElementCompartment children = null;

			if (subProcess != null)
				children = subProcess.GetCompartment("Children");

			foreach (Jalnora.Aldanix.Interop.Xpdl.Activity xpdlActivity in xpdlActivities)
			{
				FlowNode node = CreateFlowNode(xpdlActivity);

				if (node != null)
				{
					if (children == null)
					{
						SwimLane parentSwimLane = GetParentSwimLane(xpdlActivity.NodeGraphicsInfos, document);

						if (parentSwimLane != null)
							parentSwimLane.GetCompartment("Children").Add(node);
						else
							document.Add(node);
					}
					else
						children.Add(node);

					SetFlowNodeProperties(xpdlActivity, node);
				}
			}
		}

		/// <summary>
		/// Finds the swim lane for an element from its first graphics info. An explicit LaneId is
		/// looked up directly in SwimLanesMap. Otherwise the element's top-left position is tested
		/// against each registered swim lane in map order; the first one that contains it wins, and
		/// a pool is narrowed to the first of its lanes that also contains the point. It returns
		/// null when there is no graphics info or no match.
		/// </summary>
		SwimLane GetParentSwimLane(NodeGraphicsInfos infos, DiagramDocument document)
		{
			SwimLane parentSwimLane = null;

			if (infos != null)
			{
				NodeGraphicsInfo[] nodeInfos = infos.NodeGraphicsInfo;

				if (nodeInfos != null && nodeInfos.Length > 0)
				{
					PointF position = new PointF((float)nodeInfos[0].Coordinates.XCoordinate, (float)nodeInfos[0].Coordinates.YCoordinate);
					string laneId = nodeInfos[0].LaneId;

					if (laneId == null)
					{
						var enumerator = m_Context.SwimLanesMap.Values.GetEnumerator();

						while (parentSwimLane == null && enumerator.MoveNext())
						{
							SwimLane pool = document.GetElementByGuid(enumerator.Current) as SwimLane;

							if (pool != null)
							{
								if (pool.GraphicalProperties.Bounds.Contains(position))
								{
									parentSwimLane = pool;

									if (pool is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool)
									{
										foreach (Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Lane lane in (pool as Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool).GetCompartment("Lanes"))
										{
											if (lane.GraphicalProperties.Bounds.Contains(position))
											{
												parentSwimLane = lane;
												break;
											}
										}
									}
								}
							}
						}
					}
					else
						parentSwimLane = document.GetElementByGuid(m_Context.SwimLanesMap[laneId]) as SwimLane;
				}
			}

			return parentSwimLane;
		}
		
		/// <summary>
		/// Picks the node type from the activity's item: events, implementations, routes (as
		/// gateways) and block activities (as expanded subprocesses); any other item gives null.
		/// Name, location, size and label come from the first graphics info.
		/// </summary>
		static FlowNode CreateFlowNode(Jalnora.Aldanix.Interop.Xpdl.Activity xpdlActivity)
		{
			object item = xpdlActivity.Item;
			FlowNode node = null;
				
			if (item is Jalnora.Aldanix.Interop.Xpdl.Event)
				node = CreateFlowEvent(item as Jalnora.Aldanix.Interop.Xpdl.Event);
			else if (item is Implementation)
				node = CreateImplementationFlowNode(item as Implementation);
			else if (item is Route)
				node = CreateGateway(item as Route);
			else if (item is Jalnora.Aldanix.Interop.Xpdl.BlockActivity)
			{
				SubProcess expandedSubProcess = new SubProcess() { SubProcessType = Jalnora.Aldanix.Common.Properties.SubProcess.Type_Enum.Expanded };
				((ExpandableGraphicalProperties)expandedSubProcess.GraphicalProperties).SetPropertyValue("SavedSize", new SizeF(float.NegativeInfinity, float.NegativeInfinity));
				node = expandedSubProcess;
			}
			
			if (node != null)
			{
				node.Name = xpdlActivity.Name;
				NodeGraphicsInfo nodeGraphicsInfo = xpdlActivity.NodeGraphicsInfos.NodeGraphicsInfo[0];
				GraphicalProperties gNodeProperties = node.GraphicalProperties;
				gNodeProperties.Location = new PointF((float)nodeGraphicsInfo.Coordinates.XCoordinate, (float)nodeGraphicsInfo.Coordinates.YCoordinate);
				gNodeProperties.Size = new SizeF((float)nodeGraphicsInfo.Width, (float)nodeGraphicsInfo.Height);
				SetLabel(node);

				// Loop settings are applied only to activity nodes here. A multi-instance loop
				// only gets ordering and flow condition when it is parallel.
				if (node is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Activity)
				{
					var gxActivity = (Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Activity)node;
					var loop = xpdlActivity.Loop;

					if (loop != null)
					{
						switch (loop.LoopType)
						{
							case LoopLoopType.Standard:
								gxActivity.SetPropertyValue("PWFTaskLopType", "S");

								var standardLoop = loop.Item as LoopStandard;

								if (standardLoop != null)
								{
									int maxLoops = 0;
									Int32.TryParse(standardLoop.LoopMaximum, out maxLoops);
									gxActivity.SetPropertyValue("PWFTaskLopMax", maxLoops);

									gxActivity.SetPropertyValue("PWFTaskLopTestTime", standardLoop.TestTime == LoopStandardTestTime.Before ? "B" : "A");
								}
								break;

							case LoopLoopType.MultiInstance:
								gxActivity.SetPropertyValue("PWFTaskLopType", "M");

								var multiInstanceLoop = loop.Item as LoopMultiInstance;

								if (multiInstanceLoop != null)
								{
									if (multiInstanceLoop.MI_Ordering == LoopMultiInstanceMI_Ordering.Parallel)
									{
										gxActivity.SetPropertyValue("PWFTaskMIOrd", "P");
										gxActivity.SetPropertyValue("PWFTaskMIFlowCond", ConvertXpdlMIFlowConditionType(multiInstanceLoop.MI_FlowCondition));
									}
								}
								break;
						}
					}
				}
			}

			return node;
		}


		/// <summary>
		/// Maps each flow condition to its one-letter code; any other value gives "A", the same
		/// code as All.
		/// </summary>
		static string ConvertXpdlMIFlowConditionType(LoopMultiInstanceMI_FlowCondition condition)
		{
			switch (condition)
			{
				case LoopMultiInstanceMI_FlowCondition.One:
					return "O";
				case LoopMultiInstanceMI_FlowCondition.None:
					return "N";
				case LoopMultiInstanceMI_FlowCondition.All:
					return "A";
				case LoopMultiInstanceMI_FlowCondition.Complex:
					return "C";
				default:
					return "A";
			}
		}

		/// <summary>
		/// XOR and Exclusive routes become XOR only for data-based exclusion and XORE otherwise,
		/// which includes the Event type FixXpdl writes for EventBasedXOR. Any gateway type not
		/// listed becomes XOR.
		/// </summary>
		static Gateway CreateGateway(Route item)
		{
			Gateway gateway = new Gateway();
				
			switch (item.GatewayType)
			{
				case RouteGatewayType.XOR:
				case RouteGatewayType.Exclusive:
					if (item.ExclusiveType == RouteExclusiveType.Data)
						gateway.GatewayType = Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.XOR;
					else
						gateway.GatewayType = Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.XORE;
					break;
				case RouteGatewayType.OR:
				case RouteGatewayType.Inclusive:
					gateway.GatewayType = Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.OR;
					break;
				case RouteGatewayType.AND:
				case RouteGatewayType.Parallel:
					gateway.GatewayType = Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.AND;
					break;
				default:
					gateway.GatewayType = Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.XOR;
					break;
			}

			return gateway;
		}

		/// <summary>
		/// Looks at every implementation item and keeps the node made for the last one it
		/// recognises. Script and user tasks become typed tasks, and task references, subflows and
		/// references become subprocesses. An implementation with no recognised item returns null,
		/// and the activity is skipped.
		/// </summary>
		static FlowNode CreateImplementationFlowNode(Implementation xpdlImpl)
		{
			FlowNode node = null;

			foreach (object impl in xpdlImpl.Items)
			{
				if (impl is No)
					node = new Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task();
				else if (impl is Jalnora.Aldanix.Interop.Xpdl.Task)
				{
					Jalnora.Aldanix.Interop.Xpdl.Task task = (Jalnora.Aldanix.Interop.Xpdl.Task)impl;

					if (task.Item is TaskScript)
						node = new Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task() { TaskType = Jalnora.Aldanix.Common.Properties.Task.Type_Enum.Script };
					else if (task.Item is TaskUser)
						node = new Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task() { TaskType = Jalnora.Aldanix.Common.Properties.Task.Type_Enum.User };
					else if (task.Item is TaskReference)
						node = new SubProcess();
					else
						node = new Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task();
				}
				else if (impl is SubFlow || impl is Reference)
					node = new SubProcess();
			}

			return node;
		}

		/// <summary>
		/// Any event item that is neither a start nor an intermediate event is handled as an end
		/// event.
		/// </summary>
		static FlowEvent CreateFlowEvent(Jalnora.Aldanix.Interop.Xpdl.Event xpdlEvent)
		{
			FlowEvent evt;
			object eventItem = xpdlEvent.Item;
				
			if (eventItem is StartEvent)
				evt = CreateStartEvent(eventItem as StartEvent);
			else if (eventItem is IntermediateEvent)
				evt = CreateIntermediateEvent(eventItem as IntermediateEvent);
			else
				evt = CreateEndEvent(eventItem as Jalnora.Aldanix.Interop.Xpdl.EndEvent);

			return evt;
		}

		/// <summary>
		/// Only timer, signal and message triggers are kept; any other trigger becomes None.
		/// </summary>
		static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.StartEvent CreateStartEvent(StartEvent xpdlEvent)
		{
			Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.StartEvent evt = new Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.StartEvent();
			
			switch (xpdlEvent.Trigger)
			{
				case StartEventTrigger.Timer:
					evt.Trigger = FlowEventTrigger.Timer;
					break;
				case StartEventTrigger.Signal:
					evt.Trigger = FlowEventTrigger.Signal;
					break;
				case StartEventTrigger.Message:
					evt.Trigger = FlowEventTrigger.Message;
					break;
				default:
					evt.Trigger = FlowEventTrigger.None;
					break;
			}

			return evt;
		}

		/// <summary>
		/// Trigger Conditional also covers files that said Rule, since FixXpdl rewrites that value.
		/// The event throws only when its item is a trigger link marked THROW; otherwise IsThrow is
		/// left unchanged.
		/// </summary>
		static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent CreateIntermediateEvent(IntermediateEvent xpdlEvent)
		{
				Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent evt = new Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent();

				switch (xpdlEvent.Trigger)
				{
					case IntermediateEventTrigger.Timer:
						evt.Trigger = FlowEventTrigger.Timer;
						break;
					case IntermediateEventTrigger.Signal:
						evt.Trigger = FlowEventTrigger.Signal;
						break;
					case IntermediateEventTrigger.Message:
						evt.Trigger = FlowEventTrigger.Message;
						break;
					case IntermediateEventTrigger.Conditional:
						evt.Trigger = FlowEventTrigger.Conditional;
						break;
					case IntermediateEventTrigger.Compensation:
						evt.Trigger = FlowEventTrigger.Compensation;
						break;
					case IntermediateEventTrigger.Cancel:
						evt.Trigger = FlowEventTrigger.Cancel;
						break;
					case IntermediateEventTrigger.Error:
						evt.Trigger = FlowEventTrigger.Error;
						break;
					case IntermediateEventTrigger.Link:
						evt.Trigger = FlowEventTrigger.Link;
						break;
					default:
						evt.Trigger = FlowEventTrigger.None;
						break;
				}

				TriggerResultLink triggerLink = xpdlEvent.Item as TriggerResultLink;

				if (triggerLink != null)
					evt.IsThrow = (triggerLink.CatchThrow == TriggerResultLinkCatchThrow.THROW);

				return evt;
		}

		/// <summary>
		/// Maps the end result to the matching trigger; any result not listed becomes None.
		/// </summary>
		static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.EndEvent CreateEndEvent(Jalnora.Aldanix.Interop.Xpdl.EndEvent xpdlEvent)
		{
			Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.EndEvent evt = new Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.EndEvent();

			if (xpdlEvent.Result == EndEventResult.Cancel)
				evt.Trigger = FlowEventTrigger.Cancel;
			else if (xpdlEvent.Result == EndEventResult.Compensation)
				evt.Trigger = FlowEventTrigger.Compensation;
			else if (xpdlEvent.Result == EndEventResult.Error)
				evt.Trigger = FlowEventTrigger.Error;
			else if (xpdlEvent.Result == EndEventResult.Message)
				evt.Trigger = FlowEventTrigger.Message;
			else if (xpdlEvent.Result == EndEventResult.Signal)
				evt.Trigger = FlowEventTrigger.Signal;
			else if (xpdlEvent.Result == EndEventResult.Terminate)
				evt.Trigger = FlowEventTrigger.Terminate;
			else
				evt.Trigger = FlowEventTrigger.None;

			return evt;
		}

		/// <summary>
		/// Deserializes the rewritten copy produced by FixXpdl. Setting XmlResolver to null stops
		/// the reader from resolving external resources.
		/// </summary>
		static PackageType DeserializeFromXml(string filePath)
		{
			PackageType package;

			using (StreamReader streamReader = new StreamReader(filePath))
			{
				XmlSerializer serializer = GetPackageSerlializer();
				XmlTextReader reader = new XmlTextReader(streamReader);
				reader.XmlResolver = null;
				package = serializer.Deserialize(reader) as PackageType;
				streamReader.Close();
			}
			
			return package;
		}

		/// <summary>
		/// Creates the serializer once and keeps it, since building an XmlSerializer for a type is
		/// costly.
		/// </summary>
		static XmlSerializer GetPackageSerlializer()
		{
			return s_Serializer ?? (s_Serializer = new XmlSerializer(typeof(PackageType)));
		}

		Module GetImportModule()
		{
			return m_Model.RootModule;
		}

		KBObject GetImportFolder()
		{
			return m_Model.RootModule;
		}

		/// <summary>
		/// Returns the object of the given type with this name in the root or import module, or
		/// creates one with that module and name. A new object is not saved here; callers save it.
		/// </summary>
		TKBObject Get<TKBObject>(string name, bool rootModule) where TKBObject: KBObject
		{
			Module module = rootModule ? m_Model.RootModule : (Module)m_ImportModule;
			TKBObject ret = KBObject.Get(m_Model, typeof(TKBObject).GUID, new QualifiedName(module, name)) as TKBObject;

			if (ret == null)
			{
				ret = KBObject.Create(m_Model, typeof(TKBObject).GUID) as TKBObject;
				ret.Module = module;
				ret.Name = name;
			}

			// An object found or created without a module is moved to the model's root module.
			if (ret.Module == null)
				ret.Module = Module.GetRoot(m_Model);

			return ret;
		}

		/// <summary>
		/// Writes a copy of the file, with the same file name, to the local application data folder
		/// and returns its path; ImportProcess deletes it after use. Whitespace is dropped and the
		/// output is indented. GatewayType EventBasedXOR is rewritten as Exclusive plus
		/// ExclusiveType Event, and Trigger Rule becomes Conditional, matching case-insensitively.
		/// </summary>
		static string FixXpdl(string filePath)
		{
			string appDataPath = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), new FileInfo(filePath).Name);

			using (XmlTextReader rdr = new XmlTextReader(filePath))
			using (XmlTextWriter wrt = new XmlTextWriter(appDataPath, rdr.Encoding))
			{
				wrt.Formatting = Formatting.Indented;
				rdr.WhitespaceHandling = WhitespaceHandling.None;
				rdr.XmlResolver = null;
				
				while (!rdr.EOF)
				{
					rdr.Read();

					switch (rdr.NodeType)
					{
						case XmlNodeType.XmlDeclaration:
							// The declaration is written raw so that its version and encoding text
							// are kept as read.
							wrt.WriteRaw("<?xml " + rdr.Value + "?>");
							break;
							
						case XmlNodeType.Text:
							wrt.WriteString(rdr.Value);
							break;

						case XmlNodeType.Element:
							wrt.WriteStartElement(rdr.Name);
							// Read before the attributes are visited, because the reader then sits
							// on attribute nodes, where IsEmptyElement reads false.
							bool isEmptyElement = rdr.IsEmptyElement;

							if (rdr.HasAttributes)
							{
								while (rdr.MoveToNextAttribute())
								{
									if (string.Equals(rdr.Name, "GatewayType", StringComparison.InvariantCultureIgnoreCase) && string.Equals(rdr.Value, "EventBasedXOR", StringComparison.InvariantCultureIgnoreCase))
									{
										wrt.WriteAttributeString(rdr.Name, "Exclusive");
										wrt.WriteAttributeString("ExclusiveType", "Event");
									}
									else if (string.Equals(rdr.Name, "Trigger", StringComparison.InvariantCultureIgnoreCase) && string.Equals(rdr.Value, "Rule", StringComparison.InvariantCultureIgnoreCase))
									{
										wrt.WriteAttributeString(rdr.Name, "Conditional");
									}
									else
									{
										wrt.WriteAttributeString(rdr.Name, rdr.Value);
									}
								}
							}
							
							// Empty elements produce no EndElement node, so they are closed here;
							// otherwise the writer's nesting would go wrong.
							if (isEmptyElement)
								wrt.WriteEndElement();
							
							break;

						case XmlNodeType.EndElement:
							wrt.WriteEndElement();
							break;

						default:
							// Any other node kind, such as comments or CDATA, is not copied; only
							// its type name is printed to the console.
							Console.WriteLine(rdr.NodeType.ToString());
							break;
					}
				}
			}

			return appDataPath;
		}

		/// <summary>
		/// For events, gateways and connectors, shows the label only when the element's name or
		/// text is not blank, and sets the label location to negative infinity on both axes. Other
		/// elements are left as they are.
		/// </summary>
		static void SetLabel(DiagramElement element)
		{
			if (element is FlowEvent || element is Gateway)
			{
				string name = ((INamedDiagramElement)element).ElementName;

				if (name != null && name.Trim() != string.Empty)
					element.Label.GraphicalProperties.Visible = true;

				element.Label.GraphicalProperties.Location = new PointF(float.NegativeInfinity, float.NegativeInfinity);
			}
			else if (element is Connector)
			{
				string name = (element as Connector).Text;

				if (name != null && name.Trim() != string.Empty)
					element.Label.GraphicalProperties.Visible = true;

				element.Label.GraphicalProperties.Location = new PointF(float.NegativeInfinity, float.NegativeInfinity);
			}
		} 

		#endregion  /* IImportManager Implementation */
	}
}
