using System.Data.SqlClient;
using Jalnora.Udm.Layers.Common;

namespace NormeTra.Common.Helpers
{
	public static class SqlHelper
	{
		/// <summary>
		/// Asks the SQL Server that the connection info names for the name of the machine it runs
		/// on; a server that cannot be reached throws.
		/// </summary>
		public static string GetMachineName(KBConnectionInfo info)
		{
			SqlConnectionStringBuilder connString = new SqlConnectionStringBuilder();
			connString.DataSource = info.ServerInstance;
			connString.IntegratedSecurity = info.IntegratedSecurity;
			connString.UserID = info.UserId;
			connString.Password = info.Password;

			using (SqlConnection connection = new SqlConnection(connString.ConnectionString))
			using (SqlCommand command = new SqlCommand("SELECT CONVERT(nvarchar(128), SERVERPROPERTY('MachineName'))", connection))
			{
				connection.Open();
				return (string)command.ExecuteScalar();
			}
		}
	}
}
