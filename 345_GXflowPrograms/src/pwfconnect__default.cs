/*
 * Defines one cached lookup of a single user row by code, returning the code and a one-character
 * account type. It runs against the data store and schema named in configuration. getCursors
 * builds the static cursor table on first use and wraps its only entry, index 0, in a
 * ForEachCursor. getResults then copies each fetched row into the caller's buffers under that same
 * index.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfconnect__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// The table is static, so it is built once and shared by every instance.
			if ( def == null )
			{
				Object[] prmP00I32;
				prmP00I32 = new Object[] {
				new ParDef("@AV40WFUsrCod", GXType.VarChar, 100, 40)
				};
				def= new CursorDef[] {
				new CursorDef("P00I32", "SELECT [WFUsrCod], [WFUsrAccType] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV40WFUsrCod ORDER BY [WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I32,1, GxCacheFrequency.TIME_TO_TIME , false,true) };
			}
		}

		public  void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 goes to buf[0], and column 2, read as a fixed string of length 1, goes
				// to buf[1]; both buffers must be one-element arrays in that order.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					break;
			}
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private string GXflowDataStore
		{
			get
			{
				// Read from configuration once and cached statically; if the key is absent, the
				// name falls back to "Default".
				if( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix {
			get
			{
				// With schema "wf" this yields "wf.", so the query reads wf.[WFUsers]; with no
				// schema set, the table name stays unqualified.
				if( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ;
				else return string.Empty;
			}
		}

	}

}
