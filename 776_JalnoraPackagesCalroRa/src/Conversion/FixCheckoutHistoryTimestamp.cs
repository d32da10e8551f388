/*
 * For hosted knowledge bases only, repairs the checkout history timestamps through KBVersionHelper
 * when the trunk version's model has a checkout date other than DateTime.MinValue. Non-hosted
 * knowledge bases pass through untouched, and Execute returns true in every case.
 */
using System;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class FixCheckoutHistoryTimestamp : BaseConversion
	{
		public override string Id
		{
			get { return "CHECKOUT_HISTORY_TIMESTAMP_CONVERSION"; }
		}

		public override string Message
		{
			get { return Messages.FixCheckoutHistoryTimestamp; }
		}

		public override bool Execute(KnowledgeBase kb)
		{            
            if (KBPropertiesHelper.IsHostedKB(kb) || KBPropertiesHelper.IsHostedKB(kb))
			{
				// Si estea tratando de una KB hosteada hay que recorrer la history.
				if (KBVersion.GetTrunk(kb).Model.CheckoutDate != DateTime.MinValue)
				{
					KBVersionHelper.FixCheckoutHistoryTimestamp(kb);
				}
			}
			return true;
		}
	}
}
