/*
 * Supplies the SQL text, parameter binding and column mapping for three cursors over workflow user
 * tables, chosen by index. Cursor 0 lists a user's role codes above 9990, cursor 1 reads the
 * user's access level while taking an update lock on that row, and cursor 2 writes a new access
 * level for the user. Table names get an optional configured schema prefix, and the data store
 * name comes from configuration, defaulting to "Default".
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs {
	public class pwfsyncaccesslevel__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Built once, on the first getCursors call, and shared by all instances; the schema prefix
		/// is fixed at that moment.
		/// </summary>
		private static CursorDef[] def;

		private string GXflowDataStore
		{ 
			get
			{
				if (_GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;			
			} 
		}
		private string GXflowDBSchema
		{ 
			get
			{
				if (_GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;		
			} 
		}
		private string GXFlowDeclareRI
		{ 
			get
			{
				if (_GXFlowDeclareRI == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
					}
				return _GXFlowDeclareRI;			
			} 
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;	
				}
		}
		public override string getDataStoreName()
		{ 
			return GXflowDataStore;
		}

		/// <summary>
		/// Indexes 0 and 1 are read cursors and index 2 is an update cursor; callers address them
		/// by these positions, so the order must not change.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		

		private void cursorDefinitions()
		{ 
			if ( def == null )
			{
				Object[] prmP00GB2;
				 prmP00GB2 = new Object[] {
				new ParDef("@WFUsrCod",GXType.Char,40,0)
				};
				Object[] prmP00GB3;
				 prmP00GB3 = new Object[] {
				new ParDef("@WFUsrCod",GXType.Char,40,0)
				};
				Object[] prmP00GB4;
				 prmP00GB4 = new Object[] {
				new ParDef("@WFUsrAccLev",GXType.Int16,1,0) ,
				new ParDef("@WFUsrCod",GXType.Char,40,0)
				};
				// P00GB3 reads with UPDLOCK, taking an update lock on the user's row, and the new
				// level is then written through P00GB4. User codes are declared as 40-character
				// Char in all three cursors.
				def = new CursorDef[] {
					new CursorDef("P00GB2", "SELECT [WFUsrCod], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE [WFUsrCod] = @WFUsrCod and [WFRolCod] > 9990 ORDER BY [WFUsrCod], [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GB2, 100,1,false,false )
					,new CursorDef("P00GB3", "SELECT [WFUsrCod], [WFUsrAccLev] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GB3, 1,1,true,true )
					,new CursorDef("P00GB4", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrAccLev]=@WFUsrAccLev  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GB4)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Role codes come back as int but the access level as short; the user code is read as
			// a 40-character string in both read cursors.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Cursor 2 binds the new level first and the user code second, following the
			// SET-then-WHERE order of its placeholders.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 2 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
			}
		}

	}

}
