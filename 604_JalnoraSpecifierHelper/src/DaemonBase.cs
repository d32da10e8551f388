/*
 * Holds the shared static state and helpers for a daemon that talks to a host process over a
 * shared-memory queue and builds Prolog assert goals for specification and generation tasks.
 * Startup values go into the Data dictionary through AddData under keys such as ipcid, genpid, kb,
 * progress and gen. The lazy properties read those keys back, so they must be added before Queue,
 * GXProcess or KB are first used. The queue client and the async sender are created on first use
 * and then kept. A size-limited model object cache is rebuilt on a model switch or a changed model
 * copy date. Each rebuild clears message, translation and normalization caches and reloads the
 * knowledge base's properties and models.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.IPC;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Build;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;

using Jalnora.Architecture.Common.Services;
using System.Diagnostics;
using System.Globalization;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Services;
using Jalnora.Specifier.Helper.ToProlog;
using Jalnora.Common;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Runtime.Versioning;
using Microsoft.Win32.SafeHandles;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using BuildParameters = Jalnora.Common.Helpers.Build.BuildParameters;
using BuildResponse = Jalnora.Common.Helpers.Build.BuildResponse;
using BuildResponseOption = Jalnora.Common.Helpers.Build.BuildResponseOption;
using BuildOption = Jalnora.Common.Helpers.Build.BuildOption;

namespace Jalnora.Specifier.Helper
{
    public class DaemonBase
    {
        /// <summary>
        /// Generator ids are not contiguous. IsGeneratorDaemon treats any value from 1 to 98 as a
        /// generator, and Design (0) as not one.
        /// </summary>
        public enum GeneratorIds
        {
            Design = 0,
            RPG = 5,
            Cobol = 6,
            VFP = 9,
            VFPCS = 10,
            JAVA   = 11,
            JAVAWEB   = 12,
            CSHARPWEB  = 15,
            CSHARPWIN = 18,
            NETCORE = 41,
            RUBY = 22,
            OBJECTIVEC = 27,
            ANDROID = 28,
            JS = 29,
            SWIFT = 31,
        }

        /// <summary>
        /// Integer codes grouped by prefix: CMD_ for commands, TASK_ for result states and TASK_ID_
        /// for task kinds.
        /// </summary>
        public const int CMD_GET_NEXT_TASK = 1;
        public const int CMD_EXIT_DAEMON = 2;
        public const int CMD_ACK = 3;
        public const int CMD_DONE_SPEC = 10;
        public const int CMD_DONE_IMPACT = 11;
        public const int CMD_START_TASK_EMITTER = 12;
        public const int CMD_END_TASK_EMITTER = 13;
        public const int CMD_DONE_TASK_SPECIFY = 14;
        public const int CMD_DONE_EVALUATE = 15;
        public const int CMD_DONE_GEN = 20;
        public const int CMD_DONE_GEN_GROUP = 21;
        public const int CMD_DONE_GEN_BEFOREGEN = 22;
        public const int CMD_DONE_GEN_EVALUATE = 23;

        public const int TASK_OK = 0;
        public const int TASK_FAIL = 1;
        public const int TASK_GX_TERMINATED = 2;
        public const int TASK_GX_CLOSEKB = 3;
        public const int TASK_CANCELLED = 4;
        public const int TASK_END_EMITTER = 5;
        public const int TASK_RESTART_DAEMON = 6;

        public const int TASK_ID_VIEW_NAVIGATION = 1;
        public const int TASK_ID_SPECIFY = 2;
        public const int TASK_ID_SPECIFY_ALL = 3;
        public const int TASK_ID_IMPACT_DB = 4;
        public const int TASK_ID_CREATE_DB = 5;
        public const int TASK_ID_ANALYZE_DP = 6;
        public const int TASK_ID_CREATE_SDDB = 7;
        public const int TASK_ID_EVALUATE_INITIAL_VALUE_TE = 8;
        public const int TASK_ID_REBUILD_ARTIFACTS_TE = 9;

        public const int TASK_ID_GENERATE_ALL = 50;
        public const int TASK_ID_GENERATE_GROUP = 51;
        public const int TASK_ID_GENERATE_REMAINING = 52;
        public const int TASK_ID_GENERATE_BEFOREGEN = 53;
        public const int TASK_ID_GENERATE_EVALUATE_QUERY = 54;

        public const int TASK_ID_GET_SQL_SENTENCE = 100;
        public const int TASK_ID_GET_RELATED_ATTRIBUTES = 101;

        /// <summary>
        /// Keyed startup values shared by all static members. AddData uses Dictionary.Add, so
        /// adding an existing key throws ArgumentException. Indexer reads of an absent key throw
        /// KeyNotFoundException.
        /// </summary>
        protected static IDictionary<string, object> Data = new Dictionary<string, object>();

        static Process m_GXProcess;

        /// <summary>
        /// Captured once at type initialization and compared with the host process id by
        /// InProcessDaemon.
        /// </summary>
        public static int MyProcessId = Process.GetCurrentProcess().Id;

        protected static SHMBidirQueue m_Queue;

        /// <summary>
        /// One SpecificationListHelper per model id. ModelChanged sets this to null, and the next
        /// lookup starts a new dictionary.
        /// </summary>
        static IDictionary<int, SpecificationListHelper> specificationListHelper;

        static AsyncQueueSender m_AsyncSender = null;

        //----------------------------------------
        //  Specification types
        //----------------------------------------

        //SpecificationListHelper.SpecificationType.FullSpecification
        protected const int SPECTYPE_FULL_SPECIFICATION = 0;
        //SpecificationListHelper.SpecificationType.GenerationByUser
        protected const int SPECTYPE_FORCE_GENERATION = 4;
        //SpecificationListHelper.SpecificationType.ViewNavigation
        protected const int SPECTYPE_VIEW_LAST_NAVIGATION = 6;
        //SpecificationListHelper.SpecificationType.Daemon
        protected const int SPECTYPE_DAEMON = 8;
        /// <summary>
        /// Uses bit value 1. GetSpecType ORs it together with the SPECTYPE_ flags.
        /// </summary>
        protected const int SPEC_DETAILED_NAVIGATION = 1;
        //SpecificationListHelper.SpecificationType.ConcurrentSpec
        protected const int SPECTYPE_CONCURRENT_WINTE = 16;
        //SpecificationListHelper.SpecificationType.Task
        protected const int SPECTYPE_WINTE_TASK = 32;
        //SpecificationListHelper.SpecificationType.BackgroundSpec
        protected const int SPECTYPE_BACKGROUND = 64;
        //SpecificationListHelper.SpecificationType.CheckDynamicFormDependencies
        protected const int SPECTYPE_DO_NOT_CHK = 128;

        public static void AddData(string name, object value)
        {
            DaemonBase.Data.Add(name, value);
        }

        public static void ClearData()
        {
            DaemonBase.Data.Clear();
        }

        protected static string SegmentName
        {
            get
            {
                // Throws until ipcid has been added, and the cast fails if the stored value is not
                // a string.
                return (string)DaemonBase.Data["ipcid"];
            }
        }

        protected static SHMBidirQueue Queue
        {
            get
            {
                // Built once from the segment name and host process, then reused even if Data
                // changes later.
                if (m_Queue == null)
                {
                    m_Queue = new SHMBidirClient(DaemonBase.SegmentName, DaemonBase.GXProcess, null);
                }
                return DaemonBase.m_Queue;
            }
        }
        protected static Process GXProcess
        {
            get
            {
                if (DaemonBase.m_GXProcess == null)
                {
                    // A genpid of 0 means the host is this process. Otherwise the process is
                    // looked up by id, and Process.GetProcessById throws ArgumentException if no
                    // such process is running.
                    int Id = (int)DaemonBase.Data["genpid"];

                    if (Id == 0)
                        DaemonBase.m_GXProcess = Process.GetCurrentProcess();
                    else
                        DaemonBase.m_GXProcess = Process.GetProcessById(Id);
                }

                return DaemonBase.m_GXProcess;
            }
        }

        protected static int GXProcessId
        {
            get
            {
                // Reads genpid from Data on every call instead of using the cached process.
                return (int)Data["genpid"];
            }
        }

        public static KnowledgeBase KB
        {
            get
            {
                return (KnowledgeBase)DaemonBase.Data["kb"];
            }

            set
            {
                DaemonBase.Data["kb"] = value;
            }
        }

        protected static IProgressListener IProgListener
        {
            get
            {
                return (IProgressListener)DaemonBase.Data["progress"];
            }
        }

        internal static SpecificationListHelper GetSpecificationListHelper(int modelId)
        {
            return GetSpecificationListHelper(DaemonBase.GetModel(KB, modelId));
        }

        internal static SpecificationListHelper GetSpecificationListHelper(KBModel model)
        {
            // Recreates the dictionary lazily after ModelChanged has set it to null.
            specificationListHelper = specificationListHelper ?? new Dictionary<int, SpecificationListHelper>();

            SpecificationListHelper splHelper;
            if (!specificationListHelper.TryGetValue(model.Id, out splHelper))
            {
                splHelper = new SpecificationListHelper(model);
                specificationListHelper.Add(model.Id, splHelper);
            }
            return splHelper;
        }

        public static bool IsSpecificationNeeded(KBObject obj, int generator, int outputTypeId)
        {
            // The int generator is cast straight to GeneratorType.
            return GetSpecificationListHelper(obj.Model).IsSpecificationNeeded(obj, (GeneratorType)generator, outputTypeId, true);
        }

        public static bool IsGeneratorDaemon()
        {
            int genId = GetGeneratorId();
            // Ids 1 to 98 count as generators. Neither 0 nor the -1 returned when gen was never
            // added does.
            return genId > 0 && genId < 99;
        }

        public static int GetGeneratorId()
        {
            if (!Data.ContainsKey("gen"))
                return -1;

            return (int)Data["gen"];
        }

        protected static AsyncQueueSender AsyncQueueSender
        {
            get
            {
                if (m_AsyncSender == null)
                    m_AsyncSender = new AsyncQueueSender("Jalnora.Specifier.Helper.AsyncThread", Queue);
                return m_AsyncSender;
            }
        }

        public static bool InProcessDaemon
        {
            get
            {
                // True when the daemon runs inside the host, for example when genpid was 0 so
                // GXProcess is the current process.
                return MyProcessId == GXProcess.Id;
            }
        }

        protected static bool IsRestart
        {
            get
            {
                // Reading this consumes the flag. Remove returns true only the first time after
                // restart was added, so a second read returns false.
                return Data.Remove("restart");
            }
        }

        protected static string RestartArgs
        {
            get
            {
                object args;
                if (!Data.TryGetValue("restartargs", out args))
                    return null;

                // A non-string value yields null, just like an absent key.
                return args as string;
            }
        }

        [Conditional("DEBUG")]
        public static void InitializeDaemon()
        {
        }

        protected static void sendGXResponse(string SegmentName, bool result, object info)
        {
            // Delegates with BuildResponseOption.SendResponse. The response travels through Queue,
            // whose segment name comes from Data.
            sendGXResponse(BuildResponseOption.SendResponse, result, info);
        }

        protected static void sendGXResponse(BuildResponseOption ResponseOption, bool result, object info)
        {
            // The payload is a two-element array: the result flag first, then info.
            Queue.Send(new BuildResponse(ResponseOption, new object[] { result, info }));
        }

        protected static void AssertObjectsToGenerate(string objectNames)
        {
            if (!String.IsNullOrEmpty(objectNames))
            {
                // Names are split on ';', and each piece asserts one gen_obj_i fact. Split keeps
                // empty pieces, so a trailing ';' asserts a fact with an empty name.
                string[] objNames = objectNames.Split(';');
                foreach (string objName in objNames)
                    Global.Prolog.Assert(gen_obj_i(objName));
            }
        }

        protected static string spc_obj_id_i(int cls, int id)
        {
            // InvariantCulture keeps numbers free of locale separators. For example, cls 3 and id
            // 1200 give assert(user:spc_obj_id_i(3, 1200)).
            return string.Format(CultureInfo.InvariantCulture, "assert(user:spc_obj_id_i({0}, {1}))", cls, id);
        }

        protected static string gen_obj_i(string obj)
        {
            // The name is passed through PrologFormat.ToProlog before it is placed between single
            // quotes.
            return string.Format(CultureInfo.InvariantCulture, "assert(user:gen_obj_i('{0}'))", PrologFormat.ToProlog(obj));
        }

        protected static string spc_task_i(int taskId, int pmod, int dmod, int wmod, int flags, string outputFile)
        {
            return string.Format(CultureInfo.InvariantCulture, "assert(user:spc_task_i({0}, {1}, {2}, {3}, {4}, '{5}'))", taskId, pmod, dmod, wmod, flags, PrologFormat.ToProlog(outputFile));
        }

        protected static string spc_task_info_i(int ObjClass, int ObjId, string Gens)
        {
            // Gens goes between the quotes as given, so the caller must supply text already in
            // Prolog form.
            return string.Format(CultureInfo.InvariantCulture, "assert(user:spc_task_info_i({0}, {1}, '{2}'))", ObjClass, ObjId, Gens);
        }

        protected static string gen_task_i(int taskId, int pmod, int dmod)
        {
            return string.Format(CultureInfo.InvariantCulture, "assert(user:gen_task_i({0}, {1}, {2}))", taskId, pmod, dmod);
        }

        protected static string gen_task_info_i(int code, string info)
        {
            // info is placed between quotes without escaping, so it must already be valid inside a
            // quoted atom.
            return string.Format(CultureInfo.InvariantCulture, "assert(user:gen_task_info_i({0}, '{1}'))", code, info);
        }

        protected static string dynq_task_i(int taskId, int pmod, int dmod, int wmod, int flags, string lstAtts)
        {
            return string.Format(CultureInfo.InvariantCulture, "assert(user:dynq_task_i({0}, {1}, {2}, {3}, {4}, '{5}'))", taskId, pmod, dmod, wmod, flags, PrologFormat.ToProlog(lstAtts));
        }

        protected static string dynq_query_i(string query)
        {
            return string.Format(CultureInfo.InvariantCulture, "assert(user:dynq_query_i('{0}'))", PrologFormat.ToProlog(query));
        }

        protected static int GetDesignModelId(int mod)
        {
            // Resolves the model by id, then returns the id of its design model.
            KBModel model = KB.Models.Get(EntityKey.CreateKey<KBModel>(mod)).GetDesignModel();
            return model.Id;
        }

        protected static IEnumerable<EntityKey> GetObjects(KBModel model, string objectNames)
        {
            IList<EntityKey> objKeys = new List<EntityKey>();
            if (!String.IsNullOrEmpty(objectNames))
            {
                string[] objNames = objectNames.Split(';');
                foreach (string objName in objNames)
                {
                    // Each name is resolved as a qualified name under the Folder class. One
                    // unknown name makes the whole result null rather than a partial list, while a
                    // null or empty input gives an empty list.
                    EntityKey key = model.Objects.GetKey(ObjClass.Folder, new QualifiedName(objName));

                    if (key == null)
                        return null;

                    objKeys.Add(key);
                }
            }
            return objKeys;
        }
        protected static KBModel GetModel(KnowledgeBase kb, int modelId)
        {
            // Model id 0 stands for the design model's current target model.
            if (modelId == 0)
            {
                return kb.DesignModel.Environment.TargetModel;
            }

            return kb.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
        }

        protected static int GetSpecType(BuildOptions options)
        {
            int specType = 0;

            // Maps build option bits to spec type bits. For example, Generate_Rebuild plus
            // BackgroundCompilation gives 4 | 64 = 68, and no matching bits gives 0.
            if (((int)options & (int)(BuildOptions.Generate_Rebuild | BuildOptions.Impact_Rebuild)) != 0)
            {
                specType |= SPECTYPE_FORCE_GENERATION;
            }

            if (((int)options & (int)BuildOptions.Spec_ViewNavigation) != 0)
            {
                specType |= SPEC_DETAILED_NAVIGATION;
            }

            if (((int)options & (int)BuildOptions.ConcurrentWinTe) != 0)
            {
                specType |= SPECTYPE_CONCURRENT_WINTE;
            }

            if (((int)options & (int)BuildOptions.Daemon_IsWinTeTask) != 0)
            {
                specType |= SPECTYPE_WINTE_TASK;
            }

            if (((int)options & (int)BuildOptions.BackgroundCompilation) != 0)
            {
                specType |= SPECTYPE_BACKGROUND;
            }

            return specType;
        }

        private static void ModelChanged(int model)
        {
            // With -1 the design and target models are left as they are, but every cache below is
            // still cleared and the KB is reloaded.
            if (model != -1)
            {
                KBModel newModel = KB.Models.Get(EntityKey.CreateKey<KBModel>(model));
                // A Main model becomes the design model itself. Any other model becomes the target
                // of its own design model.
                if (newModel.Type == ModelType.Main)
                {
                    KB.DesignModel = newModel;
                }
                else
                {
                    KB.DesignModel = newModel.GetDesignModel();
                    KB.DesignModel.Environment.TargetModel = newModel;
                }

                CalroRaServices.UserControlsManager.Initialize(newModel, false);
            }

            // reset the caches
            MessageCache.Reset(KB);
            TranslationCache.Reset();
            CalroRaServices.Normalization.ClearAllCaches();

            specificationListHelper = null; // reset cache

            // The type cache and the object-count recycling are reset only outside generator
            // daemons.
            if (!IsGeneratorDaemon())
            {
                StructureSpec.ClearTypeCache(); // reset data types cache

                WinteDaemon.RestartObjectCountRecycle();
            }

            KB.Properties.Reload();
            KB.ReloadModels();
        }

        /// <summary>
        /// Last seen copy dates. Both start at type initialization, so the first check compares the
        /// model's CopyModelDate with that startup time.
        /// </summary>
        private static DateTime m_LastModelObjectCacheCreation = DateTime.UtcNow;
        private static DateTime ModelLastUpdate = DateTime.UtcNow;

        private static bool ShouldResetModelObjectCache(int model)
        {
            // The field is passed by value as the old date and as the out target, so it is
            // overwritten only when the copy date changed.
            return ShouldResetCache(model, m_LastModelObjectCacheCreation, out m_LastModelObjectCacheCreation);
        }

        public static bool ShouldResetModelInfoCache(int model)
        {
            return ShouldResetCache(model, ModelLastUpdate, out ModelLastUpdate);
        }

        private static bool ShouldResetCache(int model, DateTime lastUpdate, out DateTime newUpdate)
        {
            // Starting from the old date leaves the stored value unchanged on every early return.
            newUpdate = lastUpdate;

            try
            {
                // Model -1 and Main models always report a reset, without touching the stored
                // date.
                if (model == -1)
                {
                    return true;
                }

                var models = GetModel(KB, model);
                if (models.Type == ModelType.Main)
                {
                    return true;
                }

                if (!models.CopyModelDate.Equals(lastUpdate))
                {
                    newUpdate = models.CopyModelDate;
                    return true;
                }

                return false;
            }
            catch
            {
                // Any failure, such as an unknown model id, is treated as needing a reset.
                return true;
            }
        }

        protected static void ResetCacheTimestamp()
        {
            m_LastModelObjectCacheCreation = DateTime.UtcNow;
            // Both timestamps take the same instant, so neither lags the other after a reset.
            ModelLastUpdate = m_LastModelObjectCacheCreation;
        }

        protected const long VM_SIZE_TRIGGER_GC = 1024L * 1024 * 1024;    // 1Gb : force GC when reached VM Size
        protected const long MAX_VM_SIZE =      900L * 1024 * 1024;       // 900Mb : Restart Daemon if exceed VM size

        private static ScopedModelObjectCache ModelObjectCache = null;

        /// <summary>
        /// Computed once at type initialization. Later changes to the setting or to memory are not
        /// seen.
        /// </summary>
        public static int MODEL_OBJECT_CACHE_SIZE = GetCacheSize();

        protected static short buildBatchId = 0;

        /// <summary>
        /// Above 1 GiB of virtual memory a full collection runs, and then the size is read again.
        /// The result is true above 900 MiB, so 950 MiB returns true without collecting.
        /// </summary>
        protected static bool HasMemoryPressure()
        {
            if (Process.GetCurrentProcess().VirtualMemorySize64 > VM_SIZE_TRIGGER_GC)
            {
                GC.Collect();
            }
            return Process.GetCurrentProcess().VirtualMemorySize64 > MAX_VM_SIZE;
        }

        private static int GetCacheSize()
        {
            try
            {
                // A Daemon.ModelObjectCacheEntries setting other than -1 is used as is, including
                // 0.
                int size = ConfigurationHelper.GetUserSetting<int>("Daemon.ModelObjectCacheEntries", -1);
                if (size != -1)
                {
                    return size;
                }

                // Values above 4095 give 1500 entries, above 2047 give 1350, and above 0 give 768.
                // A value of 0 or less, or any exception, falls through to the processor-count
                // choice.
                var totalMemoryGiga = SystemInfo.GetTotalPhysicalMemory();
                if (totalMemoryGiga > 4095)
                {
                    return 1500;
                }
                else if (totalMemoryGiga > 2047)        
                {
                    return 1350;
                }
                else if (totalMemoryGiga > 0)
                {
                    return 768;
                }
            }
            catch (Exception)
            {
            }

            // Best effort
            switch (Environment.ProcessorCount)
            {
                case 1:
                    return 768;
                case 2:
                    return 1350;
                default:
                    return 1500;
            }
        }

        /// <summary>
        /// Restart Model Object cache if needed
        /// </summary>
        /// <param name="model"></param>
        /// <returns>
        /// Returns true if model object cache has been restarted, false otherwise
        /// </returns>
        protected static bool RestartModelObjectCache(int model)
        {
            return RestartModelObjectCache(model, false);
        }

        /// <summary>
        /// force skips the copy-date check. The old cache is disposed before the new size-limited
        /// one exists. The attribute reference cache is dropped so all_formulas rebuilds it for the
        /// new model.
        /// </summary>
        protected static bool RestartModelObjectCache(int model, bool force)
        {
            if (force || ShouldResetModelObjectCache(model))
            {
                EndModelObjectCache();
                ModelObjectCache = new ScopedModelObjectCache(
                    CacheOptions.LimitSize(MODEL_OBJECT_CACHE_SIZE)
                );

                AttributeInfo.ReferenceCache = null;

                // Runs after the new cache exists, so the KB and model reloads fill the fresh
                // cache.
                ModelChanged(model);

                return true;
            }

            return false;
        }

        protected static bool CheckRestartModelObjectCache(BuildParameters buildParams, int lastModel)
        {
            bool toRestart = false;
            int currentModel = buildParams.Model;
            // The cache is considered only when both lastModel and the current model are positive,
            // and a model switch forces the restart.
            if (lastModel > 0 && currentModel > 0)
            {
                toRestart = RestartModelObjectCache(currentModel, lastModel != currentModel);
            }
            var currentBatch = buildParams.BatchId;
            // A new BatchId under the listed conditions returns true without rebuilding the cache
            // here.
            if (!toRestart && currentModel > 0 &&
                buildParams.Option != BuildOption.Impact_Rebuild &&
                buildParams.Option != BuildOption.Generate_Spec_Only &&
                buildParams.Option != BuildOption.Generate_Group &&
                buildParams.Option != 0 /* GENERATE_FOREGROUND*/ &&
                buildBatchId != currentBatch)
            {
                // Restart on BatchId (new specification started)
                toRestart = true;
            }
            // Recorded on every call, so batch 3 followed by batch 3 gives false the second time.
            buildBatchId = currentBatch;

            return toRestart;
        }

        protected static void EndModelObjectCache()
        {
            if (ModelObjectCache != null)
            {
                try
                {
                    ModelObjectCache.Dispose();
                }
                catch (InvalidOperationException)
                { 
                    // Expected exception if model cache collides with a target switch (already being flushed)
                    // Would be resolved in the next restart.
                }
                finally
                {
                    // Cleared even when Dispose throws, so the next RestartModelObjectCache starts
                    // from nothing.
                    ModelObjectCache = null;
                    AttributeInfo.ReferenceCache = null;
                }
            }
        }

        /// <summary>
        /// Requires an active cache: while ModelObjectCache is null the cast yields null and the
        /// call throws NullReferenceException.
        /// </summary>
        internal static void UpdateTypeName(KBModel model, EntityKey objKey, string name)
        {
            ((IKBObjectCache)ModelObjectCache).UpdateTypeName(model, objKey, name);
        }
    }
}
