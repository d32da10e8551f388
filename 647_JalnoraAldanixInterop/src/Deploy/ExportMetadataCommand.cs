/*
 * Produces the deploy metadata file under the deploy path, creating its parent folder when
 * missing. Do writes the header sections itself and then runs the per-section export commands
 * against the same open XmlWriter. It registers those commands on a composite and, for most of
 * them, also as visitors of a deep diagram iterator. The iteration runs before the composite
 * because some commands gather data during visits and write it only in their own Do. Cancel
 * forwards to the composite under a lock shared with its construction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Aldanix.Interop.Deploy
{
	/// <summary>
	/// Writes BPDeploy.xml: version, project info and process headers, then the output of each
	/// export command into the same writer, all inside one aldanix-impact root.
	/// </summary>
	internal class ExportMetadataCommand : CancelableCommand
	{
		private const string TAG_ROOT = "aldanix-impact";

		private const string TAG_GXFLOW_VERSION = "gxflow-version";

		private const string TAG_PROJECT_INFO = "project-info";

		private const string TAG_ID = "Id";

		private const string TAG_GUID = "GUID";

		private const string TAG_NAME = "Name";

		private const string TAG_NAMESPACE = "Namespace";

		private const string TAG_PROCESS_COUNT = "Count";

		private const string TAG_PROJECT_PROCESSES_HEADERS = "project-processes-headers";

		private const string TAG_PROJECT_PROCESS_HEADER = "project-process-header";

		private const string DEPLOY_FILE_NAME = "BPDeploy.xml";

		/// <summary>
		/// Passed to every export command. When it is a sequence of diagrams, it also replaces
		/// m_Diagrams for the process headers.
		/// </summary>
		private readonly object m_Context;

		private readonly KBModel m_TargetModel;

		private readonly string m_DeployPath;

		private readonly DeployExportOptions m_Options;

		/// <summary>
		/// Diagrams to export, or every diagram in the design model when the constructor gets null.
		/// It is enumerated several times: for the count, the headers, the iterator and the
		/// commands.
		/// </summary>
		private readonly IEnumerable<BusinessProcessDiagramObject> m_Diagrams;

		private readonly IOutputTargetPlus m_Output;

		/// <summary>
		/// Built in Do by InitializeInternalCommand and null until then, which Cancel checks.
		/// </summary>
		private CompositeCommand m_InternalCommand;

		private readonly object m_Lock = new object();

		public ExportMetadataCommand(KBModel targetModel, string deployPath, DeployExportOptions options, IEnumerable<BusinessProcessDiagramObject> diagrams, IOutputTargetPlus output, object context)
		{
			m_Context = context;
			m_TargetModel = targetModel;
			m_DeployPath = deployPath;
			m_Options = options;
			if (diagrams != null)
			{
				m_Diagrams = diagrams;
			}
			else
			{
				m_Diagrams = m_TargetModel.GetDesignModel().GetObjects<BusinessProcessDiagramObject>();
			}
			m_Output = output;
		}

		public override bool Do()
		{
			bool result = true;
			string text = Path.Combine(m_DeployPath, "BPDeploy.xml");
			XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
			xmlWriterSettings.Indent = true;
			// The parent folder is created first so XmlWriter.Create does not fail on a missing
			// path.
			if (!Directory.GetParent(text).Exists)
			{
				Directory.CreateDirectory(Directory.GetParent(text).FullName);
			}
			using (XmlWriter xmlWriter = XmlWriter.Create(text, xmlWriterSettings))
			{
				xmlWriter.WriteStartElement("aldanix-impact");
				string value = "";
				try
				{
					string[] array = ProductVersionHelper.Info.VersionNumber.Split(new char[1] { '.' });
					value += array[0];
					value = value + "U" + array[2];
					if (array.Length > 3)
					{
						value = value + " build" + array[3];
					}
				}
				catch
				{
				}
				xmlWriter.WriteElementString("gxflow-version", value);
				xmlWriter.WriteStartElement("project-info");
				xmlWriter.WriteElementString("Name", m_TargetModel.GetPropertyValue<string>("PWFProcessesNamespace"));
				xmlWriter.WriteElementString("Namespace", KBModelHelper.GetWorkflowApplicationNamespace(m_TargetModel));
				// The count comes from m_Diagrams even when the headers below are taken from the
				// context.
				xmlWriter.WriteElementString("Count", m_Diagrams.Count().ToString());
				xmlWriter.WriteStartElement("project-processes-headers");
				IEnumerable<BusinessProcessDiagramObject> enumerable = m_Diagrams;
				if (m_Context is IEnumerable<BusinessProcessDiagramObject>)
				{
					enumerable = (IEnumerable<BusinessProcessDiagramObject>)m_Context;
				}
				foreach (BusinessProcessDiagramObject item in enumerable)
				{
					xmlWriter.WriteStartElement("project-process-header");
					xmlWriter.WriteElementString("Name", item.QualifiedName.ToString());
					xmlWriter.WriteElementString("Id", item.Id.ToString());
					xmlWriter.WriteElementString("GUID", item.Guid.ToString());
					xmlWriter.WriteEndElement();
				}
				// Closes the headers and then project-info; the root stays open for the commands.
				xmlWriter.WriteEndElement();
				xmlWriter.WriteEndElement();
				// Visitors must be registered before DoIteration, and the iteration must finish
				// before the composite runs.
				DeepBusinessProcessIterator iterator = new DeepBusinessProcessIterator(m_Diagrams);
				InitializeInternalCommand(xmlWriter, iterator);
				iterator.DoIteration();
				// The composite's result becomes the result of Do; the root is closed afterwards,
				// inside the writer's using block.
				result = m_InternalCommand.Do();
				xmlWriter.WriteEndElement();
			}
			return result;
		}

		/// <summary>
		/// Takes the same lock as InitializeInternalCommand, so it sees either no composite or a
		/// fully built one.
		/// </summary>
		public override void Cancel()
		{
			lock (m_Lock)
			{
				base.Cancel();
				if (m_InternalCommand != null)
				{
					m_InternalCommand.Cancel();
				}
			}
		}

		/// <summary>
		/// Documents, roles and calendars run only as commands. The other six commands are also
		/// iterator visitors and receive each diagram first. All of them share the one writer.
		/// </summary>
		private void InitializeInternalCommand(XmlWriter writer, DeepBusinessProcessIterator iterator)
		{
			lock (m_Lock)
			{
				m_InternalCommand = new CompositeCommand(false);
				ExportCommand val = new ExportBusinessProcessDiagramsCommand(m_TargetModel, m_DeployPath, m_Options, writer, m_Diagrams, m_Output, m_Context);
				iterator.AddVisitor(val);
				m_InternalCommand.AddCommand(val);
				val = new ExportDocumentsCommand(m_TargetModel, m_DeployPath, m_Options, writer, m_Output, m_Context);
				m_InternalCommand.AddCommand(val);
				val = new ExportRolesCommand(m_TargetModel, m_DeployPath, m_Options, writer, m_Output, m_Context);
				m_InternalCommand.AddCommand(val);
				val = new ExportEventHandlersCommand(m_TargetModel, m_DeployPath, m_Options, writer, m_Diagrams, m_Output, m_Context);
				iterator.AddVisitor(val);
				m_InternalCommand.AddCommand(val);
				val = new ExportCalendarsCommand(m_TargetModel, m_DeployPath, m_Options, writer, m_Output, m_Context);
				m_InternalCommand.AddCommand(val);
				val = new ExportCategoriesCommand(m_TargetModel, m_DeployPath, m_Options, writer, m_Output, m_Context);
				iterator.AddVisitor(val);
				m_InternalCommand.AddCommand(val);
				val = new ExportPreferencesCommand(m_TargetModel, writer, m_Diagrams, m_Output, m_Context);
				iterator.AddVisitor(val);
				m_InternalCommand.AddCommand(val);
				val = new ExportApplicationsInfoCommand(m_TargetModel, writer, m_Diagrams, m_Output, m_Context);
				iterator.AddVisitor(val);
				m_InternalCommand.AddCommand(val);
				val = new ExportNotificationsCommand(m_TargetModel, m_DeployPath, m_Options, writer, m_Diagrams, m_Output, m_Context);
				iterator.AddVisitor(val);
				m_InternalCommand.AddCommand(val);
			}
		}

		/// <summary>
		/// Resolves each key in the model and yields the object only when its runtime type is
		/// TEntity or derives from it; other objects are passed over.
		/// </summary>
		private static IEnumerable<TEntity> GetEntities<TEntity>(KBModel model, IEnumerable<EntityKey> keys) where TEntity : KBObject
		{
			foreach (EntityKey key in keys)
			{
				KBObject obj = KBObject.Get(model, key);
				if (obj.GetType().GetTypeInfo().IsSubclassOf(typeof(TEntity)) || obj.GetType() == typeof(TEntity))
				{
					yield return (TEntity)obj;
				}
			}
		}

		/// <summary>
		/// Collects the targets of all diagram references; the dictionary collapses a target
		/// referenced many times to one key.
		/// </summary>
		private static IEnumerable<EntityKey> GetReferencedKeys(IEnumerable<BusinessProcessDiagramObject> diagrams)
		{
			Dictionary<EntityKey, EntityKey> ret = new Dictionary<EntityKey, EntityKey>();
			foreach (BusinessProcessDiagramObject diagram in diagrams)
			{
				foreach (EntityReference reference in diagram.GetReferences())
				{
					ret[reference.To] = reference.To;
				}
			}
			return ret.Keys;
		}
	}
}
