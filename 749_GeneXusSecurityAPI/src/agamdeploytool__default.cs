/*
 * Defines the one database query for the data store named "GAM": it lists the applications of the
 * repository whose GUID matches a given parameter. cursorDefinitions builds the query definition
 * into a static array on first use, and getResults copies each fetched row's four columns into
 * arrays supplied by the caller.
 */
#pragma warning disable 8618
using System.Xml.Serialization;
using GeneXus.Graph.Model;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.HttpHandlerFactory;
using GeneXus.Security;
using Microsoft.Net.Http.Headers;
using GeneXus.WebControls;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Mvc;
using System.Runtime.CompilerServices;
using GeneXus.Diagnostics;
using GeneXus.Http;
using GeneXus.Http.Model;
using GeneXus.XML;
using System.Data.Common;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
#pragma warning restore 8618
namespace GeneXus.Security.API
{
	public class agamdeploytool__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
		{
			base.setParameters(cursor, rslt, parms);
		}

		private void cursorDefinitions()
		{
			// The array is static, so it is built once and shared by every instance; later calls
			// keep the first definition.
			if (def == null)
			{
				Object[] prmP00HB2;
				prmP00HB2 = new Object[] {
				new ParDef("AV117RepId",GXType.VarChar,40,0){ChkEmpty=true}
				};
				def= new CursorDef[] {
					new CursorDef("P00HB2", "SELECT T1.RepId, T2.RepGUID, T1.AppGUID, T1.AppId FROM (Application T1 INNER JOIN Repository T2 ON T2.RepId = T1.RepId) WHERE T2.RepGUID = :AV117RepId ORDER BY T1.RepId, T1.AppId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HB2, 100,GxCacheFrequency.HARDLY_EVER ,false,false )
				};
			}
		}

		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			// Only cursor 0 is defined; any other index leaves buf unchanged. Each buf slot is a
			// one-element array filled at index 0 in column order, with both string columns read
			// at length 40.
			if (cursor == 0)
			{
				((int[]) buf[0])[0] = rslt.getInt(1);
				((String[]) buf[1])[0] = rslt.getString(2, 40);
				((String[]) buf[2])[0] = rslt.getString(3, 40);
				((long[]) buf[3])[0] = rslt.getLong(4);
				return;
			}
		}
		/// <summary>
		/// Stays null until cursorDefinitions runs.
		/// </summary>
		private static CursorDef[] def;
	}
}
