/*
 * Routes run, compile, reorganize, deploy and dependency operations for a knowledge-base model to
 * a per-generator RunBase that GetRunBaseForEnvironment picks. That method maps built-in generator
 * types to concrete runner classes. It resolves any other type through a factory registered by
 * RegisterEnvironment or loaded from an assembly named in the appSettings of the startup
 * configuration file. Each operation stores its runner in m_RunManager, so Cancel can reach it,
 * and clears the field once the runner returns. Compile groups items by generator type, raises
 * collection and per-object events only when no generator is forced, and ANDs the results of all
 * groups.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.Linq;

using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Run;
using Jalnora.Elderen.Common.Services;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Exceptions;
using System.Configuration;
using System.Collections;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Packages.CalroRa.Services.RunServices;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Types;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Packages.CalroRa.Resources;
using System.Threading;

namespace Jalnora.Packages.CalroRa.Services
{
	[SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
	internal class RunService : AbstractService, IRunService
	{
		/// <summary>
		/// Factories keyed by generator type and shared by all instances. RegisterEnvironment fills
		/// it, and so does the first successful lazy load in GetRunBaseForEnvironment.
		/// </summary>
		private static readonly Dictionary<GeneratorType, IRunBaseFactory> m_Runners = new Dictionary<GeneratorType, IRunBaseFactory>();
		/// <summary>
		/// Resolved factory types keyed as "Generator:&lt;numeric type&gt;". A null result is
		/// cached as well, so a lookup that found no type is not repeated.
		/// </summary>
		private static readonly Dictionary<string, System.Type> m_Generators = new Dictionary<string, System.Type>();

		/// <summary>
		/// Runner for the operation in progress. Operations set it and reset it to null after the
		/// runner returns, so Cancel only forwards to a runner that is in use.
		/// </summary>
		private RunBase m_RunManager;
		/// <summary>
		/// Compile creates a new source on every call. Cancel signals it, and its token is handed
		/// to each CompileList call.
		/// </summary>
		private CancellationTokenSource m_CancelSource;

		//Event raised before compilation of several objects. Command arguments are validated before this event.
		[EventPublication("event://Elderen/BeforeCompile")]
		public event System.EventHandler<KBObjectCollectionCancelEventArgs> BeforeCompileAll;

		/// <summary>
		/// Passed to the runner's CompileList and raised per object by it, but only when Compile
		/// has no forced generator.
		/// </summary>
		[EventPublication("event://Elderen/BeforeCompileObject")]
		public event System.EventHandler<KBObjectCancelEventArgs> BeforeCompileObject;

		/// <summary>
		/// Raised once at the end of Compile with a KBObjectCollectionStatusEventArgs that carries
		/// the key list and the combined result.
		/// </summary>
		[EventPublication("event://Elderen/AfterCompile")]
		public event System.EventHandler<KBObjectCollectionEventArgs> AfterCompileAll;

		[EventPublication("event://Elderen/AfterCompileObject")]
		public event System.EventHandler<KBObjectEventArgs> AfterCompileObject;

		/// <summary>
		/// A handler may set Cancel to stop Reorganize before any runner is created. A non-empty
		/// CancelMessage is written as a warning.
		/// </summary>
		[EventPublication("event://Elderen/BeforeReorganize")]
		public event EventHandler<KBModelCancelEventArgs> BeforeReorganize;

		[EventPublication("event://Elderen/AfterReorganize")]
		public event EventHandler<KBModelEventArgs> AfterReorganize;

		/// <summary>
		/// Read once on the first lazy factory lookup, then reused by every later LoadGeneratorRun
		/// call.
		/// </summary>
		private static AppSettingsSection m_ConfigAppSettingsSection = null;

		/// <summary>
		/// Closing the knowledge base, switching its active version and changing its environment
		/// each stop the child processes tracked by RunBase.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterCloseKB")]
		private void OnKBClosed(object sender, System.EventArgs args)
		{
			RunBase.CleanupChildProcesses();
		}

		[EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
		private void OnVersionChanged(object sender, KBVersionEventArgs args)
		{
			RunBase.CleanupChildProcesses();
		}

		[EventSubscription("event://KnowledgeBase/KBEnvironmentChanged")]
		private void OnEnvironmentChanged(object sender, System.EventArgs args)
		{
			RunBase.CleanupChildProcesses();
		}

		/// <summary>
		/// Acts only on a full rebuild, meaning no main object and the Rebuild option set. The
		/// Spring Boot check reads JAVA_FRAMEWORK from model.Generator rather than from gen, so
		/// cleanup can run once per Java generator. Exceptions are logged and not rethrown, so a
		/// failure here does not stop the build.
		/// </summary>
		internal void OnBeforeBuild(BuildEventArgs args)
		{
			try
			{
				if (args.MainObject == null && args.BuildArgs.HasOption(BuildOptions.Rebuild))
				{
					BeldeLia model = args.TargetModel.GetAs<BeldeLia>();

					foreach (GxGenerator gen in model.Generators)
					{
						if ((gen.GeneratorType == GeneratorType.Java) && (model.Generator.Properties.GetPropertyValue<string>("JAVA_FRAMEWORK") == "JAVA_FRAMEWORK_SPRINGBOOT"))
						{
							RunBase.CleanupChildProcesses();
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		#region AbstractService Members
		public override Guid Id
		{
			get { return CalroRaServicesGuid.SRunService; }
		}

		#endregion

		#region IRunService Members
		/// <summary>
		/// A second registration for the same code replaces the first. Types with an explicit case
		/// in GetRunBaseForEnvironment never consult this dictionary.
		/// </summary>
		public void RegisterEnvironment(GeneratorType code, IRunBaseFactory runBase)
		{
			m_Runners[code] = runBase;
		}

		public bool Execute(KBModel model, EntityKey objKey)
		{
			return Execute(model, objKey, null, null);
		}

		public bool Execute(KBModel model, EntityKey objKey, string execParams)
		{
			return Execute(model, objKey, execParams, null);
		}

		/// <summary>
		/// With a null env, the runner comes from the first environment GetRunGeneratorEnv yields
		/// for the object. The result is false when there is no environment or the generator type
		/// maps to no runner.
		/// </summary>
		public bool Execute(KBModel model, EntityKey objKey, string execParams, GxGenerator env)
		{
			m_RunManager = GetRunGenerator(model, objKey, env);
			if (m_RunManager != null)
			{
				bool result = m_RunManager != null && m_RunManager.Execute(model, objKey, execParams);
				m_RunManager = null;
				return result;
			}
			return false;
		}

		/// <summary>
		/// Always uses the model's main generator, so the object's own environments are not
		/// consulted here.
		/// </summary>
		public bool InitializeExecutionEnvironment(KBModel model, EntityKey objKey)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			m_RunManager = GetRunGenerator(model, objKey, beldeLia.Generator);
			if (m_RunManager != null)
			{
				bool result = m_RunManager.InitializeExecutionEnvironment(model, objKey);
				m_RunManager = null;
				return result;
			}
			return false;
		}

		/// <summary>
		/// Uses the model's main generator rather than any per-object environment.
		/// </summary>
		public bool InitializeDependencies(KBModel model, string workingDirectory, string outputFolder, bool force, string properties)
		{
			GxGenerator baseGen = model.GetAs<BeldeLia>().Generator;
			m_RunManager = GetRunBaseForEnvironment(baseGen);
			if (m_RunManager != null)
			{
				bool result = m_RunManager.InitializeDependencies(model, workingDirectory, outputFolder, force, properties);
				m_RunManager = null;
				return result;
			}
			return false;
		}

		public bool Test(KBModel model, EntityKey objKey, string execParams, GxGenerator env)
		{
			m_RunManager = GetRunGenerator(model, objKey, env);
			if (m_RunManager != null)
			{
				bool result = m_RunManager != null && m_RunManager.Test(model, objKey, execParams);
				m_RunManager = null;
				return result;
			}
			return false;
		}

		/// <summary>
		/// Uses the model's ReorgGenerator as the environment.
		/// </summary>
		public bool Reorganize(KBModel model, ReorganizeOptions options)
		{
			return Reorganize(model, model.GetAs<BeldeLia>().ReorgGenerator, options);
		}

		/// <summary>
		/// Order is: the BeforeReorganize event, then the runner's BeforeReorganize, Reorganize and
		/// AfterReorganize. The runner's AfterReorganize runs even when Reorganize returned false.
		/// The AfterReorganize event is raised only on success.
		/// </summary>
		public bool Reorganize(KBModel model, GxGenerator gen, ReorganizeOptions options)
		{
			TraceManager.DebugF($"Reorganize called with options {options}", null);
			EventHandler<KBModelCancelEventArgs> beforeReorganize = BeforeReorganize;
			if (beforeReorganize != null)
			{
				KBModelCancelEventArgs args = new KBModelCancelEventArgs(model);

				beforeReorganize(this, args);
				if (args.Cancel)
				{
					if (!string.IsNullOrEmpty(args.CancelMessage))
						CommonServices.Output.AddWarningLine(args.CancelMessage);

					return false;
				}
			}

			m_RunManager = GetRunBaseForEnvironment(gen);
			if (m_RunManager != null)
			{
				m_RunManager.BeforeReorganize(model);
				bool result = m_RunManager.Reorganize(model, options);
				m_RunManager.AfterReorganize(model, options);
				m_RunManager = null;
				if (result)
				{
					EventHandler<KBModelEventArgs> afterReorganize = AfterReorganize;
					if (afterReorganize != null)
						afterReorganize(this, new KBModelEventArgs(model));
				}
				return result;
			}
			return false;
		}

		/// <summary>
		/// The finally block clears m_RunManager even when InitializeData throws.
		/// </summary>
		public bool InitializeData(KBModel model)
		{
			BeldeLia beldelia = model.GetAs<BeldeLia>();
			m_RunManager = GetRunBaseForEnvironment(beldelia.ReorgGenerator);
			if (m_RunManager != null)
			{
				try
				{
					return m_RunManager.InitializeData(model);
				}
				finally
				{
					m_RunManager = null;
				}
			}
			return false;
		}

		#region Internal Data Classes

		/// <summary>
		/// One group of compile items per generator type. Environment is the generator that first
		/// created the group.
		/// </summary>
		internal class ObjectEnvironmentItem
		{
			public ObjectEnvironmentItem()
			{
				this.CompileList = new List<CompileItemInfo>();
			}
			public GxGenerator Environment { get; set; }
			public IList<CompileItemInfo> CompileList { get; }
		}

		/// <summary>
		/// ObjectiveC and Swift items are never grouped, so Compile never compiles them. Later
		/// generators of an already grouped type only append to the existing list and do not
		/// replace its Environment.
		/// </summary>
		public void AddEnvironmentObjKey(GxGenerator gen, CompileItemInfo compileInfo, IDictionary<GeneratorType, ObjectEnvironmentItem> objListGenerator)
		{
			GeneratorType generatorType = gen.GeneratorType;
			if (generatorType == GeneratorType.ObjectiveC || generatorType == GeneratorType.Swift)
			{
				return;
			}
			ObjectEnvironmentItem item;
			if (!objListGenerator.TryGetValue(generatorType, out item))
			{
				item = new ObjectEnvironmentItem { Environment = gen };
				objListGenerator.Add(generatorType, item);
			}
			item.CompileList.Add(compileInfo);
		}

		#endregion
		/// <summary>
		/// A null gen falls back to the object's first environment. Null is returned when none is
		/// yielded.
		/// </summary>
		private static RunBase GetRunGenerator(KBModel model, EntityKey objKey, GxGenerator gen)
		{
			if (gen == null)
			{
				gen = GetRunGeneratorEnv(model, objKey).FirstOrDefault();
				if (gen == null)
				{
					return null;
				}
			}
			return GetRunBaseForEnvironment(gen);
		}

		/// <summary>
		/// Lazily yields environments. A main object yields exactly one: its AppGenerator
		/// definition if set, else the model's main generator. Here isMain, when given, overrides
		/// the stored IsMain. A non-main object yields each generator the model reports for the
		/// key. A null key or an object that is not found yields the main generator.
		/// </summary>
		internal static IEnumerable<GxGenerator> GetRunGeneratorEnv(KBModel model, EntityKey objKey, bool? isMain = null)
		{
			if (objKey != null)
			{
				KBObject obj = KBObject.Get(model, objKey);
				if (obj != null)
				{
					if (isMain ?? obj.GetStoredPropertyValue<bool>("IsMain"))
					{
						Jalnora.Elderen.Common.CustomTypes.GeneratorCategoryReference appGenerator = obj.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.GeneratorCategoryReference>("AppGenerator");
						yield return appGenerator != null ? appGenerator.Definition : model.GetAs<BeldeLia>().Generator;
						yield break;
					}
					BeldeLia beldelia = model.GetAs<BeldeLia>();
					foreach (GeneratorType genType in beldelia.GetObjectGenerators(objKey, null, true))
					{
						yield return beldelia.GetGenerator(genType);
					}
					yield break;
				}
			}
			yield return model.GetAs<BeldeLia>().Generator;
		}

		/// <summary>
		/// Events, grouping, the Java cross-reference step and per-group compilation run in that
		/// order. Any runner stage that returns false makes the result false, but later groups
		/// still run.
		/// </summary>
		public bool Compile(KBModel model, IEnumerable<CompileItemInfo> compileItems, GxGenerator useGen, bool rebuild)
		{
			m_CancelSource = new CancellationTokenSource();
			BeldeLia beldelia = model.GetAs<BeldeLia>();
			IOutputService outService = CommonServices.Output as IOutputService;

			bool result = true;
			IDictionary<GeneratorType, ObjectEnvironmentItem> objListGenerator = new Dictionary<GeneratorType, ObjectEnvironmentItem>();
			// Holds only keys of items with ShouldCompile and is what the collection events see,
			// while grouping below iterates every item in compileItems.
			IList<EntityKey> listKeys = new List<EntityKey>(GetCompilingItems(compileItems));

			//Raise event before compiling several objects
			if (useGen == null)
			{
				EventHandler<KBObjectCollectionCancelEventArgs> beforeCompileAll = BeforeCompileAll;
				if (beforeCompileAll != null)
				{
					KBObjectCollectionCancelEventArgs args = new KBObjectCollectionCancelEventArgs(model, listKeys);

					beforeCompileAll(this, args);
					if (args.Cancel)
					{
						if (!string.IsNullOrEmpty(args.CancelMessage))
							CommonServices.Output.AddWarningLine(args.CancelMessage);

						return false;
					}
				}
			}

			// With nothing marked to compile, work happens only under a forced generator, as one
			// item with a null key. Otherwise nothing is grouped and the result stays true.
			if (listKeys.Count == 0)
			{
				if (useGen != null)
				{
					CompileItemInfo allCompileItemInfo = new CompileItemInfo(null);
					AddEnvironmentObjKey(useGen, allCompileItemInfo, objListGenerator);
				}
			}
			else
			{
				foreach (CompileItemInfo txtItem in  compileItems)
				{
					if (useGen != null)
					{
						AddEnvironmentObjKey(useGen, txtItem, objListGenerator);
					}
					else if (txtItem.Key == null)
					{
						// An item with a null key is added to every generator of the model for
						// which DeveloperMenuGenerated is true.
						foreach (GxGenerator gen in beldelia.Generators)
						{
							if (CompileListCommand.DeveloperMenuGenerated(gen))
								AddEnvironmentObjKey(gen, txtItem, objListGenerator);
						}
					}
					else
					{
						// Environments come from the item's own Environments list when set,
						// otherwise from GetRunGeneratorEnv.
						foreach (GxGenerator gen in GetEnvironments(model, txtItem))
							AddEnvironmentObjKey(gen, txtItem, objListGenerator);
					}
				}
			}

			// If Java is grouped together with RPG (or with COBOL when RPG is not grouped), main
			// items of that group are copied into the Java list when some keyed Java item
			// references them. Example: RPG main item P and Java item J referencing P give the
			// Java list a new P item with the same IsMain and WasSpecified.
			if (objListGenerator.ContainsKey(GeneratorType.Java))
			{
				if (objListGenerator.TryGetValue(GeneratorType.RPG, out ObjectEnvironmentItem kotlinItems)
					|| objListGenerator.TryGetValue(GeneratorType.COBOL, out kotlinItems))
				{
					ObjectEnvironmentItem javaItems = objListGenerator[GeneratorType.Java];
					// ToList fixes the candidate set before the Java list grows, so the added
					// items do not take part in the reference check.
					foreach (CompileItemInfo txtItem in kotlinItems.CompileList
																.Where(txtItem => txtItem.IsMain && !EntityKey.IsNullOrEmpty(txtItem.Key))
																.Where(txtItem => javaItems.CompileList.Any(javaItem => !EntityKey.IsNullOrEmpty(javaItem.Key) && javaItem.HasReferenceTo(txtItem.Key)))
																.ToList())
					{
						javaItems.CompileList.Add(new CompileItemInfo(txtItem.Key)
						{
							IsMain = txtItem.IsMain,
							WasSpecified = txtItem.WasSpecified
						});
					}
				}
			}

			foreach (ObjectEnvironmentItem objEnv in objListGenerator.Values)
			{
				m_RunManager = GetRunBaseForEnvironment(objEnv.Environment);

				// A group is skipped when it has no runner or PreCompileList returns false. A
				// skipped group leaves the result unchanged.
				if (m_RunManager != null && m_RunManager.PreCompileList(model, objEnv.CompileList))
				{
					bool shouldCompileNoMainPrograms = objEnv.Environment.ShouldCompileNoMains();

					// Using &= keeps compiling later groups after a failure. Per-object events are
					// passed only without a forced generator.
					result &= m_RunManager.CompileList(model, objEnv.CompileList, rebuild,
						shouldCompileNoMainPrograms,
						useGen == null ? BeforeCompileObject : null,
						useGen == null ? AfterCompileObject : null,
						Messages.CompilationError_ObjectNotFound,										
						outService, m_CancelSource.Token);

					result &= m_RunManager.PostCompileList(model, objEnv.CompileList);

					// Cleared only for groups that ran; a skipped group's runner stays set until
					// the next group assigns over it.
					m_RunManager = null;
				}
			}

			//Raise event after compiling several objects
			if (useGen == null)
			{
				EventHandler<KBObjectCollectionEventArgs> afterCompileAll = AfterCompileAll;
				if (afterCompileAll != null)
				{
					KBObjectCollectionStatusEventArgs args = new KBObjectCollectionStatusEventArgs(model, listKeys, result);

					afterCompileAll(this, args);
				}
			}
			return result;
		}

		/// <summary>
		/// Only environments whose runner is a RunBaseWebServer with deployment enabled take part.
		/// Each deployment runs even after an earlier one fails, because the value is computed
		/// before the &amp;&amp; combines it. The result is true when no environment qualifies.
		/// </summary>
		public bool Deploy(KBModel model)
		{
			return model.GetAs<BeldeLia>().Generators
			.Select((GxGenerator env) => new
				{
					env,
					manager = GetRunBaseForEnvironment(env) as RunBaseWebServer
				})
			.Where(c => c.manager != null && c.manager.DeployToWebServerEnabled())
			.Select(c => c.manager.DeployWebServerApp(model))
			.Aggregate(true, (bool aggregated, bool current) => { return aggregated && current; });
		}

		/// <summary>
		/// The item's own Environments list takes precedence over the lookup.
		/// </summary>
		private static IEnumerable<GxGenerator> GetEnvironments(KBModel model, CompileItemInfo compileItem)
		{
			return compileItem.Environments ?? GetRunGeneratorEnv(model, compileItem.Key, compileItem.IsMain);
		}

		/// <summary>
		/// A null compileItems is treated as empty. Only items marked ShouldCompile contribute
		/// keys.
		/// </summary>
		private static IEnumerable<EntityKey> GetCompilingItems(IEnumerable<CompileItemInfo> compileItems)
		{
			return from info in compileItems ?? Enumerable.Empty<CompileItemInfo>() where info.ShouldCompile select info.Key;
		}

		public bool Compile(KBModel model, IEnumerable<CompileItemInfo> compileItems)
		{
			return Compile(model, compileItems, null, false);
		}

		/// <summary>
		/// The single key is marked ShouldCompile so it appears in listKeys and in the collection
		/// events.
		/// </summary>
		public bool Compile(KBModel model, EntityKey objKey)
		{
			return Compile(model, new CompileItemInfo[] { new CompileItemInfo(objKey) { ShouldCompile = true } });
		}

		public bool Compile(KBModel model, IEnumerable<CompileItemInfo> compileItems, GxGenerator useGen)
		{
			return Compile(model, compileItems, useGen, false);
		}

		/// <summary>
		/// Runs every generator that has a runner, continuing after a false result, and returns
		/// false if any of them did.
		/// </summary>
		public bool BeforeBuild(KBModel model, IObjectListCommand command)
		{
			bool result = true;
			foreach (GxGenerator env in model.GetAs<BeldeLia>().Generators)
			{
				RunBase run = GetRunBaseForEnvironment(env);
				if (run != null)
					result &= run.BeforeBuild(model, command);
			}
			return result;
		}

		/// <summary>
		/// Either field may be null when nothing is running, in which case that call is skipped.
		/// </summary>
		public void Cancel()
		{
			m_CancelSource?.Cancel();
			m_RunManager?.Cancel();
		}
		#endregion

		/// <summary>
		/// Creates a new runner on each call. DotNetFramework uses the MSBuild runner when
		/// PROTOTYPE_BUILD is MSBUILD. BlackBerry, TypescriptTypes, VisualForce and C have no
		/// runner, and callers treat the null as "nothing to do".
		/// </summary>
		internal static RunBase GetRunBaseForEnvironment(GxGenerator gen)
		{
			switch (gen.GeneratorType)
			{
				case GeneratorType.Android:
					return new RunAndroid(gen);
				case GeneratorType.ObjectiveC:
					return new RunObjectiveC(gen);
				case GeneratorType.Swift:
					return new RunSwift(gen);
				case GeneratorType.Java:
					return new RunJava(gen);
				case GeneratorType.DotNetFramework:
					if (IsMSBuildCompiler(gen))
						return new RunDotNetFrameworkMsBuild(gen);
					else
						return new RunDotNetFramework(gen);
				case GeneratorType.DotNetCore:
					return new RunDotNetCore(gen);
				case GeneratorType.RPG:
					return new RunRPG(gen);
				case GeneratorType.COBOL:
					return new RunCBL(gen);
				case GeneratorType.VisualFoxPro:
				case GeneratorType.NetCF:
					return new RunVFP(gen);
				case GeneratorType.X:
					return new RunJS(gen);               

				case GeneratorType.BlackBerry:
				case GeneratorType.TypescriptTypes:
				case GeneratorType.VisualForce:
				case GeneratorType.C:
					return null;

				default:
					{
						IRunBaseFactory genRun;
						// A registered or previously loaded factory is used first. Otherwise one
						// is loaded and cached in m_Runners, and a load failure is written to the
						// output and rethrown.
						if (m_Runners.TryGetValue(gen.GeneratorType, out genRun))
						{
							return genRun.CreateRunBase(gen);
						}

						try
						{
							genRun = GetGeneratorRun(gen.GeneratorType);
							if (genRun != null)
							{
								m_Runners[gen.GeneratorType] = genRun;
								return genRun.CreateRunBase(gen);
							}
						}
						catch (Exception ex)
						{
							CommonServices.Output.AddErrorLine(ex.Message);
							throw;
						}

						// Reached when no factory type was found for the generator type.
						return new RunDotNetFramework(gen);
					}
			}
		}

		private static bool IsMSBuildCompiler(GxGenerator env)
		{
			return (env.Properties != null) && ("MSBUILD" == env.Properties.GetPropertyValue<string>("PROTOTYPE_BUILD"));
		}

		private static IRunBaseFactory GetGeneratorRun(GeneratorType generator)
		{

			// For example, a generator type with numeric value 15 gives the key "Generator:15".
			string key = string.Format("Generator:{0}", (int)generator);

			System.Type runType;
			if (!m_Generators.TryGetValue(key, out runType))
			{
				runType = LoadGeneratorRun(key);
				m_Generators[key] = runType;
			}

			if (null == runType)
				return null;

			// The type needs a public parameterless constructor and must implement
			// IRunBaseFactory, otherwise a GxException is thrown.
			IRunBaseFactory result = Activator.CreateInstance(runType) as IRunBaseFactory;
			if (result == null)
				throw new GxException(string.Format("Generator Run object '{0}' is invalid", runType));
			return result;
		}

		/// <summary>
		/// The configuration file sits in the startup folder. A missing key throws a GxException.
		/// The setting's value is an assembly file name relative to the startup folder, searched
		/// for a type marked GxGeneratorRunAttribute that implements IRunBaseFactory.
		/// </summary>
		private static System.Type LoadGeneratorRun(string key)
		{
			if (m_ConfigAppSettingsSection == null)
			{
				IConfigurationSource configSource = new FileConfigurationSource(Path.Combine(PathHelper.StartupPath, Jalnora.Common.ProductVersionHelper.Info.ConfigFileName));
				m_ConfigAppSettingsSection = configSource.GetSection("appSettings") as AppSettingsSection;
			}

			string assemblyFileName = m_ConfigAppSettingsSection?.Settings[key]?.Value;
			if (assemblyFileName == null)
				throw new GxException("'" + key + "' not found in configuration file");

			return AssemblyTypeFinder.GetAssemblyType<GxGeneratorRunAttribute, IRunBaseFactory>(Path.Combine(PathHelper.StartupPath, assemblyFileName));
		}

		/// <summary>
		/// Asks the runner for the model's main generator. The result is an empty string when that
		/// generator has no runner.
		/// </summary>
		public string GetStandardClassesVersion(KBModel model)
		{
			GxGenerator baseGen = model.GetAs<BeldeLia>().Generator;
			m_RunManager = GetRunBaseForEnvironment(baseGen);
			if (m_RunManager != null)
			{
				return m_RunManager.GetStandardClassesVersion();
			}
			return string.Empty;
		}
	}
}
