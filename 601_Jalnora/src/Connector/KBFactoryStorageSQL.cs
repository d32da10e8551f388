/*
 * Supplies SQL storage for KBFactoryStorage, using the SQL providers and mappers with the single
 * SQLConnectionManager instance as the connection, and forwards its messages to the common output.
 */
using System;
using Jalnora.Common.Events;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Data.Mappers;
using Jalnora.Udm.Architecture.Data.Providers;
using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Layers.Data.SQL;
using Jalnora.Udm.Layers.Data.SQL.Mappers;
using Jalnora.Udm.Layers.Data.SQL.Providers;

namespace Connector
{
	public class KBFactoryStorageSQL : KBFactoryStorage
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void ConnectUniversalDataModel()
		{
			DataProviders.Factory = new SQLProviders();
			DataMappers.Factory = new SQLMappers();
			UdmConnectionManager.Connection = SQLConnectionManager.Instance;
			// Output is checked when each message arrives, so messages are dropped while no output
			// is set; each call adds one more handler to the shared instance.
			SQLConnectionManager.Instance.SendMessage += new EventHandler<MessageEventArgs>(
				delegate(object sender, MessageEventArgs e) { if (Jalnora.Architecture.Common.CommonServices.Output != null) { Jalnora.Architecture.Common.CommonServices.Output.AddLine(e.Message); } });
		}
	}
}
