/*
 * Defines the two cursors for a menu conversion and moves values between them and a caller's
 * buffers. Cursor 0 selects WFMenuId from WFMenus ordered by id, and cursor 1 inserts six menu
 * columns into GXA0092. The table names carry the schema prefix from configuration. The cursor
 * definitions are built once and shared by all instances.
 */
using System;

namespace GXflow.Programs {
	public class wfmenusconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
					 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
					,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Built on the first getCursors call; the schema prefix read at that moment stays in both
		/// SQL strings for the life of the process.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmWFMENUSCON2;
				 prmWFMENUSCON2 = new Object[] {
				 };
				 Object[] prmWFMENUSCON3;
				 prmWFMENUSCON3 = new Object[] {
				 new Object[] {"AV2WFMenuId",IBM.Data.Informix.IfxType.Char,100,0} ,
				 new Object[] {"AV3WFMenuName",IBM.Data.Informix.IfxType.Char,100,0} ,
				 new Object[] {"AV4WFMenuDsc",IBM.Data.Informix.IfxType.Char,254,0} ,
				 new Object[] {"AV5WFMenuAccLvl",IBM.Data.Informix.IfxType.SmallInt,1,0} ,
				 new Object[] {"AV6WFMenuOrd",IBM.Data.Informix.IfxType.SmallInt,4,0} ,
				 new Object[] {"AV7WFMenuIconId",IBM.Data.Informix.IfxType.Int8,10,0}
				 };
				 // The six INSERT parameters are listed in placeholder order, and the last one,
				 // icon id, is an Int8.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					  new GeneXus.Data.NTier.ADO.CursorDef("WFMENUSCON2", "SELECT WFMenuId FROM "+GXflowDBSchemaPrefix+"WFMenus ORDER BY WFMenuId ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, true, this, prmWFMENUSCON2, 100,3,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("WFMENUSCON3", "INSERT INTO "+GXflowDBSchemaPrefix+"GXA0092 (WFMenuId, WFMenuName, WFMenuDsc, WFMenuAccLvl, WFMenuOrd, WFMenuIconId) VALUES (?, ?, ?, ?, ?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK,prmWFMENUSCON3)
				 };
			}
		}

		/// <summary>
		/// Cursor 0 only: copies the single selected column, WFMenuId, up to 40 chars, into buf[0].
		/// </summary>
		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					return;
			}
		}

		/// <summary>
		/// Cursor 1 only: binds id, name and description as strings, then access level and order,
		/// which must be boxed shorts for these unboxing casts.
		/// </summary>
		public void setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					// parms[5] is a null flag for the icon id, so parms carries seven entries for
					// six placeholders. For example, {id, name, dsc, 1, 2, true, 0} binds
					// placeholder 6 as SQL null and never reads parms[6]. A false flag binds
					// parms[6] as long.
					if ((bool)parms[5])
					{
						stmt.setNull(6, System.Data.SqlDbType.Decimal);
					}
					else
					{
						stmt.SetParameter(6, (long)parms[6]);
					}
					return;
			}
		}
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Schema "wf" gives "wf.WFMenus"; an empty schema leaves the bare table name.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}
	}

}
