/*
 * Defines the four statements used by pwfinternalunassignrolewf, in the index order the procedure
 * runs them: existence checks on WFUsers and WFRoles, a lookup of the user-role link in WFRoles1,
 * and a DELETE of that link. setParameters binds parameters by position, and getResults copies the
 * columns of the three SELECTs into the caller's one-element buffers. Table names carry an
 * optional schema prefix from configuration.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GXflow.Programs {
	public class pwfinternalunassignrolewf__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The first three statements are read cursors and the fourth is an UpdateCursor because it
		/// changes rows and returns none; this order must match the indexes used in executePrivate
		/// and initialize.
		/// </summary>
		public ICursor[] getCursors()
		{
			this.cursorDefinitions();
			return new Cursor[]{
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Cached data store name, defaulting to "Default" when not configured.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Cached schema name, empty when not configured, which removes the table prefix.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Adds a trailing dot to a non-empty schema so it can be joined directly to a table name.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) { return GXflowDBSchema + "."; }
				return string.Empty;
			}
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Built once into the static def array, so the schema prefix is fixed at first use.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmP00BR2;
				 prmP00BR2 = new Object[] {
				 new Object[] {"AV11WFUsrCod",NpgsqlTypes.NpgsqlDbType.Text,40,0}
				 };
				 Object[] prmP00BR3;
				 prmP00BR3 = new Object[] {
				 new Object[] {"AV10WFRolCod",NpgsqlTypes.NpgsqlDbType.Integer,6,0}
				 };
				 Object[] prmP00BR4;
				 prmP00BR4 = new Object[] {
				 new Object[] {"AV10WFRolCod",NpgsqlTypes.NpgsqlDbType.Integer,6,0} ,
				 new Object[] {"AV11WFUsrCod",NpgsqlTypes.NpgsqlDbType.Text,40,0}
				 };
				 // The DELETE takes the same two parameters in the same order as the link lookup,
				 // role first and user second.
				 Object[] prmP00BR5;
				 prmP00BR5 = new Object[] {
				 new Object[] {"AV10WFRolCod",NpgsqlTypes.NpgsqlDbType.Integer,6,0} ,
				 new Object[] {"AV11WFUsrCod",NpgsqlTypes.NpgsqlDbType.Text,40,0}
				 };
				 // Each SELECT filters on equality of its key columns, and the procedure reads
				 // only the first row of each.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P00BR2", "SELECT WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE WFUsrCod = ( :AV11WFUsrCod) ORDER BY WFUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BR2, 1,1,false,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00BR3", "SELECT WFRolCod FROM " + GXflowDBSchemaPrefix + "WFRoles WHERE WFRolCod = :AV10WFRolCod ORDER BY WFRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BR3, 1,2,false,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00BR4", "SELECT WFUsrCod, WFRolCod FROM " + GXflowDBSchemaPrefix + "WFRoles1 WHERE WFRolCod = :AV10WFRolCod and WFUsrCod = ( :AV11WFUsrCod) ORDER BY WFRolCod, WFUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BR4, 1,1,false,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00BR5", "DELETE FROM " + GXflowDBSchemaPrefix + "WFRoles1  WHERE WFRolCod = :AV10WFRolCod and WFUsrCod = ( :AV11WFUsrCod)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKREUSABLECURSOR,prmP00BR5)
			   };
			}
		}

		/// <summary>
		/// Case 0 fills the user code, case 1 the role code and case 2 both; cursor 3 has no case
		/// because it returns no rows.
		/// </summary>
		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
			 }
		}

		/// <summary>
		/// Binds positions in the order of each statement's placeholders; cursors 2 and 3 share the
		/// role-then-user layout.
		/// </summary>
		public void setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 2 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						return;
					case 3 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						return;
			 }
		}

		private static string _GXflowDataStore;

		private static string _GXflowDBSchema;

		private static string _GXFlowDeclareRI;

	}

}
