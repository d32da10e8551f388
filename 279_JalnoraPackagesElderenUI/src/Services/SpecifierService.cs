/*
 * Runs specification and database analysis builds through a specifier daemon and turns the
 * daemon's responses into UI updates, build status counters, generator calls and published events.
 * Public entry points such as SpecifyAll, SpecifyObjects, RebuildArtifacts, CreateDatabase and
 * ImpactDatabase pack a BuildParameters and pass it to the base Specify or Execute.
 * DaemonPreExecute then resets the per-build state. DaemonHandleResponse receives each daemon
 * message and routes it by the build option and the response option, sending view updates to the
 * UI thread through UIServices.Environment.Invoke. IsSpecifying, m_BackgroundSpec and the batch
 * flag are shared with the event subscribers, which queue background specification after saves
 * only when no foreground specification is running.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Build;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.UI.Services.Specifier.Common;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.Elderen.UI.Services
{
	/// <summary>
	/// Service class under a fixed Guid. It supplies the abstract hooks of AbstractSpecifierService
	/// (daemon manager, msbuild path, generator id, close-after-use) and implements
	/// ISpecifierService on top of the base Specify and Execute calls.
	/// </summary>
	[Guid("746E4608-E61D-44f2-BABB-59EC3D657DDE")]
	public class SpecifierService : AbstractSpecifierService, ISpecifierService
	{

		/// <summary>
		/// Read once, when the instance is created, from the user setting
		/// "CloseSpecifierAfterBuild" (default false). When it is true, every ProcessDone response
		/// calls daemonManager.SoftExit(0).
		/// </summary>
		private readonly bool m_CloseAfterUse = ConfigurationHelper.GetUserSetting("CloseSpecifierAfterBuild", false);

		/// <summary>
		/// Passed to AddImpactItem and then cleared, so only the first impact item of a build is
		/// flagged as first. DaemonPreExecute sets it back to true for the six specification,
		/// create and impact options.
		/// </summary>
		private bool m_FirstImpactItem = true;

		/// <summary>
		/// Generator ids already passed to NotifyNGen in the current build. DaemonPreExecute
		/// creates a new set, so each id is notified at most once per build.
		/// </summary>
		protected HashSet<int> m_ExtraGensToCall;

		/// <summary>
		/// Counts objects announced by ObjectStarting, plus ReproCounseling responses that carry
		/// flag 2. ObjectDone asks for group generation only when this count is above one.
		/// </summary>
		private int m_ObjectsToSpecifyCount;

		/// <summary>
		/// When true, ObjectDone skips incremental resource generation. It starts as
		/// IsBuildWithTheseOnly for the build and becomes true after the first GenerateResources
		/// call.
		/// </summary>
		private bool m_ResourceGenerated;

		/// <summary>
		/// Set only for non-background specify options and cleared by the first ObjectDone. That
		/// response clears the navigation view once before any item is added.
		/// </summary>
		private bool m_FirstObjectToSpecify;

		/// <summary>
		/// True only when the BackgroundBuild user setting is on and the build options contain
		/// BackgroundBuild. It hides navigation updates for ParsedSpecify and lets saves queue
		/// further background work while specifying.
		/// </summary>
		private bool m_BackgroundSpec;

		/// <summary>
		/// Published through the CompositeUI event broker before database creation. A subscriber
		/// that sets Cancel makes CreateDatabase return NoError without running, and its
		/// CancelMessage, if any, goes to the output as a warning.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Elderen/BeforeCreateDatabase")]
		public event EventHandler<KBModelCancelEventArgs> BeforeCreateDatabase;

		/// <summary>
		/// Raised by both database creation methods, and only when the analysis result is not
		/// NoError.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Elderen/AfterCreateDatabase")]
		public event EventHandler<ImpactAnalysisEventArgs> AfterCreateDatabase;

		/// <summary>
		/// Same cancel contract as BeforeCreateDatabase, applied to ImpactDatabase.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Elderen/BeforeImpactAnalysis")]
		public event EventHandler<KBModelCancelEventArgs> BeforeImpactAnalysis;

		/// <summary>
		/// Raised by ImpactDatabase only for a result other than NoError.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Elderen/AfterImpactAnalysis")]
		public event EventHandler<ImpactAnalysisEventArgs> AfterImpactAnalysis;

		/// <summary>
		/// Raised from NewObject responses. Its arguments carry the design model rather than the
		/// model named in the response.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Elderen/NewSpecObject")]
		public event EventHandler<KBObjectEventArgs> NewSpecObject;
		/// <summary>
		/// Raised from ObjectStarting responses with the model named in the response.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Elderen/AddSpecObject")]
		public event EventHandler<KBObjectEventArgs> AddSpecObject;
		/// <summary>
		/// Raised on ProcessDone of the Specify family only. ParsedSpecify, Error and Cancelled
		/// endings do not raise it.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://UI/AfterSpecification")]
		public event EventHandler<SpecifierEndedEventArgs> OnAfterSpecification;

		protected override string ProductTriggerMsBuildName
		{
			get
			{
				return "Specifier";
			}
		}

		/// <summary>
		/// Builds the daemon manager through BuildDaemonClient.SpecDaemonManager, passing this
		/// service into it.
		/// </summary>
		protected override Jalnora.Elderen.Common.Build.BuildDaemonManager InitializeDaemonManager()
		{
			return BuildDaemonClient.SpecDaemonManager(this);
		}

		/// <summary>
		/// Points to the msbuild file in the normalized startup directory.
		/// </summary>
		protected override string ProductMSBuildPath()
		{
			return Path.Combine(PathHelper.NormalizeDirectory(PathHelper.StartupPath), "Elderen.msbuild");
		}

		/// <summary>
		/// Generator id 0. UI_AfterOpenKB also passes it to TriggerProcess.
		/// </summary>
		protected override int SPECIFIER_GEN_ID
		{
			get { return 0; }
		}

		internal bool InBackgroundSpec
		{
			get { return m_BackgroundSpec; }
		}

		protected override bool closeAfterUse
		{
			get { return m_CloseAfterUse; }
		}

		/// <summary>
		/// Order matters here. Concurrent generators are cancelled first, then the build status is
		/// marked cancelled and the base cancels. IsSpecifying is cleared last, which ends any wait
		/// loop in DaemonPreExecute.
		/// </summary>
		public override void Cancel()
		{
			if (BuildDaemonClient.ConcurrentGeneration)
			{
				CalroRaServices.Generators.Cancel();
			}

			GetBuildStatus().BuildCancelled();
			base.Cancel();
			IsSpecifying = false;
		}

		protected override bool IsWinteProcessService
		{
			get { return true; }
		}

		/// <summary>
		/// Calls GetUserSetting on each access instead of caching the value as m_CloseAfterUse
		/// does. The default is true.
		/// </summary>
		protected bool IsBackgroundBuild
		{
			get { return ConfigurationHelper.GetUserSetting("BackgroundBuild", true); }
		}

		/// <summary>
		/// Set true in DaemonPreExecute. Cleared by ProcessDone, Error, Cancelled, Cancel and some
		/// entry points. DaemonPreExecute polls it while waiting, and OnAfterSaveKBObject reads it.
		/// </summary>
		public bool IsSpecifying { get; internal set; }

		/// <summary>
		/// Runs before a daemon build. It decides the spec-merge mode and the background flag. For
		/// a foreground build with background builds enabled, it drains the background queue and
		/// waits for it. It then resets the per-build counters and status for the specification,
		/// create and impact options.
		/// </summary>
		public override void DaemonPreExecute(BuildDaemon daemon, BuildParameters daemonParams)
		{
			// Stays None when the parameters hold no usable "Options" entry, because the catch
			// below swallows any exception from Get or from the cast.
			BuildOptions daemonOptions = BuildOptions.None;
			try
			{
				daemonOptions = (BuildOptions)(daemonParams.Get("Options"));
			}
			catch
			{
				// This is called from code that does not use the parameter (for example, xEV object creation)
			}

			// Only use new spec files when PreProcessor is enabled unless this is a Full Specification
			BuildDaemonClient.GenDaemonClient.MergeSM = daemonParams.Option != BuildOption.Specify || (daemonOptions & BuildOptions.SpecMerge) != BuildOptions.SpecMerge;

			// Example: the BackgroundBuild setting is on and the options include BackgroundBuild,
			// so the value is true. With the setting off it is false, whatever the options say.
			m_BackgroundSpec = IsBackgroundBuild && (daemonOptions & BuildOptions.BackgroundBuild) == BuildOptions.BackgroundBuild;

			if (IsBackgroundBuild)
			{
				// we need to clear the background specification queue so the background specification doesn't conflict with the actual build
				if (!m_BackgroundSpec)
				{
					// Clears the queue so no new background specification starts while this
					// foreground build prepares.
					BackgroundBuildService.GetInstance(daemon.KB).ClearQueue();
					// but we need to wait until there is no background spec running
					bool wait = false;
					// Polls every 500 ms with no timeout. It ends only when a running
					// specification clears IsSpecifying through ProcessDone, Error, Cancelled or
					// Cancel.
					while (IsSpecifying)
					{
						wait = true;
						System.Threading.Thread.Sleep(500);
					}

					// Returning here skips the per-build reset below, including BeginSpec and
					// IsSpecifying.
					if (daemonManager.IsLastBuildCancelled())
					{
						// To not run multiple background specification (when running after update), only continue
						// if it wasn't cancelled
						return;
					}

					// The extra second is added only if the loop actually waited at least once.
					if (wait)
					{
						// Needed to finish generating the XmlNavigation files with time-stamps after spec start
						System.Threading.Thread.Sleep(1000);
					}

					// clean up the already specified files list
					BackgroundBuildService.GetInstance(daemon.KB).ClearSpecFiles();
				}
			}

			// FirstObject to Specify
			if (daemonParams.Option == BuildOption.Specify || daemonParams.Option == BuildOption.OnlySpecify || daemonParams.Option == BuildOption.ParsedSpecify)
			{
				// Only used for showing or not the navigation info view
				if ((daemonOptions & BuildOptions.BackgroundBuild) == 0) // if it is NOT Background spec
				{
					// Only ever set to true here. A background build leaves the previous value in
					// place.
					m_FirstObjectToSpecify = true;
				}
			}


			// Per-build reset, limited to options whose responses DaemonHandleResponse counts or
			// shows.
			if (daemonParams.Option == BuildOption.ParsedSpecify ||
				daemonParams.Option == BuildOption.Specify ||
				daemonParams.Option == BuildOption.OnlySpecify ||
				daemonParams.Option == BuildOption.Create ||
				daemonParams.Option == BuildOption.ImpactDatabase ||
				daemonParams.Option == BuildOption.RebuildArtifacts)
			{
				m_FirstImpactItem = true;
				// Restarts the count that ObjectDone compares with one before calling
				// GenerateGroup.
				m_ObjectsToSpecifyCount = 0;
				// This means that Resources (CSS and SCSS) need to be generated after the build finishes, which is the case for, for example, Web Only, but not in the other situations
				m_ResourceGenerated = BuildDaemonClient.IsBuildWithTheseOnly(daemonParams);

				// Loads the properties for the build's model, with the model id cast to short.
				PerfProps = GetPropertiesFile((short)daemonParams.Model);

				IBuildStatus status = GetBuildStatus();
				// Clears the status before counters are incremented by ObjectStarting and
				// UpdateStatus.
				status.Clear();

				// A fresh set, so NotifyNGen repeats no id within this build but notifies again in
				// later builds.
				m_ExtraGensToCall = new HashSet<int>();

				PerfData = UIServices.StatusBar.GetStatusBar().GetBuildStatus().GetPerfData();

				// ParsedSpecify never calls BeginSpec. Only its background form sets IsSpecifying,
				// and a foreground ParsedSpecify leaves the flag as it was.
				if (daemonParams.Option != BuildOption.ParsedSpecify)
				{
					status.BeginSpec();
					IsSpecifying = true;
				}
				else if( m_BackgroundSpec)
					IsSpecifying = true;
			}
		}

		/// <summary>
		/// Clears the navigation view. It is always called through UIServices.Environment.Invoke
		/// from the first ObjectDone of a build.
		/// </summary>
		private void InitializeNavigationWindow()
		{
			IxroRenServices.Build.ClearNavigationView();

		}

		/// <summary>
		/// Every call counts one finished specification. Error also adds an error, Warning and
		/// WarningRebuild add a warning, and any other code adds only the done count.
		/// </summary>
		private void UpdateStatus(BuildResponseOptionRetCode responseCod)
		{
			GetBuildStatus().IncSpecDone();

			if (responseCod == BuildResponseOptionRetCode.Error)
				GetBuildStatus().IncSpecErr();
			else if (responseCod == BuildResponseOptionRetCode.Warning || responseCod == BuildResponseOptionRetCode.WarningRebuild)
				GetBuildStatus().IncSpecWarn();
		}

		/// <summary>
		/// Delegate used to marshal NotifyToImpactWindow onto the UI thread.
		/// </summary>
		private delegate void NotifyToImpactWindowDelegate(ImpactAnalysisResult iar, bool impactChild);

		/// <summary>
		/// Runs on the UI thread. It passes the current first-item flag, then clears it so later
		/// items of the same build are not marked first.
		/// </summary>
		private void NotifyToImpactWindow(ImpactAnalysisResult iar, bool impactChild)
		{
			IxroRenServices.Build.AddImpactItem(iar, m_FirstImpactItem, impactChild);
			m_FirstImpactItem = false;
		}

		/// <summary>
		/// Delegate used to marshal NotifyToNavigationWindow onto the UI thread.
		/// </summary>
		private delegate void NotifyToNavigationWindowDelegate(KBModel model, int objClass, int objId, int genId, string files, BuildResponseOptionRetCode responseCode, EntityKey entityKey, short flags);

		/// <summary>
		/// Builds a navigation id and display name from the first ';'-separated entry of files. It
		/// then adds either a flat SpecificationResult or one with child results for multi-part
		/// objects.
		/// </summary>
		private void NotifyToNavigationWindow(KBModel model, int objClass, int objId, int genId, string files, BuildResponseOptionRetCode responseCode, EntityKey kbObjectKey, short flags)
		{
			string[] f = files.Split(';');
			string name;
			string id;

			// For entries starting with "nvg:", the first comma part is parsed as refCode, and
			// refCode stays 0 if parsing fails. An entry with fewer than two comma parts adds
			// nothing.
			if (f[0].StartsWith("nvg:"))
			{
				string[] s = f[0].Split(',');
				if (s.Length < 2)
					return;

				int refCode;
				int.TryParse(s[0].Trim(), out refCode);
				name = s[1].Trim();
				// this name is overwritten with the name read from the nvg file. It only affects the name that will be displayed in the grid.
				id = String.Format("nav:{0},{1},{2},{3},{4}", model.Id, objClass, objId, genId, refCode);
			}
			else
			{
				// Example: files "Folder\Customer.spc;x", model 1, gen 15. Name becomes
				// "Folder\Customer", the id becomes "GXSPC001\GEN15\NVG\Folder\Customer.xml", and
				// the display name becomes "Folder.Customer".
				name = f[0].Trim().Replace(".spc", "");
				id = "GXSPC" + model.Id.ToString("D3") + "\\" + "GEN" + genId.ToString("D2") + "\\NVG\\" + name + ".xml";
				name = name.Replace("\\", ".");
			}

			// Non-null only when the object's build configuration implements
			// IMultiObjectTypeBuildConfiguration.
			IMultiObjectTypeBuildConfiguration types = BuildConfiguration.GetBuildConfiguration(kbObjectKey.Type) as IMultiObjectTypeBuildConfiguration;
			SpecificationResult specRes;

			// Plain objects, meaning not multi-type, not SDPanel and not WorkWithDevices, get a
			// flat result. Bit 0x1 of flags marks a recompile.
			if (types == null && kbObjectKey.Type != ObjClass.SDPanel && kbObjectKey.Type != ObjClass.WorkWithDevices)
			{
				bool IsRecompile = (flags & 0x1) == 0x1;          // Check for recompile flag
				specRes = new SpecificationResult(kbObjectKey, name, id, responseCode, genId, IsRecompile);
			}
			else
			{
				// Otherwise a saved result is loaded by id. If it is missing or has no children, a
				// new one is built, and for multi-type configurations its children are the
				// specifiable components.
				specRes = SpecResultInterpreter.LoadSpecResult(id);

				if (specRes == null || specRes.children == null || specRes.children.Count == 0)
				{
					specRes = new SpecificationResult(kbObjectKey, name, id, responseCode, genId);
					if (types != null)
					{
						var components = types.ObjectComponents(KBObject.Get(model, kbObjectKey));
						if (components.Count > 0)
						{
							specRes.children = components.Where(partObject => partObject.IsSpecifiable()).Select(partObject => new SpecificationResult(partObject, genId)).ToList();
						}
					}
				}
			}

			IxroRenServices.Build.AddNavigationItem(kbObjectKey, specRes);
		}

		/// <summary>
		/// Unpacks the eight-slot payload of ObjectDone and ImpactAnalysisObj in a fixed order:
		/// generator, model, class, object id, return code, flags, files, entity key. The
		/// value-type slots are unboxed, so a boxed value of another type throws
		/// InvalidCastException. The files and key slots use 'as' and give null on a type mismatch.
		/// </summary>
		private static void ProcessResponseMessageDone(BuildResponse response,
																		out short genId, out int modelId, out int objClass, out int objId,
																		out short flags, out BuildResponseOptionRetCode responseCode, out string sFiles,
																		out EntityKey entityKey)
		{
			genId = (short)((object[])response.Object)[0];
			modelId = (int)((object[])response.Object)[1];
			objClass = (int)((object[])response.Object)[2];
			objId = (int)((object[])response.Object)[3];
			responseCode = (BuildResponseOptionRetCode)((short)((object[])response.Object)[4]);
			flags = (short)((object[])response.Object)[5];
			sFiles = ((object[])response.Object)[6] as string;
			entityKey = ((object[])response.Object)[7] as EntityKey;
		}


		/// <summary>
		/// Dispatches each daemon response, first by the build option and then by the response
		/// option. Each path leaves retValue false and returns false.
		/// </summary>
		public override bool DaemonHandleResponse(BuildDaemon daemon, BuildResponse response, BuildParameters daemonParams, out bool retValue)
		{
			retValue = false;

			int modelId;
			int objClass;
			int objId;
			short genId;
			short flags;
			string retCodDescription = string.Empty;
			string sFiles;
			BuildResponseOptionRetCode responseCode;
			EntityKey kbObjectKey;
			OfflineDatabase database = null;
			KBModel model;
			bool isGroup = false;

			switch (daemonParams.Option)
			{
				// ParsedSpecify only tracks finished objects, design synchronizers, reloads and
				// the end. It does not update status counters.
				case BuildOption.ParsedSpecify:
					switch (response.Option)
					{
						case BuildResponseOption.ObjectDone:
							// In background mode the navigation view is neither cleared nor
							// filled.
							if (m_FirstObjectToSpecify && !m_BackgroundSpec)
							{
								UIServices.Environment.Invoke(new MethodInvoker(InitializeNavigationWindow));
								m_FirstObjectToSpecify = false;
							}

							ProcessResponseMessageDone(response, out genId, out modelId, out objClass, out objId, out flags, out responseCode, out sFiles, out kbObjectKey);

							// Class 10 (GRP_OBJCLASS) marks a group response rather than a single
							// object.
							isGroup = objClass == GRP_OBJCLASS;


							model = UIServices.KB.CurrentKB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));

							// Reset contents of already specified files in case we background spec after generating
							if (IsBackgroundBuild && !isGroup)
							{
								// Records the specified files of non-group objects so background
								// builds know what is already specified.
								BackgroundBuildService.GetInstance(daemon.KB).AddSpecFiles(daemon.KB, sFiles, genId, modelId);
							}

							// Flag bit 8 hides the object from navigation, and so does any
							// background specification.
							if ((flags & 8) != 8 && !m_BackgroundSpec)
							{
								UIServices.Environment.Invoke(new NotifyToNavigationWindowDelegate(this.NotifyToNavigationWindow), new object[] { model, objClass, objId, genId, sFiles, responseCode, kbObjectKey, flags });
							}

							break;
						// Unlike the Specify family, this ProcessDone neither ends the spec status
						// nor raises OnAfterSpecification.
						case BuildResponseOption.ProcessDone:
							IsSpecifying = false;
							if (closeAfterUse)
								daemonManager.SoftExit(0);
							break;
						// Visualize: From analyst to GxStudio when SC is started 
						case BuildResponseOption.CreateDesignSynchronizer:
							// Payload: model id, object key, a string at slot 2 and optional XML
							// at slot 3. With XML, it is imported into a new OfflineDatabase of
							// the design model. Without it, null is passed on.
							modelId = (int)((object[])response.Object)[0];
							kbObjectKey = (EntityKey)((object[])response.Object)[1];
							model = UIServices.KB.CurrentKB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
							KBModel designModel = model.GetDesignModel();
							database = null;
							string content = ((object[])response.Object)[3] as string;
							if (content != null)
							{
								database = new OfflineDatabase(designModel);
								using (XmlReader xml = XmlReader.Create(new StringReader(content)))
									BLServices.KnowledgeManager.ImportInObject(xml, database);
							}
							// Visualize: Link the design objects with the KB objects, using an unique key and also with a KB instance.
							CreateSynchronizer(model, designModel, kbObjectKey, ((object[])response.Object)[2] as string, database);
							break;
						// Specify Objects notification done (from SpecifyObject specifies twice, one for BC (interfuscates)
						case BuildResponseOption.ReloadObject:
							// Reloads the open editor of the object as found in the design model.
							modelId = (int)((object[])response.Object)[0];
							kbObjectKey = (EntityKey)((object[])response.Object)[1];
							model = UIServices.KB.CurrentKB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
							designModel = model.GetDesignModel();
							UIServices.DocumentManager.ReloadOpenObject(KBObject.Get(designModel, kbObjectKey));
							break;
					}
					break;

				// Payload: model id, data provider id, SDT id, SDT name, SDT XML. The XML is
				// imported into the chosen SDT before UpdateInferredSDT.
				case BuildOption.DatabaseDefinition:
					if (response.Option == BuildResponseOption.DatabaseDefinitionInference)
					{
						modelId = (int)((object[])response.Object)[0];
						int dataProviderId = (int)((object[])response.Object)[1];
						int sdtId = (int)((object[])response.Object)[2];
						string sdtName = ((object[])response.Object)[3] as string;

						model = UIServices.KB.CurrentKB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
						DataProvider dataProvider = DataProvider.Get(model, dataProviderId);

						// SDT id 0 means look up by the provider's module and the name, or create
						// a new SDT in the provider's model if none is found. Any other id loads
						// that SDT directly.
						SDT sdt = (sdtId == 0) ? SDT.Get(model, new QualifiedName(dataProvider.Module, sdtName)) ?? new SDT(dataProvider.Model) : SDT.Get(model, sdtId);

						using (XmlReader xml = XmlReader.Create(new StringReader(((object[])response.Object)[4] as string)))
							BLServices.KnowledgeManager.ImportInObject(xml, sdt);

						UpdateInferredSDT(dataProvider, sdt);
					}
					break;

				case BuildOption.Specify:
				case BuildOption.OnlySpecify:
				case BuildOption.Create:
				case BuildOption.ImpactDatabase:
				case BuildOption.RebuildArtifacts:
					switch (response.Option)
					{
						// Visualize: From analyst to GxStudio when SC is started 
						case BuildResponseOption.CreateDesignSynchronizer:
							modelId = (int)((object[])response.Object)[0];
							kbObjectKey = (EntityKey)((object[])response.Object)[1];
							model = UIServices.KB.CurrentKB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
							KBModel designModel = model.GetDesignModel();
							database = null;
							string content = ((object[])response.Object)[3] as string;
							if (content != null)
							{
								database = new OfflineDatabase(designModel);
								using (XmlReader xml = XmlReader.Create(new StringReader(content)))
									BLServices.KnowledgeManager.ImportInObject(xml, database);
							}
							// Visualize: Link the design objects with the KB objects, using an unique key and also with a KB instance.
							CreateSynchronizer(model, designModel, kbObjectKey, ((object[])response.Object)[2] as string, database);
							break;
						// Specify Objects notification done (from SpecifyObject specifies twice, one for BC (interfuscates)
						case BuildResponseOption.ReloadObject:
							modelId = (int)((object[])response.Object)[0];
							kbObjectKey = (EntityKey)((object[])response.Object)[1];
							model = UIServices.KB.CurrentKB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
							designModel = model.GetDesignModel();
							UIServices.DocumentManager.ReloadOpenObject(KBObject.Get(designModel, kbObjectKey));
							break;

						// sFiles needs at least four comma parts, or the indexing below throws
						// IndexOutOfRangeException.
						case BuildResponseOption.ImpactAnalysisObj:
							ProcessResponseMessageDone(response, out genId, out modelId, out objClass, out objId, out flags, out responseCode, out sFiles, out kbObjectKey);

							string[] partFiles = sFiles.Split(',');
							// Example: sFiles = "ChngTyp,sdt,SalarioSdt,ContratoSdt"
							string impactType = (objClass == 'r' || objClass == 'c' || objClass == 'u' || objClass == 'l') ? new string((char)objClass, 1) : objClass.ToString();
							ImpactAnalysisResult iar = new ImpactAnalysisResult(objId, partFiles[2], partFiles[3], partFiles[0], partFiles[1], impactType);
							iar.IsRedundancyProc = (objClass == 'r');


							// Dispatch in the main thread to avoid GUI thread access exception
							UIServices.Environment.Invoke(new NotifyToImpactWindowDelegate(this.NotifyToImpactWindow), new object[] { iar, (flags & 32) == 32 });

							break;

						// Order: clear the navigation view once, unpack, take the BC suffix from
						// bit 1, count status, show navigation, generate resources once, stop for
						// groups, then generate or remove before ending the build object.
						case BuildResponseOption.ObjectDone:

							// Unlike ParsedSpecify, this branch does not check m_BackgroundSpec.
							if (m_FirstObjectToSpecify)
							{
								UIServices.Environment.Invoke(new MethodInvoker(InitializeNavigationWindow));
								m_FirstObjectToSpecify = false;
							}
							ProcessResponseMessageDone(response, out genId, out modelId, out objClass, out objId, out flags, out responseCode, out sFiles, out kbObjectKey);

							isGroup = objClass == GRP_OBJCLASS;

							// Bit 1 marks a business component, whose build entries carry the
							// ",BC" suffix.
							if ((flags & 1) == 1)
							{
								retCodDescription = ",BC";
							}

							model = UIServices.KB.CurrentKB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));

							// Groups are not counted, because only objects were added to the
							// total.
							if (!isGroup)
							{
								UpdateStatus(responseCode);
							}


							// Bit 8 hides the object from the navigation view.
							if ((flags & 8) != 8)
							{
								UIServices.Environment.Invoke(new NotifyToNavigationWindowDelegate(this.NotifyToNavigationWindow), new object[] { model, objClass, objId, genId, sFiles, responseCode, kbObjectKey, flags });
							}

							//Incremental Resource Generation
							if (responseCode != BuildResponseOptionRetCode.Error && !isGroup && BuildDaemonClient.ConcurrentGeneration && !m_ResourceGenerated)
							{
								// Runs at most once per build, on the first non-group object
								// without error, and only with concurrent generation.
								CalroRaServices.Generators.GenerateResources(model);
								m_ResourceGenerated = true;
							}

							if (isGroup)
							{
								break;
							}

							// Only NoError and Warning count as success here. WarningRebuild and
							// Error both remove the build object.
							if (responseCode == BuildResponseOptionRetCode.NoError || responseCode == BuildResponseOptionRetCode.Warning)
							{
								// Group generation per object needs concurrent generation and more
								// than one object in this build.
								if (BuildDaemonClient.ConcurrentGeneration && m_ObjectsToSpecifyCount > 1)
								{
									CalroRaServices.Generators.GenerateGroup(model, objClass, objId,
									  sFiles, BuildDaemonClient.IsBuildWithTheseOnly(daemonParams));
								}
							}
							else
							{
								RemoveBuildObject(BuildInfoTypes.BuildObject, genId, modelId, objClass, objId, retCodDescription);
							}

							//1. Remove, from Build Status, the Object Processed
							EndBuildObject(BuildInfoTypes.Object, genId, modelId, objClass, objId, retCodDescription);
							break;

						//This response is seated in the specifier daemon just before
						//the object's specification begin
						case BuildResponseOption.ObjectStarting:
							genId = (short)((object[])response.Object)[0];
							modelId = (int)((object[])response.Object)[1];
							objClass = (int)((object[])response.Object)[2];
							objId = (int)((object[])response.Object)[3];
							EntityKey newKBObjectKey = (EntityKey)((object[])response.Object)[4];
							m_ObjectsToSpecifyCount++;
							GetBuildStatus().IncTotal();


							AddBuildObject(BuildInfoTypes.Object, genId, modelId, objClass, objId);
							AddBuildObject(BuildInfoTypes.BuildObject, genId, modelId, objClass, objId, string.Empty, BuildDaemonClient.ConcurrentGeneration);

							OnAddSpecObject(UIServices.KB.CurrentKB.Models.Get(EntityKey.CreateKey<KBModel>(modelId)), newKBObjectKey);

							break;

						//This response is seated in the specifier daemon just before
						//the object's specification begin
						case BuildResponseOption.NewObject:
							genId = (short)((object[])response.Object)[0];
							modelId = (int)((object[])response.Object)[1];
							objClass = (int)((object[])response.Object)[2];
							objId = (int)((object[])response.Object)[3];
							EntityKey newKey = (EntityKey)((object[])response.Object)[4];
							// Raised only for a non-null key whose type the package manager
							// reports as a KB object.
							if (newKey != null && PackageManager.Manager.IsKBObject(newKey.Type))
							{
								OnNewSpecObject(UIServices.KB.CurrentKB.Models.Get(EntityKey.CreateKey<KBModel>(modelId)), newKey);
							}
							break;

						// Registers an item. When it is a business component, extra ",BC" entries
						// are added first, and the start is then recorded with that suffix.
						case BuildResponseOption.ItemStarting:   //This response is seated in the specifier daemon just before
							//the object's specification begin

							genId = (short)((object[])response.Object)[0];
							modelId = (int)((object[])response.Object)[1];
							objClass = (int)((object[])response.Object)[2];
							objId = (int)((object[])response.Object)[3];
							flags = (short)((object[])response.Object)[4];

							// Business component
							if ((flags & 1) == 1)
							{
								retCodDescription = ",BC";
								AddBuildObject(BuildInfoTypes.Object, genId, modelId, objClass, objId, retCodDescription);
								AddBuildObject(BuildInfoTypes.BuildObject, genId, modelId, objClass, objId, retCodDescription, BuildDaemonClient.ConcurrentGeneration); //cosmetic
							}

							AddBuildObject(BuildInfoTypes.Object, genId, modelId, objClass, objId);
							StartBuildObject(BuildInfoTypes.Object, genId, modelId, objClass, objId, retCodDescription);
							break;

						// Payload: generator, model, class, object id, flags, a comma list of
						// generator ids, and a daemon id.
						case BuildResponseOption.ReproCounseling:
							genId = (short)((object[])response.Object)[0];
							modelId = (int)((object[])response.Object)[1];
							objClass = (int)((object[])response.Object)[2];
							objId = (int)((object[])response.Object)[3];
							flags = (short)((object[])response.Object)[4];
							string sMsg = ((object[])response.Object)[5] as string;
							int daemonid = (int)((object[])response.Object)[6];

							// An empty list is skipped. Otherwise each part must parse as an int,
							// or int.Parse throws FormatException.
							if (!sMsg.Equals(string.Empty))
							{
								string[] counsels = sMsg.Split(',');
								foreach (string json in counsels)
								{
									int msgGenId = int.Parse(json);
									NotifyNGen(modelId, msgGenId);
								}
							}

							// Flag 4 removes and zeroes both build entries of the object.
							if ((flags & 4) == 4)
							{
								//cosmetic 
								RemoveBuildObject(BuildInfoTypes.Object, genId, modelId, objClass, objId, string.Empty);
								RemoveBuildObject(BuildInfoTypes.BuildObject, genId, modelId, objClass, objId, string.Empty);
								ZeroinBuildObject(BuildInfoTypes.Object, genId, modelId, objClass, objId, string.Empty);
								ZeroinBuildObject(BuildInfoTypes.BuildObject, genId, modelId, objClass, objId, string.Empty);
							}
							// Flag 2 counts one more object in both the local count and the status
							// total.
							if ((flags & 2) == 2)
							{
								// Includes full specification of procedure
								m_ObjectsToSpecifyCount++;
								GetBuildStatus().IncTotal();
							}
							// Example: model 1, class 5, object 30 records "1.5.30" for the daemon
							// until ResilientProcessed removes it.
							daemon.NotifyResilientArgs(daemonid, String.Format("{0}.{1}.{2}", modelId, objClass, objId));
							break;

						// The daemon id sits at slot 4 here, not slot 6 as in ReproCounseling.
						case BuildResponseOption.ResilientProcessed:
							daemonid = (int)((object[])response.Object)[4];
							daemon.RemoveResilientArgs(daemonid);
							break;

						case BuildResponseOption.NGenMsgReceive:
							modelId = (int)((object[])response.Object)[0];
							sMsg = ((object[])response.Object)[1] as string;
							// Unlike ReproCounseling, the list is not checked for emptiness, and
							// each part goes through int.Parse.
							string[] genids = sMsg.Split(',');
							foreach (string genid in genids)
							{
								int id = int.Parse(genid);
								NotifyNGen(modelId, id);
							}
							break;

						// The spec status ends and IsSpecifying is cleared before the optional
						// exit and before subscribers of OnAfterSpecification run.
						case BuildResponseOption.ProcessDone:

							GetBuildStatus().EndSpec();
							IsSpecifying = false;
							if (closeAfterUse)
								daemonManager.SoftExit(0);
							if (OnAfterSpecification != null)
								OnAfterSpecification(this, new SpecifierEndedEventArgs(daemonParams.Option, response.Option));
							break;

						// Logs the daemon id and restarts that daemon through the manager.
						case BuildResponseOption.RestartingDaemonId:
							int id2 = ((int)((object[])response.Object)[0]);
							CommonServices.Output.AddText(Messages.FormatRestartingSpecifierDaemonId(id2));
							daemonManager.RestartDaemon(0, id2);
							break;

						// Ends the status and clears the flag without raising
						// OnAfterSpecification.
						case BuildResponseOption.Error:
						case BuildResponseOption.Cancelled:
							GetBuildStatus().EndSpec();
							IsSpecifying = false;
							break;
					}

					break;  /*END: BuildOption.Specify*/

				// Preview and Run responses are ignored.
				case BuildOption.Preview:
					{
						break;
					}
				case BuildOption.Run:
					{
						break;
					}
			}
			return false;
		}

		/// <summary>
		/// Forwards each generator id at most once per build, using the set created in
		/// DaemonPreExecute. Example: ids "15,15,22" notify 15 and then 22.
		/// </summary>
		private void NotifyNGen(int modelId, int genId)
		{
			// Unique id, no need to queue it if it has already been queued up.
			if (m_ExtraGensToCall.Contains(genId))
			{
				return;
			}

			m_ExtraGensToCall.Add(genId);
			CalroRaServices.Generators.NotifyNGen(UIServices.KB.CurrentKB.Models.Get(EntityKey.CreateKey<KBModel>(modelId)), genId);
		}

		private void OnNewSpecObject(KBModel model, EntityKey key)
		{
			// Copied to a local variable so the null check and the call use the same handler.
			EventHandler<KBObjectEventArgs> handler = NewSpecObject;
			if (handler != null)
			{
				// Subscribers receive the design model of the response's model.
				KBObjectEventArgs eventArgs = new KBObjectEventArgs(model.GetDesignModel(), key);
				handler(this, eventArgs);
			}
		}

		private void OnAddSpecObject(KBModel model, EntityKey key)
		{
			EventHandler<KBObjectEventArgs> handler = AddSpecObject;
			if (handler != null)
			{
				// Unlike OnNewSpecObject, the model is passed through unchanged.
				KBObjectEventArgs eventArgs = new KBObjectEventArgs(model, key);
				handler(this, eventArgs);
			}
		}

		//********** EVENTS SUBSCRIBERS

		private bool m_InBatchOperation;

		/// <summary>
		/// Queues a background specification of the saved object only when background builds are
		/// on, no build director is running and no batch operation is open. The service must also
		/// be idle or already specifying in the background.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			if (IsBackgroundBuild && !BuildService.InBuildDirector && !m_InBatchOperation)
			{
				// we specify in two cases: when not specifying, and when we are in a background specification
				if (!IsSpecifying || m_BackgroundSpec)
					BackgroundBuildService.GetInstance(args.KB).Specify(this, args.KBObject);
			}
		}

		/// <summary>
		/// Class code for group responses, which skip status counting, generation and background
		/// file tracking.
		/// </summary>
		private const int GRP_OBJCLASS = 10;

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterSaveKBProperties")]
		public void OnAfterSaveKBProperties(object sender, KBEventArgs args)
		{
			if (IsBackgroundBuild)
			{
				// Passes saved KB properties to the background build service, but only when
				// background builds are enabled.
				BackgroundBuildService.GetInstance(args.KB).PropertiesSaved(this, args.KB);
			}
		}
		/// <summary>
		/// Brackets batch operations so that saves inside them queue no background specification.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/BeforeBatchOperation")]
		private void OnBeforeBatchOperation(object sender, BatchOperationEventArgs args)
		{
			m_InBatchOperation = true;
		}

		/// <summary>
		/// Ends the bracket set by OnBeforeBatchOperation.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterBatchOperation")]
		private void OnAfterBatchOperation(object sender, BatchOperationEventArgs args)
		{
			m_InBatchOperation = false;
		}

		/// <summary>
		/// Adds a single extra section name, "Generation", to those the base class uses.
		/// </summary>
		public override IEnumerable<string> OtherSectionNames
		{
			get
			{
				yield return "Generation";
			}
		}

		#region ISpecifierService interface implementation

		/// <summary>
		/// Explicit interface member that delegates to the base Initialize.
		/// </summary>
		bool ISpecifierService.Initialize(KnowledgeBase kb)
		{
			return base.Initialize(kb);
		}

		/// <summary>
		/// Does nothing and reports success.
		/// </summary>
		public bool StartDaemon(KnowledgeBase kb, string segmentName, string mutexBaseName, int gxProcessId)
		{
			// Do nothing
			return true;
		}

		/// <summary>
		/// Full specification of a model. The output folder is emptied first, for example
		/// "GXSPC007" for model 7. The finally block runs whether Specify returns or throws.
		/// </summary>
		public bool SpecifyAll(KBModel model, BuildOptions options)
		{
			BuildParameters buildParams = new BuildParameters(BuildOption.Specify, model.Id);
			buildParams.Add("Options", options);

			// Cleanup Output Directory. Always Full Specification
			Directories.CleanupDirectory(new DirectoryInfo(Path.Combine(model.KB.Location, string.Format("GXSPC{0:D3}", model.Id))), "*.*");

			try
			{
				return Specify(model, buildParams);
			}
			finally
			{
				// When the run was not cancelled, outputs older than the model's copy date are
				// deleted using the values 100 and 200.
				if (!SpecifyCanceled)
				{
					DateTime date;
					int count;

					model.ReadCopyModelDate(out date, out count);

					// Always Clean outputs in "GeneratedOutputs" table
					model.KB.DeleteModelEntityOutputsBefore(model, 100, 200, date);
				}

				// Always clears IsSpecifying, even if Specify threw.
				IsSpecifying = false;
			}
		}

		/// <summary>
		/// Specify selected objects.
		/// </summary>
		public bool SpecifyObjects(KBModel model, IEnumerable<EntityKey> objects, BuildOptions options)
		{
			// OnlySpecify with the object keys copied into a list.
			BuildParameters buildParams = new BuildParameters(BuildOption.OnlySpecify, model.Id);
			buildParams.Add("Options", options);
			buildParams.Add("ObjectList", objects.ToList<EntityKey>());
			try
			{
				return Specify(model, buildParams);
			}
			finally
			{
				IsSpecifying = false;
			}
		}

		/// <summary>
		/// Defaults the option to ParsedSpecify.
		/// </summary>
		public bool SpecifyObjects(KBModel modelInfo, KBModel model, IEnumerable<EntityKey> objects, BuildOptions options)
		{
			return SpecifyObjects(modelInfo, model, objects, options, BuildOption.ParsedSpecify);
		}

		/// <summary>
		/// Passes the model-info id along with the object list. This overload does not reset
		/// IsSpecifying.
		/// </summary>
		public bool SpecifyObjects(KBModel modelInfo, KBModel model, IEnumerable<EntityKey> objects, BuildOptions options, BuildOption option)
		{
			try
			{
				if ((options & BuildOptions.BackgroundBuild) == BuildOptions.BackgroundBuild)
				{
					// Background runs write to the "Background Build" output pane, which the
					// finally block releases again.
					CommonServices.Output.SelectOutput("Background Build");
				}

				BuildParameters buildParams = new BuildParameters(option, model.Id);
				buildParams.Add("Options", options);
				buildParams.Add("ModelInfoId", modelInfo.Id);
				buildParams.Add("ObjectList", objects.ToList<EntityKey>());

				return Specify(model, buildParams);
			}
			finally
			{
				if ((options & BuildOptions.BackgroundBuild) == BuildOptions.BackgroundBuild)
				{
					CommonServices.Output.UnselectOutput("Background Build");
				}
			}
		}

		public bool RebuildArtifacts(KBModel model, Artifacts artifacts, BuildOptions options)
		{
			// Rebuild of the given artifacts, sent as a specification through Specify.
			BuildParameters buildParams = new BuildParameters(BuildOption.RebuildArtifacts, model.Id);
			buildParams.Add("Options", options);
			buildParams.Add("Artifacts", artifacts);

			// Always Full Specification
			return Specify(model, buildParams);
		}

		/// <summary>
		/// Shared result of the analysis runs. GetResult writes it and the database methods then
		/// read it.
		/// </summary>
		private AnalysisResult m_Result;
		/// <summary>
		/// Line callback for Execute. Example: "-&gt;AnalysisResult:NoError" sets m_Result to
		/// NoError and returns true. Lines without the prefix, or that fail to parse, return false.
		/// </summary>
		private bool GetResult(string text)
		{
			if (text.StartsWith("->AnalysisResult:"))
			{
				text = text.Substring("->AnalysisResult:".Length);
				if (EnumHelper.TryParse<AnalysisResult>(text, out m_Result))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Uses the design model as the source.
		/// </summary>
		public AnalysisResult CreateDatabase(KBModel toModel)
		{
			return CreateDatabase(toModel.GetDesignModel(), toModel);
		}

		/// <summary>
		/// A cancelled Before event returns NoError and runs nothing. Otherwise the result comes
		/// from GetResult lines, unless Execute supplies an AnalysisResult object, which wins.
		/// </summary>
		public AnalysisResult CreateDatabase(KBModel fromModel, KBModel toModel)
		{
			if (BeforeCreateDatabase != null)
			{
				KBModelCancelEventArgs args = new KBModelCancelEventArgs(toModel);
				BeforeCreateDatabase(this, args);

				if (args.Cancel)
				{
					if (!string.IsNullOrEmpty(args.CancelMessage))
					{
						CommonServices.Output.AddWarningLine(args.CancelMessage);
					}
					return AnalysisResult.NoError;
				}
			}

			m_Result = AnalysisResult.NoError;
			BuildParameters buildParams = new BuildParameters(BuildOption.Create, toModel.Id);
			buildParams.Add("FromModelId", fromModel.Id);

			object userResult;
			Execute(buildParams, "Database Creation Analysis", new ProcessLine(GetResult), out userResult);
			if (userResult is AnalysisResult)
				m_Result = (AnalysisResult)userResult;

			// A non-NoError result raises AfterCreateDatabase and leaves IsSpecifying set. Only
			// NoError clears it.
			if (m_Result != AnalysisResult.NoError)
			{
				if (AfterCreateDatabase != null)
				{
					AfterCreateDatabase(this, IarInterpreter.CreateEventArgs(toModel.KB, m_Result));
				}
			}
			else
			{
				IsSpecifying = false;
			}
			return m_Result;
		}

		/// <summary>
		/// Has no Before event and does not touch IsSpecifying. A non-NoError result raises
		/// AfterCreateDatabase with SDImpactDatabase and the main key.
		/// </summary>
		public AnalysisResult CreateSmartDevicesDatabase(KBModel fromModel, KBModel toModel, IList<GxGenerator> sdEnvironments, EntityKey mainSDKey)
		{
			m_Result = AnalysisResult.NoError;
			BuildParameters buildParams = new BuildParameters(BuildOption.CreateSmartDevices, toModel.Id);
			buildParams.Add("FromModelId", fromModel.Id);

			// Joins generator names with commas, for example two generators give "A,B". An empty
			// list makes Aggregate throw InvalidOperationException.
			buildParams.Add("SDGens", sdEnvironments.Select<GxGenerator, string>(gen => gen.Generator.ToString()).Aggregate<string>((s, g) => s + ',' + g));

			// A null main key is sent as EntityKey.Empty.
			EntityKey key = (mainSDKey != null) ? mainSDKey : EntityKey.Empty;
			buildParams.Add("SDMainKey", key);

			object userResult;
			Execute(buildParams, "Database Creation Analysis", new ProcessLine(GetResult), out userResult);
			if (userResult is AnalysisResult)
				m_Result = (AnalysisResult)userResult;

			if (m_Result != AnalysisResult.NoError)
			{
				if (AfterCreateDatabase != null)
				{
					AfterCreateDatabase(this, IarInterpreter.CreateEventArgsSD(toModel.KB, AnalysisResult.SDImpactDatabase, key));
				}
			}
			return m_Result;
		}

		/// <summary>
		/// Uses the design model as the source.
		/// </summary>
		public AnalysisResult ImpactDatabase(KBModel toModel, BuildOptions options)
		{
			return ImpactDatabase(toModel.GetDesignModel(), toModel, options);
		}

		/// <summary>
		/// Same cancel and result flow as CreateDatabase. "Force" is true when the options include
		/// SpecForce.
		/// </summary>
		public AnalysisResult ImpactDatabase(KBModel fromModel, KBModel toModel, BuildOptions options)
		{
			if (BeforeImpactAnalysis != null)
			{
				KBModelCancelEventArgs args = new KBModelCancelEventArgs(toModel);
				BeforeImpactAnalysis(this, args);

				if (args.Cancel)
				{
					if (!string.IsNullOrEmpty(args.CancelMessage))
					{
						CommonServices.Output.AddWarningLine(args.CancelMessage);
					}
					return AnalysisResult.NoError;
				}
			}

			m_Result = AnalysisResult.NoError;
			BuildParameters buildParams = new BuildParameters(BuildOption.ImpactDatabase, toModel.Id);
			buildParams.Add("FromModelId", fromModel.Id);
			buildParams.Add("Force", (options & BuildOptions.SpecForce) != 0);

			object userResult;
			Execute(buildParams, "Database Impact Analysis", new ProcessLine(GetResult), out userResult);
			if (userResult is AnalysisResult)
				m_Result = (AnalysisResult)userResult;

			// The else branch also runs for a non-NoError result with no subscriber, so
			// IsSpecifying is cleared in that case as well.
			if (m_Result != AnalysisResult.NoError && AfterImpactAnalysis != null)
			{
				AfterImpactAnalysis(this, IarInterpreter.CreateEventArgs(toModel.KB, m_Result));
			}
			else
			{
				IsSpecifying = false;
			}
			return m_Result;
		}

		/// <summary>
		/// Runs an evaluation build without a title. It returns null when the user result is not an
		/// EvaluationResult.
		/// </summary>
		public override EvaluationResult EvaluateInitialValue(KBModel model, EvaluationQuery query)
		{
			BuildParameters buildParams = new BuildParameters(BuildOption.Evaluation, model.Id);
			buildParams.Add("Query", query);

			object userResult;
			Execute(buildParams, null, new ProcessLine(GetResult), out userResult);
			return userResult as EvaluationResult;
		}

		#endregion

		/// <summary>
		/// After a KB opens, triggers the process for generator id 0.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://UI/AfterOpenKB")]
		public void UI_AfterOpenKB(object sender, KBEventArgs e)
		{
			TriggerProcess(e.KB, SPECIFIER_GEN_ID);
		}
	}
}
