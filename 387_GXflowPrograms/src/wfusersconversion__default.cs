/*
 * Copies every user row from the WFUSERS table into the GXA0168 table through two cursor
 * definitions built once into a static array. Cursor 0 selects all WFUSERS columns ordered by
 * WFUSRCOD, adding right-trimmed copies of four text columns, and cursor 1 inserts a 30-column
 * row. The data store name and schema come from configuration on first use and are cached for the
 * process. getResults unpacks a fetched row of cursor 0 into caller-supplied one-element arrays by
 * position, while parameter binding is left to the base class.
 */
using System;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class wfusersconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Reads the key only while the cached field is null, so configuration is consulted at most
		/// once per process; an absent key falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// With GXflowDBSchema set to WF, this yields "WF." and the SQL reads WF."WFUSERS"; only
		/// the table name is quoted, not the schema.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}
		/// <summary>
		/// The helper base uses this name to choose which configured connection runs both cursors.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// These caches are static, so every instance shares the first values read; null marks "not
		/// yet read".
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// The explicit interface member only forwards to the base, which binds the ParDef list of
		/// the cursor being run.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
															IFieldSetter rslt ,
															Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

		/// <summary>
		/// buf has 34 slots for 31 columns because three slots hold null flags. Each flag is read
		/// right after its column: buf[8] checks column 8 (WFLNGID), buf[23] checks column 22
		/// (WFCALID) and buf[33] checks column 31 (WFUSRPHOTO).
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Only cursor 0 returns rows; any other cursor number, including the insert, leaves
			// buf untouched.
			switch ( cursor )
			{
				// Slot order follows the SELECT list, not the insert order. For example, column 1
				// is WFUSRUID read as 40 characters, and column 26 is WFUSRCOD, also 40. Columns
				// 27 to 30 are the trimmed GXC1 to GXC4 copies.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((string[]) buf[7])[0] = rslt.getString(8, 3);
					((bool[]) buf[8])[0] = rslt.wasNull(8);
					((short[]) buf[9])[0] = rslt.getShort(9);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
					((int[]) buf[12])[0] = rslt.getInt(12);
					((short[]) buf[13])[0] = rslt.getShort(13);
					((short[]) buf[14])[0] = rslt.getShort(14);
					((string[]) buf[15])[0] = rslt.getLongVarchar(15);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(16);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(17);
					((short[]) buf[18])[0] = rslt.getShort(18);
					((string[]) buf[19])[0] = rslt.getString(19, 1);
					((short[]) buf[20])[0] = rslt.getShort(20);
					((string[]) buf[21])[0] = rslt.getString(21, 1);
					((short[]) buf[22])[0] = rslt.getShort(22);
					((bool[]) buf[23])[0] = rslt.wasNull(22);
					((string[]) buf[24])[0] = rslt.getString(23, 100);
					((string[]) buf[25])[0] = rslt.getString(24, 100);
					((string[]) buf[26])[0] = rslt.getString(25, 100);
					((string[]) buf[27])[0] = rslt.getString(26, 40);
					((string[]) buf[28])[0] = rslt.getVarchar(27);
					((string[]) buf[29])[0] = rslt.getVarchar(28);
					((string[]) buf[30])[0] = rslt.getVarchar(29);
					((string[]) buf[31])[0] = rslt.getVarchar(30);
					((string[]) buf[32])[0] = rslt.getBLOBFile(31, "tmp", "");
					((bool[]) buf[33])[0] = rslt.wasNull(31);
					return;
			}
		}

		/// <summary>
		/// The schema prefix is joined into the SQL text here, so the text stays fixed after the
		/// first build.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   // The SELECT takes no parameters, so its parameter list is empty.
			   Object[] parms;
			   parms = new Object[] {
			   };
			   Object[] prmcursor;
			   // Parameters bind by position, so these 30 entries must stay in the same order as
			   // the INSERT column list and its placeholders. Only WFCALID, WFLNGID and WFUSRPHOTO
			   // are marked nullable; WFUSRPHOTO is also flagged as held in the database.
			   prmcursor = new Object[] {
			   new ParDef("?AV2WFUsrCod",GXType.VarChar,100,40) ,
			   new ParDef("?AV3WFUsrName",GXType.VarChar,100,0) ,
			   new ParDef("?AV4WFUsrEmail",GXType.Char,100,0) ,
			   new ParDef("?AV5WFUsrEncPwd",GXType.Char,100,0) ,
			   new ParDef("?AV6WFCalId",GXType.Int16,4,0){Nullable=true} ,
			   new ParDef("?AV7WFUsrPrcCal",GXType.Char,1,0) ,
			   new ParDef("?AV8WFUsrAccLev",GXType.Int16,1,0) ,
			   new ParDef("?AV9WFUsrAccType",GXType.Char,1,0) ,
			   new ParDef("?AV10WFUsrOut",GXType.Int16,1,0) ,
			   new ParDef("?AV11WFUsrOutStart",GXType.Date,8,0) ,
			   new ParDef("?AV12WFUsrOutReturn",GXType.Date,8,0) ,
			   new ParDef("?AV13WFUsrOutMsg",GXType.Clob,31744,255) ,
			   new ParDef("?AV14WFUsrAutBck",GXType.Int16,1,0) ,
			   new ParDef("?AV15WFUsrSubAct",GXType.Int16,1,0) ,
			   new ParDef("?AV16WFUsrUSub",GXType.VarChar,100,40) ,
			   new ParDef("?AV17WFUsrRSub",GXType.Int32,6,0) ,
			   new ParDef("?AV18WFUsrSH",GXType.VarChar,200,100) ,
			   new ParDef("?AV19WFUsrExpTime",GXType.DateTime,8,5) ,
			   new ParDef("?AV20WFUsrLstCon",GXType.DateTime,8,5) ,
			   new ParDef("?AV21WFUsrBloc",GXType.Int16,1,0) ,
			   new ParDef("?AV22WFLngId",GXType.Char,3,0){Nullable=true} ,
			   new ParDef("?AV23WFUsrRblReq",GXType.Int16,1,0) ,
			   new ParDef("?AV24WFUsrInternal",GXType.Int16,1,0) ,
			   new ParDef("?AV25WFUsrDel",GXType.Int16,1,0) ,
			   new ParDef("?AV26WFUsrPwdExpDate",GXType.DateTime,8,5) ,
			   new ParDef("?AV27WFUsrPwdMustChg",GXType.Int16,1,0) ,
			   new ParDef("?AV28WFUsrPhoto",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
			   new ParDef("?AV29WFUsrPhotoUrl",GXType.VarChar,254,0) ,
			   new ParDef("?AV30WFUsrUID",GXType.Char,40,0) ,
			   new ParDef("?AV31WFUsrLoginName",GXType.VarChar,100,0)
			   };
			   // Array index is the cursor number that getResults switches on: 0 is the ordered
			   // read of WFUSERS and 1 is the insert into GXA0168.
			   def= new GeneXus.Data.NTier.ADO.CursorDef[] {
			       new GeneXus.Data.NTier.ADO.CursorDef("WFUSERSCON2", "SELECT \"WFUSRUID\", \"WFUSRPHOTOURL\", \"WFUSRPWDMUSTCHG\", \"WFUSRPWDEXPDATE\", \"WFUSRDEL\", \"WFUSRINTERNAL\", \"WFUSRRBLREQ\", \"WFLNGID\", \"WFUSRBLOC\", \"WFUSRLSTCON\", \"WFUSREXPTIME\", \"WFUSRRSUB\", \"WFUSRSUBACT\", \"WFUSRAUTBCK\", \"WFUSROUTMSG\", \"WFUSROUTRETURN\", \"WFUSROUTSTART\", \"WFUSROUT\", \"WFUSRACCTYPE\", \"WFUSRACCLEV\", \"WFUSRPRCCAL\", \"WFCALID\", \"WFUSRENCPWD\", \"WFUSREMAIL\", \"WFUSRNAME\", \"WFUSRCOD\", RTRIM(\"WFUSRCOD\") AS GXC1, RTRIM(\"WFUSRNAME\") AS GXC2, RTRIM(\"WFUSRUSUB\") AS GXC3, RTRIM(\"WFUSRSH\") AS GXC4, \"WFUSRPHOTO\" FROM " + GXflowDBSchemaPrefix + "\"WFUSERS\" ORDER BY \"WFUSRCOD\" " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this ,parms, 100, GxCacheFrequency.TIME_TO_TIME ,true, false )
			       ,new GeneXus.Data.NTier.ADO.CursorDef("WFUSERSCON3", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0168\"(\"WFUSRCOD\", \"WFUSRNAME\", \"WFUSREMAIL\", \"WFUSRENCPWD\", \"WFCALID\", \"WFUSRPRCCAL\", \"WFUSRACCLEV\", \"WFUSRACCTYPE\", \"WFUSROUT\", \"WFUSROUTSTART\", \"WFUSROUTRETURN\", \"WFUSROUTMSG\", \"WFUSRAUTBCK\", \"WFUSRSUBACT\", \"WFUSRUSUB\", \"WFUSRRSUB\", \"WFUSRSH\", \"WFUSREXPTIME\", \"WFUSRLSTCON\", \"WFUSRBLOC\", \"WFLNGID\", \"WFUSRRBLREQ\", \"WFUSRINTERNAL\", \"WFUSRDEL\", \"WFUSRPWDEXPDATE\", \"WFUSRPWDMUSTCHG\", \"WFUSRPHOTO\", \"WFUSRPHOTOURL\", \"WFUSRUID\", \"WFUSRLOGINNAME\") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmcursor)
			    };
			}
		}
	}
}
