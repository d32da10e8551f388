/*
 * Data-store helper for SQL Server that defines six cursors for changing work item collaborators,
 * binds their parameters and copies row fields into caller buffers. In cursor order: 0 checks that
 * a user code exists, 1 reads a work item joined to its task, 2 finds one pending ('P')
 * collaboration row whose parent work item belongs to the user, 3 inserts a collaboration row, 4
 * repeats the lookup of 2 with UPDLOCK on WFWrkClb, and 5 updates a collaboration row's status.
 * The position of a cursor in getCursors, def, setParameters and getResults must be the same.
 * Cursors 3 and 5 write rows, so getResults has no case for them.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GXflow.Programs {
public class pwfinternalchangeworkitemcollaborators__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// The store name comes from the GXflowDataStore setting, or "Default" when it is not
	/// configured.
	/// </summary>
	public override String getDataStoreName( )
	{
      return GXflowDataStore ;
   }

	public ICursor[] getCursors( )
	{
		// def is static, so the definitions are built on the first call and then shared by every
		// instance.
		cursorDefinitions();
      return new Cursor[] {new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new UpdateCursor(def[3]) ,new ForEachCursor(def[4]) ,new UpdateCursor(def[5]) };
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
		   // Each parameter entry holds the placeholder name, SQL type, length and scale; the
		   // names match the @placeholders in the SQL text.
		   Object[] prmP00FT2;
		   prmP00FT2 = new Object[] {
		   new Object[] {"@AV11WFUsrCod",SqlDbType.NChar,30,0}
		   };
		   Object[] prmP00FT3;
		   prmP00FT3 = new Object[] {
		   new Object[] {"@AV17WFItemId",SqlDbType.Decimal,10,0}
		   };
		   Object[] prmP00FT4;
		   prmP00FT4 = new Object[] {
		   new Object[] {"@AV17WFItemId",SqlDbType.Decimal,10,0} ,
		   new Object[] {"@AV11WFUsrCod",SqlDbType.NChar,30,0}
		   };
		   Object[] prmP00FT5;
		   prmP00FT5 = new Object[] {
		   new Object[] {"@WFWrkClbItemId",SqlDbType.Decimal,10,0} ,
		   new Object[] {"@WFWrkClbPItemid",SqlDbType.Decimal,10,0} ,
		   new Object[] {"@WFWrkClbSts",SqlDbType.NChar,1,0}
		   };
		   Object[] prmP00FT6;
		   prmP00FT6 = new Object[] {
		   new Object[] {"@AV17WFItemId",SqlDbType.Decimal,10,0} ,
		   new Object[] {"@AV11WFUsrCod",SqlDbType.NChar,30,0}
		   };
		   Object[] prmP00FT7;
		   prmP00FT7 = new Object[] {
		   new Object[] {"@WFWrkClbSts",SqlDbType.NChar,1,0} ,
		   new Object[] {"@WFWrkClbItemId",SqlDbType.Decimal,10,0} ,
		   new Object[] {"@WFWrkClbPItemid",SqlDbType.Decimal,10,0}
		   };
		   // P00FT4 and P00FT6 share the same filter, but P00FT6 takes UPDLOCK on the WFWrkClb
		   // row, which P00FT7 can then update by its item and parent item ids.
		   def = new CursorDef[] {
		       new CursorDef("P00FT2", "SELECT [WFUsrCod] FROM [WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV11WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FT2,1,1,false,true ) ,
		       new CursorDef("P00FT3", "SELECT T1.[WFItemId], T1.[WFItemStsAct], T1.[WFStsCod], T2.[WFTaskAloClb], T1.[WFItemClb], T1.[WFPrcId], T1.[WFTaskCod], T1.[WFInsPrcId], T1.[WFItemPrvTask], T2.[WFTaskEMail] FROM ([WFWrkItems] T1 WITH (NOLOCK) INNER JOIN [WFTask] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId] AND T2.[WFTaskCod] = T1.[WFTaskCod]) WHERE T1.[WFItemId] = @AV17WFItemId ORDER BY T1.[WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FT3,1,0,true,true ) ,
		       new CursorDef("P00FT4", "SELECT TOP 1 T1.[WFWrkClbPItemid] AS WFWrkClbPItemid, T1.[WFWrkClbSts], T2.[WFItemUsrCod] AS WFWrkClbPUsrCod, T1.[WFWrkClbItemId] FROM ([WFWrkClb] T1 WITH (NOLOCK) INNER JOIN [WFWrkItems] T2 WITH (NOLOCK) ON T2.[WFItemId] = T1.[WFWrkClbPItemid]) WHERE (T1.[WFWrkClbItemId] = @AV17WFItemId) AND (T2.[WFItemUsrCod] = @AV11WFUsrCod) AND (T1.[WFWrkClbSts] = 'P') ORDER BY T1.[WFWrkClbItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FT4,1,0,false,true ) ,
		       new CursorDef("P00FT5", "INSERT INTO [WFWrkClb]([WFWrkClbItemId], [WFWrkClbPItemid], [WFWrkClbSts]) VALUES(@WFWrkClbItemId, @WFWrkClbPItemid, @WFWrkClbSts)", GxErrorMask.GX_NOMASK,prmP00FT5) ,
		       new CursorDef("P00FT6", "SELECT T1.[WFWrkClbSts], T2.[WFItemUsrCod] AS WFWrkClbPUsrCod, T1.[WFWrkClbItemId], T1.[WFWrkClbPItemid] AS WFWrkClbPItemid FROM ([WFWrkClb] T1 WITH (UPDLOCK) INNER JOIN [WFWrkItems] T2 WITH (NOLOCK) ON T2.[WFItemId] = T1.[WFWrkClbPItemid]) WHERE (T1.[WFWrkClbItemId] = @AV17WFItemId) AND (T2.[WFItemUsrCod] = @AV11WFUsrCod) AND (T1.[WFWrkClbSts] = 'P') ORDER BY T1.[WFWrkClbItemId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FT6,1,0,true,false ) ,
		       new CursorDef("P00FT7", "UPDATE [WFWrkClb] SET [WFWrkClbSts]=@WFWrkClbSts  WHERE [WFWrkClbItemId] = @WFWrkClbItemId AND [WFWrkClbPItemid] = @WFWrkClbPItemid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FT7)
		   };
		}
	}

	/// <summary>
	/// Writes slot [0] of each typed array in buf, with 1-based column numbers; the second argument
	/// of getString gives the length to read.
	/// </summary>
	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((String[]) buf[0])[0] = rslt.getString(1, 40);
				break;
			// wasNull follows the nullable columns: buf[5] marks WFItemClb (column 5) and buf[10]
			// marks WFItemPrvTask (column 9).
			case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((String[]) buf[2])[0] = rslt.getString(3, 1);
				((String[]) buf[3])[0] = rslt.getString(4, 1);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((int[]) buf[6])[0] = rslt.getInt(6);
				((short[]) buf[7])[0] = rslt.getShort(7);
				((long[]) buf[8])[0] = rslt.getLong(8);
				((short[]) buf[9])[0] = rslt.getShort(9);
				((bool[]) buf[10])[0] = rslt.wasNull(9);
				((String[]) buf[11])[0] = rslt.getString(10, 1);
				break;
			// buf[3] marks a null parent user code from the joined work item.
			case 2 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((String[]) buf[1])[0] = rslt.getString(2, 1);
				((String[]) buf[2])[0] = rslt.getString(3, 40);
				((bool[]) buf[3])[0] = rslt.wasNull(3);
				((long[]) buf[4])[0] = rslt.getLong(4);
				break;
			// Column order differs from cursor 2: status, parent user code and its null flag, item
			// id, then parent item id.
			case 4 :
				((String[]) buf[0])[0] = rslt.getString(1, 1);
				((String[]) buf[1])[0] = rslt.getString(2, 40);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				((long[]) buf[3])[0] = rslt.getLong(3);
				((long[]) buf[4])[0] = rslt.getLong(4);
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
				stmt.SetParameter(1, (String)parms[0]);
				break;
			case 1 :
				stmt.SetParameter(1, (long)parms[0]);
				break;
			case 2 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (String)parms[1]);
				break;
			case 3 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				stmt.SetParameter(3, (String)parms[2]);
				break;
			case 4 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (String)parms[1]);
				break;
			// Status binds first here because the SET clause of the UPDATE comes before its WHERE,
			// unlike the INSERT in case 3, where status is last.
			case 5 :
				stmt.SetParameter(1, (String)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				stmt.SetParameter(3, (long)parms[2]);
				break;
 
		}
	}
 	/// <summary>
 	/// Each of these static settings is read from configuration once per process and then reused.
 	/// </summary>
 	private static string _GXflowDataStore = null;
 
	private static string _GXflowDBSchema = null;
 
	private static string _GXFlowDeclareRI = null;
 
	private string GXflowDataStore
	{
		 get {
			 if ( _GXflowDataStore == null )
			 {
				if (! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore = "Default";
			 }
			 return _GXflowDataStore;
		}
	}
	private string GXflowDBSchema
	{
		 get {
			 if ( _GXflowDBSchema == null )
			 {
				if (! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema = "";
			 }
			 return _GXflowDBSchema;
		}
	}
	private string GXFlowDeclareRI
	{
		 get {
			 if ( _GXFlowDeclareRI == null )
			 {
				if (! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";
			 }
			 return _GXFlowDeclareRI;
		}
	}
	private string GXflowDBSchemaPrefix
	{
		 get {
			 // An empty schema gives no prefix; a schema "wf" gives "wf.".
			 if ( GXflowDBSchema != string.Empty )
				return GXflowDBSchema + "." ;
			 else
				return string.Empty;
		}
	}

	public pwfinternalchangeworkitemcollaborators__default() : base()
	{
	}

}
}
