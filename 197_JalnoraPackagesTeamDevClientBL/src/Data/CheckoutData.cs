/*
 * Builds checkout request data from a CreateKBFromServerData. The base constructor copies its
 * connection settings, and the KB connection info, the retry-on-timeout flag and the progress
 * observer are copied here. ServerTime is left unset.
 */
using System;

using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Streams;
using Jalnora.Udm.Layers.Common;

namespace Jalnora.Packages.TeamDevClient.BL.Data
{
	public class CheckoutData : CommunicationData
	{
		public KBConnectionInfo KBInfo {get; set;}

		public bool KeepTryingOnTimeout { get; set; }

		public DateTime ServerTime { get; set; }

		public StreamHelper.CopyProgressObserver Observer { get; set; }

		public CheckoutData(CreateKBFromServerData parent) : base(parent)
		{
			KeepTryingOnTimeout = parent.KeepTryingOnTimeout;
			KBInfo = parent.KBInfo;
			Observer = parent.Observer;
		}
	}
}
