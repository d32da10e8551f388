/*
 * Defines the three SQL statements that a role-assignment procedure runs against the GXflow
 * tables, plus how their parameters are bound and their rows read back. The procedure checks that
 * the user code exists in WFUsers, checks that the role code exists in WFRoles, and then inserts a
 * WFRoles1 row that links the two, with both subscription columns set to empty strings. Statements
 * are built once into a static array, and each table name carries a schema prefix taken from
 * configuration. Cursor indices 0, 1 and 2 must match across getCursors, setParameters and
 * getResults.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Configuration;
using NpgsqlTypes;
namespace GXflow.Programs {
	public class pwfinternalassignrolewf__default : DataStoreHelperBase, IDataStoreHelper
	{
		 private static CursorDef[] def;
		 /// <summary>
		 /// The first call reads "GXflowDataStore" from configuration and caches it in a static
		 /// field. If the key is missing, the value falls back to "Default".
		 /// </summary>
		 private string GXflowDataStore
		 {
			get
			{
				 if (_GXflowDataStore == null)
				 {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
				 if (_GXflowDBSchema == null)
				 {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
				 if (_GXFlowDeclareRI == null)
				 {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				 }
				 return _GXFlowDeclareRI;
			}
		 }

		/// <summary>
		/// With schema "wf" this gives "wf.", so the SQL reads "wf.WFUsers". With an empty schema
		/// the table names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		 {
			 get
			{
				 if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				 else
					return String.Empty;
			}
		 }
		 public override String getDataStoreName( )
		 {
			return GXflowDataStore;
		 }
		 /// <summary>
		 /// The array position of each cursor is the index the procedure passes to execute.
		 /// Positions 0 and 1 are row-reading cursors and position 2 is the insert.
		 /// </summary>
		 public ICursor[] getCursors( )
		 {
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			 ,new UpdateCursor(def[2])};
		 }

		 private void cursorDefinitions( )
		 {
			// def is static, so the schema prefix is fixed into the SQL text on the first call and
			// shared by all instances.
			if ( def == null )
			{
			   Object[] prmP00A72;
			   // Each entry gives the placeholder name and its NpgsqlDbType, followed by size
			   // values. The 40 here matches the 40-character read in getResults.
			   prmP00A72 = new Object[] {
			   new Object[] {"AV10WFUsrCod",NpgsqlDbType.Text,40,0}
			   };

			   Object[] prmP00A73;
			   prmP00A73 = new Object[] {
			   new Object[] {"AV9WFRolCod",NpgsqlDbType.Integer,6,0}
			   };

			   Object[] prmP00A74;
			   prmP00A74 = new Object[] {
			   new Object[] {"WFRolCod",NpgsqlDbType.Integer,6,0} ,
			   new Object[] {"WFUsrCod",NpgsqlDbType.Text,40,0}
			   };
			   // The INSERT sits between SAVEPOINT and RELEASE SAVEPOINT. Together with the
			   // GX_ROLLBACKSAVEPOINT mask, this lets a failed insert be undone back to that
			   // savepoint.
			   def= new CursorDef[] {
					new CursorDef("P00A72", "SELECT WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE WFUsrCod = ( :AV10WFUsrCod) ORDER BY WFUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A72,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00A73", "SELECT WFRolCod FROM " + GXflowDBSchemaPrefix + "WFRoles WHERE WFRolCod = :AV9WFRolCod ORDER BY WFRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A73,1, 2 ,false,true )
					,new CursorDef("P00A74", "SAVEPOINT gxupdate;INSERT INTO " + GXflowDBSchemaPrefix + "WFRoles1(WFRolCod, WFUsrCod, WFUsrRolSub, WFURUsrSub) VALUES(:WFRolCod, :WFUsrCod, '', '');RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,prmP00A74)
			   };
			}
		 }
		/// <summary>
		/// Only cursors 0 and 1 return rows. Each copies its single column into slot 0 of the
		/// one-element array the caller supplied. The insert cursor has no case here.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					return;
					case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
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
					stmt.SetParameter(1, (String)parms[0]);
					return;
					case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
					// The binding order is role code first, then user code, which matches
					// prmP00A74 and the column list of the INSERT.
					case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
