/*
 * Defines three read cursors on GXflow user-restriction tables, each keyed by a user code. Cursor
 * 0 joins WFUsers1 with WFRestrictions and keeps rows whose restriction has WFRstDet = 1. Cursor 1
 * reads WFURR rows for one user and one restriction code. Cursor 2 joins WFURR with WFRestrictions
 * under the same WFRstDet = 1 filter and adds the WFURRolCod column. getResults and setParameters
 * map values by column and parameter position.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs
{
	public class pwfuserhasdeterminantou__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and reused by every provider; the schema prefix is
		/// fixed into the SQL at that time.
		/// </summary>
		private static CursorDef[] def;

		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Indexes 0, 1 and 2 are read cursors for P00OD2, P00OD3 and P00OD4, and getResults and
		/// setParameters switch on these same indexes.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00OD2;
				 prmP00OD2 = new Object[] {
				new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
				} ;
				Object[] prmP00OD3;
				 prmP00OD3 = new Object[] {
				new Object[] {"@WFUsrCod",SqlDbType.Char,40,0} ,
				new Object[] {"@AV12OUDet__Code",SqlDbType.Char,40,0}
				} ;
				Object[] prmP00OD4;
				 prmP00OD4 = new Object[] {
				new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
				} ;
				// The inner joins in P00OD2 and P00OD4 drop user rows whose restriction code has
				// no WFRestrictions entry. P00OD3 takes the restriction code as its second
				// parameter instead of joining.
				def= new CursorDef[] {
					new CursorDef("P00OD2", "SELECT T1.[WFUsrCod], T1.[WFRstCod], T1.[WFRstValue], T2.[WFRstDet] FROM ("+GXflowDBSchemaPrefix+"[WFUsers1] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[WFRestrictions] T2 WITH (NOLOCK) ON T2.[WFRstCod] = T1.[WFRstCod]) WHERE (T1.[WFUsrCod] = @WFUsrCod) AND (T2.[WFRstDet] = 1) ORDER BY T1.[WFUsrCod], T1.[WFRstCod], T1.[WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OD2,100,1,true,false )
					,new CursorDef("P00OD3", "SELECT [WFUsrCod], [WFRstCod], [WFRstValue], [WFURRolCod] FROM "+GXflowDBSchemaPrefix+"[WFURR] WITH (NOLOCK) WHERE [WFUsrCod] = @WFUsrCod and [WFRstCod] = @AV12OUDet__Code ORDER BY [WFUsrCod], [WFRstCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OD3,100,1,false,false )
					,new CursorDef("P00OD4", "SELECT T1.[WFUsrCod], T1.[WFRstCod], T1.[WFRstValue], T2.[WFRstDet], T1.[WFURRolCod] FROM ("+GXflowDBSchemaPrefix+"[WFURR] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[WFRestrictions] T2 WITH (NOLOCK) ON T2.[WFRstCod] = T1.[WFRstCod]) WHERE (T1.[WFUsrCod] = @WFUsrCod) AND (T2.[WFRstDet] = 1) ORDER BY T1.[WFUsrCod], T1.[WFRstCod], T1.[WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OD4,100,1,true,false )
				};
			}
		}

		/// <summary>
		/// Copies columns by position into the caller's buffers. For cursor 0 the fourth column is
		/// the short WFRstDet, and for cursor 1 it is the int WFURRolCod. Cursor 2 carries both,
		/// with WFRstDet fourth and the role code fifth.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					((String[]) buf[2])[0] = rslt.getString(3, 40);
					((short[]) buf[3])[0] = rslt.getShort(4);
					break;
					case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					((String[]) buf[2])[0] = rslt.getString(3, 40);
					((int[]) buf[3])[0] = rslt.getInt(4);
					break;
					case 2 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					((String[]) buf[2])[0] = rslt.getString(3, 40);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					break;
			}
		}

		/// <summary>
		/// Every cursor binds the user code first; only cursor 1 takes a second string, the
		/// restriction code.
		/// </summary>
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
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					break;
					case 2 :
					stmt.SetParameter(1, (String)parms[0]);
					break;
			}
		}

		/// <summary>
		/// Static cache read once from configuration; it names the data store these cursors run on,
		/// "Default" when unset.
		/// </summary>
		string GXflowDataStore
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

		string GXflowDBSchema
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

		string GXFlowDeclareRI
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
		/// Schema "wf" gives "wf.", so the joins read wf.[WFURR] and wf.[WFRestrictions]; an empty
		/// schema leaves the tables unqualified.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		private static string _GXflowDataStore=null;

		private static string _GXflowDBSchema=null;

		private static string _GXFlowDeclareRI=null;

	}

}
