/*
 * Defines four SQL Server statements over the WFWorklist, WFUsers and WFRoles1 tables and moves
 * data between them and the GeneXus data-store layer. getCursors wraps each definition in a cursor
 * object, setParameters binds the caller's values to the @ placeholders, and getResults copies one
 * fetched row into caller-supplied one-element arrays. The cursor number is the index into def and
 * the case label in both switches, so the three must stay aligned. Cursor 0 looks up a worklist
 * row for an item and user, cursor 1 inserts one, cursor 2 reads a user by code whose WFUsrOut is
 * 0, and cursor 3 lists the users holding a role whose WFUsrOut is 0, excluding one user code.
 */
using GeneXus;
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Web.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.Domain;
using GeneXus.Metadata;

namespace GXflow.Programs
{
	public class pwfcreateworklistitem__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Built once by cursorDefinitions and, being static, shared by every instance; position n
		/// holds the statement for cursor n.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private string GXflowDataStore
		{
			// Reads the GXflowDataStore setting on first use and caches it in a static field; when
			// the setting is absent the name falls back to Default.
			get { if (_GXflowDataStore==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; } return _GXflowDataStore; }
		}

		private string GXflowDBSchema
		{
			get { if (_GXflowDBSchema==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; } return _GXflowDBSchema; }
		}

		private string GXFlowDeclareRI
		{
			get { if (_GXFlowDeclareRI==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; } return _GXFlowDeclareRI; }
		}
		private string GXflowDBSchemaPrefix
		{
			// Yields the schema followed by a dot, so schema wf gives wf., and an empty string
			// when no schema is configured.
			get { if (GXflowDBSchema!=string.Empty)  return GXflowDBSchema+"."; else return string.Empty; }
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array order fixes the cursor numbers; cursor 1 is an UpdateCursor because its
			// statement is an INSERT that returns no rows.
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The three SELECTs read WITH (NOLOCK), so they can see uncommitted rows; P00BI3
				 // takes item id, user code and role code in that order.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00BI2", "SELECT [WFWrkLstUsrCod], [WFWrkLstItemId] FROM [WFWorklist] WITH (NOLOCK) WHERE [WFWrkLstItemId] = @AV9WFItemId and [WFWrkLstUsrCod] = @AV10WFUsrCod ORDER BY [WFWrkLstItemId], [WFWrkLstUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV9WFItemId",SqlDbType.Decimal,10,0} ,new Object[] {"@AV10WFUsrCod",SqlDbType.NChar,40,0}}, 1, 0 ,false,true ),
					new GeneXus.Data.NTier.ADO.CursorDef("P00BI3", "INSERT INTO [WFWorklist]([WFWrkLstItemId], [WFWrkLstUsrCod], [WFWrkLstRolCod]) VALUES(@WFWrkLstItemId, @WFWrkLstUsrCod, @WFWrkLstRolCod)", GxErrorMask.GX_NOMASK, new Object[] {new Object[] {"@WFWrkLstItemId",SqlDbType.Decimal,10,0} ,new Object[] {"@WFWrkLstUsrCod",SqlDbType.NChar,40,0} ,new Object[] {"@WFWrkLstRolCod",SqlDbType.Int,6,0}}),
					new GeneXus.Data.NTier.ADO.CursorDef("P00BI4", "SELECT [WFUsrOut], [WFUsrCod], [WFUsrSubAct], [WFUsrUSub], [WFUsrRSub] FROM [WFUsers] WITH (NOLOCK) WHERE ([WFUsrCod] = @AV12WFUsrUSub) AND ([WFUsrOut] = 0) ORDER BY [WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV12WFUsrUSub",SqlDbType.NChar,40,0}}, 1, 1 ,true,true ),
					new GeneXus.Data.NTier.ADO.CursorDef("P00BI5", "SELECT T2.[WFUsrOut], T1.[WFUsrCod], T1.[WFRolCod], T2.[WFUsrSubAct], T2.[WFUsrUSub], T2.[WFUsrRSub] FROM ([WFRoles1] T1 WITH (NOLOCK) INNER JOIN [WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFUsrCod]) WHERE (T1.[WFRolCod] = @AV15WFUsrRSub) AND (T1.[WFUsrCod] <> @AV10WFUsrCod) AND (T2.[WFUsrOut] = 0) ORDER BY T1.[WFRolCod], T1.[WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV15WFUsrRSub",SqlDbType.Int,6,0} ,new Object[] {"@AV10WFUsrCod",SqlDbType.NChar,40,0}}, 100, 1 ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                                             IFieldGetter rslt ,
                                             Object[] buf )
		{
			switch ( cursor )
			{
					// Follows the SELECT column order: the user code, up to 40 characters, goes
					// into buf[0] and the item id as a long into buf[1]. The buffer array types
					// must match these casts, or an InvalidCastException is thrown.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					// Copies the five P00BI4 columns in SELECT order: WFUsrOut, WFUsrCod,
					// WFUsrSubAct, WFUsrUSub and WFUsrRSub.
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
					// Copies the six P00BI5 columns, with T1.WFRolCod read as an int at position
					// 3. Cursor 1 has no case because the insert yields no row.
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 40);
						((int[]) buf[5])[0] = rslt.getInt(6);
						return;
			}
		}

		public void setParameters( int cursor ,
                                                IFieldSetter stmt ,
                                                Object[] parms )
		{
			switch ( cursor )
			{
					// Values are unboxed with exact casts, so the item id must arrive as a boxed
					// long and the user code as a string; parms order follows the @ placeholders.
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					// Binds the INSERT's item id, user code and role code in column order.
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						return;
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					// First binds the role code compared with WFRolCod, then the user code to
					// exclude.
					case 3 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
			}
		}

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
	}

}
