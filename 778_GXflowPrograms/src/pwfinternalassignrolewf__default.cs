/*
 * Data-access helper for adding a user to a role. It defines three SQL Server statements: select a
 * user by code, select a role by code, and insert the role/user pair into WFRoles1 with empty sub
 * columns. getCursors builds the definitions once into a static array and returns them as indexes
 * 0, 1 and 2; getResults and setParameters switch on those same indexes. Every table name gets the
 * optional schema prefix taken from configuration.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfinternalassignrolewf__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}


		/// <summary>
		/// The provider uses this name to pick the data store: the GXflowDataStore setting, or
		/// "Default" when it is unset.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The positions in this array must match the CursorDef order and the case numbers in
			// getResults and setParameters.
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new ForEachCursor(def[1])
				, new UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static and built only once, and the schema prefix is read at that moment;
			// because the configuration values are cached too, the SQL text stays fixed for the
			// life of the process.
			if ( def == null )
			{
					// Both selects use NOLOCK and filter on a single key. The insert writes empty
					// strings into the WFUsrRolSub and WFURUsrSub columns.
					def = new CursorDef[] {
				new CursorDef("P00A72", "SELECT [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV10WFUsrCod ORDER BY [WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV10WFUsrCod",SqlDbType.Char,40,0} }, 1, 1, false, true ),
				new CursorDef("P00A73", "SELECT [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV9WFRolCod ORDER BY [WFRolCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV9WFRolCod",SqlDbType.Int,6,0} }, 1, 2, false, true ),
				new CursorDef("P00A74", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRoles1]([WFRolCod], [WFUsrCod], [WFUsrRolSub], [WFURUsrSub]) VALUES(@WFRolCod, @WFUsrCod, '', '')", GxErrorMask.GX_NOMASK, new Object[] {new Object[] {"@WFRolCod",SqlDbType.Int,6,0},new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}})
			 };
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Reads up to 40 characters of WFUsrCod into element 0 of the caller's first
				// buffer.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					break;
				// Reads the role code as an int into the caller's int buffer.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
			}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					break;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
				// The insert binds the role code first and the user code second, in the same order
				// as @WFRolCod and @WFUsrCod; getResults has no case 2 because an insert returns
				// no rows.
				case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					break;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
