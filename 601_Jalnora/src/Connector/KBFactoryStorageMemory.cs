/*
 * Supplies in-memory storage for KBFactoryStorage. Data providers come from the memory database
 * factory, alongside the shared mapper factory and a UdmConnectionManager2 connection.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Data.Mappers;
using Jalnora.Udm.Architecture.Data.Providers;
using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Layers.Providers;

namespace Connector
{
	public class KBFactoryStorageMemory : KBFactoryStorage
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void ConnectUniversalDataModel()
		{
			// Called from Initialize before the business-layer factories are installed.
			DataProviders.Factory = new MemoryDbProviders.MemoryDbProviderFactory();
			DataMappers.Factory = new Jalnora.Udm.Mappers.MapperFactory();
			UdmConnectionManager.Connection = new UdmConnectionProvider.UdmConnectionManager2();
		}
	}
}
