/*
 * Converts business process diagrams from a knowledge-base model into XPDL package objects and
 * writes each one as a tab-indented XML document through XmlSerializer. The public Export
 * overloads funnel into InternalExport, which reports progress to an optional output target,
 * checks a cancel flag before each diagram, and turns any exception into a false result. For each
 * diagram, ExportPackage first computes a base offset that moves negative coordinates to zero,
 * then fills the header, pool, connector, artifact and process sections; the graphics-info helpers
 * read that offset, so it must be set before any section is built. Exporting also writes generated
 * ids back into the model: pools get a stored process id, and embedded subprocesses get an
 * activity-set id that their activity-set export later reads.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using Jalnora.Aldanix.Interop.Xpdl.Resources;
using Jalnora.Udm.Framework;
using Northwoods.Go;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

using Package = Jalnora.Aldanix.Interop.Xpdl.PackageType;

namespace Jalnora.Aldanix.Interop.Xpdl
{
	/// <summary>
	/// Options, the cancel flag and the base offset live in instance fields that each export
	/// overwrites, while the serializer is shared by all instances.
	/// </summary>
	public class XpdlExportManager : IExportManager<XpdlExportOptions>
	{
		#region Static Members

		/// <summary>
		/// Created lazily by GetPackageSerlializer on the first serialization and reused by every
		/// instance after that.
		/// </summary>
		private static XmlSerializer s_Serializer;

		/// <summary>
		/// If a diagram's qualified name contains any of these characters, SerializeToXml uses an
		/// id-based file name instead.
		/// </summary>
		private static readonly char[] s_InvalidPathChars = Path.GetInvalidPathChars();

		#endregion

		#region Fields

		/// <summary>
		/// Set at the start of InternalExport and read by the file-path SerializeToXml to choose
		/// the file name; the TextWriter path neither sets nor reads it.
		/// </summary>
		private XpdlExportOptions m_Options;
		/// <summary>
		/// Raised by Cancel and checked by InternalExport before each diagram, so a diagram that is
		/// already being exported when Cancel is called is still finished and written.
		/// </summary>
		private bool m_CancelPending;
		/// <summary>
		/// Per-diagram shift that moves the most negative X and Y to zero; recomputed by
		/// CalculateBaseOffset at the start of every ExportPackage call and subtracted in negated
		/// form by the node and connector graphics helpers.
		/// </summary>
		private SizeF m_BaseOffset = SizeF.Empty;

		#endregion

		#region Exporting

		#region Public Methods

		/// <summary>
		/// Exports every business process diagram in the target model's design model to the
		/// directory named by location, one file per diagram; output may be null.
		/// </summary>
		public bool Export(string location, KBModel targetModel, XpdlExportOptions options, IOutputTargetPlus output)
		{
			// A model with no diagram entities still goes through InternalExport, which opens and
			// closes its output section without writing files; the warning line only marks that
			// case in the output.
			if (!targetModel.GetDesignModel().HasEntities(typeof(BusinessProcessDiagramObject).GUID) && output != null)
				output.AddWarningLine(StringUtil.Empty);

			return InternalExport(location, targetModel, BusinessProcessDiagramObject.GetAll(targetModel.GetDesignModel()), options, output);
		}

		/// <summary>
		/// Same flow as the model overload but for diagrams chosen by the caller; the sequence is
		/// enumerated once here for the count and again in InternalExport.
		/// </summary>
		public bool Export(string location, KBModel targetModel, IEnumerable<BusinessProcessDiagramObject> diagrams, XpdlExportOptions options, IOutputTargetPlus output)
		{
			if (diagrams.Count() == 0 && output != null)
				output.AddWarningLine(StringUtil.Empty);

			return InternalExport(location, targetModel, diagrams, options, output);
		}

		/// <summary>
		/// Writes one diagram's package to the caller's writer without touching the output target
		/// or the cancel flag; the writer stays open because the inner XmlWriter does not close its
		/// output by default.
		/// </summary>
		internal bool Export(TextWriter writer, BusinessProcessDiagramObject diagram, XpdlExportOptions options, IOutputTargetPlus output)
		{
			Package package = ExportPackage(diagram);
			SerializeToXml(writer, package);
			return true;
		}

		/// <summary>
		/// Takes effect only between diagrams; see m_CancelPending.
		/// </summary>
		public void Cancel()
		{
			m_CancelPending = true;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Returns false when cancelled or when any diagram throws; in either case files already
		/// written for earlier diagrams stay on disk.
		/// </summary>
		private bool InternalExport(string location, KBModel targetModel, IEnumerable<BusinessProcessDiagramObject> diagrams, XpdlExportOptions options, IOutputTargetPlus output)
		{
			bool success = true;

			// Clears and shows the output and opens a section that the finally block closes with
			// the final success flag, so the section is closed even after an exception.
			if (output != null)
			{
				output.Clear();
				output.Show();
				output.StartSection(Messages.ExportToXpdl, Messages.ExportToXpdl);
			}

			try
			{
				m_Options = options;

				// An exception from any diagram jumps to the catch, so every remaining diagram is
				// skipped rather than tried one by one.
				foreach (BusinessProcessDiagramObject diagram in diagrams)
				{
					if (m_CancelPending)
					{
						success = false;
						break;
					}

					if (output != null)
						output.AddLine(Messages.FormatExportingProcess(diagram.QualifiedName.ToString()));

					// The whole package is built before the file is opened, so an exception while
					// building a diagram's package leaves no file for that diagram.
					Package package = ExportPackage(diagram);
					SerializeToXml(location, diagram.Id, package);
				}
			}
			catch (Exception ex)
			{
				success = false;
				if (output != null)
				{
					output.AddErrorLine(Messages.UnexpecetedError);
					output.AddErrorLine(ex);
				}

				// Logged whether or not an output target was given.
				ExceptionManager.LogException(ex);
			}
			finally
			{
				if (output != null)
					output.EndSection(Messages.ExportToXpdl, Messages.ExportToXpdl, success);
			}

			return success;
		}

		#region Export Structure

		/// <summary>
		/// Finds the smallest X and the smallest Y, independently, over all element locations.
		/// Example: locations (-30, 10) and (40, -5) give minPoint (-30, -5) and m_BaseOffset (30,
		/// 5). An empty document leaves minPoint at positive infinity, so the offset stays empty.
		/// </summary>
		private void CalculateBaseOffset(BusinessProcessDiagramObject diagram)
		{
			PointF minPoint = new PointF(float.PositiveInfinity, float.PositiveInfinity);
			foreach (DiagramElement element in diagram.DiagramPart.Document)
			{
				PointF location = element.GraphicalProperties.Location;

				if (location.X < minPoint.X)
					minPoint.X = location.X;
				if (location.Y < minPoint.Y)
					minPoint.Y = location.Y;
			}

			// i.e. if there are negative coordinates
			m_BaseOffset = SizeF.Empty;
			// Only negative minima cause a shift; a diagram whose minimum is (15, 20) keeps an
			// empty offset and is not moved to the origin.
			if (minPoint.X < 0)
				m_BaseOffset.Width = -minPoint.X;
			if (minPoint.Y < 0)
				m_BaseOffset.Height = -minPoint.Y;
		}

		/// <summary>
		/// CalculateBaseOffset must run first because every NodeGraphicsInfo and
		/// ConnectorGraphicsInfo built below reads m_BaseOffset. The package Id is the diagram
		/// Guid, which is what SubFlow references from other diagrams point at.
		/// </summary>
		private Package ExportPackage(BusinessProcessDiagramObject diagram)
		{
			CalculateBaseOffset(diagram);

			Package package = new Package();
			package.Id = diagram.Guid.ToString();
			package.Name = diagram.QualifiedName.ToString();

			ExportHeader(package, diagram);
			ExportRedefinableHeader(package, diagram);
			ExportExternalPackages(package, diagram);
			ExportParticipants(package, diagram);
			// Runs before ExportProcesses so that GetPoolProcessId stores any newly generated id
			// on each pool; the process exported for that pool later reads the same id, keeping
			// the pool's Process attribute and the process Id equal.
			ExportPools(package, diagram);
			ExportMessageConnectors(package, diagram);
			ExportAssociationConnectors(package, diagram);
			ExportArtifacts(package, diagram);
			// Inside ExportProcesses, activities are built before activity sets, which is what
			// gives each embedded subprocess the ActivitySetId its activity set reads.
			ExportProcesses(package, diagram);

			return package;
		}

		/// <summary>
		/// Created and ModificationDate are both the current UTC time, formatted with the default
		/// DateTime format of the current culture; process headers use the diagram's own timestamp
		/// instead.
		/// </summary>
		private void ExportHeader(Package package, BusinessProcessDiagramObject diagram)
		{
			package.PackageHeader = new PackageHeader
			{
				XPDLVersion = new XPDLVersion { Value = "2.2" },
				Vendor = new Vendor { Value = ToolIds.ALDANIX },
				Created = new Created { Value = DateTime.UtcNow.ToString() },
				ModificationDate = new ModificationDate { Value = DateTime.UtcNow.ToString() },
				Description = new Description { Value = diagram.Description },
				Documentation = new Documentation { Value = diagram.Parts.Get<DocumentationPart>().InvariantContent }
			};
		}

		/// <summary>
		/// Version and country key are fixed literals; only the author comes from the diagram.
		/// </summary>
		private void ExportRedefinableHeader(Package package, BusinessProcessDiagramObject diagram)
		{
			package.RedefinableHeader = new RedefinableHeader
			{
				Author = new Author { Value = diagram.UserName },
				Version = new Version { Value = "1.0" },
				Countrykey = new Countrykey { Value = "UY" }
			};
		}

		/// <summary>
		/// Always written as an empty ExternalPackages element.
		/// </summary>
		private void ExportExternalPackages(Package package, BusinessProcessDiagramObject diagram)
		{
			package.ExternalPackages = new ExternalPackages();
		}

		/// <summary>
		/// Always written as an empty Participants element.
		/// </summary>
		private void ExportParticipants(Package package, BusinessProcessDiagramObject diagram)
		{
			package.Participants = new Participants();
		}

		private void ExportPools(Package package, BusinessProcessDiagramObject diagram)
		{
			// One XPDL pool for each diagram pool, converted with ExportPool; the synthetic main
			// pool is appended after them.
			List<Pool> pools = diagram.DiagramPart.BPDiagramDocument.GetElements<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool>()
				.Select(pool => ExportPool(pool)).ToList();

			// Create a pool with the same Id as the process to store the main process
			Pool mainPool = new Pool
			{
				Id = diagram.DiagramPart.Guid.ToString(),
				Process = diagram.Guid.ToString(),
				Name = "Main process",
				BoundaryVisible = false,
				Lanes = new Lanes(),
				NodeGraphicsInfos = new NodeGraphicsInfos
				{
					NodeGraphicsInfo = new[]
					{
						new NodeGraphicsInfo
						{
							// The main pool has zero size at the origin and a hidden boundary, so
							// it takes no space; its Process value is the diagram Guid, which is
							// the Id ExportProcess gives the main process when called with a null
							// pool.
							WidthSpecified = true,
							Width = 0,
							HeightSpecified = true,
							Height = 0,
							Coordinates = new Coordinates
							{
								XCoordinateSpecified = true,
								XCoordinate = 0,
								YCoordinateSpecified = true,
								YCoordinate = 0
							}
						}
					}
				}
			};
			// Appended last, after all real pools.
			pools.Add(mainPool);

			package.Pools = new Pools { Pool = pools.ToArray() };
		}

		/// <summary>
		/// Process links the pool to its workflow process through the stored pool process id, which
		/// is generated and written back to the model when it is missing.
		/// </summary>
		private Pool ExportPool(Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool pool)
		{
			return new Pool
			{
				Id = pool.Guid.ToString(),
				Process = GetPoolProcessId(pool),
				Name = pool.ElementName,
				BoundaryVisible = true,
				NodeGraphicsInfos = ExportNodeGraphicsInfos(pool),
				Lanes = new Lanes { Lane = pool.GetAllLanes().Select(lane => ExportLane(lane)).ToArray() }
			};
		}

		/// <summary>
		/// NestedLane refers to the lane's direct child lanes by id only; no Lane objects are built
		/// for them here.
		/// </summary>
		private Lane ExportLane(Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Lane lane)
		{
			return new Lane
			{
				Id = lane.Guid.ToString(),
				Name = lane.ElementName,
				NestedLane = lane.Lanes
					.Select(nestedLane => new LaneNestedLane { LaneId = nestedLane.Guid.ToString() })
					.ToArray(),
				NodeGraphicsInfos = ExportNodeGraphicsInfos(lane)
			};
		}

		/// <summary>
		/// Only connectors of type Message; the same connector list is filtered again for
		/// associations and for sequence flows, so each connector lands in at most one of these
		/// sections.
		/// </summary>
		private void ExportMessageConnectors(Package package, BusinessProcessDiagramObject diagram)
		{
			package.MessageFlows = new MessageFlows
			{
				MessageFlow = diagram.DiagramPart.Document.GetElements<Connector>()
					.Where(connector => connector.ConnectorType == CustomTypes.ConnectorType.Message)
					.Select(connector => ExportMessageConnector(connector))
					.ToArray()
			};
		}

		/// <summary>
		/// Source and Target are the Guids of the connected elements, written in the same form that
		/// nodes use for their Id, so the references match inside the package.
		/// </summary>
		private MessageFlow ExportMessageConnector(Connector connector)
		{
			return new MessageFlow
			{
				Id = connector.Guid.ToString(),
				Source = connector.From.Guid.ToString(),
				Target = connector.To.Guid.ToString(),
				Name = connector.Text,
				ConnectorGraphicsInfos = ExportConnectorGraphicsInfos(connector)
			};
		}

		private void ExportAssociationConnectors(Package package, BusinessProcessDiagramObject diagram)
		{
			package.Associations = new Associations
			{
				Association = diagram.DiagramPart.Document.GetElements<Connector>()
					.Where(connector => connector.ConnectorType == CustomTypes.ConnectorType.Association)
					.Select(connector => ExportAssociationConnector(connector))
					.ToArray()
			};
		}

		/// <summary>
		/// Same mapping as message flows, for association connectors.
		/// </summary>
		private Association ExportAssociationConnector(Connector connector)
		{
			return new Association
			{
				Id = connector.Guid.ToString(),
				Source = connector.From.Guid.ToString(),
				Target = connector.To.Guid.ToString(),
				Name = connector.Text,
				ConnectorGraphicsInfos = ExportConnectorGraphicsInfos(connector)
			};
		}

		/// <summary>
		/// Skips an artifact when any SubProcess ancestor, not only the nearest, is collapsed; one
		/// collapsed subprocess anywhere up the parent chain hides the artifact.
		/// </summary>
		private void ExportArtifacts(Package pacakge, BusinessProcessDiagramObject diagram)
		{
			List<Artifact> artifacts = diagram.DiagramPart.Document.GetElements<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Artifact>().Where(artifact =>
			{
				for (CompositeElement parent = artifact.Parent; parent != null; parent = parent.Parent)
				{
					SubProcess subProcess = parent as SubProcess;
					if (subProcess != null && !((ExpandableGraphicalProperties)subProcess.GraphicalProperties).IsExpanded)
						return false;
				}
				return true;
			}).Select(artifact => ExportArtifact(artifact)).ToList();
			pacakge.Artifacts = new Artifacts { Artifact = artifacts.ToArray() };
		}

		/// <summary>
		/// Coordinates are exported with relative set to true, which makes ExportNodeGrpahicsInfo
		/// apply the base offset even inside a subprocess. Only Group and TextAnnotation set
		/// ArtifactType; any other artifact keeps the default value.
		/// </summary>
		private Artifact ExportArtifact(Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Artifact artifact)
		{
			Artifact artifactElement = new Artifact()
			{
				Id = artifact.Guid.ToString(),
				Name = artifact.ElementName,
				NodeGraphicsInfos = ExportNodeGraphicsInfos(artifact, true)
			};

			// The Group child repeats the artifact's Id and Name.
			if (artifact is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Group)
			{
				artifactElement.ArtifactType = ArtifactArtifactType.Group;
				artifactElement.Group = new Group()
				{
					Id = artifact.Guid.ToString(),
					Name = artifact.ElementName,
				};

			}

			if (artifact is TextAnnotation)
			{
				artifactElement.ArtifactType = ArtifactArtifactType.Annotation;
				artifactElement.TextAnnotation = ((TextAnnotation)artifact).Text;
			}

			return artifactElement;
		}

		/// <summary>
		/// The main process comes first, followed by one process per pool in the order GetElements
		/// returns them.
		/// </summary>
		private void ExportProcesses(Package package, BusinessProcessDiagramObject diagram)
		{
			List<ProcessType> processes = new List<ProcessType>();
			processes.Add(ExportProcess(diagram, null));

			processes.AddRange(diagram.DiagramPart.Document.GetElements<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool>()
				.Select(pool => ExportProcess(diagram, pool)));

			package.WorkflowProcesses = new WorkflowProcesses { WorkflowProcess = processes.ToArray() };
		}

		/// <summary>
		/// With a null pool, builds the diagram's main process from elements outside any pool;
		/// otherwise builds that pool's process. In both branches Activities is built, and forced
		/// by ToArray, before ActivitySets, because ExportActivity stores the ActivitySetId that
		/// ExportEmbeeddedSubProcess reads.
		/// </summary>
		private ProcessType ExportProcess(BusinessProcessDiagramObject diagram, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool pool)
		{
			ProcessType process = new ProcessType();
			// Created comes from the diagram's stored timestamp converted to UTC, and the
			// description is left empty.
			ProcessHeader processHeader = new ProcessHeader()
			{
				Created = new Created() { Value = diagram.Timestamp.ToUniversalTime().ToString() },
				Description = new Description() { Value = "" }
			};
			process.ProcessHeader = processHeader;
			RedefinableHeader redefinableHeader = new RedefinableHeader() { Countrykey = new Countrykey { Value = "UY" } };
			process.RedefinableHeader = redefinableHeader;
			if (pool == null)
			{
				process.Id = diagram.Guid.ToString();
				// GetMainProcessElements already drops anything under a swimlane or subprocess;
				// the Root test also drops elements whose root is a pool.
				process.Activities = new Activities
				{
					Activity = GetMainProcessElements<FlowNode>(diagram.DiagramPart.Document)
						.Where(node => !(node.Root is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool))
						.Select(node => ExportFlowNode(node))
						.ToArray()
				};
				// Only sequence flows become transitions; message flows and associations are
				// written at package level.
				process.Transitions = new Transitions
				{
					Transition = GetMainProcessElements<Connector>(diagram.DiagramPart.Document)
						.Where(connector =>
							!(connector.Root is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool) &&
							(connector.ConnectorType == CustomTypes.ConnectorType.SequenceFlow))
						.Select(connector => ExportSequenceConnector(connector))
						.ToArray()
				};
				// Embedded subprocesses whose root is not a pool each become an activity set,
				// whether they are expanded or collapsed.
				process.ActivitySets = new ActivitySets
				{
					ActivitySet = diagram.DiagramPart.Document.GetElements<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess>()
						.Where(element => element.SubProcessType == Jalnora.Aldanix.Common.Properties.SubProcess.Type_Enum.Embedded &&
							!(element.Root is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool))
						.Select(element => ExportEmbeeddedSubProcess(element))
						.ToArray()
				};
			}
			else
			{
				// The same id GetPoolProcessId stored while ExportPools ran.
				process.Id = GetPoolProcessId(pool);
				// GetPoolElements walks the pool and all its lanes, so flow nodes in every lane
				// belong to the pool's single process.
				process.Activities = new Activities
				{
					Activity = GetPoolElements<FlowNode>(pool)
						.Select(node => ExportFlowNode(node))
						.ToArray()
				};
				// Non-sequence connectors in the pool are left out here; they appear in the
				// package-level message or association lists.
				process.Transitions = new Transitions
				{
					Transition = GetPoolElements<Connector>(pool)
						.Where(element => element.ConnectorType == CustomTypes.ConnectorType.SequenceFlow)
						.Select(element => ExportSequenceConnector(element))
						.ToArray()
				};
				// Each embedded subprocess among the pool's descendants becomes an activity set.
				process.ActivitySets = new ActivitySets
				{
					ActivitySet = pool.GetDescendants()
						.Where(element => element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess &&
							(element as Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess).SubProcessType == Jalnora.Aldanix.Common.Properties.SubProcess.Type_Enum.Embedded)
						.Select(element => ExportEmbeeddedSubProcess((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess)element))
						.ToArray()
				};
			}
			return process;
		}

		/// <summary>
		/// Lazily yields elements of type T that have no SwimLane or SubProcess anywhere among
		/// their ancestors; the loop stops at the first such ancestor. Example: a task in a lane is
		/// left out, a task inside an embedded subprocess is left out because it belongs to that
		/// subprocess's activity set, and a top-level gateway is kept.
		/// </summary>
		private static IEnumerable<T> GetMainProcessElements<T>(DiagramDocument document) where T : DiagramElement
		{
			foreach (T element in document.OfType<T>())
			{
				DiagramElement parent = element.Parent;
				bool isMainElement = true;
				while (parent != null && isMainElement)
				{
					isMainElement = !(parent is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SwimLane || parent is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess);
					parent = parent.Parent;
				}
				if (isMainElement)
				{
					yield return element;
				}
			}
		}

		/// <summary>
		/// Breadth-first walk over the pool and its lanes: each dequeued swimlane queues the
		/// entries of its "Lanes" compartment, then yields matching elements from its "Children"
		/// and "InterLanesConnectors" compartments. Results are produced lazily, only when the
		/// caller enumerates them.
		/// </summary>
		private static IEnumerable<T> GetPoolElements<T>(Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool pool) where T : DiagramElement
		{
			Queue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SwimLane> swimLanes = new Queue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SwimLane>();
			swimLanes.Enqueue(pool);

			while (swimLanes.Count > 0)
			{
				Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SwimLane swimLane = swimLanes.Dequeue();
				// The foreach casts every entry to Lane, so the Lanes compartment is expected to
				// hold only lanes.
				foreach (Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Lane lane in swimLane.GetCompartment("Lanes"))
					swimLanes.Enqueue(lane);

				foreach (T element in GetCompartmentElements<T>(swimLane.GetCompartment("Children")))
					yield return element;

				foreach (T element in GetCompartmentElements<T>(swimLane.GetCompartment("InterLanesConnectors")))
					yield return element;
			}
		}

		/// <summary>
		/// Yields elements of type T from the compartment, plus matching elements in each
		/// activity's "Events" compartment, and recurses into each group's "ChildrenCompartment".
		/// Subprocess children are not entered; they are exported through that subprocess's own
		/// activity set.
		/// </summary>
		private static IEnumerable<T> GetCompartmentElements<T>(CompositeElementCompartment compartment) where T : DiagramElement
		{
			foreach (DiagramElement element in compartment)
			{
				if (element is T)
					yield return (T)element;

				if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Activity)
				{
					foreach (T childElement in ((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Activity)element).GetCompartment("Events").OfType<T>())
						yield return childElement;
				}
				if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Group)
				{
					foreach (T childElement in GetCompartmentElements<T>(((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Group)element).GetCompartment("ChildrenCompartment")))
						yield return childElement;
				}
			}
		}

		/// <summary>
		/// Id is the ActivitySetId that ExportActivity stored when it wrote this subprocess as a
		/// BlockActivity, so the block and its activity set share one id; that call must have run
		/// earlier in the same export.
		/// </summary>
		private ActivitySet ExportEmbeeddedSubProcess(Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess process)
		{
			return new ActivitySet()
			{
				Id = process.GetPropertyValue<string>("ActivitySetId"),
				Name = process.ElementName,
				Activities = new Activities
				{
					Activity = GetCompartmentElements<FlowNode>(process.GetCompartment("Children"))
						.Select(element => ExportFlowNode(element))
						.ToArray()
				},
				Transitions = new Transitions
				{
					Transition = GetCompartmentElements<Connector>(process.GetCompartment("Children"))
						.Select(connector => ExportSequenceConnector(connector))
						.ToArray()
				}
			};
		}

		/// <summary>
		/// Tests Activity, FlowEvent and Gateway in that order; any other flow node throws
		/// ArgumentException, which ends the whole export through InternalExport's catch.
		/// </summary>
		private Activity ExportFlowNode(FlowNode node)
		{
			if (node is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Activity)
				return ExportActivity((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Activity)node);
			if (node is FlowEvent)
				return ExportFlowEvent((FlowEvent)node);
			if (node is Gateway)
				return ExportGateway((Gateway)node);
			throw new ArgumentException("Unknow flow node type: " + node.GetType().Name);
		}

		/// <summary>
		/// Builds the common activity fields, then adds loop settings from the PWFTaskLop*
		/// properties and an implementation chosen by task or subprocess kind.
		/// </summary>
		private Activity ExportActivity(Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Activity activity)
		{
			Activity activityElement = new Activity()
			{
				Id = activity.Guid.ToString(),
				Name = activity.Name,
				Description = new Description { Value = "" },
				ExtendedAttributes = new ExtendedAttribute1[0],
				NodeGraphicsInfos = ExportNodeGraphicsInfos(activity)
			};

			// "M" gives a multi-instance loop and "S" a standard loop; any other value, null
			// included, leaves Loop unset.
			string activityType = activity.GetPropertyValue<string>("PWFTaskLopType");
			if (activityType == "M")
			{
				Loop loop = new Loop()
				{
					LoopType = LoopLoopType.MultiInstance
				};

				// Only parallel ordering adds a LoopMultiInstance item carrying the flow
				// condition; any other ordering value leaves Item null, so neither ordering nor
				// flow condition is written.
				if (activity.GetPropertyValue<string>("PWFTaskMIOrd") == "P")
				{
					LoopMultiInstance loopMI = new LoopMultiInstance
					{
						MI_Ordering = LoopMultiInstanceMI_Ordering.Parallel,
						MI_FlowCondition = ConvertLoopMIFlowCondition(activity.GetPropertyValue<string>("PWFTaskMIFlowCond"))
					};

					loop.Item = loopMI;
				}

				activityElement.Loop = loop;
			}
			else if (activityType == "S")
			{
				// Example: PWFTaskLopTestTime "A" with PWFTaskLopMax 5 gives TestTime After and
				// LoopMaximum "5"; any other test-time value, null included, gives Before.
				activityElement.Loop = new Loop
				{
					LoopType = LoopLoopType.Standard,
					Item = new LoopStandard
					{
						TestTime = activity.GetPropertyValue<string>("PWFTaskLopTestTime") == "A" ?
							LoopStandardTestTime.After : LoopStandardTestTime.Before,
						LoopMaximum = activity.GetPropertyValue<int>("PWFTaskLopMax").ToString()
					}
				};
			}

			// Task types other than Script and User leave impl.Item null, which writes an empty
			// Task element.
			if (activity is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task)
			{
				Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task task = (Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task)activity;
				Task impl = new Task();
				switch (task.TaskType)
				{
					case Jalnora.Aldanix.Common.Properties.Task.Type_Enum.Script:
						impl.Item = new TaskScript();
						break;
					case Jalnora.Aldanix.Common.Properties.Task.Type_Enum.User:
						impl.Item = new TaskUser();
						break;
				}
				activityElement.Item = new Implementation { Items = new object[] { impl } };
			}
			else if (activity is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess)
			{
				Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess subProcess = (Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess)activity;
				// A reusable subprocess refers to the called diagram's package by that diagram's
				// Guid, which matches the package Id ExportPackage writes; when the reference is
				// missing or does not resolve to a diagram, Guid.Empty is written.
				if (subProcess.SubProcessType == Jalnora.Aldanix.Common.Properties.SubProcess.Type_Enum.Process)
				{
					Guid processPackageGuid = Guid.Empty;
					if (subProcess.Process != null && subProcess.Process.ApplicationReference != null)
					{
						BusinessProcessDiagramObject processDiagram = KBObject.Get(activity.KBModel, subProcess.Process.ApplicationReference.EntityKey) as BusinessProcessDiagramObject;
						if (processDiagram != null)
							processPackageGuid = processDiagram.Guid;
					}
					activityElement.Item = new Implementation() { Items = new object[] { new SubFlow { PackageRef = processPackageGuid.ToString() } } };
				}
				else
				{
					// embed block
					Guid id = Guid.NewGuid();
					// A new Guid is made on every export and stored in the model's ActivitySetId,
					// so the id changes between exports, and ExportEmbeeddedSubProcess must run
					// after this within the same pass to read it.
					string activitySetId = id.ToString();
					subProcess.SetPropertyValue("ActivitySetId", activitySetId);
					activityElement.Item = new BlockActivity() { ActivitySetId = activitySetId };
				}
			}

			return activityElement;
		}

		/// <summary>
		/// Maps the codes "O", "N" and "C"; any other value, null included, maps to All.
		/// </summary>
		private LoopMultiInstanceMI_FlowCondition ConvertLoopMIFlowCondition(string value)
		{
			if (value == "O")
				return LoopMultiInstanceMI_FlowCondition.One;
			else if (value == "N")
				return LoopMultiInstanceMI_FlowCondition.None;
			else if (value == "C")
				return LoopMultiInstanceMI_FlowCondition.Complex;
			else
				return LoopMultiInstanceMI_FlowCondition.All;
		}

		/// <summary>
		/// Name is exported only when the event's label is visible, otherwise it is empty. An event
		/// that is not a start, intermediate or end event keeps Item null.
		/// </summary>
		private Activity ExportFlowEvent(FlowEvent evt)
		{
			Activity eventElement = new Activity
			{
				Id = evt.Guid.ToString(),
				Name = evt.Label.GraphicalProperties.Visible ? evt.Name : "",
				Description = new Description { Value = "" },
				ExtendedAttributes = new ExtendedAttribute1[0],
				NodeGraphicsInfos = ExportNodeGraphicsInfos(evt)
			};

			if (evt is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.StartEvent)
			{
				// Triggers not listed here become a None start event.
				switch (evt.Trigger)
				{
					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Timer:
						eventElement.Item = new Event { Item = new StartEvent() { Trigger = StartEventTrigger.Timer } };
						break;

					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Signal:
						eventElement.Item = new Event { Item = new StartEvent() { Trigger = StartEventTrigger.Signal, Item = new TriggerResultSignal() } };
						break;

					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Message:
						eventElement.Item = new Event { Item = new StartEvent() { Trigger = StartEventTrigger.Message, Item = new TriggerResultMessage() } };
						break;

					default:
						eventElement.Item = new Event { Item = new StartEvent() { Trigger = StartEventTrigger.None } };
						break;
				}
			}
			else if (evt is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent)
			{
				Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent intermediateEvt = (Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent)evt;
				// Message, signal and link triggers record throw or catch from IsThrow; a
				// conditional trigger writes its rule source, or an empty string when no rule is
				// set; unlisted triggers become None.
				switch (evt.Trigger)
				{
					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Timer:
						eventElement.Item = new Event { Item = new IntermediateEvent() { Trigger = IntermediateEventTrigger.Timer, Item = new TriggerTimer() } };
						break;

					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Message:
						eventElement.Item = new Event { Item = new IntermediateEvent() { Trigger = IntermediateEventTrigger.Message, Item = new TriggerResultMessage { CatchThrow = intermediateEvt.IsThrow ? TriggerResultMessageCatchThrow.Throw : TriggerResultMessageCatchThrow.Catch } } };
						break;

					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Signal:
						eventElement.Item = new Event { Item = new IntermediateEvent() { Trigger = IntermediateEventTrigger.Signal, Item = new TriggerResultSignal { CatchThrow = intermediateEvt.IsThrow ? TriggerResultSignalCatchThrow.Throw : TriggerResultSignalCatchThrow.Catch } } };
						break;

					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Link:
						eventElement.Item = new Event { Item = new IntermediateEvent() { Trigger = IntermediateEventTrigger.Link, Item = new TriggerResultLink { CatchThrow = intermediateEvt.IsThrow ? TriggerResultLinkCatchThrow.Throw : TriggerResultLinkCatchThrow.Catch } } };
						break;

					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Conditional:
						eventElement.Item = new Event { Item = new IntermediateEvent() { Trigger = IntermediateEventTrigger.Conditional, Item = new TriggerConditional() { Expression = new ExpressionType { Text = new[] { intermediateEvt.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RuleDeclaration>("PWFEventCndRule")?.Source ?? string.Empty } } } } };
						break;

					default:
						eventElement.Item = new Event { Item = new IntermediateEvent() { Trigger = IntermediateEventTrigger.None } };
						break;
				}

				// An attached event sets Target to its parent element's Guid and reads
				// Interrupting from PWFEventInterrupts. The casts hold because every branch of the
				// switch above assigns an Event wrapping an IntermediateEvent.
				if (intermediateEvt.IsAttached)
				{
					((IntermediateEvent)((Event)eventElement.Item).Item).Target = intermediateEvt.Parent.Guid.ToString();
					((IntermediateEvent)((Event)eventElement.Item).Item).IsAttached = true;
					((IntermediateEvent)((Event)eventElement.Item).Item).Interrupting =
					intermediateEvt.GetPropertyValue<bool>("PWFEventInterrupts");
				}
			}
			else if (evt is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.EndEvent)
			{
				// ItemElementName tells XmlSerializer which choice element to write for Item;
				// Cancel and Terminate set it without an Item object, and unlisted triggers give
				// an EndEvent with no result.
				switch (evt.Trigger)
				{
					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Message:
						eventElement.Item = new Event { Item = new EndEvent() { Result = EndEventResult.Message, Item = new TriggerResultMessage(), ItemElementName = ItemChoiceType2.TriggerResultMessage } };
						break;

					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Compensation:
						eventElement.Item = new Event { Item = new EndEvent() { Result = EndEventResult.Compensation, Item = new TriggerResultCompensation(), ItemElementName = ItemChoiceType2.TriggerResultCompensation } };
						break;

					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Signal:
						eventElement.Item = new Event { Item = new EndEvent() { Result = EndEventResult.Signal, Item = new TriggerResultSignal(), ItemElementName = ItemChoiceType2.TriggerResultSignal } };
						break;

					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Cancel:
						eventElement.Item = new Event { Item = new EndEvent() { Result = EndEventResult.Cancel, ItemElementName = ItemChoiceType2.TriggerResultCancel } };
						break;

					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Error:
						// The error code is read from PWFEventErrorCode.
						eventElement.Item = new Event { Item = new EndEvent() { Result = EndEventResult.Error, Item = new ResultError() { ErrorCode = evt.GetPropertyValue<string>("PWFEventErrorCode") }, ItemElementName = ItemChoiceType2.ResultError } };
						break;

					case Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Terminate:
						eventElement.Item = new Event { Item = new EndEvent() { Result = EndEventResult.Terminate, ItemElementName = ItemChoiceType2.ResultTerminate } };
						break;

					default:
						eventElement.Item = new Event { Item = new EndEvent() };
						break;
				}
			}

			return eventElement;
		}

		/// <summary>
		/// Uses the same label-visibility rule for Name as events. ExclusiveByGuard maps to an
		/// event-based exclusive route; unlisted gateway types give a Route with no gateway type
		/// set.
		/// </summary>
		private Activity ExportGateway(Gateway gateway)
		{
			Activity gatewayElement = new Activity
			{
				Id = gateway.Guid.ToString(),
				Name = gateway.Label.GraphicalProperties.Visible ? gateway.Name : "",
				Description = new Description { Value = "" },
				ExtendedAttributes = new ExtendedAttribute1[0],
				NodeGraphicsInfos = ExportNodeGraphicsInfos(gateway)
			};
			switch (gateway.GatewayType)
			{
				case Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.Parallel:
					gatewayElement.Item = new Route { GatewayType = RouteGatewayType.Parallel };
					break;

				case Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.ExclusiveByGuard:
					gatewayElement.Item = new Route { GatewayType = RouteGatewayType.Exclusive, ExclusiveType = RouteExclusiveType.Event };
					break;

				case Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.Inclusive:
					gatewayElement.Item = new Route { GatewayType = RouteGatewayType.Inclusive };
					break;

				default:
					gatewayElement.Item = new Route();
					break;
			}

			return gatewayElement;
		}

		/// <summary>
		/// Every transition starts with an empty Condition, and only conditional sequence flows
		/// replace it.
		/// </summary>
		private Transition ExportSequenceConnector(Connector connector)
		{
			Transition transition = new Transition()
			{
				Id = connector.Guid.ToString(),
				Name = connector.Text,
				From = connector.From.Guid.ToString(),
				To = connector.To.Guid.ToString(),
				Description = new Description { Value = "" },
				Condition = new Condition(),
				ExtendedAttributes = new ExtendedAttribute1[0],
				ConnectorGraphicsInfos = ExportConnectorGraphicsInfos(connector)
			};

			// An Expression condition type gives CONDITION, any other gives OTHERWISE; the rule
			// source is written both as text and as an expression, or an empty string when no rule
			// is attached.
			if (connector.SequenceFlowConnectorType == CustomTypes.SequenceFlowConnectorType.Conditional)
			{
				transition.Condition = new Condition
				{
					Type = (connector.ConditionType == Jalnora.Aldanix.Common.Properties.Connector.ConditionType_Enum.Expression) ? ConditionType.CONDITION : ConditionType.OTHERWISE,
					TypeSpecified = true,
					Text = connector.ConditionRule != null ? new string[] { connector.ConditionRule.Source } : new string[] { "" },
					Item = new ExpressionType { Text = connector.ConditionRule != null ? new string[] { connector.ConditionRule.Source } : new string[] { "" } }
				};
			}
			return transition;
		}

		/// <summary>
		/// Wraps a single NodeGraphicsInfo; relative is true only for artifacts.
		/// </summary>
		private NodeGraphicsInfos ExportNodeGraphicsInfos(DiagramNode node, bool relative = false)
		{
			return new NodeGraphicsInfos
			{
				NodeGraphicsInfo = new[]
				{
					ExportNodeGrpahicsInfo(node, relative)
				}
			};
		}

		/// <summary>
		/// Bounds are the node's location minus an offset. Without relative, the offset is the
		/// location of the nearest SubProcess ancestor, so nodes inside a subprocess are written
		/// relative to it; nodes with no such ancestor, and every node when relative is true, get
		/// the negated base offset. Example: base offset (30, 5) and a top-level node at (-30, 20)
		/// give coordinates (0, 25).
		/// </summary>
		private NodeGraphicsInfo ExportNodeGrpahicsInfo(DiagramNode node, bool relative)
		{
			DiagramElement parent = null;
			PointF offset = PointF.Empty;

			// for swimlanes always export with absolute coordinates:
			if (node is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Lane)
				parent = node.Parent;
			else
			{
				DiagramElement firstParent = node.Parent;
				// Without relative the loop stops at the first SubProcess ancestor; with relative
				// it climbs to the root, but the offset it sums is then replaced by the base
				// offset.
				while ((parent == null || relative) && firstParent != null)
				{
					if (firstParent is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess)
					{
						parent = firstParent;
						offset.X += parent.GraphicalProperties.Location.X;
						offset.Y += parent.GraphicalProperties.Location.Y;
						firstParent = firstParent.Parent;
					}
					else
						firstParent = firstParent.Parent;
				}
			}

			if (relative || (parent == null))
			{
				offset = PointF.Subtract(PointF.Empty, m_BaseOffset);
			}

			GraphicalProperties properties = node.GraphicalProperties;

			RectangleF nodeBounds = new RectangleF(new PointF(properties.Location.X - offset.X, properties.Location.Y - offset.Y), properties.Size);

			// default:
			NodeGraphicsInfo result = new NodeGraphicsInfo()
			{
				ToolId = ToolIds.ALDANIX,
				WidthSpecified = true,
				Width = nodeBounds.Width,
				HeightSpecified = true,
				Height = nodeBounds.Height,
				Coordinates = new Coordinates
				{
					XCoordinateSpecified = true,
					XCoordinate = nodeBounds.X,
					YCoordinateSpecified = true,
					YCoordinate = nodeBounds.Y
				}
			};

			// Embedded subprocesses also export their expansion state, with SavedSize as the size
			// of the state not shown: when expanded, Width and Height come from SavedSize and
			// ExpandedWidth and ExpandedHeight from the current size; when collapsed, the current
			// bounds stay in Width and Height and SavedSize fills the expanded pair.
			SubProcess subprocess = node as SubProcess;
			if (subprocess != null && subprocess.SubProcessType == Jalnora.Aldanix.Common.Properties.SubProcess.Type_Enum.Embedded)
			{
				ExpandableGraphicalProperties expandableProperties = properties as ExpandableGraphicalProperties;
				if (expandableProperties != null)
				{
					SizeF expandedSize = expandableProperties.GetPropertyValue<SizeF>("SavedSize");
					result.Expanded = expandableProperties.IsExpanded;
					result.ExpandedSpecified = true;
					result.ExpandedWidthSpecified = true;
					result.ExpandedHeightSpecified = true;
					if (expandableProperties.IsExpanded)
					{
						result.Width = expandedSize.Width;
						result.Height = expandedSize.Height;
						result.ExpandedWidth = expandableProperties.Size.Width;
						result.ExpandedHeight = expandableProperties.Size.Height;
					}
					else
					{
						result.ExpandedWidth = expandedSize.Width;
						result.ExpandedHeight = expandedSize.Height;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Wraps a single ConnectorGraphicsInfo.
		/// </summary>
		private ConnectorGraphicsInfos ExportConnectorGraphicsInfos(Connector connector)
		{
			return new ConnectorGraphicsInfos
			{
				ConnectorGraphicsInfo = new[]
				{
					ExportConnectorGraphicsInfo(connector)
				}
			};
		}

		/// <summary>
		/// Finds the nearest SubProcess ancestor; points are written relative to its location, or
		/// shifted by the base offset when there is none, matching the rule used for nodes so
		/// connectors line up with them.
		/// </summary>
		private ConnectorGraphicsInfo ExportConnectorGraphicsInfo(Connector connector)
		{
			DiagramElement parent = null;
			DiagramElement iteratorParent = connector.Parent;
			while (parent == null && iteratorParent != null)
			{
				if (iteratorParent is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess)
				{
					parent = iteratorParent;
				}
				else
				{
					iteratorParent = iteratorParent.Parent;
				}
			}

			PointF offset = parent != null ?
				parent.GraphicalProperties.Location : PointF.Subtract(PointF.Empty, m_BaseOffset);

			ConnectorGraphicsInfo result = new ConnectorGraphicsInfo();

			// A connector without path graphics gets an empty ConnectorGraphicsInfo, with neither
			// ToolId nor coordinates.
			PathGraphicalProperties pathGraphicalProperties = connector.GraphicalProperties as PathGraphicalProperties;
			if (pathGraphicalProperties != null)
			{
				// Sometimes, links just don't have any points.
				PointF[] allPoints = pathGraphicalProperties.Points;
				if (allPoints != null)
				{
					// Also, it was found that the point array has some "reference" points at the end (beginning of the index)
					// We are not sure how to distinguish the reference points from the intermediate points so, if the points are not
					// all inside the shapes bounds, we create a new array of points using the path calculator.

					DiagramElement from = connector.From as DiagramElement;
					DiagramElement to = connector.To as DiagramElement;
					{
						RectangleF fromBounds = from.GraphicalProperties.Bounds;
						RectangleF toBounds = to.GraphicalProperties.Bounds;

						// Add some tolerance:
						fromBounds.Inflate(5, 5);
						// Both boxes grow by 5 on every side, so an end point up to 5 units
						// outside its node still counts as lying on it.
						toBounds.Inflate(5, 5);

						// Check if the end points are inside the nodes (given some tolerance)
						if (!fromBounds.Contains(allPoints[0]) || !toBounds.Contains(allPoints[allPoints.Length - 1]))
						{
							// Restore the original bounds:
							fromBounds.Inflate(-5, -5);
							toBounds.Inflate(-5, -5);

							// There are invalid points

							float minDistance;
							// MathHelper returns a scale factor and a minimum distance; under 20
							// the points are divided by the factor, otherwise they are dropped and
							// the route is rebuilt. Example: factor 1.25 turns (125, 250) into
							// (100, 200).
							float dpiPossibleUsedFactor = MathHelper.GetEstimatedDpiUsedFactor(allPoints[0], fromBounds, allPoints[allPoints.Length - 1], toBounds, out minDistance);
							if (minDistance < 20)
							{
								allPoints = allPoints.Select((p) => new PointF(p.X / dpiPossibleUsedFactor, p.Y / dpiPossibleUsedFactor)).ToArray();
							}
							else
							{
								// Take into account that auto-ports sometimes causes wrong paths.
								allPoints = null;
							}
						}
					}
				}

				// If there was no points or its invalid, start calculating the path
				if (allPoints == null)
				{
					// With no usable points, the route is rebuilt by placing two Go nodes at the
					// connected elements' bounds, each with a 1x1 port on the side CreateGoPort
					// picks, and joining them with an orthogonal GoLink in a scratch GoDocument;
					// the link's points replace the stored ones.
					DiagramElement fromNode = connector.From as DiagramElement;
					DiagramElement toNode = connector.To as DiagramElement;
					if (fromNode != null && toNode != null)
					{
						GoNode fromGoNode = new GoNode();
						fromGoNode.Bounds = fromNode.GraphicalProperties.Bounds;
						GoPort fromGoPort = CreateGoPort(fromGoNode.Bounds, connector.FromPort);
						fromGoNode.Add(fromGoPort);

						GoNode toGoNode = new GoNode();
						toGoNode.Bounds = toNode.GraphicalProperties.Bounds;
						GoPort toGoPort = CreateGoPort(toGoNode.Bounds, connector.ToPort);
						toGoNode.Add(toGoPort);


						GoDocument document = new GoDocument();
						document.Add(fromGoNode);
						document.Add(toGoNode);


						GoLink fromGoLink = new GoLink()
						{
							AdjustingStyle = GoLinkAdjustingStyle.None,
							Orthogonal = true,
							AutoRescales = false,
							Style = GoStrokeStyle.Plain,
							DraggableOrthogonalSegments = false,
							AvoidsNodes = false,
							PenWidth = 1,
							Reshapable = true
						};
						document.Add(fromGoLink);

						// Connecting both ports gives the link its route; its points are copied
						// right after.
						fromGoLink.FromPort = fromGoPort;
						fromGoLink.ToPort = toGoPort;

						// Finally, get the points calculated by go:
						allPoints = new PointF[fromGoLink.PointsCount];
						for (int i = 0; i < fromGoLink.PointsCount; i++)
						{
							allPoints[i] = fromGoLink.GetPoint(i);
						}
					}
				}

				// Strip redundant points:
				allPoints = RemoveRedundantPoints(allPoints);

				// Each point is shifted by the offset chosen above. ToolId is assigned inside the
				// loop, so it is set only when at least one point exists.
				Coordinates[] points = new Coordinates[allPoints.Length];
				for (int i = 0; i < allPoints.Length; i++)
				{
					points[i] = new Coordinates
					{
						XCoordinateSpecified = true,
						XCoordinate = allPoints[i].X - offset.X,
						YCoordinateSpecified = true,
						YCoordinate = allPoints[i].Y - offset.Y
					};
					result.ToolId = ToolIds.ALDANIX;
				}
				result.Coordinates = points;
			}

			return result;
		}

		/// <summary>
		/// Keeps the first and last points and drops any middle point that lies on a straight
		/// horizontal or vertical run, comparing it with the last kept point and the next original
		/// point. Example: (0,0), (10,0), (20,0), (20,10) drops (10,0), whose Y matches both
		/// neighbours, and returns (0,0), (20,0), (20,10). A two-point array comes back with the
		/// same two points.
		/// </summary>
		private static PointF[] RemoveRedundantPoints(PointF[] points)
		{
			List<PointF> newPoints = new List<PointF>();

			newPoints.Add(points[0]);
			if (points.Length > 2)
			{
				// count is the index of the last kept point in newPoints, so each test compares
				// against what was kept rather than against the dropped original.
				int count = 0;
				for (int i = 1; i < points.Length - 1; i++)
				{
					PointF previousPoint = newPoints[count];
					PointF currentPoint = points[i];
					PointF nextPoint = points[i + 1];
					if ((currentPoint.X != nextPoint.X || currentPoint.X != previousPoint.X) &&
						(currentPoint.Y != nextPoint.Y || currentPoint.Y != previousPoint.Y))
					{
						newPoints.Add(currentPoint);
						count++;
					}
				}
				newPoints.Add(points[points.Length - 1]);
			}
			else
			{
				newPoints.Add(points[1]);
			}

			return newPoints.ToArray();
		}

		/// <summary>
		/// Builds a 1x1 GoPort for one end of a connector. A port center strictly between the
		/// node's left and right edges attaches to the top or bottom side, whichever half it lies
		/// in; otherwise to the left or right side. The center moves half a unit inward. Example:
		/// bounds (0, 0, 100, 40) with port id 1 give center (50, 0), TopSide, port center (50,
		/// 0.5).
		/// </summary>
		private static GoPort CreateGoPort(RectangleF parentBounds, IDiagramPort port)
		{
			PointF portCenter = GetPortCenter(parentBounds, port);
			int spot;
			SizeF centerOffset = SizeF.Empty;
			if (portCenter.X < parentBounds.Right && portCenter.X > parentBounds.X)
			{
				if (portCenter.Y < (parentBounds.Y + parentBounds.Height / 2f))
				{
					spot = GoObject.TopSide;
					centerOffset = new SizeF(0, 0.5f);
				}
				else
				{
					spot = GoObject.BottomSide;
					centerOffset = new SizeF(0, -0.5f);
				}
			}
			else
			{
				if (portCenter.X < (parentBounds.X + parentBounds.Width / 2f))
				{
					spot = GoObject.LeftSide;
					centerOffset = new SizeF(0.5f, 0);
				}
				else
				{
					spot = GoObject.RightSide;
					centerOffset = new SizeF(-0.5f, 0);
				}
			}

			GoPort goPort = new GoPort();
			goPort.Size = new SizeF(1, 1);
			goPort.Center = PointF.Add(portCenter, centerOffset);
			goPort.FromSpot = spot;
			goPort.ToSpot = spot;
			return goPort;
		}

		/// <summary>
		/// Port ids 1 to 4 are the midpoints of the top, bottom, left and right edges; any other id
		/// uses the port's own graphical center, which requires the port to be a DiagramPort.
		/// Example: bounds (0, 0, 100, 40) with id 4 give (100, 20).
		/// </summary>
		private static PointF GetPortCenter(RectangleF parentBounds, IDiagramPort port)
		{
			if (port.Id <= 4)
			{
				if (port.Id == 3)
					return new PointF(parentBounds.X, parentBounds.Y + parentBounds.Height / 2.0f);
				else if (port.Id == 4)
					return new PointF(parentBounds.Right, parentBounds.Y + parentBounds.Height / 2.0f);
				else if (port.Id == 1)
					return new PointF(parentBounds.X + parentBounds.Width / 2.0f, parentBounds.Y);
				else if (port.Id == 2)
					return new PointF(parentBounds.X + parentBounds.Width / 2.0f, parentBounds.Bottom);
			}

			return ((DiagramPort)port).GraphicalProperties.Center;
		}

		#endregion

		#region XML Serialization

		/// <summary>
		/// The file goes into dirPath as the diagram's qualified name plus ".xpdl". With
		/// UseIdAsProcessName set, diagram 42 becomes "42.xpdl"; if the name holds an invalid path
		/// character it becomes "Diagram_42.xpdl". An existing file with that name is overwritten.
		/// </summary>
		private void SerializeToXml(string dirPath, int diagramId, Package package)
		{
			string fileName = package.Name;
			
			if (m_Options.UseIdAsProcessName)
			{
				fileName = diagramId.ToString();
			}
			else if (fileName.Any(c => s_InvalidPathChars.Contains(c)))
			{
				fileName = "Diagram_" + diagramId.ToString();
			}

			using (StreamWriter writer = new StreamWriter(Path.Combine(dirPath, fileName + ".xpdl")))
				SerializeToXml(writer, package);
		}

		/// <summary>
		/// Indents with tab characters; disposing the XmlWriter flushes its content into writer.
		/// </summary>
		private void SerializeToXml(TextWriter writer, Package package)
		{
			XmlSerializer serializer = GetPackageSerlializer();

			System.Xml.XmlWriterSettings xmlSettings = new System.Xml.XmlWriterSettings() { Indent = true, IndentChars = "\t" };
			using (System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(writer, xmlSettings))
				serializer.Serialize(xmlWriter, package);
		}

		/// <summary>
		/// NodeGraphicsInfo and Coordinates are passed as extra known types. The serializer is
		/// cached in s_Serializer because building an XmlSerializer generates serialization code,
		/// which is costly to repeat.
		/// </summary>
		private static XmlSerializer GetPackageSerlializer()
		{
			return s_Serializer ?? (s_Serializer = new XmlSerializer(typeof(Package), new Type[] { typeof(NodeGraphicsInfo), typeof(Coordinates) }));
		}

		/// <summary>
		/// Reads PoolProcessId from the pool; when it is unset, generates a Guid and stores it on
		/// the pool, so every later call for that pool returns the same id.
		/// </summary>
		private static string GetPoolProcessId(Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool pool)
		{
			string processId = pool.GetPropertyValue<string>("PoolProcessId");
			if (processId == null)
			{
				processId = Guid.NewGuid().ToString();
				pool.SetPropertyValue("PoolProcessId", processId);
			}
			return processId;
		}

		#endregion

		#endregion

		#endregion
	}
}
