/*
 * Each static method first installs the given connection as current through
 * GxConnectionProvider.SetCurrentConnection and then returns a factory. Only GetFactory passes a
 * connection object, taken from KnowledgeBaseData.GetConnection. The adapter and reader factories
 * are built with no arguments.
 */
using System.Diagnostics.CodeAnalysis;

namespace Jalnora.Udm.Layers.Data.SQL
{
	public class Factories
	{
		public static ICommandFactory GetFactory(string connection)
		{
			// The current connection is set before GetConnection is called for the same string, so
			// both steps see the same connection.
			GxConnectionProvider.SetCurrentConnection(connection);
			return new SQLCommandFactory(KnowledgeBaseData.GetConnection(connection));
		}

		[SuppressMessage("Microsoft.Design","CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Must be a public API independently of this class.")]
		public static gxioSQL.IDataAdapterFactory GetDataAdapterFactory(string connection)
		{
			GxConnectionProvider.SetCurrentConnection(connection);
			return new SimpleDataAdapterFactory();
		}

		[SuppressMessage("Microsoft.Design","CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Must be a public API independently of this class.")]
		public static Vallevan.IDataReaderFactory GetDataReaderFactory(string connection)
		{
			GxConnectionProvider.SetCurrentConnection(connection);
			return new SimpleDataReaderFactory();
		}
	}
}
