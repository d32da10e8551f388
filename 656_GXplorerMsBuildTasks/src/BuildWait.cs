/*
 * Waits on a named mutex, then reads build parameters from a named shared memory segment and runs
 * the task they select, using this task's build engine. Execute first checks both names and
 * initializes the specifier service with the KB. It then blocks until the mutex can be taken and
 * hands it straight back, so the mutex works as a gate rather than a lock held during the work.
 * The segment is opened only after that gate, and the knowledge base is closed at the end whatever
 * happened.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Framework;
using Jalnora.Common.Factory;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Context;
using Jalnora.Common.Framework.Organization;
using Jalnora.Architecture.Common.Services;
using Microsoft.Build.Utilities;
using Microsoft.Build.Framework;
using Jalnora.MsBuild.Common;
using Jalnora.GXplorer.Common.Services;
using Jalnora.GXplorer.Common.Handlers;
using GXplorer.MsBuild.Tasks.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Helpers.SharedMemory;
using Jalnora.Architecture.Common.Services;
using System.Threading;

namespace GXplorer.MsBuild.Tasks
{
       public class BuildWait : JalnoraTask
        {
        private string m_MutexName;
        
        private string m_SegmentName;

        /// <summary>
        /// Name of a named mutex that must already exist; Execute returns false at once if it is
        /// null or empty.
        /// </summary>
        public string MutexName
        {
            get
            {
                return m_MutexName;
            }
            set
            {
                m_MutexName = value;

            }
        }
        /// <summary>
        /// Name of the shared memory segment that holds the BuildParameters; it too must be
        /// non-empty or Execute returns false.
        /// </summary>
        public string SegmentName
        {
            get
            {
                return m_SegmentName;
            }
            set
            {
                m_SegmentName = value;

            }
        }
        public override bool Execute()
        {
            if (String.IsNullOrEmpty(MutexName) ||
                String.IsNullOrEmpty(SegmentName))
            {
                return false;
            }
            bool result = false;

            try
            {
                GXplorerBLServices.SpecifierService.Initialize(KB);

                // OpenExisting throws when no mutex has that name, and the catch below then leaves
                // result false.
                using (Mutex m = Mutex.OpenExisting(MutexName))
                {
                        // WaitOne blocks until the current holder releases the mutex; if the owner
                        // exits without releasing it, WaitOne throws AbandonedMutexException.
                        m.WaitOne();
                        m.ReleaseMutex();
                }
                JalnoraTask task = null;
                // The segment is opened, not created, with size 0, and it is disposed as soon as
                // its data has been cast to BuildParameters.
                using (Segment s = new Segment(SegmentName, SharedMemoryCreationFlag.Open, 0))
                {
                    task = GetTask((BuildParameters)s.GetData());
                }

                if (task != null)
                {
                    // Sharing the build engine lets the inner task log through the same MSBuild
                    // session; its return value becomes this task's result.
                    task.BuildEngine = this.BuildEngine;
                    result = task.Execute();
                }
            }
            catch (Exception e)
            {
                if (e is AbandonedMutexException)
                {
                    // en el msbuild se mata con tree-kill,
                    // Pprimero mata el principal y despues el resto, causando que mutex.releaseMutex siempre falle
                }
            }
            // siempre hay que cerrar conexion
            try
            {
                new CloseKnowledgeBase().Execute();
            }
            catch
            {
                //no puedo mostear desde aca !!!
            }
            return result;
        }

        /// <summary>
        /// Maps the stored Option to a task. Only Specify yields one, built from the Model value
        /// and the entries under ModelInfoId, Queries and Output, so every other option makes
        /// Execute return false. A missing or mistyped entry makes a cast throw, and Execute's
        /// catch handles it.
        /// </summary>
        private JalnoraTask GetTask(BuildParameters buildParams)
        {
            switch ((BuildOption)buildParams.Option)
            {
                case BuildOption.GXpBuildGenerateDataProvider:
                    return null;
                case BuildOption.GXpBuildGenerateMetadata:
                    return null;
                case BuildOption.GenContext:
                    return null;
                case BuildOption.Specify:
                    return new SpecifierSQLSentence() { Model = buildParams.Model, ModelInfo = (int)buildParams.Get("ModelInfoId"), Queries = (List<string>)buildParams.Get("Queries"), Output= (string)buildParams.Get("Output") };
                default:
                    return null;
            }
        }
    }
}
