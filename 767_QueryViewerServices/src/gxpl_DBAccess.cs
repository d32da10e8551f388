using System;
using System.Collections;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace QueryViewer.Services
{
	/// <summary>
	/// The external object behind Sdtgxpl_DBAccess: runs a query's SQL on a data store through the
	/// runtime's data store provider and reads its rows into a recordset, each column by the GeneXus
	/// type given for it. The SQL names its bind parameters as the query's placeholders, "&amp;Name&amp;"
	/// (gxpl_sustituteselectparameters leaves them in the text); each is bound from the parameter of
	/// that name, its text read by the parameter's type.
	/// </summary>
	public class gxpl_DBAccess
	{
		/// <summary>
		/// The rows of the SQL, one value per type of GXTypes ("" and IsNull for the database's null):
		/// numbers with "." as decimal point, dates as yyyy-MM-dd, date-times as yyyy-MM-ddTHH:mm:ss,
		/// booleans as true/false, characters without their trailing blanks. The store is dsName, else
		/// the connection info's data store, else Default; a connection info with a user or connection
		/// data connects the store anew with them. A database error is the recordset's ErrDsc.
		/// </summary>
		public Sdtgxpl_Recordset ExecuteSQL(String dsName, String dbms, Sdtgxpl_ConnectionInfo connInfo, String sqlSentence, IList GXTypes, IList bindParameters, IList appSettings)
		{
			IGxContext context = new GxContext();
			Sdtgxpl_Recordset recordset = new Sdtgxpl_Recordset(context);
			string store = !String.IsNullOrEmpty(dsName) ? dsName : !String.IsNullOrEmpty(connInfo?.gxTpr_Datastore) ? connInfo.gxTpr_Datastore : "Default";
			try
			{
				GxDataStore dataStore = context.GetDataStore(store) as GxDataStore;
				if (dataStore != null && connInfo != null && (!String.IsNullOrEmpty(connInfo.gxTpr_Username) || !String.IsNullOrEmpty(connInfo.gxTpr_Connectiondata)))
				{
					dataStore.Connection.UserId = connInfo.gxTpr_Username;
					dataStore.Connection.UserPassword = connInfo.gxTpr_Userpassword;
					dataStore.Connection.Data = connInfo.gxTpr_Connectiondata;
					if (dataStore.Connection.FullConnect() != 0)
					{
						recordset.gxTpr_Errdsc = dataStore.ErrDescription;
						return recordset;
					}
				}
				var helper = new gxpl_DBAccess__default(store, sqlSentence, GXTypes, bindParameters);
				Object[] buffers = new Object[] { new string[GXTypes.Count], new bool[GXTypes.Count] };
				IDataStoreProvider provider = new DataStoreProvider(context, helper, new Object[][] { buffers });
				provider.execute(0, helper.ParameterValues(context));
				while (provider.getStatus(0) != 101)
				{
					Sdtgxpl_Row row = new Sdtgxpl_Row(context);
					for (int i = 0; i < GXTypes.Count; i++)
					{
						Sdtgxpl_Value value = new Sdtgxpl_Value(context);
						value.gxTpr_Value = ((string[])buffers[0])[i];
						value.gxTpr_Isnull = ((bool[])buffers[1])[i];
						row.gxTpr_Columns.Add(value, 0);
					}
					recordset.gxTpr_Rows.Add(row, 0);
					provider.readNext(0);
				}
				provider.close(0);
			}
			catch (System.Data.Common.DbException e)
			{
				recordset.gxTpr_Rows.Clear();
				recordset.gxTpr_Errdsc = e.Message;
			}
			finally
			{
				context.CloseConnections();
			}
			return recordset;
		}
	}
}
