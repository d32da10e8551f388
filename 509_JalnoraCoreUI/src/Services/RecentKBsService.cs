/*
 * Service facade over the static RecentKBsManager. Each member forwards to the manager method of
 * the same name and returns its result unchanged. So reading and saving the recent knowledge base
 * list, and refreshing the start page, menu and smart part, all behave exactly as the manager
 * defines.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Recents;

namespace Jalnora.Core.UI.Services
{
	/// <summary> Provides service to interact with KnowledgeBases. </summary>
	public class RecentKBsService : AbstractService, IRecentKBsService, IGxService
	{
		#region GuidId Members

		public override Guid Id
		{
			get { return UIServicesGuid.SRecentKBsService; }
		}

		#endregion

		#region IRecentKBsService Members

		public IRecentList<IRecentKB> GetRecentKBs()
		{
			return RecentKBsManager.GetRecentKBs();
		}

		public bool SaveRecentKBs(IRecentList<IRecentKB> recentKBs)
		{
			return RecentKBsManager.SaveRecentKBs(recentKBs);
		}

		public void UpdateRecentKBsStartPage()
		{
			RecentKBsManager.UpdateRecentKBsStartPage();
		}

        public void UpdateRecentKBsMenu()
        {
            RecentKBsManager.UpdateRecentKBsMenu();
        }

		public string GenerateRecentsSmartPart()
		{
			return RecentKBsManager.GenerateRecentsSmartPart();
		}

		#endregion
	}
}
