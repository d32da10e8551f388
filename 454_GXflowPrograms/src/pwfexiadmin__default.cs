/*
 * Builds and binds a single DB2 query against the WFUsers table. The query picks the first user
 * with WFUsrAccLev 3 whose code differs from a given code and from 'WFENGINE'. The table name gets
 * a schema prefix when the GXflowDBSchema setting is present, and the data store name comes from
 * the GXflowDataStore setting. getCursors builds the shared definition on its first call and wraps
 * it in one ForEachCursor. setParameters binds the excluded user code, and getResults copies the
 * row's two columns into the caller's buffers.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using IBM.Data.DB2;
using System;

namespace GXflow.Programs
{
	public class pwfexiadmin__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is shared by every instance and built only once; the schema prefix read on
		/// that first build stays in the SQL for the life of the process.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Reads the setting on first access and caches it in a static field; if the key is absent,
		/// "Default" is used.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( (object)_GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( (object)_GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( (object)_GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Appends a dot only when a schema is set: schema "WF" gives "WF.WFUsers", an empty schema
		/// gives "WFUsers".
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AG2 ;
				prmP00AG2 = new Object[] {
					new Object[] {"AV8WFUsrCod",DB2Type.Char,40,0}
				};
				// The single ? is the user code to exclude, and FETCH FIRST 1 ROWS ONLY limits the
				// result to at most one row, the lowest WFUsrCod by the ORDER BY.
				def= new CursorDef[] {
					new CursorDef("P00AG2", "SELECT WFUsrCod, WFUsrAccLev FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE (WFUsrAccLev = 3) AND (WFUsrCod <> ?) AND (WFUsrCod <> 'WFENGINE') ORDER BY WFUsrAccLev, WFUsrCod FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00AG2,1, 1 ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Fills the first element of each caller buffer: the code as a string of length
				// 40, then the access level as a short.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					((short[]) buf[1])[0] = rslt.getShort(2) ;
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// parms[0] must be a string, otherwise the cast throws InvalidCastException.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
