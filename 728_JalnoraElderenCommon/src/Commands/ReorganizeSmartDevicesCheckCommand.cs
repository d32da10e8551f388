/*
 * Checks the offline synchronizers behind an object list and runs a smart-devices reorganization
 * for each one that needs it, combining the results with AND. When any main object is offline, its
 * Synchronizer property is used. Otherwise, offline databases are taken from the list, or from the
 * whole model when the list is null, and each is checked if an offline object references it.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;
using UICommandKeys = Jalnora.Architecture.UI.Framework.Commands.CommandKeys.IxroRen;

namespace Jalnora.Elderen.Common.Commands
{
	public class ReorganizeSmartDevicesCheckCommand : ReorganizeCommandBase, IGxCommandDescription
	{
		private readonly DateTime m_StartTS;
		private readonly IObjectListCommand m_ObjectListCommand;

		public ReorganizeSmartDevicesCheckCommand(DevelopmentWorkingSet modelSet, BuildOptions options, IObjectListCommand objectListCommand) : base(modelSet, options)
		{
			m_ObjectListCommand = objectListCommand;
			// UTC start time that WasVirtualSourceUpdated compares against.
			m_StartTS = DateTime.UtcNow;
		}

		public override CommandKey Key
		{
			get { return UICommandKeys.ExecuteReorganization; }
		}

		public override bool Do()
		{
			bool bSucceed = true;

			var deviceOffline =
			m_ObjectListCommand.MainObjects
				.Where(key => m_ObjectListCommand.SpecHelper.StoredCache.NetworkConnectivity(key) == "idOffline")
				.ToList();

			foreach (var offlineKey in deviceOffline)
			{
				KBObjectReference syncRef = KBObject.Get(m_ModelSet.WorkingModel, offlineKey).GetPropertyValue<KBObjectReference>("Synchronizer");

				// &= keeps testing every synchronizer even after one fails.
				if (syncRef != null)
					bSucceed &= TestReorganizeSynchronizer(syncRef.EntityKey);
			}

			if (deviceOffline.Count == 0)
			{
				var objs = m_ObjectListCommand.AllList?.Where(key => key.Type == ObjClass.OfflineDatabase) ??
								m_ModelSet.WorkingModel.Objects.GetKeys(ObjClass.OfflineDatabase);

				foreach (var sync in objs.Where(IsReferencedByOfflineMain))
				{
					bSucceed &= TestReorganizeSynchronizer(sync);
				}
			}

			return bSucceed;
		}

		private bool IsReferencedByOfflineMain(EntityKey syncKey)
		{
			return this.m_ModelSet.WorkingModel.GetReferencesTo(syncKey).Any(reference =>
					m_ObjectListCommand.SpecHelper.StoredCache.NetworkConnectivity(reference.From) == "idOffline");
		}

		private bool TestReorganizeSynchronizer(EntityKey key)
		{
			// Without Rebuild, a synchronizer whose stored info shows no update since this command
			// was created counts as passing and is not reorganized.
			return (!m_Options.HasFlag(BuildOptions.Rebuild) && !WasVirtualSourceUpdated(key)) || new ReorganizeSmartDevicesCommand(m_ModelSet, m_Options, key).Do();
		}

		private bool WasVirtualSourceUpdated(EntityKey key)
		{
			DateTime updatedDateTime;
			byte[] dbInfo;

			if (SynchronizerSourceVirtualPart.LoadDBInfo(m_ModelSet.WorkingModel, key, out updatedDateTime, out dbInfo))
			{
				int shift = 0;
				long ticks = 0L;

				// Bytes 4 to 11 are combined little-endian into a tick count and compared with the
				// construction time; missing stored info means not updated.
				for (int i = 4; i < 12; i++)
				{
					ticks += (long)dbInfo[i] << shift;
					shift += 8;
				}
				return new DateTime(ticks) > m_StartTS;
			}
			return false;
		}

		public string Name
		{
			get { return Messages.ReorganizeSmartDevicesCheckCommandName; }
		}

		public string Description
		{
			get { return Messages.ReorganizeSmartDevicesCheckCommandDescription; }
		}
	}
}
