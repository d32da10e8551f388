/*
 * Supplies the SQL Server statements and the parameter and result mapping for four worklist
 * cursors, with every table name behind an optional configured schema prefix. Cursor 0 deletes
 * worklist rows whose item id is at or above a given id. Cursor 1 lists active work items (status
 * 1) from that id whose task class is 'N', ordered by item id. Cursor 2 clears the rebuild flag on
 * undeleted, non-internal users of account type 'U', and cursor 3 counts the worklist rows still
 * at or above the id. getCursors builds the definitions once and returns them by index, and
 * setParameters and getResults bind and unpack by that same index.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class apwfrebuildworklistsaux__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
		/// <summary>
		/// Shared by all instances and built on the first getCursors call, so the schema prefix
		/// read at that moment stays baked into the SQL text for the rest of the process.
		/// </summary>
		private static CursorDef[] def;

		private string GXflowDataStore
		{
			get
			{
				// A null backing field means the configuration has not been read yet; when the key
				// is missing the store falls back to "Default", and once cached the value is never
				// read again.
				if ( _GXflowDataStore == null )
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix {
			// With schema wf, tables become wf.[WFWorklist]; with no schema configured, table
			// names stay unqualified.
			get { if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty; }
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			this.cursorDefinitions();
			// Array position is the cursor number used by setParameters and getResults, so this
			// order must match def.
			return new Cursor[] {new UpdateCursor(def[0]), new ForEachCursor(def[1]), new UpdateCursor(def[2])
			, new ForEachCursor(def[3])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00BM2 ;
				 prmP00BM2 = new Object[] {
				new Object[] {"@AV23WFItemId",SqlDbType.Decimal,10,0}
				} ;
				 Object[] prmP00BM3 ;
				 prmP00BM3 = new Object[] {
				new Object[] {"@AV23WFItemId",SqlDbType.Decimal,10,0}
				} ;
				 Object[] prmP00BM4 ;
				 prmP00BM4 = new Object[] {
				} ;
				 Object[] prmP00BM5 ;
				 prmP00BM5 = new Object[] {
				new Object[] {"@AV23WFItemId",SqlDbType.Decimal,10,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00BM2", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFWorklist]  WHERE [WFWrkLstItemId] >= @AV23WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BM2)
					,new CursorDef("P00BM3", "SELECT T1.[WFPrcId], T1.[WFTaskCod], T2.[WFTaskCls], T1.[WFItemStsAct], T1.[WFItemId] FROM (" + GXflowDBSchemaPrefix + "[WFWrkItems] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFTask] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId] AND T2.[WFTaskCod] = T1.[WFTaskCod]) WHERE (T1.[WFItemId] >= @AV23WFItemId) AND (T1.[WFItemStsAct] = 1) AND (T2.[WFTaskCls] = 'N') ORDER BY T1.[WFItemId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BM3, 100,0,true,false )
					,new CursorDef("P00BM4", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrRblReq]=0  WHERE [WFUsrDel] = 0 and [WFUsrInternal] = 0 and [WFUsrAccType] = 'U'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BM4)
					,new CursorDef("P00BM5", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFWorklist] WITH (NOLOCK) WHERE [WFWrkLstItemId] >= @AV23WFItemId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BM5, 1,0,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                                          IFieldGetter rslt ,
                                          Object[] buf )
		{
			switch ( cursor )
			{
					// Buffers must be one-element arrays of the listed types, in SELECT column
					// order: process id, task code, task class (one char), status, item id.
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						return;
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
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
						// The single @AV23WFItemId value is passed as long though declared
						// decimal(10,0); cursor 2 takes no parameters, so it has no case.
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 3 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

   }

}
