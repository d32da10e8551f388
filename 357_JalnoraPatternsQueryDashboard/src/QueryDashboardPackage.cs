/*
 * Registers the parameters part, and in one host process its editor, then reacts to knowledge-base
 * and build events delivered through the event broker. A flag kept between the batch-operation
 * events, plus an import check, stops the after-save handler from reserializing filter queries
 * during bulk work. Build events depend on their order. The before-build handler records in a
 * static field whether the build is a full rebuild. The before-compile handler then reads that
 * field to decide whether calculated sentences are cleared before new dashboards are written to
 * XML. After compile, two XML file paths go to a build handler that adds query-viewer objects and
 * then queries.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElements;

using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.State;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Composite.Framework.Interfaces.Services;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Definition.Sections;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Tokens;
using Jalnora.Architecture.Common.Services.ExpressionMgr;
using Jalnora.Packages.Patterns.Tokens.Filters;
using Jalnora.Packages.Patterns.Tokens.Templates.RuleParts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Packages.Patterns.Editor;
using Jalnora.UdmFramework;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Language;
using Jalnora.Packages.Patterns.Refactoring;
using Jalnora.Architecture.Common.Navigation;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.GXplorer.Common.Handlers;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.UI.Framework.Forms;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Patterns.QueryDashboard.Resources;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Common.Dialogs;
using Jalnora.Patterns.QueryDashboard.Parts;
using Jalnora.Patterns.QueryDashboard.Editors.Parameters;
using Jalnora.Patterns.QueryDashboard.Dialogs.CreateQueryViewer;
using Jalnora.Patterns.QueryDashboard.CustomTypes;
using Jalnora.Patterns.QueryDashboard.Helpers;
using Jalnora.Patterns.QueryDashboard.Editors.UI;
using Jalnora.GXplorer.Common.Entities.Helpers;
using Jalnora.GXplorer.Common.Helpers;



namespace Jalnora.Patterns.QueryDashboard
{
	public class QueryDashboardPackage : AbstractPackageUI, IPatternMessageChannel
	{
		#region Attributes

		/// <summary>
		/// Backing field for the instance returned by Package; the pattern hands out this same
		/// instance as its extension package.
		/// </summary>
		private static QueryDashboardPackage s_Package;
		/// <summary>
		/// Static, so the value recorded by OnBeforeBuild is still there when OnBeforeCompileAll
		/// reads it; it is overwritten at the start of each build.
		/// </summary>
		private static bool isRebuildAll = false;
		/// <summary>
		/// True between the before- and after-batch-operation events; OnAfterSaveKBObject returns
		/// early while it is set.
		/// </summary>
		private bool m_inBatchOperation = false;

		#endregion

		#region Public Members

		public static QueryDashboardPackage Package
		{
			get
			{
				// Created on first access; every later call returns the same object.
				if (s_Package == null)
				{
					s_Package = new QueryDashboardPackage();
				}

				return s_Package;
			}
		}

		public override String Name { get { return "QueryDashboard"; } }

		#endregion

		#region Package Initialization

		public override void Initialize(IGxServiceProvider services)
		{
			base.Initialize(services);

			// The part is added in every process; only the editor below depends on the
			// process-name check.
			AddPart<ParametersPart>();

			if (Process.GetCurrentProcess().ProcessName == "GeneXus")
			{
				AddParametersPartEditor();
			}
		}

		#endregion

		#region Editors Helpers

		private void AddParametersPartEditor()
		{
			// The editor is bound to the part through the part type's GUID.
			AddEditor<ParametersEditor>(
				typeof(ParametersPart).GUID);
		}

		#endregion

		#region Events (Subscribed)

		[EventSubscription("event://KnowledgeBase/BeforeBatchOperation")]
		public void OnBeforeBatchOperation(object sender, BatchOperationEventArgs args)
		{
			m_inBatchOperation = true;
		}

		[EventSubscription("event://KnowledgeBase/AfterBatchOperation")]
		public void OnAfterBatchOperation(object sender, BatchOperationEventArgs args)
		{
			m_inBatchOperation = false;
		}

		[EventSubscription("event://Genexus/AfterReorganize")]
		public void AfterReorganize(object sender, KBModelEventArgs args)
		{
			// Returns without touching dashboards when the event carries no knowledge base.
			if (args.KB == null)
				return;

			// Clears the calculated sentences of every dashboard in the design model once a
			// reorganization has finished.
			InstanceHelper.DeleteCalculatedSentencesAllDashboards(args.KBModel.GetDesignModel());
		}
		
		[EventSubscription("event://Genexus/BeforeBuild")]
		public void OnBeforeBuild(object sender, BuildEventArgs args)
		{
			// Stored for the compile event that follows; GenericHelper decides the value from the
			// build arguments.
			isRebuildAll = GenericHelper.IsRebuildAll(args);
			// Empties the shared collection of permissions to generate, so each build starts from
			// an empty collection.
			BuildEventHandlerBase.ReportingPermissionsToGenerate.Clear();
		}

		[EventSubscription("event://Genexus/BeforeCompile")]
		public void OnBeforeCompileAll(object sender, KBObjectCollectionCancelEventArgs args)
		{
			if (args.Model == null)
				return;

			// Dashboards are processed only when the knowledge base passes the reporting-module
			// check; otherwise the compile goes on untouched.
			if (GenericHelper.ExistsGeneXusReportingModule(args.Model.KB))
			{
				// On a full rebuild the calculated sentences are removed first, and the same flag
				// is then passed on to WriteNewDashboardsInXMLs.
				if (isRebuildAll)
					InstanceHelper.DeleteCalculatedSentencesAllDashboards(args.Model.GetDesignModel());

				InstanceHelper.WriteNewDashboardsInXMLs(args.Model, isRebuildAll);
			}
		}

		[EventSubscription("event://Genexus/AfterCompile")]
		public void OnAfterCompileAll(object sender, KBObjectCollectionEventArgs args)
		{
			if (args.Model == null)
				return;

			if(GenericHelper.ExistsGeneXusReportingModule(args.Model.KB))
			{
				var handler = new BuildEventHandler(args.Model);

				// Both paths come from the handler's private file location, with true passed as
				// the second argument each time.
				string objectStructureFilePath = handler.PrivateFilePath("DashboardQueryViewerObjects.xml", true);
				string queryStructureFilePath = handler.PrivateFilePath("DashboardQueryViewerQueries.xml", true);
				
				// Objects are added before queries.
				handler.AddQueryViewerObjects(objectStructureFilePath);
				handler.AddQueryViewerQueries(queryStructureFilePath);
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnAfterSaveKBObject(object sender, KBObjectSaveEventArgs args)
		{
			// Skips any save that is not a regular save, any save inside a batch operation and any
			// save during an import.
			if (args.SaveType != KBObject.SaveType.RegularSave || m_inBatchOperation || IsImporting(args.KB))
				return;

			PatternInstance instance = args.KBObject as PatternInstance;

			if (instance != null)
			{
				// Only instances whose type equals QueryDashboardPattern.Id get their filter
				// queries reserialized; other pattern instances and ordinary objects are ignored.
				if (instance.Type.Equals(QueryDashboardPattern.Id))
				{
					// The filter queries are read from the instance and written back to that same
					// instance through InstanceHelper.
					InstanceHelper.SerializeFilterQueries(instance, InstanceHelper.GetFilterQueries(instance));
				}
			}
		}

		#endregion
		#region IPatternMessageChannel Members

		public void EndSection(KBObjectDescriptor descriptor, bool sectionSuccess)
		{
		}

		private bool IsImporting(Jalnora.Architecture.Common.Objects.KnowledgeBase kb)
		{
			// Counts as importing when the knowledge manager reports an import, or when the
			// multiuser state manager returns the state "Importing" for this knowledge base
			// location and design model id.
			return BLServices.KnowledgeManager.GetIsImporting(kb)
				|| Jalnora.Udm.Framework.Multiuser.KBStateManager.GetCurrentState(kb.Location, ((Entity)kb.DesignModel).Id) == "Importing";
		}

		public void NothingToDo(Jalnora.Architecture.Common.Objects.KBObject obj)
		{
		}

		public void ProcessObject(Jalnora.Architecture.Common.Objects.KBObject obj)
		{
		}

		public void StartSection(KBObjectDescriptor descriptor)
		{
		}

		#endregion
	}
}
