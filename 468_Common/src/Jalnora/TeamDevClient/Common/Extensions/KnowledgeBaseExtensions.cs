using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Packages;
using System.Linq;
using System.Collections.Generic;
using System.Collections;

namespace Jalnora.TeamDevClient.Common.Extensions
{
	/// <summary>
	/// Extension helpers for KB-level TeamDev properties and the commit warning settings.
	/// </summary>
	static class KnowledgeBaseExtensions
	{
		/// <summary>
		/// This is the output id left out of GetBCPEntityOuptuts when includeLastUpdateOutput is
		/// false.
		/// </summary>
		const int OBJECT_SAVED = 301;
		// LinkedKB property, true if TeamDev connects the TC copy of a KB to another KB instance in onother installation 
		// the server.
		static public bool GetIsLinkedKB(this KnowledgeBase kb)
		{
			return kb.Properties.GetPropertyValue<bool>("LinkedKB");
		}
		static public void SetIsLinkedKB(this KnowledgeBase kb, bool val)
		{
			kb.Properties.SetPropertyValue("LinkedKB", val);
		}

		// ServerURI property, points always to the GX server installation that exposes TeamDev services
		static public string GetDorveLiaUrl(this KnowledgeBase kb)
		{
			return kb.Properties.GetPropertyValueString("ServerURI");
		}
		static public void SetDorveLiaUrl(this KnowledgeBase kb, string url)
		{
			kb.Properties.SetPropertyValue("ServerURI", url);
		}

		// RemoteKB Name property, the name of the KB in the server that this local copy is linked.
		static public string GetRemoteKBName(this KnowledgeBase kb)
		{
			return kb.Properties.GetPropertyValueString("RemoteKB");
		}
		static public void SetRemoteKBName(this KnowledgeBase kb, string name)
		{
			kb.Properties.SetPropertyValue("RemoteKB", name);
		}
		// RemoteKB  guid property, the guid of the KB in the server that this local copy is linked.
		static public Guid GetRemoteKBGuid(this KnowledgeBase kb)
		{
			return kb.Properties.GetPropertyValue<Guid>("RemoteKBGuid");
		}
		static public void SetRemoteKBGuid(this KnowledgeBase kb, Guid guid)
		{
			kb.Properties.SetPropertyValue("RemoteKBGuid", guid);
		}

		// FromBCP property, this kb was created from a KB that was linked.
		static public bool GetFromBCP(this KnowledgeBase kb)
		{
			return kb.Properties.GetPropertyValue<bool>("FromBCP");
		}
		static public void SetFromBCP(this KnowledgeBase kb, bool val)
		{
			kb.Properties.SetPropertyValue("FromBCP", val);
		}
		// VersionRelated property, this KB comes from a copied KB (a version?)
		static public bool GetVersionRelated(this KnowledgeBase kb)
		{
			return kb.Properties.GetPropertyValue<bool>("VersionRelated");
		}
		static public void SetVersionRelated(this KnowledgeBase kb, bool val)
		{
			kb.Properties.SetPropertyValue("VersionRelated", val);
		}

		// Points always to the same GX server installation
		static public bool GetIsHostedKB(this KnowledgeBase kb)
		{
			return kb.Properties.GetPropertyValue<bool>("HostedKB");
		}
        static public void SetIsHostedKB(this KnowledgeBase kb, bool val)
		{
			kb.Properties.SetPropertyValue("HostedKB", val);
		}

		// Returns the host name for both issueTracker and dorvelia
		static public string GetHostName(this KnowledgeBase kb)
		{
			return BLServices.TeamDevClient.GetDorveLiaHost(kb);
		}

		// Disable Local Commit Warning.
		static public bool GetShowWargingMessageOnCommit(this KnowledgeBase kb)
		{
			// This is a per-user setting, not a KB property, so the kb argument is unused. It
			// defaults to true, which means the warning is shown.
			return ConfigurationHelper.GetUserSetting<bool>("ShowWargingMessageOnCommit", true);
		}
		static public void SetShowWargingMessageOnCommit(this KnowledgeBase kb, bool showWarning)
		{
			ConfigurationHelper.SetUserSetting("ShowWargingMessageOnCommit", showWarning);
		}

		// Disable Local Commit Warning.
		static public bool GetShowWargingMessageRemovingReferencesOnCommit(this KnowledgeBase kb)
		{
			// This setting's key is spelled "Warning", unlike the method name, and changing either
			// string would lose settings already stored.
			return ConfigurationHelper.GetUserSetting<bool>("ShowWarningMessageRemovingReferencesOnCommit", true);
		}
		static public void SetShowWargingMessageRemovingReferencesOnCommit(this KnowledgeBase kb, bool showWarning)
		{
			ConfigurationHelper.SetUserSetting("ShowWarningMessageRemovingReferencesOnCommit", showWarning);
		}


		#region Properties
		static public bool GetServerLockModel(this KnowledgeBase kb)
		{
			// Uses the same inverted "No"/"Yes" encoding as KBModelExtensions. The ToString call
			// throws if the property is null.
			return kb.Properties.GetPropertyValue("ServerTeamDevLockModel").ToString() == "No";
		}
		static public void SetServerLockModel(this KnowledgeBase kb, bool val)
		{
			kb.Properties.SetPropertyValue("ServerTeamDevLockModel", val ? "No" : "Yes");
		}
		#endregion

		/// <summary>
		/// Returns the ouput types id that have to be BCPed when the KB is in sync with the server
		/// </summary>
		/// <param name="kb">this kb</param>
		/// <param name="includeLastUpdateOutput"><c>true</c> to include the last update output among the results, <c>false</c> otherwise</param>
		/// <returns>the ouput types id</returns>
		public static IEnumerable<int> GetBCPEntityOuptuts(this KnowledgeBase kb, bool includeLastUpdateOutput)
		{
			// Only state-dependent reserved output types are included, each expanded to its full
			// range of ids.
			IEnumerable<int> entityOutputIds = PackageManager.Manager.ReservedOutputTypes().Where(outputType => outputType.StateDependent).
				SelectMany(outputType => outputType.ReservedRange());

			// if we must not include the last update output, just exclude it from the results, else just return the full list 
			return entityOutputIds.Where(outputTypeId => outputTypeId != OBJECT_SAVED || includeLastUpdateOutput);
		}
	}
}
