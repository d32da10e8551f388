/*
 * Opens KBs through SetKB and prints a processing line plus a success or error result for each. It
 * handles either the one named KB or, when KBAlias is empty, every KB in the storage catalog.
 */
using Jalnora.Common.Tracing;
using GeneXus.Server.Common.Services.Data;
using NormeTra.StorageMigrator.Resources;
using NormeTra.StorageMigrator.Util;
using System;
using UtilityHelper.Common;

namespace NormeTra.StorageMigrator.Tasks
{
    public class RunKBConversionsTask : ValsaviaKBTask
    {
        public RunKBConversionsTask(OutputWriter writer, string KbAlias) : base(writer, KbAlias) { }

        public override bool ExecuteOperation()
        {
            StartBLIfNeeded();
            // With no alias, each catalog KB is opened in turn. A failure is printed and the loop
            // continues, and the task still returns true.
            if (String.IsNullOrEmpty(KBAlias))
            {
                foreach (KBCatalogEntry catalogEntry in GeneXus.Server.Common.Services.DorveLiaServices.Storage.CatalogInterop.GetKBs())
                {
                    KBAlias = catalogEntry.Name;
                    SafeSetKB();
                }
            }
            else
                return SafeSetKB();
            return true;
        }

        /// <summary>
        /// Returns false and prints the exception instead of throwing when SetKB fails, for example
        /// for an alias that is not in the catalog.
        /// </summary>
        public bool SafeSetKB()
        {
            bool res = true;
            try
            {
                Writer.AddLine(Messages.FormatProcessingKB(KBAlias));
                SetKB();
                Writer.AddText(Messages.Success);
            }
            catch(Exception ex)
            {
                Writer.AddErrorLine(Messages.Error, ex);
                res = false;
            }
            return res;
        }
    }
}
