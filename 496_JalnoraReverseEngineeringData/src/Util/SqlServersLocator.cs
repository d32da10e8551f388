// Written from its caller (496's ServersLocator.GetLocator("SQL Server")): finds the SQL Server
// instances the network announces, which no part holds. A machine where the search cannot run finds none.
using System;
using System.Collections;
using System.Data;
using System.Data.Sql;

namespace Jalnora.ReverseEngineering.Data.Util
{
	public class SqlServersLocator : ServersLocator
	{
		/// <summary>
		/// Each instance as SERVER or SERVER\INSTANCE.
		/// </summary>
		protected override String[] GetServersParticular()
		{
			ArrayList servers = new ArrayList();
			try
			{
				System.Data.DataTable sources = SqlDataSourceEnumerator.Instance.GetDataSources();
				foreach (System.Data.DataRow row in sources.Rows)
				{
					string server = row["ServerName"].ToString();
					string instance = row["InstanceName"] == DBNull.Value ? "" : row["InstanceName"].ToString();
					servers.Add(instance.Length > 0 ? server + "\\" + instance : server);
				}
			}
			catch (Exception)
			{
				// No search on this machine (or no network): no servers are offered.
			}
			return (String[])servers.ToArray(typeof(String));
		}
	}
}
