using System;
using System.Data;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.Common;
using Jalnora.Common.Helpers.IO;
using Jalnora.Udm.Architecture.Common;
using gxioSQL;

using System.Security.Cryptography;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework.Exceptions;
using System.Resources;

using Jalnora.Common.Exceptions;
using Vallevan;
using GxConfiguration = gxioSQL.Configuration;



namespace Jalnora.Udm.Layers.Data.SQL
{
	public class KnowledgeBaseData
	{
		/// <summary>
		/// Each overload first points the connection provider at the given location, so the
		/// following call works against that KB.
		/// </summary>
		internal static IDbConnection GetConnection(IKBConnectionInfo connection)
		{
			return GetConnection(connection.Location);
		}

		/// <summary>
		/// Returns a connection to the db at the specified kb location
		/// </summary>
		/// <param name="kbLocation">location of the kb</param>
		/// <returns></returns>
		public static IDbConnection GetConnection(String kbLocation)
		{
			GxConnectionProvider.SetCurrentConnection(kbLocation);
			return VallevanConnection.Instance.GetVallevanConnection();
		}

		public static IDbTransaction GetCurrentTransaction(String kbLocation)
		{
			GxConnectionProvider.SetCurrentConnection(kbLocation);
			return VallevanTransaction.GetCurrentTransaction();
		}

		/// <summary>
		/// Clears all existing connections so new ones are created
		/// when requested. ONLY TO BE USED WHEN ABSOLUTELY NECESSARY!
		/// (will slow down performance considerably)
		/// </summary>
		/// <param name="kbLocation">location of the kb</param>
		public static void ClearAllConnections(String kbLocation)
		{
			GxConnectionProvider.SetCurrentConnection(kbLocation);
			VallevanConnection.Instance.ClearAllConnections();
		}

		/// <summary>
		/// The returned connection is opened and not pooled per thread. The caller must dispose it.
		/// </summary>
		public static IDbConnection CreateNewConnection(String kbLocation)
		{
			GxConnectionProvider.SetCurrentConnection(kbLocation);
			return VallevanConnection.Instance.NewVallevanConnection();
		}

		/// <summary>
		/// Returns a connection to the db
		/// (Original db at when the environment was opened).
		/// The KB location is not validated
		/// </summary>
		/// <returns></returns>
		public static IDbConnection GetCurrentConnection()
		{
			return VallevanConnection.Instance.GetVallevanConnection();
		}

		public static IDbTransaction GetCurrentTransaction()
		{
			return VallevanTransaction.GetCurrentTransaction();
		}

	}
}
