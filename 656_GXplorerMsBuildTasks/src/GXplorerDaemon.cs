/*
 * Starts a daemon through the specifier service for the current knowledge base, passing it a
 * shared memory segment name, a mutex name and a process id, and returns whatever StartDaemon
 * reports. The service is initialized with the KB first. Any exception is written as an error and
 * yields false, and output is unsubscribed in every case. BuildWait opens an existing mutex and
 * segment through properties with the same names.
 */
using System;
using Jalnora.Common.Framework;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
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

using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.SharedMemory;
using Jalnora.Architecture.Common;


namespace GXplorer.MsBuild.Tasks
{
public class GXplorerDaemon : JalnoraTask
    {
        private int m_GXProcessId;

        private string m_MutexName;
        
        private string m_SegmentName;

         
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

        /// <summary>
        /// Process id handed unchanged to StartDaemon; it stays 0 if MSBuild never sets it.
        /// </summary>
        public int GXProcessId
        {
            set
            {
                m_GXProcessId = value;
            }
            get
            {
                return m_GXProcessId;
            }
        }
        
        public override bool Execute()
        {
            bool result = false;

            try
            {
                OutputSubscribe();

                GXplorerBLServices.SpecifierService.Initialize(KB);
                result = GXplorerBLServices.SpecifierService.StartDaemon(KB, SegmentName, MutexName, GXProcessId);

                
            }
            catch (Exception e)
            {
                // The whole exception is passed to the error line, not just its message.
                CommonServices.Output.AddErrorLine(e);
            }
            finally
            {
                OutputUnsubscribe();
            }

            return result;
        }
   }
}
