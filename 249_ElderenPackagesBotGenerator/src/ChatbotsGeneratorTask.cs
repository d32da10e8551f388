/*
 * Runs one bot generation or upload as a Task whose body is the static Generate. The model,
 * object, options, force flag, success flag and completion flag are all static fields. Each
 * constructor call therefore overwrites them, and Generate reads the values from the most recent
 * construction. Generate acquires license protection, opens an output section, and merges triggers
 * when uploading. It then builds the bot through GxBotBuilder, records version-independent outputs
 * on success and closes the section. On failure it clears the manager's SuccessGenerationQueue.
 */
using Elderen.Packages.BotGenerator.Generators;
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Elderen.Packages.BotGenerator.GxBot;
using Elderen.Packages.BotGenerator.Resources;
using Jalnora.Udm.Framework;
using System.Collections.Generic;
using Elderen.Patterns.Conversational;
using Elderen.Packages.BotGenerator.Triggers;
using System.Threading;
using System.Threading.Tasks;
using Jalnora.Common.Protection;
using Jalnora.Packages.Patterns.Objects;

namespace Elderen.Packages.BotGenerator
{
    public class ChatbotsGeneratorTask : Task
    {        
        private static KBModel m_Model;
        private static KBObject m_Object;
        private static GenerationOptions m_GenerationOptions;
        private static bool m_ForceGeneration;

        private static bool IsGenerating { get; set; }
        private static bool SuccesGen { get; set; }
        private static bool m_CustomCompleted;
        public bool CustomCompleted { get { return m_CustomCompleted; } }
        /// <summary>
        /// True only for OnlySynchronize; a combined All run reports false.
        /// </summary>
        public bool IsUpload { get { return m_GenerationOptions == GenerationOptions.OnlySynchronize; } }
        public KBObject KBObject { get { return m_Object; } }

        /// <summary>
        /// Null when no object has been set.
        /// </summary>
        public EntityKey GetEntity()
        {
            if (m_Object != null)
                return m_Object.Key;
            return null;
        }

        public bool SuccesGeneration
        {
            get { return SuccesGen; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChatbotsGeneratorTask"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="obj">The obj.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="options">The options.</param>
        public ChatbotsGeneratorTask(KBModel model, KBObject obj, CancellationToken cancellationToken, GenerationOptions options, bool forceGeneration)
            :base(Generate, cancellationToken)
        {
            m_Model = model;
            m_Object = obj;
            m_GenerationOptions = options;
            m_ForceGeneration = forceGeneration;
            // Resets the shared completion flag, so CustomCompleted reads false until the next run
            // of Generate finishes.
            m_CustomCompleted = false;
        }

        /// <summary>
        /// Calls the static body directly on the current thread without starting the Task. The
        /// result is whatever SuccesGen holds afterwards, so the initial true is always
        /// overwritten.
        /// </summary>
        public void Generate(out bool success)
        {
            success = true;
            Generate();
            success = SuccesGen;
        }

        /// <summary>
        /// Passed to LicenseManager.StartProtection. The id returned there is what EndProtection
        /// later receives.
        /// </summary>
        const byte ProdId = 42;
        public static void Generate()
        {
            byte setupProdId;
            if (LicenseManager.StartProtection(ProdId, out setupProdId))
            {
                IsGenerating = true;

                StartSection(m_Object, m_GenerationOptions);

                // The default (null, false) stays in place for generate-only runs, where no merge
                // happens.
                KeyValuePair<Object, bool> pair = new KeyValuePair<object, bool>(null, false);
                if (m_GenerationOptions == GenerationOptions.All || m_GenerationOptions == GenerationOptions.OnlySynchronize)
                {
                    // Triggers are merged before the bot is built, and the merged instance is
                    // saved only after the build succeeds.
                    pair = MergeTriggers(m_Model, m_Object);
                }

                SuccesGen = GxBotBuilder.Instance.BuildBot(m_Model, m_Object, m_GenerationOptions, m_ForceGeneration);

                // When the merge reported changes, TriggerSave stores the merged instance.
                // Otherwise the object's VersionId bytes are recorded as output 1711, timestamped
                // with local time.
                if (SuccesGen && (m_GenerationOptions == GenerationOptions.All || m_GenerationOptions == GenerationOptions.OnlySynchronize))
                {
                    if (pair.Value)
                    {
                        BotGeneratorService.TriggerSave(new KeyValuePair<object, KBObject>(pair.Key, m_Object));
                    }
                    else
                    {
                        m_Object.SaveVersionIndependentOutput(BotGeneratorPackage.BotGenFuncsOutputType, 0, DateTime.Now, BitConverter.GetBytes(m_Object.VersionId));
                    }
                }
                if (SuccesGen
                    && (m_GenerationOptions == GenerationOptions.All || m_GenerationOptions == GenerationOptions.OnlyGenerate))
                {
                    // Generation runs (OnlyGenerate or All) record the config output 1712 in the
                    // same way.
                    m_Object.SaveVersionIndependentOutput(BotGeneratorPackage.BotGenConfigOutputType, 0, DateTime.Now, BitConverter.GetBytes(m_Object.VersionId));
                }

                EndSection(m_Object, m_GenerationOptions, SuccesGen);

                // EndProtection is reached only on the branch where StartProtection succeeded.
                LicenseManager.EndProtection(setupProdId);
            }
            else
            {
                SuccesGen = false;
                string err = LicenseManager.GetLastError();
                CommonServices.Output.AddErrorLine(Messages.FormatErrorMessage("\n" + err));
            }
            // These steps run after both the licensed and the unlicensed branches.
            IsGenerating = false;
            m_CustomCompleted = true;
            if (!SuccesGen)
            {
                // A failed run clears the manager-wide flag; nothing in this class sets it back to
                // true.
                ChatbotsGeneratorTaskManager.GetInstance().SuccessGenerationQueue = false;
            }
        }

        /// <summary>
        /// Picks the same message as EndSection for the same options, so the start and end of a
        /// section always pair up.
        /// </summary>
        public static void StartSection(KBObject obj, GenerationOptions options)
        {
            if (options != GenerationOptions.OnlySynchronize)
                CommonServices.Output.StartSection(Messages.FormatSectionGeneration(obj.Name));
            else
                CommonServices.Output.StartSection(Messages.FormatSectionUpload(obj.Name));
        }

        public static void EndSection(KBObject obj, GenerationOptions options, bool success)
        {
            if (options != GenerationOptions.OnlySynchronize)
                CommonServices.Output.EndSection(Messages.FormatSectionGeneration(obj.Name), success);
            else
                CommonServices.Output.EndSection(Messages.FormatSectionUpload(obj.Name), success);
        }

        /// <summary>
        /// Runs TriggersMerger on the thread pool and blocks on Result, so a merge exception
        /// surfaces as an AggregateException. On success with changes and a returned instance, it
        /// stores LastSynchronizedVersion on the instance, re-serializes its JSON and returns
        /// (instance, true). Otherwise the key is null and the flag is HasChanges &amp;&amp;
        /// Success. For example, a successful merge with no changes gives (null, false).
        /// </summary>
        public static KeyValuePair<Object, bool> MergeTriggers(KBModel model, KBObject obj)
        {
            int lastSynchronizedVersion = 0;

            KeyValuePair<ConversationalInstance, TriggersMergeStatus> tuple = Task.Run(() => TriggersMerger.MergeTriggers(model, obj)).Result;

            if (tuple.Key != null && tuple.Value.Success)
            {
                if (tuple.Value.Success && tuple.Value.HasChanges)
                {
                    lastSynchronizedVersion = tuple.Value.LastSynchronizedVersion;
                    tuple.Key.InternalLastSynchronizedVersion = lastSynchronizedVersion;
                    tuple.Key.SerializeInstance((PatternInstance)obj);
                    return new KeyValuePair<Object, bool>(tuple.Key, tuple.Value.HasChanges && tuple.Value.Success);
                }
            }
            return new KeyValuePair<Object, bool>(null, tuple.Value.HasChanges && tuple.Value.Success);
        }

        /// <summary>
        /// Compares the GetEntity and IsUpload results of both tasks, the same pair of checks the
        /// manager's IsPending applies to queued tasks.
        /// </summary>
        public override bool Equals(object obj)
        {
            ChatbotsGeneratorTask task = obj as ChatbotsGeneratorTask;
            if(task == null) return false; 

            return GetEntity().Equals(task.GetEntity()) && this.IsUpload == task.IsUpload;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

}
