/*
 * Offers history viewing as a service that forwards each request to the HistoryManager singleton.
 * The manager's state is cleaned up after a knowledge base opens and when the service unloads.
 */
using System;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Managers;

namespace Jalnora.Core.UI.Services
{
	public class HistoryManagerService : AbstractService, IHistoryManagerService, IGxService
	{
		public override Guid Id
		{
			get
			{
				return UIServicesGuid.SHistoryManagerService;
			}
		}

		public override void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			base.OnAfterOpenKB(sender, e);
			// Runs after the base handler, so the base class processes the open first.
			HistoryManager.Instance.CleanUp();
		}

		protected override void OnUnload(EventArgs e)
		{
			base.OnUnload(e);
			// Cleans up the same way as after an open, so no stale history outlives the service.
			HistoryManager.Instance.CleanUp();
		}

		#region IHistoryService Members

		public void ShowKBObjectHistory(KBObject obj)
		{
			HistoryManager.Instance.Show(obj);
		}

		public void ShowEntityHistory(Udm.Framework.Entity ent)
		{
			HistoryManager.Instance.Show(ent);
		}
		#endregion IHistoryService Members
	}
}
