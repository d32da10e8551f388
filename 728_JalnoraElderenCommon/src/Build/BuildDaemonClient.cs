/*
 * Abstract base for build-daemon clients. Each instance builds a BuildDaemonManager from a trigger
 * name and the product msbuild file, and subclasses supply the pre-execute, response-handling and
 * perf-props hooks the manager calls back into. Two shared clients, a specifier and a generator,
 * are created lazily on first access. Static switches for concurrent generation, IPC redirection
 * and in-process daemons are read once into nullable or static fields, and setters can override
 * them later.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Elderen.Common.Commands;
namespace Jalnora.Elderen.Common.Build
{
	using Jalnora.Common.Helpers.Build;
    public abstract class BuildDaemonClient: IBuildDaemon
    {
        /// <summary>
        /// Created on first use by SpecDaemonClient or SpecDaemonManager, whichever runs first.
        /// </summary>
        private static BuildDaemonClientSpecifier m_SpecDaemonClient = null;
        private static BuildDaemonClientGenerator m_GenDaemonClient = null;
        protected string ProductTriggerMsBuildName;
        protected BuildDaemonManager m_DaemonManager;

        public abstract void DaemonPreExecute(BuildDaemon daemon, BuildParameters daemonParams);
        public abstract bool DaemonHandleResponse(BuildDaemon daemon, BuildResponse response, BuildParameters daemonParams, out bool retValue);
        public abstract void SavePerfProps(BuildDaemon daemon);

        /// <summary>
        /// Evaluated once when the type initializes: the relative path is checked against the
        /// current working directory at that moment.
        /// </summary>
        protected static bool m_UseInProcessDaemon = File.Exists(@"InProcessDaemon.ini");

        public static BuildDaemonClientSpecifier SpecDaemonClient
        {
            get
            {
                return m_SpecDaemonClient ?? (m_SpecDaemonClient = new BuildDaemonClientSpecifier());
            }
        }

        public static BuildDaemonClientGenerator GenDaemonClient
        {
            get
            {
                return m_GenDaemonClient ?? (m_GenDaemonClient = new BuildDaemonClientGenerator());
            }
        }

        /// <summary>
        /// Only the first creation uses iDaemon; if the specifier already exists, iDaemon is
        /// ignored and the existing manager is returned.
        /// </summary>
        internal static BuildDaemonManager SpecDaemonManager(IBuildDaemon iDaemon)
        {
            if (m_SpecDaemonClient == null)
            {
                m_SpecDaemonClient = new BuildDaemonClientSpecifier(iDaemon);
            }
            return m_SpecDaemonClient.m_DaemonManager;
        }

        [EventSubscription("event://KnowledgeBase/AfterCloseKB")]
        public virtual void OnAfterCloseKB(object sender, EventArgs e)
        {
            // Relies on m_DaemonManager, which both constructors set before any event can arrive.
            m_DaemonManager.SoftExit();
        }

        protected string ProductMSBuildPath()
        {
            return Path.Combine(PathHelper.StartupPath, "Elderen.msbuild");
        }

        /// <summary>
        /// Only this constructor registers the instance with EventsService, so clients built
        /// through the two-argument constructor alone do not get event subscriptions wired up.
        /// </summary>
        protected BuildDaemonClient(string productTriggerMsBuildName): this(productTriggerMsBuildName, null)
        {
            EventsService.Events.Participate(this);
        }

        protected BuildDaemonClient(string productTriggerMsBuildName, IBuildDaemon iDaemon)
        {
            this.ProductTriggerMsBuildName = productTriggerMsBuildName;
            // When no daemon is passed, the client itself becomes the IBuildDaemon the manager
            // calls back into. The trigger name is passed in two argument positions.
            m_DaemonManager = new BuildDaemonManager(productTriggerMsBuildName, ProductMSBuildPath(), productTriggerMsBuildName, iDaemon ?? this);
        }

        protected static bool? m_ConcurrentGeneration = null;

        public static bool ConcurrentGeneration
        {
            get
            {
                // The first read fixes the value: a "ConcurrentGeneration" entry in the DAEMON bag
                // wins; otherwise the user setting applies, defaulting to true.
                if (!m_ConcurrentGeneration.HasValue)
                {
                    if (!Jalnora.Common.Helpers.SharedMemory.InProcessBag.GetBag("DAEMON").ContainsKey("ConcurrentGeneration"))
                    {
                        m_ConcurrentGeneration = ConfigurationHelper.GetUserSetting("ConcurrentGeneration", true);
                    }
                    else
                    {
                        m_ConcurrentGeneration = (bool)Jalnora.Common.Helpers.SharedMemory.InProcessBag.GetBag("DAEMON")["ConcurrentGeneration"];
                    }
                }
                return m_ConcurrentGeneration.Value;
            }
            set
            {
                m_ConcurrentGeneration = value;
            }
        }

        /// <summary>
        /// True only when options is present, BuildProcess is set and BuildCalled is not. For
        /// example, BuildProcess alone gives true, BuildProcess|BuildCalled gives false, and null
        /// gives false.
        /// </summary>
        public static bool IsBuildWithTheseOnly(BuildOptions? options)
        {
            return
                options.HasValue && !options.GetValueOrDefault().HasFlag(BuildOptions.BuildCalled) &&
                options.Value.HasFlag(BuildOptions.BuildProcess);
        }
        public static bool IsBuildWithTheseOnly(BuildParameters daemonParams)
        {
            object value;
            // A missing "Options" entry gives false; a present entry must hold a boxed
            // BuildOptions for the cast to succeed.
            if (daemonParams.TryGetValue("Options", out value))
                return IsBuildWithTheseOnly((BuildOptions)value);
            else
                return false;
        }

        protected static bool? m_RedirectIPC = null;

        public static bool RedirectIPC
        {
            get
            {
                if (!m_RedirectIPC.HasValue)
                {
                    object value;
                    // Without a "RedirectIPC" entry in the TaskInprocBag, redirection stays off.
                    if (!Jalnora.Common.Helpers.SharedMemory.InProcessBag.GetBag("TaskInprocBag").TryGetValue("RedirectIPC", out value))
                    {
                        m_RedirectIPC = false;
                    }
                    else
                    {
                        m_RedirectIPC = (bool)value;
                    }
                }
                return m_RedirectIPC.Value;
            }
            set
            {
                m_RedirectIPC = value;
            }
        }

        public static bool UseInProcessDaemon
        {
            get
            {
                return m_UseInProcessDaemon;
            }
            set
            {
                m_UseInProcessDaemon = value;
            }
        }

        public static bool UseInProcess(int genId)
        {
            // Generator id 26 is forced in-process whatever UseInProcessDaemon says.
            return genId == 26;
        }

        public bool InitializeInProcessDaemon(KBModel model, BuildDaemonInProcess.StartDaemonDelegate startDaemon, int genId)
        {
            // Short-circuits: the manager is asked to initialize only when either in-process
            // condition holds; otherwise the result is false and the manager is untouched.
            return (UseInProcessDaemon || UseInProcess(genId)) && m_DaemonManager.InitializeInProcessDaemon(model.KB, genId, startDaemon);
        }

        public delegate bool DoAfterSpecify(KBModel model);

        public delegate bool DoBeforeSpecify(String sectionName, KBModel model);

        public static string GetSectionName(KBModel model, string sectionName, int nGenId)
        {
            // Ids 0 and 99 return the section name unchanged; any other id looks up its generator
            // and formats the name with it through Messages.GenNameGeneration.
            switch (nGenId)
            {
                case 0:
                case 99:
                    break;
                default:
                    GxGenerator generator = model.GetAs<BeldeLia>().GetGenerator(nGenId);
                    sectionName = String.Format(Messages.GenNameGeneration, generator, sectionName);
                    break;
            }
            return sectionName;
        }

        public abstract IEnumerable<String> GetOtherSectionNames();
    }
}
