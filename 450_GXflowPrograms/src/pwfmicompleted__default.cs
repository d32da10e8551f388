/*
 * Supplies two fixed SQL Server queries on WFWrkItems, addressed by cursor index, along with how
 * their parameters and results map. Cursor 0 reads one work item by its id. Cursor 1 returns at
 * most one other work item that has the same process instance, task code and multi-instance group
 * and whose WFItemStsAct is 1. A data-store provider calls getCursors first, then setParameters to
 * bind the inputs, then getResults to copy each fetched row into one-element typed buffers.
 */
using System;
using System.Data;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Authorization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Configuration;
namespace GXflow.Programs {
public class pwfmicompleted__default : DataStoreHelperBase, IDataStoreHelper
{
    /// <summary>
    /// Built once by cursorDefinitions and shared by all instances; its order fixes the cursor
    /// indexes used in the switches below.
    /// </summary>
    private static CursorDef[] def;

	/// <summary>
	/// Read from the GXflowDataStore setting on first use and kept for the life of the process; it
	/// falls back to "Default" when the setting is absent.
	/// </summary>
	static string _GXflowDataStore=null;
	string GXflowDataStore
	{
		get
		{
			if (_GXflowDataStore==null){
				if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){
					_GXflowDataStore="Default";
				}
			}
			return _GXflowDataStore;
		}
	}
	static string _GXflowDBSchema=null;
	string GXflowDBSchema
	{
		get
		{
			if (_GXflowDBSchema==null){
				if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){
					_GXflowDBSchema="";
				}
			}
			return _GXflowDBSchema;
		}
	}
	static string _GXFlowDeclareRI=null;
	string GXFlowDeclareRI
	{
		get
		{
			if (_GXFlowDeclareRI==null){
				if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
					_GXFlowDeclareRI="";
				}
			}
			return _GXFlowDeclareRI;
		}
	}
	/// <summary>
	/// Qualifies table names: for example, schema dbo gives dbo.[WFWrkItems]. With no schema
	/// configured, the table name stays unqualified.
	/// </summary>
	string GXflowDBSchemaPrefix {
			get 
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ; 
				return string.Empty;
			}
	}

	/// <summary>
	/// Gets the name of the data store.
	/// </summary>
	/// <returns>Datastore Name</returns>
	public override string getDataStoreName( )
	{
		return GXflowDataStore;
	}

	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
         new ForEachCursor(def[0])
        ,new ForEachCursor(def[1])
		};
	}

	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP00DB2;
			prmP00DB2 = new Object[] {
			new Object[] {"@AV12WFItemId",SqlDbType.Decimal,10,0}
			};
			Object[] prmP00DB3;
			prmP00DB3 = new Object[] {
			new Object[] {"@AV11WFInsPrcId",SqlDbType.Decimal,10,0} ,
			new Object[] {"@AV15WFTaskCod",SqlDbType.SmallInt,4,0} ,
			new Object[] {"@AV12WFItemId",SqlDbType.Decimal,10,0} ,
			new Object[] {"@AV14WFItemMIGrpId",SqlDbType.Decimal,10,0}
			};
			def= new CursorDef[] {
			new CursorDef("P00DB2", "SELECT [WFItemId], [WFInsPrcId], [WFTaskCod], [WFItemMIGrpId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV12WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB2,1, 0,false,true )
			,new CursorDef("P00DB3", "SELECT TOP 1 [WFItemId], [WFItemStsAct], [WFItemMIGrpId], [WFTaskCod], [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE ([WFInsPrcId] = @AV11WFInsPrcId and [WFTaskCod] = @AV15WFTaskCod) AND ([WFItemId] <> @AV12WFItemId) AND ([WFItemMIGrpId] = @AV14WFItemMIGrpId) AND ([WFItemStsAct] = 1) ORDER BY [WFInsPrcId], [WFTaskCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB3,1, 0,false,true )
			};
		}
	}

	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
			// Slots follow the SELECT column order, and slot 4 records whether WFItemMIGrpId came
			// back NULL.
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((long[]) buf[1])[0] = rslt.getLong(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((long[]) buf[3])[0] = rslt.getLong(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				return;
			// Here the null flag follows WFItemMIGrpId in slot 3, so the caller's buffers run: id,
			// status, group, null flag, task code, instance.
			case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((bool[]) buf[3])[0] = rslt.wasNull(3);
				((short[]) buf[4])[0] = rslt.getShort(4);
				((long[]) buf[5])[0] = rslt.getLong(5);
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
				stmt.SetParameter(1, (long)parms[0]);
				return;
			// Values bind in the order the @ names appear in the statement, so parms must follow
			// that order.
			case 1 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				stmt.SetParameter(3, (long)parms[2]);
				stmt.SetParameter(4, (long)parms[3]);
				return;
		}
	}

}
}
