/*
 * Supplies the SQL and column mapping for a table of workflow actions and its icons, run against a
 * data store named in configuration. getCursors first builds a shared static array of fourteen
 * cursor definitions and then wraps each one: positions 8 to 10 hold the insert, update and delete
 * statements, and the rest are queries. When a query row is read, getResults is called with the
 * same position number and copies each column into the matching slot of buf, adding a null flag
 * after each nullable column. Parameter binding is passed to the base helper. Table names get an
 * optional schema prefix read from configuration.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Security;
using GeneXus.Http.Client;
using System;
using System.Runtime.Caching;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Security.Principal;
using GeneXus.Metadata;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// A cursor position number must mean the same statement in def, in the getCursors array and in
	/// the getResults switch, so all three change together.
	/// </summary>
	public class twfactions__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and shared by every instance, so the SQL text,
		/// including the schema prefix, is fixed from then on for the process.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Read from the GXflowDataStore configuration key on first use and cached in the static
		/// field; when the key is absent the name falls back to Default.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get { if ( _GXflowDataStore == null ) { if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))) _GXflowDataStore="Default"; } return _GXflowDataStore ;}
		}
		/// <summary>
		/// Cached the same way; an absent GXflowDBSchema key yields an empty string, which means
		/// table names get no schema prefix.
		/// </summary>
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get { if ( _GXflowDBSchema == null ) { if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))) _GXflowDBSchema=""; } return _GXflowDBSchema ;}
		}
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get { if ( _GXFlowDeclareRI == null ) { if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))) _GXFlowDeclareRI=""; } return _GXFlowDeclareRI ;}
		}
		/// <summary>
		/// Turns the configured schema into a table qualifier: schema WF gives "WF." so the SQL
		/// reads WF.WFActions, while an empty schema gives no prefix and a plain WFActions.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get { return (GXflowDBSchema!=string.Empty)? GXflowDBSchema+"." : string.Empty ;}
		}

		/// <summary>
		/// The data store comes from configuration rather than a fixed name.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// The definitions must exist before wrapping, since each cursor is built from def by
			// index; new cursor objects are made on each call while def is reused.
			cursorDefinitions();
			// Position is the cursor number: 0 locks a row, 1 reads it, 2, 4 and 11 read an icon,
			// 3 joins action and icon, 5 checks existence, 6 and 7 find the next and previous id,
			// 8 to 10 change rows, 12 probes WFCAppAct and 13 lists all ids.
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]) ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]) ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]) ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]) ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]) ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]) ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]) ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]) ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]) ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]) ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[10]) ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[11]) ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[12]) ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[13])
			 };
		}

		private void cursorDefinitions( )
		{
			// Guarded so the SQL text and parameter lists are built only once.
			if ( def == null )
			{
				 Object[] prmT001O2 ;
				// Each ParDef array lists its bind variables in the order they appear in its SQL.
				prmT001O2 = new Object[] {
				new ParDef("WFActId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT001O3 ;
				prmT001O3 = new Object[] {
				new ParDef("WFActId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT001O4 ;
				// The icon key is marked Nullable, matching the null flag that getResults stores
				// for this column when it is read back.
				prmT001O4 = new Object[] {
				new ParDef("WFActIconId",GXType.Int64,10,0){Nullable=true}
				} ;
				 Object[] prmT001O5 ;
				prmT001O5 = new Object[] {
				new ParDef("WFActId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT001O6 ;
				prmT001O6 = new Object[] {
				new ParDef("WFActIconId",GXType.Int64,10,0){Nullable=true}
				} ;
				 Object[] prmT001O7 ;
				prmT001O7 = new Object[] {
				new ParDef("WFActId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT001O8 ;
				prmT001O8 = new Object[] {
				new ParDef("WFActId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT001O9 ;
				prmT001O9 = new Object[] {
				new ParDef("WFActId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT001O10 ;
				// Insert parameters follow the column order of the VALUES list, nine in all.
				prmT001O10 = new Object[] {
				new ParDef("WFActId",GXType.Char,100,0){ChkEmpty=true} ,
				new ParDef("WFActName",GXType.NVarChar,100,0){ChkEmpty=true} ,
				new ParDef("WFActDsc",GXType.NVarChar,254,0){ChkEmpty=true} ,
				new ParDef("WFActAccLvl",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("WFActObj",GXType.Char,255,0){ChkEmpty=true} ,
				new ParDef("WFActBch",GXType.Int16,1,0) ,
				new ParDef("WFActAplSel",GXType.Int16,1,0) ,
				new ParDef("WFActMulSel",GXType.Int16,1,0) ,
				new ParDef("WFActIconId",GXType.Int64,10,0){Nullable=true}
				} ;
				 Object[] prmT001O11 ;
				// The key comes last here because :WFActId sits in the WHERE clause after the SET
				// list; putting it first would bind values to the wrong placeholders.
				prmT001O11 = new Object[] {
				new ParDef("WFActName",GXType.NVarChar,100,0){ChkEmpty=true} ,
				new ParDef("WFActDsc",GXType.NVarChar,254,0){ChkEmpty=true} ,
				new ParDef("WFActAccLvl",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("WFActObj",GXType.Char,255,0){ChkEmpty=true} ,
				new ParDef("WFActBch",GXType.Int16,1,0) ,
				new ParDef("WFActAplSel",GXType.Int16,1,0) ,
				new ParDef("WFActMulSel",GXType.Int16,1,0) ,
				new ParDef("WFActIconId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("WFActId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT001O12 ;
				prmT001O12 = new Object[] {
				new ParDef("WFActId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT001O13 ;
				prmT001O13 = new Object[] {
				new ParDef("WFActIconId",GXType.Int64,10,0){Nullable=true}
				} ;
				 Object[] prmT001O14 ;
				prmT001O14 = new Object[] {
				new ParDef("WFActId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT001O15 ;
				// Listing every id takes no parameters, so this array is empty.
				prmT001O15 = new Object[] {
				} ;
				// T001O2 takes a row lock with NOWAIT, so when another session holds the row the
				// database reports an error at once instead of waiting; T001O3 reads the same
				// columns without a lock. T001O5 uses a LEFT JOIN so an action with no matching
				// icon still returns, with null icon columns. T001O8 and T001O9 wrap an ordered
				// query in rownum <= 1 to get only the nearest id above or below: with ids A, C
				// and E and :WFActId C they return E and A.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T001O2", "SELECT WFActId, WFActName, WFActDsc, WFActAccLvl, WFActObj, WFActBch, WFActAplSel, WFActMulSel, WFActIconId FROM " + GXflowDBSchemaPrefix + "WFActions WHERE WFActId = :WFActId  FOR UPDATE OF WFActName, WFActDsc, WFActAccLvl, WFActObj, WFActBch, WFActAplSel, WFActMulSel, WFActIconId NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT001O2,1,GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001O3", "SELECT WFActId, WFActName, WFActDsc, WFActAccLvl, WFActObj, WFActBch, WFActAplSel, WFActMulSel, WFActIconId FROM " + GXflowDBSchemaPrefix + "WFActions WHERE WFActId = :WFActId ", true, GxErrorMask.GX_NOMASK, false, this,prmT001O3,1,GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001O4", "SELECT WFIconUrl AS WFActIconUrl, WFIconBlob AS WFActIconBlob FROM " + GXflowDBSchemaPrefix + "WFIcons WHERE WFIconId = :WFActIconId ", true, GxErrorMask.GX_NOMASK, false, this,prmT001O4,1,GxCacheFrequency.ALMOST_NEVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001O5", "SELECT /*+ FIRST_ROWS(100) */ TM1.WFActId, TM1.WFActName, TM1.WFActDsc, TM1.WFActAccLvl, TM1.WFActObj, TM1.WFActBch, TM1.WFActAplSel, TM1.WFActMulSel, T2.WFIconUrl AS WFActIconUrl, TM1.WFActIconId AS WFActIconId, T2.WFIconBlob AS WFActIconBlob FROM (" + GXflowDBSchemaPrefix + "WFActions TM1 LEFT JOIN " + GXflowDBSchemaPrefix + "WFIcons T2 ON T2.WFIconId = TM1.WFActIconId) WHERE TM1.WFActId = :WFActId ORDER BY TM1.WFActId ", true, GxErrorMask.GX_NOMASK, false, this,prmT001O5,100,GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001O6", "SELECT WFIconUrl AS WFActIconUrl, WFIconBlob AS WFActIconBlob FROM " + GXflowDBSchemaPrefix + "WFIcons WHERE WFIconId = :WFActIconId ", true, GxErrorMask.GX_NOMASK, false, this,prmT001O6,1,GxCacheFrequency.ALMOST_NEVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001O7", "SELECT /*+ FIRST_ROWS(1) */ WFActId FROM " + GXflowDBSchemaPrefix + "WFActions WHERE WFActId = :WFActId ", true, GxErrorMask.GX_NOMASK, false, this,prmT001O7,1,GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001O8", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ WFActId FROM " + GXflowDBSchemaPrefix + "WFActions WHERE ( WFActId > :WFActId) ORDER BY WFActId) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT001O8,1,GxCacheFrequency.HARDLY_EVER,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001O9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ WFActId FROM " + GXflowDBSchemaPrefix + "WFActions WHERE ( WFActId < :WFActId) ORDER BY WFActId DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT001O9,1,GxCacheFrequency.HARDLY_EVER,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001O10", "INSERT INTO " + GXflowDBSchemaPrefix + "WFActions(WFActId, WFActName, WFActDsc, WFActAccLvl, WFActObj, WFActBch, WFActAplSel, WFActMulSel, WFActIconId) VALUES(:WFActId, :WFActName, :WFActDsc, :WFActAccLvl, :WFActObj, :WFActBch, :WFActAplSel, :WFActMulSel, :WFActIconId)", GxErrorMask.GX_NOMASK,prmT001O10)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001O11", "UPDATE " + GXflowDBSchemaPrefix + "WFActions SET WFActName=:WFActName, WFActDsc=:WFActDsc, WFActAccLvl=:WFActAccLvl, WFActObj=:WFActObj, WFActBch=:WFActBch, WFActAplSel=:WFActAplSel, WFActMulSel=:WFActMulSel, WFActIconId=:WFActIconId  WHERE WFActId = :WFActId", GxErrorMask.GX_NOMASK,prmT001O11)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001O12", "DELETE FROM " + GXflowDBSchemaPrefix + "WFActions  WHERE WFActId = :WFActId", GxErrorMask.GX_NOMASK,prmT001O12)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001O13", "SELECT WFIconUrl AS WFActIconUrl, WFIconBlob AS WFActIconBlob FROM " + GXflowDBSchemaPrefix + "WFIcons WHERE WFIconId = :WFActIconId ", true, GxErrorMask.GX_NOMASK, false, this,prmT001O13,1,GxCacheFrequency.ALMOST_NEVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001O14", "SELECT * FROM (SELECT WFCAppId, WFActId FROM " + GXflowDBSchemaPrefix + "WFCAppAct WHERE WFActId = :WFActId) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT001O14,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001O15", "SELECT /*+ FIRST_ROWS(100) */ WFActId FROM " + GXflowDBSchemaPrefix + "WFActions ORDER BY WFActId ", true, GxErrorMask.GX_NOMASK, false, this,prmT001O15,100,GxCacheFrequency.HARDLY_EVER,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a query cursor into buf, one single-element typed array per
		/// slot, so the caller must size and type buf for that cursor. Cursors 8 to 10 are not
		/// queries and have no case, so buf is left as it was for them.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
			// Slot numbers run ahead of column numbers once a null flag is inserted: column 4
			// fills slot 3 and its flag slot 4, so column 5 lands in slot 5, and column 9 in slot
			// 9 with its flag in slot 10.
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 100);
				((String[]) buf[1])[0] = rslt.getVarchar(2);
				((String[]) buf[2])[0] = rslt.getVarchar(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((string[]) buf[5])[0] = rslt.getString(5, 255);
				((short[]) buf[6])[0] = rslt.getShort(6);
				((short[]) buf[7])[0] = rslt.getShort(7);
				((short[]) buf[8])[0] = rslt.getShort(8);
				((long[]) buf[9])[0] = rslt.getLong(9);
				((bool[]) buf[10])[0] = rslt.wasNull(9);
				break;
			case 1 :
				((string[]) buf[0])[0] = rslt.getString(1, 100);
				((String[]) buf[1])[0] = rslt.getVarchar(2);
				((String[]) buf[2])[0] = rslt.getVarchar(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((string[]) buf[5])[0] = rslt.getString(5, 255);
				((short[]) buf[6])[0] = rslt.getShort(6);
				((short[]) buf[7])[0] = rslt.getShort(7);
				((short[]) buf[8])[0] = rslt.getShort(8);
				((long[]) buf[9])[0] = rslt.getLong(9);
				((bool[]) buf[10])[0] = rslt.wasNull(9);
				break;
			// The blob column is read through getBLOBFile with a "tmp" argument and is followed by
			// its null flag; the URL gets no flag.
			case 2 :
				((String[]) buf[0])[0] = rslt.getVarchar(1);
				((string[]) buf[1])[0] = rslt.getBLOBFile(2, "tmp", "");
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				break;
			// The join adds the icon URL as column 9 ahead of the icon id, so here the id lands in
			// slot 10 and the blob in slot 12, each followed by its null flag.
			case 3 :
				((string[]) buf[0])[0] = rslt.getString(1, 100);
				((String[]) buf[1])[0] = rslt.getVarchar(2);
				((String[]) buf[2])[0] = rslt.getVarchar(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((string[]) buf[5])[0] = rslt.getString(5, 255);
				((short[]) buf[6])[0] = rslt.getShort(6);
				((short[]) buf[7])[0] = rslt.getShort(7);
				((short[]) buf[8])[0] = rslt.getShort(8);
				((String[]) buf[9])[0] = rslt.getVarchar(9);
				((long[]) buf[10])[0] = rslt.getLong(10);
				((bool[]) buf[11])[0] = rslt.wasNull(10);
				((string[]) buf[12])[0] = rslt.getBLOBFile(11, "tmp", "");
				((bool[]) buf[13])[0] = rslt.wasNull(11);
				break;
			case 4 :
				((String[]) buf[0])[0] = rslt.getVarchar(1);
				((string[]) buf[1])[0] = rslt.getBLOBFile(2, "tmp", "");
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				break;
			// The existence check and the neighbour searches return only the id.
			case 5 :
				((string[]) buf[0])[0] = rslt.getString(1, 100);
				break;
			case 6 :
				((string[]) buf[0])[0] = rslt.getString(1, 100);
				break;
			case 7 :
				((string[]) buf[0])[0] = rslt.getString(1, 100);
				break;
			case 11 :
				((String[]) buf[0])[0] = rslt.getVarchar(1);
				((string[]) buf[1])[0] = rslt.getBLOBFile(2, "tmp", "");
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				break;
			// Only the first WFCAppAct row that references the action is read, giving its
			// application id and the action id.
			case 12 :
				((string[]) buf[0])[0] = rslt.getString(1, 100);
				((string[]) buf[1])[0] = rslt.getString(2, 100);
				break;
			case 13 :
				((string[]) buf[0])[0] = rslt.getString(1, 100);
				break;
			}
		}

	 /// <summary>
	 /// Binding goes to the base helper with the cursor number and values unchanged.
	 /// </summary>
	 void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int        cursor,
                                          GeneXus.Data.NTier.IFieldSetter stmt ,
                                          Object[]  parms
                                          )
	{
		base.setParameters(cursor, stmt, parms);
	}
}
}
