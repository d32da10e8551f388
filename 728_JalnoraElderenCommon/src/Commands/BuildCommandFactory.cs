/*
 * Assembles and runs the command tree for a build request. Create checks the request, then chains
 * these steps into one composite: a locked impact-analysis and copy-model block, the object list
 * calculation, external generator commands, specify and generate, and then compile, deploy and
 * execute. It filters that composite and wraps it in BuildCommandWrapper. The wrapper holds the
 * "CopyModel" state under the same transaction guid as the lock commands and raises the factory's
 * published Before/Cancel/After build events. While the inner command runs, it also exposes the
 * build options through a thread-static field. CheckReorgNeeded decides when Create runs whether
 * reorganization is needed, and if it is not, it checks again when the build executes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Generators;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Elderen.Common.Commands
{
	public class BuildCommandFactory
	{
		/// <summary>
		/// Singleton instance, created on first read of Factory; the setter can replace it.
		/// </summary>
		private static BuildCommandFactory s_Factory = null;

		/// <summary>
		/// Each thread has its own copy, so only the thread running BuildCommandWrapper.Do sees the
		/// options of its build; every other thread reads default(BuildOptions).
		/// </summary>
		[ThreadStatic]
		private static BuildOptions m_CurrentBuildOptions;

		/// <summary>
		/// InitializeCommand and FinalizeCommand use the literal "Build", which has the same value
		/// as this constant.
		/// </summary>
		public const string OUTPUTID_BUILD = "Build";
		public const string OUTPUTID_BACKGROUNDBUILD = "Background Build";

		/// <summary>
		/// Lets callers test for an instance without triggering the lazy creation in Factory.
		/// </summary>
		public static bool HasFactory
		{
			get
			{
				return s_Factory != null;
			}
		}

		public static BuildCommandFactory Factory
		{
			get
			{
				if (s_Factory == null)
				{
					s_Factory = new BuildCommandFactory();
					// Registering with the event service is what lets the EventPublication events
					// below reach subscribers; an unregistered instance would raise them to
					// nobody.
					EventsService.Events.Participate(s_Factory);
				}
				return s_Factory;
			}
			set
			{
				if (s_Factory != null)
				{
					// The old instance is revoked before it is replaced, so only one factory
					// publishes the build events. Assigning null leaves no factory, and the next
					// read creates a fresh one.
					EventsService.Events.Revoke(s_Factory);
				}
				s_Factory = value;
				if (s_Factory != null)
				{
					EventsService.Events.Participate(s_Factory);
				}
			}
		}

		/// <summary>
		/// Non-default only while a wrapped build's inner command runs on the current thread; the
		/// wrapper's finally block resets it.
		/// </summary>
		internal static BuildOptions CurrentBuildOptions
		{
			get
			{
				return m_CurrentBuildOptions;
			}
		}

		[EventPublication("event://Elderen/BeforeBuild")]
		public event EventHandler<BuildEventArgs> BeforeBuild;

		[EventPublication("event://Elderen/BuildCanceled")]
		public event EventHandler<BuildEventArgs> BuildCanceled;

		[EventPublication("event://Elderen/AfterBuild")]
		public event EventHandler<BuildResultEventArgs> AfterBuild;

		/// <summary>
		/// Handler exceptions are logged and shown as a warning, so one bad subscriber does not
		/// stop the build. A handler cancels by setting args.Cancel; its CancelMessage replaces the
		/// default text when it is not empty. The cancel check only runs when there is at least one
		/// subscriber.
		/// </summary>
		internal void CallBeforeBuild(BuildEventArgs args)
		{
			if (BeforeBuild != null)
			{
				try
				{
					BeforeBuild(this, args);
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					Architecture.Common.CommonServices.Output.AddWarningLine(Elderen.Common.Resources.Messages.FormatExceptionThrownOnEvent("BeforeBuild", ex.Message));
				}
				if (args.Cancel)
				{
					string text = Elderen.Common.Resources.Messages.BuildCanceled;
					if (!string.IsNullOrEmpty(args.CancelMessage))
					{
						text = args.CancelMessage;
					}
					Architecture.Common.CommonServices.Output.AddErrorLine(text);
				}
			}
		}

		/// <summary>
		/// Same exception handling as CallBeforeBuild; nothing is printed here, because the wrapper
		/// writes its own cancel line.
		/// </summary>
		private void CallCancelBuild(BuildEventArgs args)
		{
			if (BuildCanceled != null)
			{
				try
				{
					BuildCanceled(this, args);
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					Architecture.Common.CommonServices.Output.AddWarningLine(Elderen.Common.Resources.Messages.FormatExceptionThrownOnEvent("BuildCanceled", ex.Message));
				}
			}
		}

		private void CallAfterBuild(BuildResultEventArgs args)
		{
			try
			{
				this.AfterBuild?.Invoke(this, args);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				Architecture.Common.CommonServices.Output.AddWarningLine(Elderen.Common.Resources.Messages.FormatExceptionThrownOnEvent("AfterBuild", ex.Message));
			}
		}

		/// <summary>
		/// The result is an ErrorCommand when there is no target, when interface objects are
		/// selected, or when the environment has an obsolete generator; that command's Do prints
		/// the message and returns false. It returns null when
		/// CheckReorgNeeded.ConfigureImpactCommands refuses because the required properties were
		/// not supplied, so callers must handle null. Otherwise it returns the wrapped build
		/// command.
		/// </summary>
		public virtual IGxCommand Create(BuildArgs args)
		{
			TraceManager.DebugF($"BuildCommandFactory.Create({args.Options})");
			if (!CheckExistingTarget(args))
			{
				return new ErrorCommand(Elderen.Common.Resources.Messages.NoActiveEnvironment);
			}
			IEnumerable<EntityKey> buildObjKeys = args.BuildObjKeys;
			if (buildObjKeys != null)
			{
				// Every selected interface object is collected, so the error lists all their
				// qualified names joined with ", ", not only the first.
				IEnumerable<EntityKey> source = buildObjKeys.Where((EntityKey key) => ObjectModuleHelper.IsInterfaceObject(args.DesignModel, key));
				if (source.Any())
				{
					IEnumerable<string> value = source.Select((EntityKey key) => args.DesignModel.Objects.GetName(key).QualifiedName.ToString());
					return new ErrorCommand(Elderen.Common.Resources.Messages.FormatInterfaceObjectNoBuild(string.Join(", ", value)));
				}
			}
			GxGenerator gxGenerator = args.TargetModel.GetAs<BeldeLia>().Generators.FirstOrDefault((GxGenerator gen) => GeneratorHelper.IsObsolete(gen.GeneratorType));
			if (gxGenerator != null)
			{
				return new ErrorCommand(Elderen.Common.Resources.Messages.FormatInvalidGeneratorPlatformInEnvironment(args.TargetModel.Name, gxGenerator.Description));
			}
			// One guid for the whole build: the AcquireLockCommand, the ReleaseLockCommand and the
			// wrapper's own AcquireState/ReleaseState on "CopyModel" all use it.
			Guid transactionGuid = Guid.NewGuid();
			IGxCompositeCommand gxCompositeCommand = new CompositeCommandWithContinue();
			// flag covers the specify/generate options, flag2 execution, and makeAnalysis the
			// create/impact analysis options.
			bool flag = args.HasOption(BuildOptions.Specify | BuildOptions.Generate);
			bool flag2 = args.HasOption(BuildOptions.Execute);
			bool makeAnalysis = args.HasOption(BuildOptions.CreateAnalysis | BuildOptions.ImpactAnalysis);
			// A mutable copy (empty when BuildObjKeys is null). CheckReorgNeeded,
			// ObjectListCalcCommand and AddCompileExecuteCommand receive this same list, so the
			// startup key added below is visible to all of them.
			List<EntityKey> list = args.BuildObjKeys?.ToList() ?? Enumerable.Empty<EntityKey>().ToList();
			// With no selected objects and without CompileMains, a build or run falls back to the
			// working model's StartupObject. For example, Execute with no keys and a startup
			// object set gives list = [startup key]; with no startup object the list stays empty.
			if ((flag || flag2) && list.Count == 0 && !args.HasOption(BuildOptions.CompileMains))
			{
				EntityKey startupObject = GetStartupObject(args.ModelSet);
				if (startupObject != null)
				{
					list.Add(startupObject);
				}
			}
			// Computed here, before any command is built, and used later to add the smart devices
			// reorganize check to the generate container.
			bool flag3 = NeedSDImpact(args);
			if (flag)
			{
				gxCompositeCommand.AddCommand(new UpdateExternalModuleDeployments(args.TargetModel, args.Options.HasFlag(BuildOptions.Rebuild)));
			}
			CheckReorgNeeded checkReorgNeeded = null;
			// In the try part, "CopyModel" is acquired, then the impact commands or the deferred
			// check run, then the model copy. The release sits in the finally part, so it runs
			// even when an earlier step fails.
			if (flag || makeAnalysis)
			{
				TryFinallyCommandWitContinue tryFinallyCommandWitContinue = new TryFinallyCommandWitContinue();
				tryFinallyCommandWitContinue.TryCommands.AddCommand(new AcquireLockCommand("CopyModel", args.DesignModel, transactionGuid));
				checkReorgNeeded = new CheckReorgNeeded(this, args, list, makeAnalysis);
				// When impact is already known to be required, the config file and reorganize
				// commands are added straight into the try part. Otherwise the CheckReorgNeeded
				// command itself is queued, so the check runs again when the build executes.
				if (!checkReorgNeeded.ConfigureImpactCommands(tryFinallyCommandWitContinue.TryCommands, out var impactRequired))
				{
					return null;
				}
				if (!impactRequired)
				{
					tryFinallyCommandWitContinue.TryCommands.AddCommand(checkReorgNeeded);
				}
				if (!args.HasOption(BuildOptions.DoNotGenerateReorg))
				{
					tryFinallyCommandWitContinue.TryCommands.AddCommand(GetCopyModelCommand(args.ModelSet));
				}
				tryFinallyCommandWitContinue.FinallyCommands.AddCommand(new ReleaseLockCommand("CopyModel", args.DesignModel, transactionGuid));
				gxCompositeCommand.AddCommand(tryFinallyCommandWitContinue);
			}
			ObjectListCalcCommand objectListCommand = null;
			IGxCompositeCommand specifyCommand = null;
			IGxCompositeCommand generateCommand = null;
			if (flag)
			{
				// checkReorgNeeded is never null here, because flag also entered the block above.
				objectListCommand = new ObjectListCalcCommand(args.ModelSet, list, args.Options, checkReorgNeeded);
				gxCompositeCommand.AddCommand(objectListCommand);
				IGeneratorsService2 generatorsService = Elderen.Common.Services.CalroRaServices.Generators as IGeneratorsService2;
				// Commands from external generators hooked at BeforeSpecifyGenerate run after the
				// object list calculation and before specify; the AfterSpecifyGenerate ones run
				// right after generate.
				IEnumerable<IExternalGenerator> enumerable = from x in generatorsService.Generators
															 where x.ExecutionPoint == GeneratorLifecycle.BeforeSpecifyGenerate
															 select x;
				foreach (IExternalGenerator item in enumerable)
				{
					foreach (ICancelableCommand command in item.GetCommands(args, objectListCommand))
					{
						gxCompositeCommand.AddCommand(command);
					}
				}
				AddSpecifyGenerateCommand(gxCompositeCommand, objectListCommand, args, out specifyCommand, out generateCommand);
				enumerable = from x in generatorsService.Generators
							 where x.ExecutionPoint == GeneratorLifecycle.AfterSpecifyGenerate
							 select x;
				foreach (IExternalGenerator item2 in enumerable)
				{
					foreach (ICancelableCommand command2 in item2.GetCommands(args, objectListCommand))
					{
						gxCompositeCommand.AddCommand(command2);
					}
				}
				if (flag3)
				{
					// Appended inside the generate container, so it runs after the
					// generate/metadata fork.
					generateCommand.AddCommand(new ReorganizeSmartDevicesCheckCommand(args.ModelSet, args.Options, objectListCommand));
				}
				// The smart devices generator runs when such a generator is active and the
				// selection is empty, contains at least one smart devices object, or is made only
				// of modules. For example, [SD panel, web proc] qualifies, while [web proc] alone
				// does not.
				if (HasSmartDevicesGenerator(args.ModelSet) && (!list.Any() || list.Any((EntityKey mainObjKey) => KBObjectHelper.IsSDObject(mainObjKey)) || list.All((EntityKey mainObjKey) => mainObjKey.Type == KBObjectClasses.Module)))
				{
					generateCommand.AddCommand(new SmartDevicesGeneratorCommand(args.ModelSet.WorkingModel, objectListCommand));
				}
			}
			if (flag || flag2)
			{
				AddCompileExecuteCommand(gxCompositeCommand, objectListCommand, args, list, specifyCommand, generateCommand);
			}
			// The event arguments carry the first selected key, or null when nothing is selected.
			BuildEventArgs eventArgs = new BuildEventArgs(args, (list.Count == 0) ? null : list[0]);
			Action<BuildEventArgs> beforeBuild = null;
			Action<BuildResultEventArgs> afterBuild = null;
			Action<BuildEventArgs> cancelBuild = null;
			// Without BuildProcess, all three callbacks stay null and the wrapper raises no build
			// events.
			if (args.HasOption(BuildOptions.BuildProcess))
			{
				beforeBuild = CallBeforeBuild;
				cancelBuild = CallCancelBuild;
				afterBuild = CallAfterBuild;
			}
			gxCompositeCommand = BuildCommandFilter.Filter(args.CustomBuild, gxCompositeCommand);
			// CustomBuild is passed to the wrapper as well, so it can decide which build events
			// are enabled.
			return GetCommandWrapped(gxCompositeCommand, eventArgs, beforeBuild, cancelBuild, afterBuild, transactionGuid, args.CustomBuild);
		}

		/// <summary>
		/// Overridable precondition; when it returns false, Create returns an ErrorCommand.
		/// </summary>
		protected virtual bool CheckExistingTarget(BuildArgs args)
		{
			return args.TargetModel != null;
		}

		/// <summary>
		/// Wraps an arbitrary composite with no callbacks, no target key and a fresh transaction
		/// guid; it goes through the overridable artifact wrapper.
		/// </summary>
		internal IGxCommand GetCommandWrappedArtifact(IGxCompositeCommand command, BuildArgs buildArgs)
		{
			return GetCommandWrappedArtifact(command, new BuildEventArgs(buildArgs, null), null, null, null, Guid.NewGuid(), buildArgs.CustomBuild);
		}

		/// <summary>
		/// True when the predicate gives different answers for the design and working models. For
		/// example, multitenant true in design and false in working gives true.
		/// </summary>
		private static bool HasModelDifference(DevelopmentWorkingSet modelSet, Func<KBModel, bool> checkModel)
		{
			bool flag = checkModel(modelSet.DesignModel);
			bool flag2 = checkModel(modelSet.WorkingModel);
			return flag != flag2;
		}

		private static bool NeedSDImpact(BuildArgs args)
		{
			return HasSmartDevicesGenerator(args.ModelSet) && GeneratorHelper.HasOfflineFrontendObjects(args.DesignModel);
		}

		private static bool IsMultiTenant(KBModel model)
		{
			return model.GetPropertyValue<bool>("idMULTITENANT");
		}

		/// <summary>
		/// True when any object has idDataSyncGranularity set to idByRow.
		/// </summary>
		private static bool HasSyncByRow(KBModel model)
		{
			return model.Objects.GetByPropertyValue("idDataSyncGranularity", "idByRow").Any();
		}

		/// <summary>
		/// Goes through the virtual GetReorganizeCommand, so subclasses can substitute the
		/// reorganize step.
		/// </summary>
		private void AddReorganizeCommand(IGxCompositeCommand command, DevelopmentWorkingSet modelSet, BuildOptions options)
		{
			command.AddCommand(GetReorganizeCommand(modelSet, options));
		}

		/// <summary>
		/// Adds one smart devices reorganize command per key, in key order.
		/// </summary>
		private static void AddSDReorganizeCommand(IGxCompositeCommand command, DevelopmentWorkingSet modelSet, BuildOptions options, IEnumerable<EntityKey> keys)
		{
			foreach (EntityKey key in keys)
			{
				command.AddCommand(new ReorganizeSmartDevicesCommand(modelSet, options, key));
			}
		}

		protected virtual IGxCommand GetCommandWrapped(IGxCompositeCommand buildCommand, BuildEventArgs eventArgs, Action<BuildEventArgs> beforeBuild, Action<BuildEventArgs> cancelBuild, Action<BuildResultEventArgs> afterBuild, Guid trnGuid, BuildCommandFilter.CommandSet customBuild)
		{
			return new BuildCommandWrapper(buildCommand, eventArgs, beforeBuild, cancelBuild, afterBuild, trnGuid, customBuild);
		}

		protected virtual IGxCommand GetCommandWrappedArtifact(IGxCompositeCommand buildCommand, BuildEventArgs eventArgs, Action<BuildEventArgs> beforeBuild, Action<BuildEventArgs> cancelBuild, Action<BuildResultEventArgs> afterBuild, Guid trnGuid, BuildCommandFilter.CommandSet customBuild)
		{
			return new BuildCommandWrapper(buildCommand, eventArgs, beforeBuild, cancelBuild, afterBuild, trnGuid, customBuild);
		}

		private static bool ShouldCompileNoMains(KBModel model)
		{
			return model.GetAs<BeldeLia>().Generator.ShouldCompileNoMains();
		}

		/// <summary>
		/// Read from the working model; null when the StartupObject property is unset.
		/// </summary>
		internal static EntityKey GetStartupObject(DevelopmentWorkingSet modelSet)
		{
			return modelSet.WorkingModel.GetPropertyValue<KBObjectReference>("StartupObject")?.EntityKey;
		}

		/// <summary>
		/// True only when the working model has a SmartDevices generator with Android, iOS or at
		/// least one generator extension enabled.
		/// </summary>
		private static bool HasSmartDevicesGenerator(DevelopmentWorkingSet modelSet)
		{
			GxGenerator gxGenerator = modelSet.WorkingModel.GetAs<BeldeLia>().Generators.FirstOrDefault((GxGenerator env) => env.GeneratorType == GeneratorType.SmartDevices);
			if (gxGenerator != null && (gxGenerator.Properties.GetPropertyValue<bool>("ANDROID") || gxGenerator.Properties.GetPropertyValue<bool>("IOS") || HasActiveExtensionGenerator(gxGenerator)))
			{
				return true;
			}
			return false;
		}

		private static bool HasActiveExtensionGenerator(GxGenerator sdEnv)
		{
			// Each registered extension names its own enable property; any one that is true is
			// enough.
			foreach (GeneratorExtension generatorsExtension in ModelParts.GeneratorDefinitionFactory.GeneratorsExtension)
			{
				if (sdEnv.Properties.GetPropertyValue<bool>(generatorsExtension.EnablePropertyName))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Both containers are created with alwayCompose, so they always exist as separate children
		/// of buildCommand. Later steps can then append smart devices commands to generate, and
		/// DeployCommand receives them. The same metadata command is handed to specify and placed
		/// in the fork next to generate.
		/// </summary>
		private static void AddSpecifyGenerateCommand(IGxCompositeCommand buildCommand, IObjectListCommand objectListCommand, BuildArgs args, out IGxCompositeCommand specifyCommand, out IGxCompositeCommand generateCommand)
		{
			DevelopmentWorkingSet modelSet = args.ModelSet;
			IGenerateMetadataCommand generateMetadataCommand = new GenerateMetadataCommand(modelSet.WorkingModel, objectListCommand);
			specifyCommand = GetCommand(buildCommand, args.HasOption(BuildOptions.ContinueOnErrorSpecification), alwayCompose: true);
			specifyCommand.AddCommand(GetSpecifyCommand(objectListCommand, generateMetadataCommand, modelSet, args.Options));
			ForkCommandWithContinue forkCommandWithContinue = new ForkCommandWithContinue();
			forkCommandWithContinue.AddCommand(GetGenerateCommand(objectListCommand, modelSet));
			forkCommandWithContinue.AddCommand(generateMetadataCommand);
			generateCommand = GetCommand(buildCommand, args.HasOption(BuildOptions.ContinueOnErrorGeneration), alwayCompose: true);
			generateCommand.AddCommand(forkCommandWithContinue);
		}

		/// <summary>
		/// There are two paths. When the generator compiles without mains (flag2), only a
		/// generator-typed CompileListCommand is added, with an optional execute. Otherwise the
		/// normal path adds the compile list, smart devices compile, deploy, the table-order file
		/// and the execute commands.
		/// </summary>
		private void AddCompileExecuteCommand(IGxCompositeCommand buildCommand, IObjectListCommand objectListCommand, BuildArgs args, IList<EntityKey> mainObjKeys, IGxCompositeCommand specifyCommand, IGxCompositeCommand generateCommand)
		{
			bool flag = args.HasOption(BuildOptions.CompileMains | BuildOptions.Compile);
			bool flag2 = false;
			if (flag)
			{
				GxGenerator gxGenerator = null;
				// The target's own generator decides first. When it does not require it, the first
				// selected object's AppGenerator can still switch to this path, if that object is
				// a stored main.
				flag2 = ShouldCompileNoMains(args.TargetModel);
				if (flag2)
				{
					gxGenerator = args.TargetModel.GetAs<BeldeLia>().Generator;
				}
				else if (mainObjKeys.Count > 0)
				{
					KBObject kBObject = args.DesignModel.Objects.Get(mainObjKeys[0]);
					if (kBObject != null && kBObject.GetStoredPropertyValue<bool>("IsMain"))
					{
						GeneratorCategoryReference propertyValue = kBObject.GetPropertyValue<GeneratorCategoryReference>("AppGenerator");
						if (propertyValue != null)
						{
							gxGenerator = propertyValue.Definition;
							flag2 = GxGenerator.ShouldCompileNoMainsGenerator(gxGenerator.GeneratorType);
						}
					}
				}
				if (flag2)
				{
					// With alwayCompose false and no continue-on-error, the compile command is
					// appended directly to buildCommand instead of a child container.
					GetCommand(buildCommand, args.HasOption(BuildOptions.ContinueOnErrorCompilation), alwayCompose: false).AddCommand(new CompileListCommand(args.TargetModel, objectListCommand, gxGenerator.GeneratorType));
					if (mainObjKeys.Count > 0 && args.HasOption(BuildOptions.Execute))
					{
						KBObject kBObject2 = args.DesignModel.Objects.Get(mainObjKeys[0]);
						if (kBObject2 != null && kBObject2.GetStoredPropertyValue<bool>("IsMain"))
						{
							object obj = kBObject2["GenerateObject"];
							if (obj is bool flag3 && flag3)
							{
								GeneratorCategoryReference propertyValue2 = kBObject2.GetPropertyValue<GeneratorCategoryReference>("AppGenerator");
								// Execution here needs a main that generates and whose
								// AppGenerator is not itself a compile-without-mains generator.
								if (propertyValue2?.Definition != null && !GxGenerator.ShouldCompileNoMainsGenerator(propertyValue2.Definition.GeneratorType))
								{
									buildCommand.AddCommand(GetExecuteCommand(args.TargetModel, mainObjKeys[0], args.ExecuteParams));
								}
							}
						}
					}
				}
			}
			// This also runs when flag is false, for example for an execute-only build.
			if (!flag2)
			{
				bool flag4 = false;
				IGxCompositeCommand gxCompositeCommand = null;
				// Compilation is skipped only when every bit of OnlyThemes is set. flag4 records
				// that a compile container exists, and only then is DeployCommand added.
				if (flag && (args.Options & BuildOptions.OnlyThemes) != BuildOptions.OnlyThemes)
				{
					gxCompositeCommand = GetCommand(buildCommand, args.HasOption(BuildOptions.ContinueOnErrorCompilation), alwayCompose: true);
					gxCompositeCommand.AddCommand(new CompileListCommand(args.TargetModel, objectListCommand, args, mainObjKeys));
					flag4 = true;
				}
				bool flag5 = HasSmartDevicesGenerator(args.ModelSet);
				EntityKey entityKey = ((mainObjKeys.Count > 0) ? mainObjKeys[0] : null);
				// Unless the build was called from another build, a selected smart devices object
				// that is not a stored main is replaced by the target's StartupObject when that is
				// a smart devices object, and by null otherwise.
				if (flag5 && !args.HasOption(BuildOptions.BuildCalled) && IsSDKey(entityKey))
				{
					if (!args.DesignModel.InternalObjectProperties.GetStoredObjectValue<bool>(entityKey, "IsMain", out var value) || !value)
					{
						KBObjectReference propertyValue3 = args.TargetModel.GetPropertyValue<KBObjectReference>("StartupObject");
						if (propertyValue3 != null && IsSDKey(propertyValue3.EntityKey))
						{
							entityKey = propertyValue3.EntityKey;
						}
						else
						{
							entityKey = null;
						}
					}
				}
				// Smart devices compile runs for Compile with a smart devices or module key, or
				// for CompileMains with no key. It reuses the compile container when one was
				// created above.
				if (flag5 && ((args.HasOption(BuildOptions.Compile) && (IsSDKey(entityKey) || (entityKey != null && entityKey.Type == KBObjectClasses.Module))) || (args.HasOption(BuildOptions.CompileMains) && entityKey == null)))
				{
					if (gxCompositeCommand == null)
					{
						gxCompositeCommand = GetCommand(buildCommand, args.HasOption(BuildOptions.ContinueOnErrorCompilation), alwayCompose: true);
					}
					gxCompositeCommand.AddCommand(new CompileSmartDevicesCommand(args.TargetModel, objectListCommand, entityKey, args.HasOption(BuildOptions.Rebuild)));
				}
				if (flag4)
				{
					buildCommand.AddCommand(new DeployCommand(args.TargetModel, specifyCommand, generateCommand, gxCompositeCommand));
				}
				if (Properties.MODEL.GetPopulateData(args.TargetModel))
				{
					buildCommand.AddCommand(new GenerateTableInitializationOrderFile(args.ModelSet, objectListCommand));
				}
				// Execution needs the Execute option, plus either a main key or a generated
				// developer menu; returning here also skips smart devices execution.
				if ((mainObjKeys.Count <= 0 && !CompileListCommand.AnyDeveloperMenuGenerated(args.TargetModel)) || !args.HasOption(BuildOptions.Execute))
				{
					return;
				}
				buildCommand.AddCommand(GetExecuteCommand(args.TargetModel, (mainObjKeys.Count > 0) ? mainObjKeys[0] : null, args.ExecuteParams));
				// The smart devices run is added after the regular execute, for no key or a smart
				// devices key.
				if (flag5 && (entityKey == null || IsSDKey(entityKey)))
				{
					buildCommand.AddCommand(new ExecuteSmartDevicesCommand(args.TargetModel, entityKey));
				}
			}
		}

		private static bool IsSDKey(EntityKey key)
		{
			if (key != null)
			{
				return KBObjectHelper.IsSDObject(key);
			}
			return false;
		}

		/// <summary>
		/// Returns a new child composite appended to command when continueOnError or alwayCompose
		/// is true; otherwise it returns command itself, so added steps join the parent directly.
		/// For example, (root, false, false) returns root, while (root, true, false) returns a
		/// continuing child of root.
		/// </summary>
		protected static IGxCompositeCommand GetCommand(IGxCompositeCommand command, bool continueOnError)
		{
			return GetCommand(command, continueOnError, alwayCompose: false);
		}

		private static IGxCompositeCommand GetCommand(IGxCompositeCommand command, bool continueOnError, bool alwayCompose)
		{
			if (continueOnError || alwayCompose)
			{
				IGxCompositeCommand gxCompositeCommand = new CompositeCommand(continueOnError);
				command.AddCommand(gxCompositeCommand);
				return gxCompositeCommand;
			}
			return command;
		}

		/// <summary>
		/// Only acts when DEPLOY_CLOUD is "Yes". Failing to load connection data returns false. A
		/// bad connection string returns false only when settings validation is required, after
		/// showing the output; otherwise the build continues. On success with validation required,
		/// the cloud database settings are copied into the data store and the model is saved.
		/// </summary>
		public virtual bool AskRequiredProperties(KBModel model, bool onlyRunProperties)
		{
			BeldeLia asElderenModel = model.GetAs<BeldeLia>();
			if (asElderenModel.Generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes")
			{
				CloudConnectionData ccd = null;
				if (!Elderen.Common.Helpers.CloudHelper.LoadConnectionData(model, null, ref ccd))
				{
					return false;
				}
				bool isSettingsValidationRequired = Elderen.Common.Helpers.CloudHelper.IsSettingsValidationRequired(asElderenModel);
				if (!Elderen.Common.Helpers.CloudHelper.CheckConnectionString(model, ref ccd, isSettingsValidationRequired))
				{
					if (isSettingsValidationRequired)
					{
						Architecture.Common.CommonServices.Output.Show();
					}
					return !isSettingsValidationRequired;
				}
				if (isSettingsValidationRequired)
				{
					asElderenModel.DataStore.Properties.SetPropertyValue("USER_ID", ccd.DBUserName);
					asElderenModel.DataStore.Properties.SetPropertyValue("USER_PASSWORD", ccd.DBUserPassword);
					asElderenModel.DataStore.Properties.SetPropertyValue("CS_DBNAME", ccd.DBName);
					// When the copied value counts as the property's default, it is set to null
					// instead.
					if (asElderenModel.DataStore.Properties.IsPropertyDefault("CS_DBNAME"))
					{
						asElderenModel.DataStore.Properties.SetPropertyValue("CS_DBNAME", null);
					}
					asElderenModel.DataStore.Properties.SetPropertyValue("CS_SERVER", ccd.DBServerName);
					if (asElderenModel.DataStore.Properties.IsPropertyDefault("CS_SERVER"))
					{
						asElderenModel.DataStore.Properties.SetPropertyValue("CS_SERVER", null);
					}
					asElderenModel.DataStore.Properties.SetPropertyValue("DS_DBMS_ADDINFO", ccd.DBAdditionalConnectionInfo);
					asElderenModel.Generator.Properties.ResetProperty("DeployCloudSettingsChanged");
					model.Save();
					// Errors while deleting the last transfer file are swallowed, so they never
					// fail this check after the model is saved.
					try
					{
						Elderen.Common.Helpers.CloudHelper.DeleteLastTransferFile(asElderenModel);
					}
					catch
					{
					}
				}
			}
			return true;
		}

		protected virtual IGxCommand GetReorganizeCommand(DevelopmentWorkingSet modelSet, BuildOptions options)
		{
			return new ReorganizeCommand(modelSet, options);
		}

		protected virtual IGxCommand GetCopyModelCommand(DevelopmentWorkingSet modelSet)
		{
			return new CopyModelCommand(modelSet);
		}

		protected virtual ExecuteCommand GetExecuteCommand(KBModel target, EntityKey mainKey, string executeParams)
		{
			return new ExecuteCommand(target, mainKey, executeParams);
		}

		private static IGxCommand GetSpecifyCommand(IObjectListCommand objectListCommand, IGenerateMetadataCommand metadataCommand, DevelopmentWorkingSet modelSet, BuildOptions options)
		{
			return new SpecifyCommand(modelSet.WorkingModel, objectListCommand, metadataCommand, options);
		}

		private static IGxCommand GetGenerateCommand(IObjectListCommand objectListCommand, DevelopmentWorkingSet modelSet)
		{
			return new GenerateCommand(modelSet.WorkingModel, objectListCommand);
		}


		/// <summary>
		/// Runs the composite inside a batch scope while holding "CopyModel" state, and raises the
		/// optional build callbacks around it.
		/// </summary>
		protected class BuildCommandWrapper : IGxCommandWithContinue, IGxCommand, ICancelableCommand
		{
			private readonly IGxCompositeCommand m_Command;

			private readonly BuildEventArgs m_BaseArgs;

			private readonly Action<BuildEventArgs> m_BeforeCallback;

			private readonly Action<BuildEventArgs> m_CancelCallback;

			private readonly Action<BuildResultEventArgs> m_AfterCallback;

			private readonly Guid m_TrnGuid;

			private readonly BuildCommandFilter.CommandSet m_CustomBuild;

			/// <summary>
			/// Null when the wrapped composite does not support continuation.
			/// </summary>
			public IContinueHandler ContinueHandle
			{
				get
				{
					return (m_Command as IGxCommandWithContinue)?.ContinueHandle;
				}
			}

			protected internal BuildCommandWrapper(IGxCompositeCommand command, BuildEventArgs baseArgs, Action<BuildEventArgs> beforeCallback, Action<BuildEventArgs> cancelCallback, Action<BuildResultEventArgs> afterCallback, Guid trnGuid, BuildCommandFilter.CommandSet customBuild)
			{
				m_Command = command;
				m_BaseArgs = baseArgs;
				m_BeforeCallback = beforeCallback;
				m_CancelCallback = cancelCallback;
				m_AfterCallback = afterCallback;
				m_TrnGuid = trnGuid;
				m_CustomBuild = customBuild;
			}

			/// <summary>
			/// Sets Cancel before cancelling the inner command, so Do's finally block raises the
			/// cancel callback instead of the after callback.
			/// </summary>
			public void Cancel()
			{
				m_BaseArgs.Cancel = true;
				(m_Command as ICancelableCommand)?.Cancel();
			}

			public CommandKey Key
			{
				get
				{
					return m_Command.Key;
				}
			}

			/// <summary>
			/// Returns true only when the inner Do returns true, its Status is Succeeded, and the
			/// event args still report success. Exceptions are written to the output, logged and
			/// rethrown. The finally block always clears the thread-static options, releases the
			/// state, raises the cancel or after callback, and finalizes.
			/// </summary>
			public bool Do()
			{
				bool flag = false;
				using (BatchOperationManager.ScopedBatchOperation(m_BaseArgs.DesignModel))
				{
					try
					{
						InitializeCommand();
						KBStateManager.AcquireState("CopyModel", m_BaseArgs.DesignModel, m_TrnGuid);
						// A before-build handler can set Cancel here, which skips the inner
						// command entirely.
						if (m_BeforeCallback != null && BuildCommandFilter.IsEnabled(m_CustomBuild, "BeforeBuildEvent", Elderen.Common.Resources.Messages.BeforeBuildEventDescription, before: true))
						{
							m_BeforeCallback(m_BaseArgs);
						}
						if (!m_BaseArgs.Cancel)
						{
							m_CurrentBuildOptions = m_BaseArgs.Options;
							flag = m_Command.Do() && m_Command.Status == CommandRunStatus.Succeeded;
						}
					}
					catch (Exception ex)
					{
						Architecture.Common.CommonServices.Output.AddErrorLine(ex);
						ExceptionManager.LogException(ex);
						throw;
					}
					finally
					{
						m_CurrentBuildOptions = default(BuildOptions);
						KBStateManager.ReleaseState("CopyModel", m_BaseArgs.DesignModel, m_TrnGuid);
						if (m_BaseArgs.Cancel)
						{
							if (m_CancelCallback != null && BuildCommandFilter.IsEnabled(m_CustomBuild, "CancelBuildEvent", Elderen.Common.Resources.Messages.CancelBuildEventDescription))
							{
								m_CancelCallback(m_BaseArgs);
							}
							// The fallback line is only written when no handler supplied a
							// CancelMessage.
							if (string.IsNullOrEmpty(m_BaseArgs.CancelMessage))
							{
								Architecture.Common.CommonServices.Output.AddErrorLine("Operation Canceled by the user");
							}
						}
						else if (m_AfterCallback != null && BuildCommandFilter.IsEnabled(m_CustomBuild, "AfterBuildEvent", Elderen.Common.Resources.Messages.AfterBuildEventDescription))
						{
							m_AfterCallback(new BuildResultEventArgs(m_BaseArgs, flag && m_BaseArgs.Succeeded));
						}
						// Finalization judges success from Status and the args, not from the Do
						// return value.
						FinalizeCommand(m_Command.Status == CommandRunStatus.Succeeded && m_BaseArgs.Succeeded);
					}
				}
				if (flag)
				{
					return m_BaseArgs.Succeeded;
				}
				return false;
			}

			/// <summary>
			/// Selects, shows and clears the "Build" output pane; FinalizeCommand unselects it, so
			/// subclasses can route output to another pane.
			/// </summary>
			protected virtual void InitializeCommand()
			{
				Architecture.Common.CommonServices.Output.SelectOutput("Build");
				Architecture.Common.CommonServices.Output.Show();
				Architecture.Common.CommonServices.Output.Clear();
			}

			protected virtual void FinalizeCommand(bool success)
			{
				Architecture.Common.CommonServices.Output.UnselectOutput("Build");
			}

			public bool Undo()
			{
				return m_Command.Undo();
			}
		}

		/// <summary>
		/// The handle comes from the first child that supports continuation, and it may be null;
		/// children without the interface are ignored.
		/// </summary>
		public class CompositeCommandWithContinue : CompositeCommand, IGxCommandWithContinue, IGxCommand
		{
			public IContinueHandler ContinueHandle
			{
				get
				{
					return (from command in base.Commands.OfType<IGxCommandWithContinue>()
							select command.ContinueHandle).FirstOrDefault();
				}
			}
		}

		private class ForkCommandWithContinue : ForkCommand, IGxCommandWithContinue, IGxCommand
		{
			private string m_SelectedOutput;

			public IContinueHandler ContinueHandle
			{
				get
				{
					return (from command in base.Commands.OfType<IGxCommandWithContinue>()
							select command.ContinueHandle).FirstOrDefault();
				}
			}

			/// <summary>
			/// Records the pane selected on the calling thread, so background work can write to it.
			/// </summary>
			protected override void OnBeforeDo()
			{
				m_SelectedOutput = Architecture.Common.CommonServices.Output.SelectedOutput;
			}

			protected override void OnAfterDo()
			{
				m_SelectedOutput = null;
			}

			/// <summary>
			/// Selects the recorded pane around background work and unselects it afterwards;
			/// OnAfterDo then clears the record.
			/// </summary>
			protected override void OnBeforeDoInBackground()
			{
				Architecture.Common.CommonServices.Output.SelectOutput(m_SelectedOutput);
			}

			protected override void OnAfterDoInBackground()
			{
				Architecture.Common.CommonServices.Output.UnselectOutput(m_SelectedOutput);
			}
		}

		/// <summary>
		/// Stands in for a build that cannot start: Do reports the message and returns false, and
		/// Undo has nothing to revert.
		/// </summary>
		private class ErrorCommand : IGxCommand
		{
			private readonly string m_ErrorMessage = string.Empty;

			public CommandKey Key
			{
				get
				{
					return CommandKey.Empty;
				}
			}

			public ErrorCommand(string errorMessage)
			{
				m_ErrorMessage = errorMessage;
			}

			public bool Do()
			{
				Architecture.Common.CommonServices.Output.AddErrorLine(m_ErrorMessage);
				return false;
			}

			public bool Undo()
			{
				return true;
			}
		}

		/// <summary>
		/// Decides whether the database needs impact analysis or reorganization.
		/// ConfigureImpactCommands runs while Create builds the tree; if it finds no need, this
		/// command is queued and Do repeats the check at run time. In Do, it builds a fresh inner
		/// composite without the configuration file.
		/// </summary>
		internal class CheckReorgNeeded : IGxCommandWithContinue, IGxCommand, IGxCommandDescription
		{
			private readonly BuildCommandFactory m_Factory;

			private readonly BuildArgs m_Args;

			private readonly IList<EntityKey> m_MainObjKeys;

			private readonly bool m_MakeAnalysis;

			private CompositeCommandWithContinue m_InnerCmd;

			public CommandKey Key
			{
				get
				{
					return CommandKey.Empty;
				}
			}

			public IContinueHandler ContinueHandle
			{
				get
				{
					// Null until Do has built the inner composite.
					return m_InnerCmd?.ContinueHandle;
				}
			}

			public string Name
			{
				get
				{
					return Elderen.Common.Resources.Messages.CheckReorgNeededCommandName;
				}
			}

			public string Description
			{
				get
				{
					return Elderen.Common.Resources.Messages.CheckReorgNeededCommandDescription;
				}
			}

			public CheckReorgNeeded(BuildCommandFactory factory, BuildArgs args, IList<EntityKey> mainObjKeys, bool makeAnalysis)
			{
				m_Factory = factory;
				m_Args = args;
				m_MainObjKeys = mainObjKeys;
				m_MakeAnalysis = makeAnalysis;
			}

			public bool Do()
			{
				m_InnerCmd = new CompositeCommandWithContinue();
				return ConfigureImpactCommands(m_InnerCmd, generateConfigFile: false, out var _) && m_InnerCmd.Do();
			}

			public bool ConfigureImpactCommands(IGxCompositeCommand containerCmd, out bool impactRequired)
			{
				return ConfigureImpactCommands(containerCmd, generateConfigFile: true, out impactRequired);
			}

			/// <summary>
			/// The decision compares the last table-modification timestamps of the design and
			/// target models. When impact is required, the config file may be added, options may be
			/// widened, and a reorganize step is chosen. When it is not required, the properties
			/// are still confirmed and the config file is added.
			/// </summary>
			private bool ConfigureImpactCommands(IGxCompositeCommand containerCmd, bool generateConfigFile, out bool impactRequired)
			{
				DateTime lastModifiedTableTimestamp = Elderen.Common.Services.CalroRaServices.ModelInformation.GetLastModifiedTableTimestamp(m_Args.DesignModel);
				DateTime lastModifiedTableTimestamp2 = Elderen.Common.Services.CalroRaServices.ModelInformation.GetLastModifiedTableTimestamp(m_Args.TargetModel);
				bool hasTablesInDesign = Elderen.Common.Objects.Table.GetAll(m_Args.DesignModel).Any();
				bool hasTablesInTarget = Elderen.Common.Objects.Table.GetAll(m_Args.TargetModel).Any();
				impactRequired = ImpactRequired(hasTablesInDesign, hasTablesInTarget, lastModifiedTableTimestamp, lastModifiedTableTimestamp2);
				if (impactRequired)
				{
					// With DoNotGenerateReorg set, cloud properties are not asked for before a
					// reorganize.
					if (!m_Args.HasOption(BuildOptions.DoNotGenerateReorg) && !m_Factory.AskRequiredProperties(m_Args.TargetModel, onlyRunProperties: false))
					{
						return false;
					}
					if (generateConfigFile)
					{
						containerCmd.AddCommand(new GenerateConfigurationFile(m_Args.DesignModel.KB));
					}
					// A MinValue target timestamp means the target has no recorded table change,
					// so CreateAnalysis is added to the shared args' options, which later commands
					// also read.
					if (lastModifiedTableTimestamp2 == DateTime.MinValue)
					{
						m_Args.Options |= BuildOptions.CreateAnalysis;
					}
					// Normal reorganize unless analysing with at least one OfflineDatabase key. In
					// that case the database reorganize runs only when tables exist and the
					// timestamps differ, and every selected key gets a smart devices reorganize.
					if (!m_MakeAnalysis || m_MainObjKeys.All((EntityKey key) => key.Type != ObjClass.OfflineDatabase))
					{
						m_Factory.AddReorganizeCommand(containerCmd, m_Args.ModelSet, m_Args.Options);
					}
					else
					{
						if ((hasTablesInDesign || hasTablesInTarget) && lastModifiedTableTimestamp != lastModifiedTableTimestamp2)
						{
							m_Factory.AddReorganizeCommand(containerCmd, m_Args.ModelSet, m_Args.Options);
						}
						AddSDReorganizeCommand(containerCmd, m_Args.ModelSet, m_Args.Options, m_MainObjKeys);
					}
				}
				else
				{
					bool propertyValue = m_Args.TargetModel.GetPropertyValue<bool>("EnableIntegratedSecurity");
					bool reorganizeGamDatabasePropertyValue = Architecture.BL.Framework.Services.BLServices.IntegratedSecurity.GetReorganizeGamDatabasePropertyValue(m_Args.TargetModel);
					// Only run properties are asked for unless integrated security is enabled and
					// its GAM database reorganize property is set.
					if (!m_Factory.AskRequiredProperties(m_Args.TargetModel, !propertyValue || !reorganizeGamDatabasePropertyValue))
					{
						return false;
					}
					if (generateConfigFile)
					{
						containerCmd.AddCommand(new GenerateConfigurationFile(m_Args.DesignModel.KB));
					}
					ShowObjListCalcOutput = true;
				}
				return true;
			}

			private bool ImpactRequired(bool hasTablesInDesign, bool hasTablesInTarget, DateTime designTS, DateTime lastReorg)
			{
				// Any stops at the first true check, so the model comparisons further down run
				// only when the earlier checks are false.
				return ImpactChecks(m_Args.ModelSet, m_MakeAnalysis, hasTablesInDesign, hasTablesInTarget, designTS, lastReorg).Any((bool check) => check);
			}

			public bool Undo()
			{
				return false;
			}

			public bool ShowObjListCalcOutput { get; private set; }

			/// <summary>
			/// Checks are yielded in order. With tables in design, the triggers are: analysis
			/// requested, differing timestamps, a multitenant difference or a sync-by-row
			/// difference. Without them, the trigger is tables in the target. For example, no
			/// design tables but some target tables gives true.
			/// </summary>
			private static IEnumerable<bool> ImpactChecks(DevelopmentWorkingSet modelSet, bool makeAnalysis, bool hasTablesInDesign, bool hasTablesInTarget, DateTime designTS, DateTime lastReorg)
			{
				yield return makeAnalysis;
				if (hasTablesInDesign)
				{
					yield return designTS != lastReorg;
					yield return HasModelDifference(modelSet, IsMultiTenant);
					yield return HasModelDifference(modelSet, HasSyncByRow);
				}
				else
				{
					yield return hasTablesInTarget;
				}
			}
		}

		/// <summary>
		/// The finally container runs even when the try container throws or fails. Success requires
		/// both to succeed, and Undo does not revert anything.
		/// </summary>
		public class TryFinallyCommandWitContinue : IGxCommandWithContinue, IGxCommand, IGxFixedCommandContainer
		{
			private readonly CompositeCommandWithContinue m_TryCmds;

			private readonly CompositeCommandWithContinue m_FinallyCmds;

			public CommandKey Key
			{
				get;
			}

			public IContinueHandler ContinueHandle
			{
				get
				{
					return m_TryCmds.ContinueHandle ?? m_FinallyCmds.ContinueHandle;
				}
			}

			public IGxCompositeCommand TryCommands
			{
				get
				{
					return m_TryCmds;
				}
			}

			public IGxCompositeCommand FinallyCommands
			{
				get
				{
					return m_FinallyCmds;
				}
			}

			public IEnumerable<IGxCompositeCommand> Commands
			{
				get
				{
					yield return m_TryCmds;
					yield return m_FinallyCmds;
				}
			}

			public TryFinallyCommandWitContinue()
			{
				m_TryCmds = new CompositeCommandWithContinue();
				m_FinallyCmds = new CompositeCommandWithContinue();
			}

			public bool Do()
			{
				bool success = false;
				try
				{
					success = m_TryCmds.Do();
				}
				finally
				{
					success &= m_FinallyCmds.Do();
				}
				return success;
			}

			public bool Undo()
			{
				return true;
			}
		}

		/// <summary>
		/// Do takes the state for the transaction guid; Undo gives it back.
		/// </summary>
		public class AcquireLockCommand : IGxCommand, IGXCommandRequired
		{
			private string State { get; }

			private Entity Entity { get; }

			private Guid TransactionGuid { get; }

			public CommandKey Key
			{
				get;
			}

			public AcquireLockCommand(string state, Entity entity, Guid transactionGuid)
			{
				TransactionGuid = transactionGuid;
				Entity = entity;
				State = state;
			}

			public bool Do()
			{
				KBStateManager.AcquireState(State, Entity, TransactionGuid);
				return true;
			}

			public bool Undo()
			{
				KBStateManager.ReleaseState(State, Entity, TransactionGuid);
				return true;
			}
		}

		/// <summary>
		/// Do gives the state back; Undo is a no-op.
		/// </summary>
		public class ReleaseLockCommand : IGxCommand, IGXCommandRequired
		{
			private string State { get; }

			private Entity Entity { get; }

			private Guid TransactionGuid { get; }

			public CommandKey Key
			{
				get;
			}

			public ReleaseLockCommand(string state, Entity entity, Guid transactionGuid)
			{
				TransactionGuid = transactionGuid;
				Entity = entity;
				State = state;
			}

			public bool Do()
			{
				KBStateManager.ReleaseState(State, Entity, TransactionGuid);
				return true;
			}

			public bool Undo()
			{
				return true;
			}
		}

		/// <summary>
		/// Regenerates the model configuration from the knowledge base; it cannot be undone, and
		/// Undo throws.
		/// </summary>
		private class GenerateConfigurationFile : IGxCommand, IGxCommandDescription
		{
			private KnowledgeBase KB { get; }

			public CommandKey Key
			{
				get;
			}

			public GenerateConfigurationFile(KnowledgeBase kb)
			{
				KB = kb;
			}

			public bool Do()
			{
				new ModelIniGen().Generate(KB);
				return true;
			}

			public bool Undo()
			{
				throw new NotSupportedException();
			}

			public string Name
			{
				get
				{
					return Elderen.Common.Resources.Messages.GenerateConfigurationFileCommandName;
				}
			}

			public string Description
			{
				get
				{
					return Elderen.Common.Resources.Messages.GenerateConfigurationFileCommandDescription;
				}
			}
		}
	}
}
