/*
 * Defines the single query behind pwfgetappfullnameapi: cursor P00EY2 reads an application's
 * identifier and full name, by identifier, from the WFApp table in the configured data store and
 * schema, and getResults copies each fetched row into the caller's buffers.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfgetappfullnameapi__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Routes the cursor to the data store named by GXflowDataStore, which is Default when the
		/// setting is unset.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The definitions are built on first use and shared by all instances, so the schema prefix
		/// in effect then becomes part of the SQL. With schema WF the table reads WF.[WFApp]; with
		/// no schema it is just [WFApp]. The parameter is a 40-character NChar, and the cursor uses
		/// cache frequency HARDLY_EVER.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00EY2", "SELECT [WFAppUID], [WFAppFullName] FROM " + GXflowDBSchemaPrefix + "[WFApp] WITH (NOLOCK) WHERE [WFAppUID] = @AV22WFAppUID ORDER BY [WFAppUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("@AV22WFAppUID",GXType.NChar,40,0)} ,1, GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}
		}

		/// <summary>
		/// Column 1 is read as up to 40 characters into buf[0] and column 2 as up to 254 into
		/// buf[1]; any other cursor number leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((String[]) buf[1])[0] = rslt.getString(2, 254);
						return;
			}
		}

	}

}
