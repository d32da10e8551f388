/*
 * Defines the single query behind pwfuserrolematchprocessinstance: cursor P00AS2 reads every
 * WFPrcIns row for one process instance id, with its WFRstCod and WFRstValue, ordered by id, then
 * code, then value, and getResults copies each fetched row into the caller's buffers.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfuserrolematchprocessinstance__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		private string GXflowDataStore
		{
			get { 
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get { 
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get { 
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get { 
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Uses the data store named by GXflowDataStore, or Default when that setting is unset.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The definitions are built on first use and shared by all instances, with the schema
		/// prefix of that moment fixed into the SQL. The id parameter is a Decimal of 10 digits and
		/// 0 decimals, and caching is off for this cursor, so each run reads current rows.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00AS2", "SELECT [WFInsPrcId], [WFRstValue], [WFRstCod] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV18WFInsPrcId ORDER BY [WFInsPrcId], [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("@AV18WFInsPrcId",GXType.Decimal,10,0)} ,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Writes the id to buf[0] as a long, WFRstValue from column 2 to buf[1], and WFRstCod from
		/// column 3 to buf[2]; the value comes before the code here, although the ORDER BY sorts by
		/// code first.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						((String[]) buf[2])[0] = rslt.getVarchar(3);
						return;
			}
		}

	}

}
