// Stand-in for ADOX.CatalogClass (ADO Extensions for DDL and Security, COM): a database's tables.
using System.Runtime.InteropServices;

namespace ADOX
{
	public class CatalogClass
	{
		private readonly Tables tables = new Tables();

		public Tables Tables
		{
			get { return tables; }
		}

		/// <summary>
		/// Reads the catalog through the connection's OLE DB provider. No OLE DB provider runs here, so
		/// this fails as ADO does for a provider it cannot find (adErrProviderNotFound, 3706).
		/// </summary>
		public void let_ActiveConnection(object connection)
		{
			throw new COMException("Provider cannot be found. It may not be properly installed.", unchecked((int)0x800A0E7A));
		}
	}
}
