/*
 * Provides extension methods on KnowledgeBase. Most getter and setter pairs read and write one
 * named KB property for linked, hosted, remote, BCP and version-related state. The commit-warning
 * preferences are user settings instead. GetBCPEntityOuptuts lists the reserved output ids that
 * are copied on clone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common;


namespace NormeTra.Common.Extensions
{
    internal static class KnowledgeBaseExtensions
    {
        /// <summary>
        /// This output id is left out of GetBCPEntityOuptuts unless includeLastUpdateOutput is
        /// true.
        /// </summary>
        private const int OBJECT_SAVED = 301;
       
        public static bool GetIsLinkedKB(this KnowledgeBase kb)
        {
            // Property keys must stay exactly as written so that values already stored on a KB are
            // still found.
            return kb.Properties.GetPropertyValue<bool>("LinkedKB");
        }
        public static string GetDorveLiaUrl(this KnowledgeBase kb)
        {
            return kb.Properties.GetPropertyValueString("ServerURI");            
        }
        public static void SetDorveLiaUrl(this KnowledgeBase kb, string url)
        {
            kb.Properties.SetPropertyValue("ServerURI", url);
        }
        public static string GetRemoteKBName(this KnowledgeBase kb)
        {
            return kb.Properties.GetPropertyValueString("RemoteKB");            
        }
        public static void SetRemoteKBName(this KnowledgeBase kb, string name)
        {
            kb.Properties.SetPropertyValue("RemoteKB", name);
        }
        public static Guid GetRemoteKBGuid(this KnowledgeBase kb)
        {
            return kb.Properties.GetPropertyValue<Guid>("RemoteKBGuid");
        }
        public static void SetRemoteKBGuid(this KnowledgeBase kb, Guid guid)
        {
            kb.Properties.SetPropertyValue("RemoteKBGuid", guid);
        }

        public static bool GetFromBCP(this KnowledgeBase kb)
        {
            return kb.Properties.GetPropertyValue<bool>("FromBCP");
        }

        public static void SetFromBCP(this KnowledgeBase kb, bool val)
        {
            kb.Properties.SetPropertyValue("FromBCP", val);
        }

        public static bool GetVersionRelated(this KnowledgeBase kb)
        {
            return kb.Properties.GetPropertyValue<bool>("VersionRelated");
        }

        public static void SetVersionRelated(this KnowledgeBase kb, bool val)
        {
            kb.Properties.SetPropertyValue("VersionRelated", val);
        }

        public static bool GetIsHostedKB(this KnowledgeBase kb)
        {
                return kb.Properties.GetPropertyValue<bool>("HostedKB");
        }
        public static void SetIsHostedKB(this KnowledgeBase kb, bool val)
        {
                kb.Properties.SetPropertyValue("HostedKB", val);
        }

        public static string GetHostName(this KnowledgeBase kb)
        {
            // The host comes from the team development client service, not from a stored KB
            // property.
            return BLServices.TeamDevClient.GetDorveLiaHost(kb) ;
        }

        public static bool GetShowWargingMessageOnCommit(this KnowledgeBase kb)
        {
            // Read from user settings with a default of true. The kb argument is not consulted, so
            // one value applies to every KB. The key must stay as spelled to match stored
            // settings.
            return ConfigurationHelper.GetUserSetting("ShowWargingMessageOnCommit", true); 
        }

        /// <summary>
        /// Set the preference to show or not the warning message showed before commit.
        /// </summary>
        /// <param name="kb"></param>
        /// <param name="showWarning"></param>
        public static void SetShowWargingMessageOnCommit(this KnowledgeBase kb, bool showWarning)
        {
            ConfigurationHelper.SetUserSetting("ShowWargingMessageOnCommit", showWarning); 
        }

        public static bool GetShowWargingMessageRemovingReferencesOnCommit(this KnowledgeBase kb)
        {
            // This key is spelled differently from the previous pair. Both must stay exactly as
            // written for stored settings to match.
            return ConfigurationHelper.GetUserSetting("ShowWarningMessageRemovingReferencesOnCommit", true);
        }

        public static void SetShowWargingMessageRemovingReferencesOnCommit(this KnowledgeBase kb, bool showWarning)
        {
            ConfigurationHelper.SetUserSetting("ShowWarningMessageRemovingReferencesOnCommit", showWarning);
        }

        // Retorna los outputTypes de los paquetes que están dentro del rango de la lista de outputTypes del paquete Geneator (IInteropGenerator.NamedOutputIds())
        public static IEnumerable<int> GetBCPEntityOuptuts(this KnowledgeBase kb, bool includeLastUpdateOutput)
        {
            // Keeps the reserved output types whose CopyToTarget includes ONLY_CLONE and expands
            // each into its reserved id range. It drops OBJECT_SAVED (301) unless
            // includeLastUpdateOutput is true. For a qualifying range of 300 to 302 with the flag
            // false, the result is 300 and 302. The query is lazy and runs again on every
            // enumeration.
            return PackageManager.Manager
                .ReservedOutputTypes()
                .Where(outputType => outputType.CopyToTarget.HasFlag(CopyToTarget.ONLY_CLONE))
                .SelectMany(outputType => outputType.ReservedRange())
                .Where(outputTypeId => outputTypeId != OBJECT_SAVED || includeLastUpdateOutput);            
        }
    }
}
