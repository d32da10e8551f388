/*
 * Defines five SQL cursors over workflow tables and moves their parameters and result columns in
 * and out of caller-supplied buffers. Cursor 0 finds active work items assigned to 'WFENGINE' on
 * class 'E', event type 'TI' tasks (type not 'F') whose deadline is at or before a given time.
 * Cursors 1 to 3 lock, list and update WFStartTimer rows, and cursor 4 reads one task's WFTaskApp.
 * The cursor index is shared by getCursors, getResults and setParameters, so the same position in
 * each must describe the same statement.
 */
using GeneXus.Core.genexus.common;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	/// <summary>
	/// Each method switches on the cursor index, which is the position of the statement in def.
	/// </summary>
	public class apwftimercontrol__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Cursor 3 is an UpdateCursor because its statement is an UPDATE with no result set, which
		/// is why getResults has no case 3.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once on the first getCursors call and then shared
		/// by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00RH2;
				 prmP00RH2 = new Object[] {
				new Object[] {"AV15now",GXType.DateTime,8,5}
				};
				 Object[] prmP00RH3;
				 prmP00RH3 = new Object[] {
				new Object[] {"WFStartPrcId",GXType.Int32,6,0} ,
				new Object[] {"WFStartTaskCod",GXType.Int16,4,0}
				};
				 Object[] prmP00RH4;
				 prmP00RH4 = new Object[] {
				new Object[] {"AV15now",GXType.DateTime,8,5}
				};
				 Object[] prmP00RH5;
				 prmP00RH5 = new Object[] {
				new Object[] {"WFStartNextTrigger",GXType.DateTime,8,5} ,
				new Object[] {"WFStartLastTrigger",GXType.DateTime,8,5} ,
				new Object[] {"WFStartPrcId",GXType.Int32,6,0} ,
				new Object[] {"WFStartTaskCod",GXType.Int16,4,0}
				};
				 Object[] prmP00RH6;
				 prmP00RH6 = new Object[] {
				new Object[] {"AV9WFPrcId",GXType.Int32,6,0} ,
				new Object[] {"AV11WFTaskCod",GXType.Int16,4,0}
				};
				// Cursor 1 selects FOR UPDATE so the timer row stays locked until its UPDATE
				// through cursor 3. Cursor 2 returns enabled timers whose next trigger is either
				// the literal 0001-01-01 timestamp or at or before the bound time, and it has a
				// single placeholder.
				def= new CursorDef[] {
					new CursorDef("P00RH2", "SELECT T1.WFPrcId, T1.WFTaskCod, T1.WFItemDlnTime, T2.WFTaskType, T2.WFTaskEvnType, T2.WFTaskCls, T1.WFItemUsrCod, T1.WFItemStsAct, T1.WFItemId FROM (WFWrkItems T1 INNER JOIN WFTask T2 ON T2.WFPrcId = T1.WFPrcId AND T2.WFTaskCod = T1.WFTaskCod) WHERE (T1.WFItemStsAct = 1 and T1.WFItemUsrCod = 'WFENGINE') AND (T2.WFTaskType <> 'F') AND (T1.WFItemDlnTime <= ?) AND (T2.WFTaskCls = 'E') AND (T2.WFTaskEvnType = 'TI') ORDER BY T1.WFItemStsAct, T1.WFItemUsrCod " +" FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RH2, 100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00RH3", "SELECT WFStartNextTrigger, WFStartPrcEnb, WFStartPrcId, WFStartTaskCod, WFStartLastTrigger FROM WFStartTimer WHERE WFStartPrcId = ? AND WFStartTaskCod = ?  FOR UPDATE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RH3, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00RH4", "SELECT WFStartPrcId, WFStartTaskCod, WFStartPrcEnb, WFStartNextTrigger FROM WFStartTimer WHERE (WFStartPrcEnb = 'Y') AND ((WFStartPrcEnb = 'Y') AND ((WFStartNextTrigger = '0001-01-01-00.00.00.000000') or WFStartNextTrigger <= ?)) ORDER BY WFStartPrcEnb, WFStartNextTrigger ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RH4, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00RH5", "UPDATE WFStartTimer SET WFStartNextTrigger=?, WFStartLastTrigger=?  WHERE WFStartPrcId = ? AND WFStartTaskCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RH5)
					,new CursorDef("P00RH6", "SELECT WFTaskCod, WFPrcId, WFTaskApp FROM WFTask WHERE WFPrcId = ? and WFTaskCod = ? ORDER BY WFPrcId, WFTaskCod " +" FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RH6, 1, GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
					// Nine columns fill eleven slots, because slots 3 and 8 hold the null flags of
					// column 3 (deadline) and column 7 (user code). The lengths 1, 2 and 1 for
					// columns 4 to 6 follow the task type, event type and class values the WHERE
					// clause compares.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 1);
						((string[]) buf[5])[0] = rslt.getString(5, 2);
						((string[]) buf[6])[0] = rslt.getString(6, 1);
						((string[]) buf[7])[0] = rslt.getVarchar(7);
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						((short[]) buf[9])[0] = rslt.getShort(8);
						((long[]) buf[10])[0] = rslt.getLong(9);
						break;
					// Reads the five columns in SELECT order: next trigger, enabled flag, process
					// id, task code and last trigger.
					case 1 :
						((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
						break;
					// Reads process id, task code, enabled flag and next trigger, with no null
					// flags.
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						break;
					// The SELECT lists WFTaskCod before WFPrcId, so slot 0 is the short task code
					// and slot 1 the int process id. WFTaskApp is read with length 100 plus a null
					// flag.
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 100);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						break;
			}
		}

		/// <summary>
		/// The order of parms must match the order of the ? placeholders in the cursor's SQL.
		/// </summary>
		public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterDatetime(1, (DateTime)parms[0]);
						break;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						break;
					case 2 :
						stmt.SetParameterDatetime(1, (DateTime)parms[0]);
						break;
					// The first two values fill the SET clause (next trigger, then last trigger)
					// and the last two fill the WHERE key.
					case 3 :
						stmt.SetParameterDatetime(1, (DateTime)parms[0]);
						stmt.SetParameterDatetime(2, (DateTime)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						break;
					case 4 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						break;
			}
		}

		/// <summary>
		/// Static cache: the config key is read once, and if it is absent "Default" is stored and
		/// never looked up again.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// An empty schema yields no prefix; a schema "WF" yields "WF.".
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}
	}

}
