/*
 * Turns each build request into a set of BuildOptions flags and entity keys and hands them to the
 * command factory for a build, rebuild, run, reorganization check or impact analysis. Most public
 * entry points go through BuildProcess, which adds console, namespace and concurrency flags from
 * user settings. BuildDatabase sends the flags unchanged and turns null keys into an empty set.
 * RebuildArtifacts and SpecifyAndGenerate build their own composite commands. All paths end in
 * RunCommandWithCancelOption, which ties the command to the caller's CancellationToken and can log
 * how long it took.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Controls.Resources;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;


namespace Jalnora.Packages.CalroRa.Services
{
	[Guid("FC9B7F51-394A-4B26-A376-0B25589236B3")]
    internal class BuildService : AbstractService, IBuildServiceBL
    {
		/// <summary>
		/// User setting read by IsResilientWinte; only a stored value of 0 counts as resilient, and
		/// the default of -1 never matches.
		/// </summary>
		const string WINTE_RECYCLE_COUNT = "SpecifierRecycleCount";
		const int WINTE_RESILIENT = 0;
		const int WINTE_RECYCLE_COUNT_DISABLED =  -1;
		static bool IsResilientWinte ()
		{
			return ConfigurationHelper.GetUserSetting(WINTE_RECYCLE_COUNT, WINTE_RECYCLE_COUNT_DISABLED) == WINTE_RESILIENT;
		}
		/// <summary>
		/// True when concurrent generation is on (default true) and more than one specification
		/// instance is set, or when the resilient setting is on. For example, ConcurrentGeneration
		/// true with 1 instance gives false, unless SpecifierRecycleCount is 0, which gives true.
		/// </summary>
		static bool IsConcurrentWinte ()
		{
			return (ConfigurationHelper.GetUserSetting("ConcurrentGeneration", true) &&
				ConfigurationHelper.GetUserSetting("ConcurrentSpecificationInstances", BuildSetting.OPTION_CONCURRENT_SPECIFICATION_INSTANCES_DEFAULT_VALUE) > 1) ||
				IsResilientWinte();
		}

        public bool AskRequiredProperties(KBModel model)
        {
            return BuildCommandFactory.Factory.AskRequiredProperties(model, true);
        }

        public void CreateDatabase(DevelopmentWorkingSet workingSet, CancellationToken token)
        {
            BuildDatabase(workingSet, BuildOptions.DabaseUpdate, null, token);
        }

        public void ImpactAnalysis(DevelopmentWorkingSet modelSet, ImpactType impactType, IEnumerable<EntityKey> keys, CancellationToken token)
        {
            // Starts from BuildDatabaseOnlyIfNeeded and adds flags from the impactType bits. For
            // example, Data set without Readonly gives BuildDatabaseOnlyIfNeeded | Onlycheck |
            // DoNotBuild.
            BuildOptions options = BuildOptions.BuildDatabaseOnlyIfNeeded;
            if ((impactType & ImpactType.Readonly) == 0)
            {
                // No setting should make it to the KB
                options |= BuildOptions.Onlycheck;
            }
            if ((impactType & ImpactType.Data) != 0)
            {
                // Do not compile
                options |= BuildOptions.DoNotBuild;
            }

            BuildDatabase(modelSet, options, keys, token);
        }

        public void CheckNeedReorg(DevelopmentWorkingSet workingSet, CancellationToken token)
        {
            //
            // We ask the framework to look only for one entity (the originator of the reorganization) however 
            // we pass it an empty collection and the framework proceeds to search from all the entities.
            // This must be this way to detect all cases of reorgs.
            //
            BuildDatabase(workingSet, BuildOptions.NoBuildOptions, Enumerable.Empty<EntityKey>(), token);
        }

        public void BuildAll(DevelopmentWorkingSet workingSet, CancellationToken token)
        {
            // The empty key set with IncludeUnaffectedObjects asks for the whole model rather than
            // a selection.
            BuildProcess(workingSet, BuildOptions.Default | BuildOptions.IncludeUnaffectedObjects, Enumerable.Empty<EntityKey>(), token);
        }

        public void RebuildAll(DevelopmentWorkingSet workingSet, CancellationToken token)
        {
            BuildProcess(workingSet, BuildOptions.Default | BuildOptions.IncludeUnaffectedObjects | BuildOptions.OnlyNeedLinkObjects, Enumerable.Empty<EntityKey>(), token);
        }

        public void Build(DevelopmentWorkingSet workingSet, EntityKey key, CancellationToken token)
        {
            Build(workingSet, GetEntityKeyAsEnumerable(key), token);
        }

        public void Build(DevelopmentWorkingSet workingSet, IEnumerable<EntityKey> keys, CancellationToken token)
        {
            BuildProcess(workingSet, BuildOptions.Build, keys, token);
        }

        public bool Build(DevelopmentWorkingSet workingSet, BuildOptions options, CancellationToken token)
        {
            // Passes null keys straight through; unlike BuildDatabase, BuildProcess does not
            // replace null with an empty sequence.
            return BuildProcess(workingSet, options, null, token);
        }
        
        public bool Build(DevelopmentWorkingSet workingSet, BuildOptions options, IEnumerable<EntityKey> keys, CancellationToken token)
        {
            return BuildProcess(workingSet, options, keys, token);
        }

        public void BuildWithTheseOnly(DevelopmentWorkingSet workingSet, IEnumerable<EntityKey> keys, CancellationToken token)
        {
            BuildProcess(workingSet, BuildOptions.NoBuildOptions, keys, token);
        }

        public void Rebuild(DevelopmentWorkingSet workingSet, EntityKey key, CancellationToken token)
        {
            Rebuild(workingSet, GetEntityKeyAsEnumerable(key), token);
        }

        public void Rebuild(DevelopmentWorkingSet workingSet, IEnumerable<EntityKey> keys, CancellationToken token)
        {
            BuildProcess(workingSet, BuildOptions.Build | BuildOptions.Generate, keys, token);
        }


        public void RebuildArtifacts(DevelopmentWorkingSet workingSet,  Artifacts artifacts, CancellationToken token)
        {
            // The same entity list object is passed to both the specify and generate commands, so
            // generation works on what specification put in it.
            IObjectListCommand entityLists = new OneOrZeroObjectListCommand();
            IGxCompositeCommand buildcommands = new CompositeCommand(false);
            BuildOptions buildOptions = BuildOptions.ValidationDisabled | BuildOptions.OnlySpecifyGenerate | BuildOptions.Generate;
            buildcommands.AddCommand(new SpecifyArtifactsCommand(workingSet.WorkingModel, entityLists, buildOptions, artifacts));
            buildcommands.AddCommand(new GenerateCommand(workingSet.WorkingModel, entityLists));
            // The factory wraps the composite together with BuildArgs that carry no keys, using
            // the same flags given to SpecifyArtifactsCommand.
            RunCommandWithCancelOption(BuildCommandFactory.Factory.GetCommandWrappedArtifact(buildcommands, new BuildArgs(workingSet, buildOptions)), token);
        }

        public void Run(DevelopmentWorkingSet workingSet, EntityKey key, CancellationToken token)
        {
            BuildProcess(workingSet, BuildOptions.Build | BuildOptions.Run | BuildOptions.ExecuteDatabaseTriggers, GetEntityKeyAsEnumerable(key), token);
        }

        public void RunWithThisOnly(DevelopmentWorkingSet workingSet, EntityKey key, CancellationToken token)
        {
            BuildProcess(workingSet, BuildOptions.Run | BuildOptions.ExecuteDatabaseTriggers, GetEntityKeyAsEnumerable(key), token);
        }

        public void RunWithoutBuild(DevelopmentWorkingSet workingSet, EntityKey key, CancellationToken token)
        {
            BuildOptions options = BuildOptions.Execute | BuildOptions.ExecuteDatabaseTriggers; //(BuildOptions.Execute cleans console)
            // Skips BuildProcess, so ClearConsole and the user-setting flags are not added; only
            // Execute and ExecuteDatabaseTriggers are sent.
            RunCommandWithCancelOption(BuildCommandFactory.Factory.Create(new BuildArgs(workingSet, options, GetEntityKeyAsEnumerable(key))), token);
        }

        public void CustomBuild(DevelopmentWorkingSet workingSet, BuildOptions options, IEnumerable<EntityKey> keys, BuildCommandFilter.CommandSet customBuild, CancellationToken token)
        {
            BuildProcess(workingSet, options, keys, token, customBuild);
        }

        public void SpecifyAndGenerate(DevelopmentWorkingSet workingSet, EntityKey entityKey, CancellationToken token)
        {
			// Output is cleared here because this path does not go through BuildProcess, which
			// would add ClearConsole.
			CommonServices.Output.Clear();
            IObjectListCommand entityLists = new OneOrZeroObjectListCommand(entityKey);
            CompositeCommand compositeCommand = new CompositeCommand();
            IGenerateMetadataCommand generateMetadataCommand = new GenerateMetadataCommand(workingSet.WorkingModel, entityLists);
            // The metadata command is given to SpecifyCommand and also added as the last step, so
            // it runs after specification and generation have finished.
            compositeCommand.AddCommand(new SpecifyCommand(workingSet.WorkingModel, entityLists, generateMetadataCommand, BuildOptions.Generate));
			compositeCommand.AddCommand(new GenerateCommand(workingSet.WorkingModel, entityLists));
            compositeCommand.AddCommand(generateMetadataCommand);
            RunCommandWithCancelOption(compositeCommand, token);
        }

        public void SetBuildableProperty(PropDefinition pdef, bool value)
        {
            // Only bool-typed properties are recorded and others are silently ignored; setting the
            // same name again overwrites the earlier value.
            if (pdef.PropertyType == typeof(bool))
            {
                m_BuildableProperties[pdef.Name] = value;
            }
        }

        public ReadOnlyDictionary<string, bool> BuildableProperties
        {
            get
            {
                // The read-only wrapper is a view over the live dictionary, so later
                // SetBuildableProperty calls show through it.
                return new ReadOnlyDictionary<string, bool>(m_BuildableProperties);
            }
        }

        Dictionary<string, bool> m_BuildableProperties = new Dictionary<string, bool>();


        static bool RunCommandWithCancelOption(IGxCommand command, CancellationToken token)
        {
            // A null command is not run and gives false.
            bool result = false;
            if (command != null)
            {
				Stopwatch stopWatch = null;
				if (ScopedMeasureTime.MeasureTime){
					stopWatch = Stopwatch.StartNew();
				}
				
				ICancelableCommand cancelable = command as ICancelableCommand;
                if (cancelable != null)
                {
                    // If the token is already cancelled, Register calls Cancel at once, before Do
                    // starts.
                    token.Register(() => cancelable.Cancel());
                }

                // The result is whatever the command's Do returns; timing only adds an output line
                // and does not change it.
                result = command.Do();
				
				if (stopWatch != null) {
					stopWatch.Stop();
					CommonServices.Output.AddLine(
						Messages.FormatCommandElapsedTime(command.GetType().Name, stopWatch.Elapsed.ToString()));
				}
			}
            return result;
        }

        static IEnumerable<EntityKey> GetEntityKeyAsEnumerable(EntityKey key)
        {
            // A null key becomes an empty sequence rather than a sequence holding null.
            if (key != null)
            {
                return Enumerable.Repeat(key, 1);
            }
            return Enumerable.Empty<EntityKey>();
        }

        static bool BuildProcess(DevelopmentWorkingSet workingSet, BuildOptions options, IEnumerable<EntityKey> keys, CancellationToken token, BuildCommandFilter.CommandSet customBuild = null)
        {
            // These three flags are added to every request that comes through here, whatever flags
            // the caller passed.
            options |= BuildOptions.ClearConsole | BuildOptions.IncludeForeignProceduresInFoldersTarget | BuildOptions.GenerateNamespace;

            if (ConfigurationHelper.GetUserSetting("ShowDetailedNavigation", false))
            {
                options |= BuildOptions.ReportDetailedDataSelectionNavigation;
            }

            // BuildWithThisOnly is added only when none of the Do bits are already set and the
            // user setting equals exactly 1.
            if ((options & BuildOptions.Do) == 0 &&
                ConfigurationHelper.GetUserSetting("BuildWithThisOnlyGeneration", 0) == 1)
            {
                options |= BuildOptions.BuildWithThisOnly;
            }
			if (IsConcurrentWinte ())
			{
				options |= BuildOptions.ConcurrentBuild; //For an easy introduction of concurrency
			}
            // customBuild defaults to null, so only CustomBuild passes a command set to the
            // factory.
            return RunCommandWithCancelOption(BuildCommandFactory.Factory.Create(
                new BuildArgs(workingSet, options, keys) { CustomBuild = customBuild }), token);
        }

        /// <summary>
        /// Sends the flags unchanged, without the console or concurrency flags that BuildProcess
        /// adds.
        /// </summary>
        void BuildDatabase(DevelopmentWorkingSet workingSet, BuildOptions options, IEnumerable<EntityKey> keys, CancellationToken token)
        {
            if (keys == null)
            {
                keys = Enumerable.Empty<EntityKey>();
            }
            RunCommandWithCancelOption(BuildCommandFactory.Factory.Create(new BuildArgs(workingSet, options, keys)), token);
        }
    }
}
