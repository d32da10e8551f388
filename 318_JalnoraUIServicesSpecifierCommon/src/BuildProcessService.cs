/*
 * Records how long each object takes to specify or build, feeds those times to the status bar's
 * build progress, and hands work to a BuildDaemonManager. PerfData holds the items of the current
 * run keyed by GetPerfName, and PerfProps keeps compressed durations per model in a properties
 * file in the knowledge base folder. A run calls AddBuildObject for each object, then
 * StartBuildObject and EndBuildObject around its work, and SavePerfProps writes the results. The
 * build-object methods dereference PerfData and PerfProps, which are not assigned here, so a
 * derived class must set them first.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Build;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System;
using System.Collections.Generic;
using System.Linq;
using BuildParameters = Jalnora.Common.Helpers.Build.BuildParameters;
using BuildResponse = Jalnora.Common.Helpers.Build.BuildResponse;

namespace Jalnora.UI.Services.Specifier.Common
{
	public abstract class BuildProcessService : AbstractService, IBuildDaemon
	{
		/// <summary>
		/// Data for specification end time control performance.
		/// </summary>
		protected IDictionary<string, BuildPerfItem> PerfData;
		/// <summary>
		/// Dictionary for performance properties.
		/// </summary>
		protected PropertiesFile PerfProps;

		/// <summary>
		/// Together these give the timing file path, such as the KB location plus \Perf_3.dat for
		/// model 3, as built by GetPerfFile.
		/// </summary>
		const string BASE_NAME = "\\Perf_";
		const string BASE_EXT = ".dat";
		/// <summary>
		/// GetPropertiesFile empties any stored file whose Version entry differs from this,
		/// discarding all old timings.
		/// </summary>
		const string CURRENT_PROPERTIES_FILE_VERSION = "0.9";

		/// <summary>
		/// Daemon to use.
		/// </summary>
		protected BuildDaemonManager daemonManager;
		/// <summary>
		/// Time margin for every object specification/build.
		/// </summary>
		protected int PerObjectTicks = 2500000;

		protected enum BuildInfoTypes
		{
			WINTE = 0,
			GEN
		}

		protected abstract string ProductTriggerMsBuildName { get; }
		protected abstract string ProductMSBuildPath();

		public BuildProcessService()
		{
			// InitializeDaemonManager is virtual and reads abstract members, so derived overrides
			// run here before the derived constructor body and must not depend on fields it sets.
			this.daemonManager = InitializeDaemonManager();
		}
		protected virtual BuildDaemonManager InitializeDaemonManager()
		{
			return new BuildDaemonManager(this.ProductTriggerMsBuildName, ProductMSBuildPath(), this.ProductTriggerMsBuildName, this);
		}
		/// <summary>
		/// Check if we are using multiple daemons (service) or closing using only one daemon, since wm8
		/// </summary>
		protected virtual bool closeAfterUse
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Name of the section used by the Specifier/Gen. in 99% of the cases will be empty.
		/// </summary>
		public virtual IEnumerable<string> OtherSectionNames
		{
			get
			{
				yield break;
			}
		}

		/// <summary>
		/// Trigger the process.
		/// </summary>
		/// <param name="KB">KB to use.</param>
		/// <param name="GenId">Id to call by daemons.</param>
		protected void TriggerProcess(KnowledgeBase KB, int GenId)
		{	
			this.daemonManager.TriggerProcess(KB, GenId);
		}

		/// <summary>
		/// Close current daemon.
		/// </summary>
		/// <param name="sender">not used.</param>
		/// <param name="e">not used.</param>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterCloseKB")]
		public virtual void OnAfterCloseKB(object sender, EventArgs e)
		{
				this.daemonManager.SoftExit();
		}

		protected virtual bool IsWinteProcessService
		{
			get
			{
				return false;
			}
		}

		protected IBuildStatus GetBuildStatus()
		{
			return UIServices.StatusBar.GetStatusBar().GetBuildStatus();
		}

		protected void AddBuildObject(BuildInfoTypes type, short GenId, int Model, int ObjClass, int ObjId)
		{
			AddBuildObject(type, GenId, Model, ObjClass, ObjId, string.Empty, false);
		}
		/// <summary>
		/// Registers an object's expected duration with the status bar once per name. A known
		/// object gets its last stored duration plus PerObjectTicks as the estimate, and an unseen
		/// one gets a flat 60 seconds.
		/// </summary>
		protected void AddBuildObject(BuildInfoTypes type, short GenId, int Model, int ObjClass, int ObjId, string ObjIdPrefix, bool AccountEstimated)
		{
			string Name = GetPerfName(type, GenId, ObjIdPrefix, Model, ObjClass, ObjId);
			if (PerfData.ContainsKey(Name)) return; //early, to save time :)
			if (ObjId == 0)
				return; //no name means no object
			// Object classes 34, 35 and 37 are skipped for every type except WINTE.
			if ((type != BuildInfoTypes.WINTE) && ((ObjClass == 34) ||
				(ObjClass == 35) || (ObjClass == 37)))
				return; //no need to spec in some cases
			bool hadLastTime = PerfProps.ContainsKey(Name);
			// A WINTE service only tracks generator objects that already have a stored time.
			if (IsWinteProcessService && !hadLastTime && type == BuildInfoTypes.GEN)
				return; //ignore build objects never seen before from generator
			BuildPerfItem bi = new BuildPerfItem();
			long ticks;
			if (hadLastTime)
			{
				// Stored values are ticks divided by 16, so shifting left by 4 restores them. A
				// stored 1,000,000 becomes 16,000,000 ticks (1.6 s), and with the default margin
				// of 2,500,000 the estimate is 18,500,000 ticks.
				bi.lastSpan = new TimeSpan(long.Parse(PerfProps[Name]) << 4);
				ticks = bi.lastSpan.Ticks + PerObjectTicks;
			}
			else
			{
				bi.lastSpan = TimeSpan.Zero;
				ticks = 60 * TimeSpan.TicksPerSecond;
			}
			GetBuildStatus().AddBuildTime((int)type, ObjClass, ObjIdPrefix + Name, !hadLastTime, ticks, AccountEstimated);
			PerfData.Add(Name, bi);
		}
		protected void RemoveBuildObject(BuildInfoTypes type, short GenId, int Model, int ObjClass, int ObjId, string ObjIdPrefix)
		{
			string Name = GetPerfName(type, GenId, ObjIdPrefix, Model, ObjClass, ObjId);
			if (!PerfData.ContainsKey(Name)) return; //early, to save time :)
			GetBuildStatus().RemoveBuildTime((int)type, ObjClass, ObjIdPrefix + Name, !PerfProps.ContainsKey(Name));
		}
		protected void ZeroinBuildObject(BuildInfoTypes type, short GenId, int Model, int ObjClass, int ObjId, string ObjIdPrefix)
		{
			string Name = GetPerfName(type, GenId, ObjIdPrefix, Model, ObjClass, ObjId);
			if (!PerfData.ContainsKey(Name)) return; //early, to save time :)
			// Writing 0 keeps the entry, so the next AddBuildObject treats the object as known
			// with a zero last time and estimates only PerObjectTicks.
			PerfProps.SetProperty(Name, "0");
		}
		protected void StartBuildObject(BuildInfoTypes type, short GenId, int Model, int ObjClass, int ObjId, string ObjIdPrefix)
		{
			string Name = GetPerfName(type, GenId, ObjIdPrefix, Model, ObjClass, ObjId);
			GetBuildStatus().StartBuildObject((int)type, ObjClass, ObjIdPrefix + Name);
			if (!PerfData.ContainsKey(Name)) return; //early, to save time :)
			PerfData[Name].startTime = DateTime.Now;
		}
		protected void EndBuildObject(BuildInfoTypes type, short GenId, int Model, int ObjClass, int ObjId, string ObjIdPrefix)
		{
			string Name = GetPerfName(type, GenId, ObjIdPrefix, Model, ObjClass, ObjId);
			if (!PerfData.ContainsKey(Name)) return; //early, to save time :)
			BuildPerfItem bi = PerfData[Name];
			TimeSpan ts = DateTime.Now.Subtract(bi.startTime);
			// Durations are stored shifted right by 4, so 16,000,000 ticks is saved as 1,000,000.
			// A result of 0 is raised to 1, so a finished object never stores the 0 that
			// ZeroinBuildObject writes.
			long compTicks = ts.Ticks >> 4;
			if (compTicks == 0) compTicks++;
			PerfProps.SetProperty(Name, compTicks.ToString());
			GetBuildStatus().DoneBuildObject((int)type, ObjClass, ObjIdPrefix + Name, bi.lastSpan == TimeSpan.Zero, ts.Ticks);
		}

		/// <summary>
		/// Loads one model's timing file. An empty file gets the current version, and a file with a
		/// missing or different version is cleared and restamped.
		/// </summary>
		protected PropertiesFile GetPropertiesFile(short Model)
		{
			PropertiesFile props = new PropertiesFile(GetPerfFile(Model));
			if (props.Count == 0)
				props.SetProperty("Version", CURRENT_PROPERTIES_FILE_VERSION);
			else
			{
				string acVersion = "";
				if (props.ContainsKey("Version"))
					acVersion = props["Version"];
				if (!acVersion.Equals(CURRENT_PROPERTIES_FILE_VERSION))
				{
					props.Clear();
					props.SetProperty("Version", CURRENT_PROPERTIES_FILE_VERSION);
				}

			}
			return props;
		}
		protected string GetPerfFile(short Model)
		{
			return UIServices.KB.CurrentKB.Location + BASE_NAME + Model.ToString() + BASE_EXT;
		}
		protected string GetPerfName(BuildInfoTypes type, short GenId, string ObjIdPrefix, int Model, int ObjClass, int ObjId)
		{
			// For example, GEN, GenId 15, Model 2, ObjClass 5, ObjId 40 and prefix x give
			// 1,15,2,5,40x.
			return ((int)type).ToString() + "," + GenId.ToString() + "," + Model.ToString() + "," + ObjClass.ToString() + "," + ObjId.ToString() + ObjIdPrefix;
		}
		protected bool DaemonExecute(string firstSectionName, BuildParameters daemonParams, ProcessLine processLine, bool waitResponse, int NGenId, out Object retObject)
		{
			return this.daemonManager.Execute(UIServices.KB.CurrentKB, firstSectionName, daemonParams, processLine, waitResponse, NGenId, out retObject);
		}

		protected virtual void Cleanup()
		{
		}

		/// <summary>
		/// Timings gathered so far are saved before HardExit stops the daemon, whereas
		/// OnAfterCloseKB uses SoftExit.
		/// </summary>
		public virtual void Cancel()
		{
			SavePerfProps(null);
			this.daemonManager.HardExit();
		}
		/// <summary>
		/// The default returns false and sets retValue to false for every response.
		/// </summary>
		public virtual bool DaemonHandleResponse(BuildDaemon daemon, BuildResponse response, BuildParameters daemonParams, out Boolean retValue)
		{
			retValue = false;
			return false;
		}
		public virtual void DaemonPreExecute(BuildDaemon daemon, BuildParameters daemonParams)
		{
		}
		public virtual void SavePerfProps(BuildDaemon daemon)
		{
			if (this.PerfProps != null)
				this.PerfProps.Save();
		}

		public virtual IEnumerable<string> GetOtherSectionNames()
		{
			return OtherSectionNames;
		}

		/// <summary>
		/// Saves the inferred SDT and links it as the data provider's OutputSDT only when none is
		/// set, so an existing link is kept. It returns true on every path that does not throw.
		/// </summary>
		public bool UpdateInferredSDT(DataProvider DataProviderObject, SDT kbObject)
		{
			kbObject.Save();
			DataProviderOutputReference dataProviderOut = DataProviderObject.GetPropertyValue<DataProviderOutputReference>("OutputSDT");
			if (dataProviderOut == null || dataProviderOut == Jalnora.Architecture.Common.Objects.KBObjectReference.None)
			{
				DataProviderObject.SetPropertyValue("OutputSDT", new DataProviderOutputReference(new KBObjectReference(kbObject)));
				// The UpdatingInferredSDT flag is set only while the data provider saves and is
				// reset right after.
				DataProviderObject.Flags.Properties.SetPropertyValue("UpdatingInferredSDT", true);
				DataProviderObject.Save();
				DataProviderObject.Flags.Properties.ResetProperty("UpdatingInferredSDT");
			}
			return true;
		}
		public bool CreateSynchronizer(KBModel targetModel, KBModel model, EntityKey mainKey, string synchronizerName, OfflineDatabase syncObject)
		{
			// Objects are looked up and saved in the design model. When syncObject is null it is
			// found by synchronizerName, and a name with no OfflineDatabase leaves it null.
			KBModel searchModel = model.GetDesignModel();
			if (syncObject != null)
				syncObject.Save();
			else
				syncObject = searchModel.Objects.Get("Objects", new QualifiedName(synchronizerName)) as OfflineDatabase;

			KBObject mainObject = KBObject.Get(searchModel, mainKey);
			mainObject.SetPropertyValue("Synchronizer", new KBObjectReference(syncObject));
			// External references are captured before Save and written back after it through
			// SaveExternalReferences.
			EntityReferenceTo[] oldExternalReferences = mainObject.GetReferences().Where(
					r => r.IsExternal()).Select(r => new EntityReferenceTo(r)).ToArray();
			mainObject.Save();
			mainObject.SaveExternalReferences(oldExternalReferences);
			
			// The check is made on targetModel, but the copies go to the environment's target
			// model, the synchronizer first and then the main object.
			if (!targetModel.IsReadOnly && targetModel.Type != ModelType.Local)
			{
				model.KB.CopyEntity(model, model.Environment.TargetModel, syncObject.Key);
				model.KB.CopyEntity(model, model.Environment.TargetModel, mainObject.Key);
			}
			return true;
		}
	}
}
