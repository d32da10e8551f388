/*
 * Extension helpers that read and write Team Development settings on a KnowledgeBase. Most of them
 * get or set a knowledge base property through a fixed string key, so a getter and its setter must
 * use the same key. The commit warning toggles ignore the kb argument and go to per-user settings
 * through ConfigurationHelper. The host name comes from the TeamDevClient service.
 * GetBCPEntityOuptuts gathers output type ids from the package manager's reserved output types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace GeneXus.TeamDevClient.Architecture.BL.Extensions
{
	internal static class KnowledgeBaseExtensions
	{
		/// <summary>
		/// Output type id that GetBCPEntityOuptuts leaves out unless includeLastUpdateOutput is
		/// true.
		/// </summary>
		const int OBJECT_SAVED = 301;

		public static bool GetIsLinkedKB(this KnowledgeBase kb)
		{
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
		
		/// <summary>
		/// Delegates to BLServices.TeamDevClient, passing this knowledge base.
		/// </summary>
		public static string GetHostName(this KnowledgeBase kb)
		{
			return BLServices.TeamDevClient.GetDorveLiaHost(kb);
		}

		/// <summary>
		/// The kb argument is not read: the value is a user setting, requested with true alongside
		/// the key, so it applies across knowledge bases.
		/// </summary>
		public static bool GetShowWargingMessageOnCommit(this KnowledgeBase kb)
		{
			return ConfigurationHelper.GetUserSetting("ShowWargingMessageOnCommit", true);
		}

		public static void SetShowWargingMessageOnCommit(this KnowledgeBase kb, bool showWarning)
		{
			ConfigurationHelper.SetUserSetting("ShowWargingMessageOnCommit", showWarning);
		}

		/// <summary>
		/// The key is spelled differently from the method name; the getter and setter share this
		/// exact key string.
		/// </summary>
		public static bool GetShowWargingMessageRemovingReferencesOnCommit(this KnowledgeBase kb)
		{
			return ConfigurationHelper.GetUserSetting("ShowWarningMessageRemovingReferencesOnCommit", true);
		}

		public static void SetShowWargingMessageRemovingReferencesOnCommit(this KnowledgeBase kb, bool showWarning)
		{
			ConfigurationHelper.SetUserSetting("ShowWarningMessageRemovingReferencesOnCommit", showWarning);
		}

		/// <summary>
		/// The stored text is inverted relative to the bool: "No" reads as true. Example:
		/// SetServerLockModel(kb, true) stores "No", so GetServerLockModel returns true. Storing
		/// false writes "Yes", which reads back as false, as does any text other than "No".
		/// </summary>
		public static bool GetServerLockModel(this KnowledgeBase kb)
		{
			return kb.Properties.GetPropertyValue("ServerTeamDevLockModel").ToString() == "No";
		}

		public static void SetServerLockModel(this KnowledgeBase kb, bool val)
		{
			kb.Properties.SetPropertyValue("ServerTeamDevLockModel", val ? "No" : "Yes");
		}

		/// <summary>
		/// Keeps reserved output types whose CopyToTarget has every ONLY_CLONE bit set. It flattens
		/// each type's reserved range into ids, then drops OBJECT_SAVED unless
		/// includeLastUpdateOutput is true. The query is lazy, so the package manager is read each
		/// time the result is enumerated. Overlapping ranges would give repeated ids.
		/// </summary>
		public static IEnumerable<int> GetBCPEntityOuptuts(this KnowledgeBase kb, bool includeLastUpdateOutput)
		{
			IEnumerable< int> outputTypeIds = PackageManager.Manager.ReservedOutputTypes()
				.Where(outputType => (outputType.CopyToTarget & CopyToTarget.ONLY_CLONE) == CopyToTarget.ONLY_CLONE)
				.SelectMany( outputType=>outputType.ReservedRange());
			
			// Example: if the ranges yield 300, 301 and 302, passing false returns 300 and 302,
			// and passing true returns all three.
			return outputTypeIds.Where(outputTypeId => outputTypeId != OBJECT_SAVED || includeLastUpdateOutput);
		}
	}
}
