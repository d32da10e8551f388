/*
 * Deploys business process diagrams from a knowledge base model to its workflow environment. The
 * constructor resolves the design model, the workflow generator and the data store, and loads the
 * saved per-diagram deploy info. It then fixes the diagram set: either the given diagrams or every
 * diagram in the design model. GetExecutionRequired compares that info with each diagram's
 * timestamp and the platform runtime version to decide whether any work is needed. InternalDo
 * holds a named model state lock and runs validation, export and deploy in that order, skipping
 * each later step once one fails or a cancel is pending. A successful deploy rewrites the deploy
 * info so later runs skip unchanged diagrams, and Cancel sets a flag and stops whichever export
 * manager or deployer is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Aldanix.BL.Build.Validation;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Services;
using System.IO;
using Jalnora.Aldanix.BL.KBConversion;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Parser.Serialization;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.BL.Build.Documentation;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Aldanix.BPDeployer.BL;
using Jalnora.Aldanix.Interop.Deploy;
using Jalnora.Architecture.Common.Services;
using Resources = Jalnora.Aldanix.Interop.Deploy.Resources;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Aldanix.BL.Build
{
	internal class DeployBusinessProcessesCommand : BaseBuildCommand, ICancelableCommand
	{
		#region Static Members

		private const string s_DeployLockName = "WFBPDeploy";
		/// <summary>
		/// The id is created once per process because the field is static, so every instance of
		/// this command acquires and releases the lock under the same owner id.
		/// </summary>
		private static readonly Guid s_DeployLockId = Guid.NewGuid();

		#endregion

		#region Private Members

		private readonly KBModel m_DesignModel;
		private readonly KBModel m_TargetModel;
		private readonly GxGenerator m_WFEnv;
		private readonly GxDataStore m_WFDataStore;
		private readonly PlatformDescriptor m_PlatformDescriptor;
		/// <summary>
		/// Keyed by the diagram's Key.Id. Each entry holds the UTC time of the last deploy and the
		/// runtime version used for it. GetDiagramsNeedingDeploy reads it, and UpdateDeployInfo
		/// rewrites it.
		/// </summary>
		private IDictionary<int, BusinessProcessDiagramDeployInfo> m_DeployInfo;
		private BusinessProcessDeployOptions m_Options;
		private bool m_OnlyReorg;
		private bool m_IncludeClosure;
		/// <summary>
		/// Set when the constructor received no diagrams or an empty sequence. The set then already
		/// holds every diagram, so the closure is never computed.
		/// </summary>
		private bool deployAll = false;
		private LazyKBObjectsEnumerable<BusinessProcessDiagramObject> m_diagrams;
		private LazyKBObjectsEnumerable<BusinessProcessDiagramObject> Diagrams
		{
			get { return m_diagrams; }
			set { m_diagrams = value; }
		}
		/// <summary>
		/// Set by Cancel and checked between the steps of InternalDo. InternalDo clears it at the
		/// end, so a later run starts uncancelled.
		/// </summary>
		private bool m_CancelPending;

		/// <summary>
		/// Guards the creation of m_ExportManager and m_Deployer and their use in Cancel, so Cancel
		/// sees either no object or a fully set-up one.
		/// </summary>
		private readonly object m_Lock = new object();
		private DeployExportManager m_ExportManager;
		private PlatformSpecificDeployer m_Deployer;


		#endregion

		#region Events

		public event BeforeReorganizationEvent BeforeReorganization;

		#endregion

		#region Constructor
		/// <summary>
		/// Passing null selects the full-model path in the other constructor.
		/// </summary>
		public DeployBusinessProcessesCommand(KBModel targetModel, PlatformDescriptor descriptor) : this(targetModel, descriptor, (IEnumerable<BusinessProcessDiagramObject>)null) { }
		public DeployBusinessProcessesCommand(KBModel targetModel, PlatformDescriptor descriptor, IEnumerable<BusinessProcessDiagramObject> diagrams)
		{
			if (targetModel == null)
			{
				throw new ArgumentNullException("targetModel");
			}
			if (descriptor == null)
				throw new ArgumentNullException("descriptor");
			m_TargetModel = targetModel;
			m_DesignModel = m_TargetModel.GetDesignModel();
			m_PlatformDescriptor = descriptor;
			m_Options = new BusinessProcessDeployOptions();

			m_WFEnv = KBModelHelper.GetWorkflowEnvironment(targetModel);
			if (m_WFEnv == null)
				throw new ArgumentException("Environment without workflow generator");
			m_WFDataStore = KBModelHelper.GetWorkflowDataStore(targetModel);
			if (m_WFDataStore == null)
				throw new ArgumentException("Environment without workflow data store");
			// A failure to load deploy info does not stop construction. It is only logged, and
			// only when LogExceptions is set.
			try
			{
				m_DeployInfo = AldanixInfoHelper.LoadProcessesDeployInfo(m_TargetModel);
			}
			catch (Exception e)
			{
				if (LogExceptions)
				{
					ExceptionManager.LogException(e);
				}
			}
			// An empty sequence is treated like null, so it deploys the whole model rather than
			// nothing.
			if (diagrams != null && diagrams.Any())
			{
				m_diagrams = new LazyKBObjectsEnumerable<BusinessProcessDiagramObject>(diagrams, m_DesignModel);
			}
			else
			{
				// Full Model
				deployAll = true;
				m_diagrams = new LazyKBObjectsEnumerable<BusinessProcessDiagramObject>(BusinessProcessDiagramObject.GetAll(m_DesignModel), m_DesignModel);
			}
		}
		#endregion

		#region Public Properties

		public BusinessProcessDeployOptions Options
		{
			get { return m_Options; }
			set { m_Options = value; }
		}

		public bool OnlyReorg
		{
			get { return m_OnlyReorg; }
			set { m_OnlyReorg = value; }
		}
		public bool IncludeClosure
		{
			get { return m_IncludeClosure; }
			set { m_IncludeClosure = value; }
		}
		#endregion

		#region BuildCommand Overrides

		/// <summary>
		/// A reorganization-only run always executes. Otherwise, an explicit diagram set is first
		/// widened to its reference closure, and work is needed if a basic deploy is flagged or any
		/// diagram in that set has changed. When nothing is needed, an output section states that
		/// the latest version is already exported.
		/// </summary>
		protected override bool GetExecutionRequired()
		{
			if (m_OnlyReorg)
				return true;

			if (!deployAll)
				Diagrams = GetDiagramsClosure();
			bool requireBuild = (AldanixInfoHelper.IsBasicDeployRequired(m_TargetModel) ||
								this.GetDiagramsNeedingDeploy(Diagrams).Any());
			if (!requireBuild)
			{
				OutputTarget.StartSection(Resources.Messages.ExportBusinessProcesses, Resources.Messages.ExportBusinessProcesses);
				OutputTarget.AddLine(Common.Resources.Messages.LastestBPDVersionAlreadyExported);
				OutputTarget.EndSection(Resources.Messages.ExportBusinessProcesses, true);
			}
			return requireBuild;
		}

		/// <summary>
		/// Merges the closures of every diagram in the set. The HashSet drops diagrams reached from
		/// several starting points. A null or empty set is returned unchanged.
		/// </summary>
		private LazyKBObjectsEnumerable<BusinessProcessDiagramObject> GetDiagramsClosure()
		{
			HashSet<BusinessProcessDiagramObject> result = new HashSet<BusinessProcessDiagramObject>();

			if (Diagrams != null && Diagrams.Any())
			{
				// Cargar todos los diagramas referenciados a los decalados y todos los diagramas que lo referencian	
				foreach (BusinessProcessDiagramObject diagram in Diagrams)
				{
					foreach (BusinessProcessDiagramObject diagClosure in GetClosure(this.m_DesignModel, diagram))
					{
						result.Add(diagClosure);
					}
				}
				return new LazyKBObjectsEnumerable<BusinessProcessDiagramObject>(result, m_DesignModel);
			}

			return Diagrams;
		}
		/// <summary>
		/// Breadth-first walk over diagram-to-diagram references in both directions, so it reaches
		/// what a diagram calls and what calls it. The visited map makes each diagram yield once
		/// and lets cycles end. Example: A references B and C references A; starting at A yields A,
		/// B, then C. The walk is lazy and only runs while the result is enumerated.
		/// </summary>
		static IEnumerable<BusinessProcessDiagramObject> GetClosure(KBModel model, BusinessProcessDiagramObject diagram)
		{
			Dictionary<EntityKey, EntityKey> visited = new Dictionary<EntityKey, EntityKey>();
			Queue<BusinessProcessDiagramObject> queue = new Queue<BusinessProcessDiagramObject>();
			queue.Enqueue(diagram);
			while (queue.Count > 0)
			{
				var dia = queue.Dequeue();
				if (!visited.ContainsKey(dia.Key))
				{
					visited[dia.Key] = dia.Key;

					foreach (var reference in dia.GetReferences())
					{
						if (reference.To.Type == typeof(BusinessProcessDiagramObject).GUID)
						{
							// The pattern match skips any reference that does not resolve to a
							// diagram.
							if (KBObject.Get(model, reference.To) is BusinessProcessDiagramObject toDiag)
								queue.Enqueue(toDiag);
						}
					}

					foreach (var reference in dia.GetReferencesTo())
					{
						if (reference.To.Type == typeof(BusinessProcessDiagramObject).GUID)
						{
							if (KBObject.Get(model, reference.From) is BusinessProcessDiagramObject fromDiag)
								queue.Enqueue(fromDiag);
						}
					}

					// A diagram is yielded after its neighbours are queued, so callers receive
					// diagrams in breadth-first order.
					yield return dia;
				}
			}
		}

		protected override bool InternalDo()
		{
			bool result = true;
			try
			{
				// Runs only for a reorganization-only request or when the model has no
				// reorganization pending. Otherwise it reports an error and returns false.
				if (m_OnlyReorg || !KBModelHelper.GetReorgPending(m_TargetModel))
				{
					KBStateManager.AcquireState(s_DeployLockName, m_TargetModel, s_DeployLockId);

					KBModelHelper.UpdateModelDirectory(m_TargetModel);

					BPDeployConfig config = CreateDeployConfig();

					// With ForceExecution set, an explicit set is widened to its closure here too.
					// Widening a set that is already a closure leaves it the same.
					if (ForceExecution && !deployAll)
						this.m_diagrams = GetDiagramsClosure();

					// A reorganization-only run skips validation and export and goes straight to
					// Deploy with the config built above.
					if (!m_OnlyReorg)
					{
						if (result && !m_CancelPending)
							result = ValidateDiagrams();

						GC.Collect();
						if (result && !m_CancelPending)
							result = ExportDiagrams(config);

					}
					if (result && !m_CancelPending)
						result = Deploy(config);

					// A cancel that arrives during the last step still makes the result false.
					result = result && !m_CancelPending;
					m_CancelPending = false;

				}
				else
				{
					result = false;
					OutputTarget.AddErrorLine(Jalnora.Aldanix.Common.Resources.Messages.CannotExecuteBPDeployPendingReorg);
				}
			}
			finally
			{
				KBStateManager.ReleaseState(s_DeployLockName, m_TargetModel, s_DeployLockId);
			}
			return result;
		}
		#endregion



		/// <summary>
		/// Validates only the diagrams that need deploying. The output section opens on the first
		/// such diagram, so nothing is printed when none need deploying. Every diagram is validated
		/// even after a failure, so all errors are reported. The finally block closes the section
		/// with the overall result.
		/// </summary>
		private bool ValidateDiagrams()
		{
			IAldanixValidationService validationService = AldanixBLServices.Validation;


			IEnumerable<BusinessProcessDiagramObject> designDiagrams = GetDiagramsNeedingDeploy(Diagrams);

			bool validationSectionStarted = false;
			bool valid = true;
			try
			{
				foreach (BusinessProcessDiagramObject diagram in designDiagrams)
				{
					if (!validationSectionStarted)
					{
						OutputTarget.StartSection(Common.Resources.Messages.ValidateBusinessProcessDiagrams, Common.Resources.Messages.ValidateBusinessProcessDiagrams);
						validationSectionStarted = true;
					}
					OutputTarget.AddText(Common.Resources.Messages.FormatValidatingBusinessProcessDiagram(diagram.Name));
					ValidationReport report = validationService.Validate(diagram, AldanixValidationType.None);
					OutputTarget.AddLine(report.Messages.HasErrors ? Common.Resources.Messages.Failed : Common.Resources.Messages.Success);
					OutputTarget.AddAll(report.Messages, false);
					valid = valid && !report.Messages.HasErrors;
				}
			}
			finally
			{
				if (validationSectionStarted)
				{
					OutputTarget.EndSection(Common.Resources.Messages.ValidateBusinessProcessDiagrams, valid);
				}
			}
			return valid;

		}
		private bool ExportDiagrams(BPDeployConfig config)
		{
			DeployExportOptions deployExportOptions;
			// Created under the lock so Cancel can reach the manager while the export runs.
			lock (m_Lock)
			{
				m_ExportManager = new DeployExportManager();
				deployExportOptions = new DeployExportOptions()
				{
					CreateFullDeployFile = false,
					PlatformDirectory = m_PlatformDescriptor.PlatformDirectory
				};
			}

			NotifyUnchangedDiagrams();

			// A forced export sends every diagram in the set and passes null as the last argument.
			// Otherwise only changed diagrams are exported, with the full set passed alongside
			// them.
			IEnumerable<BusinessProcessDiagramObject> designDiagrams = !this.ForceExecution ? GetDiagramsNeedingDeploy(Diagrams) : Diagrams;
			bool result = m_ExportManager.Export(config.MetadataDirectory, m_TargetModel, designDiagrams, deployExportOptions, OutputTarget, ForceExecution ? null : Diagrams);
			// Clearing the field keeps a later Cancel from reaching a finished export.
			m_ExportManager = null;
			return result;
		}

		/// <summary>
		/// Warns about each diagram in the set that will not be exported because it is unchanged.
		/// It does nothing when forced, since then every diagram is exported. The exportable query
		/// is lazy and runs again for each Contains call.
		/// </summary>
		private void NotifyUnchangedDiagrams()
		{
			if (!ForceExecution)
			{
				IEnumerable<EntityKey> exportable = this.GetDiagramsNeedingDeploy(Diagrams).Select(delegate(BusinessProcessDiagramObject d)
				{
					return d.Key;
				});
				foreach (BusinessProcessDiagramObject diagram in Diagrams)
				{
					if (!exportable.Contains(diagram.Key))
					{
						OutputTarget.AddWarningLine(Common.Resources.Messages.FormatBPDWillBeIgnored(diagram.Name));
					}
				}
			}
		}

		/// <summary>
		/// Picks the deployer for the workflow environment type and routes its output lines and
		/// before-reorganization event through this command. When running standalone, module
		/// dependencies are found and copied before deploying. Only a successful deploy updates the
		/// stored deploy info.
		/// </summary>
		private bool Deploy(BPDeployConfig config)
		{
			lock (m_Lock)
			{
				GeneratorType wfEnvType = KBModelHelper.GetWorkflowEnvironmentType(m_TargetModel);
				m_Deployer = DeployerFactory.GetDeployer((int)wfEnvType);
				m_Deployer.BeforeReorganization += new BeforeReorganizationEvent(deployer_BeforeReorganization);
				m_Deployer.OutputLine += new LineEvent(deployer_OutputLine);
			}

			if (AldanixInfoHelper.IsStandaloneRunning)
			{
				// En el caso de correr desde standalone, buscar dependencias.
				BuildManager.GetDependencies(m_TargetModel);
				// En el caso de correr desde standalone, copiar dependencias
				BuildManager.CopyModuleDependencies(m_TargetModel);
			}



			var result = m_Deployer.Deploy(config);
			m_Deployer = null;
			if (result)
				this.UpdateDeployInfo();
			return result;
		}

		/// <summary>
		/// With ForceDBCreation every diagram is yielded. Otherwise a diagram is skipped only when
		/// it has deploy info, that info's timestamp is at or after the diagram's UTC timestamp,
		/// and the runtime version matches. Example: info at 10:00 UTC and a diagram changed at
		/// 09:30 UTC with the same version is skipped; a diagram changed at 10:05 is yielded. A
		/// runtime version change alone also yields the diagram.
		/// </summary>
		public IEnumerable<BusinessProcessDiagramObject> GetDiagramsNeedingDeploy(IEnumerable<BusinessProcessDiagramObject> designDiagrams)
		{

			foreach (BusinessProcessDiagramObject diagram in designDiagrams)
			{
				if (Options.ReorgType == DBReorganizationType.ForceDBCreation)
				{
					yield return diagram;
					continue;
				}
				else
				{
					BusinessProcessDiagramDeployInfo diagramDeployInfo = null;
					m_DeployInfo.TryGetValue(diagram.Key.Id, out diagramDeployInfo);
					if (diagramDeployInfo != null)
					{
						if (diagramDeployInfo.Timestamp >= diagram.Timestamp.ToUniversalTime())
						{
							if (diagramDeployInfo.RuntimeVersion == m_PlatformDescriptor.RuntimeVersion)
							{
								continue;
							}
						}

					}
				}
				yield return diagram;
			}
		}

		private void UpdateDeployInfo()
		{
			// A forced database creation drops all earlier entries, so only diagrams from this run
			// stay recorded.
			if (Options.ReorgType == DBReorganizationType.ForceDBCreation)
			{
				m_DeployInfo = new Dictionary<int, BusinessProcessDiagramDeployInfo>();
			}
			if (!m_OnlyReorg)
			{
				IEnumerable<BusinessProcessDiagramObject> objects = Diagrams;
				if (ForceExecution && Diagrams == null)
					objects = BusinessProcessDiagramObject.GetAll(m_TargetModel.GetDesignModel());

				BusinessProcessDiagramDeployInfo info;
				// One timestamp is taken after the deploy and shared by all entries, so it is not
				// earlier than any deployed diagram's modification time.
				DateTime processesDeployTimestamp = DateTime.Now.ToUniversalTime();
				foreach (BusinessProcessDiagramObject process in objects)
				{
					info = new BusinessProcessDiagramDeployInfo(); ;
					info.Id = process.Id;
					info.Timestamp = processesDeployTimestamp;
					info.RuntimeVersion = m_PlatformDescriptor.RuntimeVersion;
					m_DeployInfo[info.Id] = info;
				}
			}
			else
			{
				m_TargetModel.SaveVersionIndependentDate(10304, 1, null);
			}
			// Clears the basic-deploy flag and persists the info, so GetExecutionRequired reports
			// no work until a diagram or the runtime version changes.
			AldanixInfoHelper.SetBasicDeployRequired(m_TargetModel, false);
			AldanixInfoHelper.SaveProcessesDeployInfo(m_TargetModel, m_DeployInfo);
		}



		/// <summary>
		/// With PromptUser, the new-version choice comes from the model property
		/// PWFBPDeployCreatesNewVersion. Otherwise it comes from the options. When the
		/// reorganization type is PreferencesValue, database creation is never forced, and NoReorg
		/// follows the generator's CS_REORG property. Platform-specific settings are added last.
		/// </summary>
		private BPDeployConfig CreateDeployConfig()
		{
			BPDeployConfig config = new BPDeployConfig();

			if (m_Options.CreateNewVersion == BusinessProcessDeployCreateNewVersion.PromptUser)
			{
				config.NoNewVersion = ((PropertiesObject)m_TargetModel).GetPropertyValue<YesNo>("PWFBPDeployCreatesNewVersion") == YesNo.No;
			}
			else
			{
				config.NoNewVersion = m_Options.CreateNewVersion == BusinessProcessDeployCreateNewVersion.No;
			}

			if (m_Options.ReorgType != DBReorganizationType.PreferencesValue)
			{
				config.ForceCreateDB = m_Options.ReorgType == DBReorganizationType.ForceDBCreation;
				config.NoReorg = m_Options.ReorgType == DBReorganizationType.NoReorg;
			}
			else
			{
				config.ForceCreateDB = false;
				config.NoReorg = m_WFEnv.Properties.GetPropertyValue<String>("CS_REORG") == "No";
			}

			config.OnlyReorg = m_OnlyReorg;
			config.ExportPath = m_PlatformDescriptor.PlatformDirectory;
			config.MetadataDirectory = KBModelHelper.GetWorkflowTempFullPath(m_WFEnv);
			config.ConnectionConfig = KBModelHelper.GetConnectionConfig(m_WFEnv, m_WFDataStore);
			

			GeneratorType generatorType = KBModelHelper.GetWorkflowEnvironmentType(m_TargetModel);
			switch (generatorType)
			{ 
				case GeneratorType.Net:
				case GeneratorType.CSharp:
				case GeneratorType.CSharpFunctionsAPI:
					{
						SetNetDeployConfigProperties(config);
						break;
					}
				case GeneratorType.Java:
				case GeneratorType.JavaFunctionsAPI:
					{
						SetJavaDeployConfigProperties(config);
						break;
					}
                // An unrecognised generator type replaces the config with a new empty one,
                // dropping every setting assigned above.
                default:
					{
						config = new BPDeployConfig();
						break;
					}
			}

			
			return config;
		}

		/// <summary>
		/// The .NET generator types need no extra settings.
		/// </summary>
		private void SetNetDeployConfigProperties(BPDeployConfig config)
		{
        }

        /// <summary>
        /// Sets the Java working directory, the interpreter path when one is configured, and the
        /// classpath, all relative to the generator's full path.
        /// </summary>
        private void SetJavaDeployConfigProperties(BPDeployConfig config)
		{
            config.WorkingDirectory = KBModelHelper.GetFullPath(m_WFEnv);

            Jalnora.Elderen.Common.CustomTypes.FileType interpreterPath = m_WFEnv.Properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.FileType>("InterpreterPath");
            if (interpreterPath != null)
            {
                config.InterpreterPath = interpreterPath.Location;
            }


       		String classesPath = Path.Combine(
                                               KBModelHelper.GetFullPath(m_WFEnv),
                                               @"build\classes\java\main\");


            String buildLibPath = Path.Combine(
                                              KBModelHelper.GetFullPath(m_WFEnv),
                                              @"build\libs\*");


        
			String libPath = Path.Combine(
                                               KBModelHelper.GetFullPath(m_WFEnv),
                                               @"lib\*");

            String dependenciesLibPath = Path.Combine(
											   KBModelHelper.GetFullPath(m_WFEnv),
											   @"dependencies\*");


          
			// Entries are joined with semicolons in this order: dependencies, lib, compiled
			// classes, build libs. Example: a generator path of P gives
			// "P\dependencies\*;P\lib\*;P\build\classes\java\main\;P\build\libs\*".
			String classpath = dependenciesLibPath + ";"  + libPath + ";" + classesPath + ";" + buildLibPath;

            config.Classpath = classpath;
        }

		/// <summary>
		/// Switches to the deploy output pane when the output target supports several panes. It
		/// then maps each deployer line type to the matching output call; any other type is
		/// ignored.
		/// </summary>
		void deployer_OutputLine(LineEventArgs args)
		{
			IOutputTargetPlus output = OutputTarget;
			IOutputService outputService = output as IOutputService;
			if (outputService != null)
			{
				outputService.SelectOutput(AldanixInfoHelper.DeployOutputId);
			}
			if (output != null)
			{
				switch (args.Type)
				{
					case LineEventType.Writing:
						{
							output.AddLine(args.Line);
							break;
						}
					case LineEventType.WarningLine:
						{
							output.AddWarningLine(args.Line);
							break;
						}
					case LineEventType.ErrorLine:
						{
							output.AddErrorLine(args.Line);
							break;
						}
					case LineEventType.StartSection:
						{
							output.StartSection(args.Line, args.Line);
							break;
						}
					case LineEventType.EndSection:
						{
							output.EndSection(args.Line, args.Line, args.Success);
							break;
						}
				}
			}
		}

		/// <summary>
		/// Forwards the deployer's event to this command's subscribers and does nothing when there
		/// are none.
		/// </summary>
		void deployer_BeforeReorganization(ReorganizationCancelEventArgs args)
		{
			if (this.BeforeReorganization != null)
			{
				this.BeforeReorganization.Invoke(args);
			}
		}

		/// <summary>
		/// Sets the flag so InternalDo skips its remaining steps, and stops any export or deploy in
		/// progress. It holds the same lock used when those objects are created.
		/// </summary>
		public void Cancel()
		{
			lock (m_Lock)
			{
				m_CancelPending = true;
				if (m_ExportManager != null)
				{
					m_ExportManager.Cancel();
				}
				if (m_Deployer != null)
				{
					m_Deployer.Cancel();
				}
			}
		}
	}
}
