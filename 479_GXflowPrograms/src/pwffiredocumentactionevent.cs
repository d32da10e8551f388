/*
 * Logs a document action as a workflow event and notifies the listeners registered for it. The
 * procedure first asks pwfisenabledevent whether event 1312 is enabled and stops if it is not.
 * Otherwise it inserts a WFEvents row of type 40 and reads back its generated id, then inserts a
 * WFEvnActions row keyed by that id. Next it looks up the process and CACtypId of the given
 * document instance and version. Finally it passes the event id to pwfcalllistener once for each
 * matching listener row. The cursors are addressed by index 0 to 3, and their result arrays are
 * filled by getResults in pwffiredocumentactionevent__default.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pwffiredocumentactionevent : GXProcedure
	{
		/// <summary>
		/// Owns a new context, so IsMain is true and cleanup closes its connections.
		/// </summary>
		public pwffiredocumentactionevent( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Uses the caller's context; IsMain is false so connections stay open for the caller.
		/// </summary>
		public pwffiredocumentactionevent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Copies the arguments into fields, then runs synchronously; initialize must come first
		/// because it creates pr_default and the result buffers.
		/// </summary>
		public void execute( short aP0_WFActEvnAction ,
							 long aP1_WFInsDocId ,
							 int aP2_WFInsDocVer ,
							 long aP3_WFItemId ,
							 string aP4_WFEvnUser )
		{
			this.AV21WFActEvnAction = aP0_WFActEvnAction;
			this.AV20WFInsDocId = aP1_WFInsDocId;
			this.AV23WFInsDocVer = aP2_WFInsDocVer;
			this.AV24WFItemId = aP3_WFItemId;
			this.AV15WFEvnUser = aP4_WFEvnUser;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same arguments as execute and hands control to SubmitImpl from the base
		/// class.
		/// </summary>
		public void executeSubmit( short aP0_WFActEvnAction ,
								  long aP1_WFInsDocId ,
								  int aP2_WFInsDocVer ,
								  long aP3_WFItemId ,
								  string aP4_WFEvnUser )
		{
			this.AV21WFActEvnAction = aP0_WFActEvnAction;
			this.AV20WFInsDocId = aP1_WFInsDocId;
			this.AV23WFInsDocVer = aP2_WFInsDocVer;
			this.AV24WFItemId = aP3_WFItemId;
			this.AV15WFEvnUser = aP4_WFEvnUser;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// When event 1312 is not enabled, nothing is written and no listener is called.
			if ( ! new pwfisenabledevent(context).executeUdp( 1312) )
			{
				cleanup();
				return;
			}
			// Type 40 must match the [WFEvnType] = 40 filter in P00GK5, or no listener would be
			// found for this event.
			A315WFEvnType = 40;
			A307WFEvnTime = DateTimeUtil.Now( context);
			A305WFEvnSource = "Workflow Document Manager";
			A306WFEvnTarType = 6;
			// Builds "id@version" from the trimmed numbers, e.g. document 1234 at version 2 gives
			// "1234@2"; the column is NVarChar(30).
			A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV20WFInsDocId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(AV23WFInsDocVer), 10, 0));
			A308WFEvnUser = AV15WFEvnUser;
			/* Using cursor P00GK2 */
			pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
			A302WFEvnId = P00GK2_A302WFEvnId[0];
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("WFEvents");
			// Status 1 sets Gx_err to 1 with the GXM_noupdate message; execution continues to the
			// next step either way.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV14WFEvnId = A302WFEvnId;
			// The generated event id becomes the key of the WFEvnActions row, linking the action
			// to the event.
			A732WFActEvnId = AV14WFEvnId;
			A420WFActEvnAction = AV21WFActEvnAction;
			// The item id is stored as trimmed text, e.g. 57 becomes "57".
			A431WFActEvnCtx = StringUtil.Trim( StringUtil.Str( (decimal)(AV24WFItemId), 10, 0));
			/* Using cursor P00GK3 */
			pr_default.execute(1, new Object[] {A732WFActEvnId, A420WFActEvnAction, A431WFActEvnCtx});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("WFEvnActions");
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* Using cursor P00GK4 */
			pr_default.execute(2, new Object[] {AV20WFInsDocId, AV23WFInsDocVer});
			// Status 101 marks the end of the rows. Each row overwrites AV16WFPrcId and
			// AV25WFDocId, so the last row wins; with no rows they keep their earlier values.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A242WFInsPrcId = P00GK4_A242WFInsPrcId[0];
				A337WFInsDocLng = P00GK4_A337WFInsDocLng[0];
				A327WFInsDocId = P00GK4_A327WFInsDocId[0];
				A329WFInsDocVer = P00GK4_A329WFInsDocVer[0];
				A243WFPrcId = P00GK4_A243WFPrcId[0];
				A421CACtypId = P00GK4_A421CACtypId[0];
				n421CACtypId = P00GK4_n421CACtypId[0];
				A243WFPrcId = P00GK4_A243WFPrcId[0];
				A421CACtypId = P00GK4_A421CACtypId[0];
				n421CACtypId = P00GK4_n421CACtypId[0];
				AV16WFPrcId = A243WFPrcId;
				AV25WFDocId = A421CACtypId;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// Listener arguments are text, so the ids are turned into trimmed strings to match
			// [WFEvnLisArg], e.g. process 7 becomes "7".
			AV27WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(AV16WFPrcId), 10, 0));
			AV26WFEvnLisDoc = StringUtil.Trim( StringUtil.Str( (decimal)(AV25WFDocId), 10, 0));
			/* Using cursor P00GK5 */
			pr_default.execute(3, new Object[] {AV27WFEvnLisPrc, AV26WFEvnLisDoc});
			// One pwfcalllistener call per listener row, each given the listener's application and
			// the new event id by reference.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A313WFEvnLisArg = P00GK5_A313WFEvnLisArg[0];
				A312WFEvnLisScope = P00GK5_A312WFEvnLisScope[0];
				A315WFEvnType = P00GK5_A315WFEvnType[0];
				A314WFEvnLisApp = P00GK5_A314WFEvnLisApp[0];
				new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV14WFEvnId) ;
				pr_default.readNext(3);
			}
			pr_default.close(3);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Resets the fields and creates single-element arrays that every fetched row writes
			// into.
			A307WFEvnTime = (DateTime)(DateTime.MinValue);
			A305WFEvnSource = "";
			A303WFEvnArg = "";
			A308WFEvnUser = "";
			P00GK2_A302WFEvnId = new long[1] ;
			Gx_emsg = "";
			A431WFActEvnCtx = "";
			P00GK4_A242WFInsPrcId = new long[1] ;
			P00GK4_A337WFInsDocLng = new string[] {""} ;
			P00GK4_A327WFInsDocId = new long[1] ;
			P00GK4_A329WFInsDocVer = new int[1] ;
			P00GK4_A243WFPrcId = new int[1] ;
			P00GK4_A421CACtypId = new long[1] ;
			P00GK4_n421CACtypId = new bool[] {false} ;
			A337WFInsDocLng = "";
			AV27WFEvnLisPrc = "";
			AV26WFEvnLisDoc = "";
			P00GK5_A313WFEvnLisArg = new string[] {""} ;
			P00GK5_A312WFEvnLisScope = new short[1] ;
			P00GK5_A315WFEvnType = new short[1] ;
			P00GK5_A314WFEvnLisApp = new string[] {""} ;
			A313WFEvnLisArg = "";
			A314WFEvnLisApp = "";
			// Each buffer list must follow the order of the buffers in getResults for that cursor;
			// cursor 1 is an INSERT and has no buffers.
			pr_default = new DataStoreProvider(context, new pwffiredocumentactionevent__default(),
				new Object[][] {
					new Object[] {
					P00GK2_A302WFEvnId
					}
					, new Object[] {
					}
					, new Object[] {
					P00GK4_A242WFInsPrcId, P00GK4_A337WFInsDocLng, P00GK4_A327WFInsDocId, P00GK4_A329WFInsDocVer, P00GK4_A243WFPrcId, P00GK4_A421CACtypId, P00GK4_n421CACtypId
					}
					, new Object[] {
					P00GK5_A313WFEvnLisArg, P00GK5_A312WFEvnLisScope, P00GK5_A315WFEvnType, P00GK5_A314WFEvnLisApp
					}
				}
			);
		}

		private static string _GXflowDataStore = null;
		string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// A non-empty schema "wf" gives "wf.", so every table in the SQL becomes "wf.[Table]".
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}
		private string A305WFEvnSource ;
		private string A303WFEvnArg ;
		private string A308WFEvnUser ;
		private string Gx_emsg ;
		private string A431WFActEvnCtx ;
		private string A337WFInsDocLng ;
		private string AV27WFEvnLisPrc ;
		private string AV26WFEvnLisDoc ;
		private string A313WFEvnLisArg ;
		private string A314WFEvnLisApp ;
		private DateTime A307WFEvnTime ;
		private short AV21WFActEvnAction ;
		private short A315WFEvnType ;
		private short A306WFEvnTarType ;
		private short A420WFActEvnAction ;
		private short A312WFEvnLisScope ;
		private int AV23WFInsDocVer ;
		private int GX_INS91 ;
		private int GX_INS92 ;
		private int A329WFInsDocVer ;
		private int A243WFPrcId ;
		private int AV16WFPrcId ;
		private long AV20WFInsDocId ;
		private long AV24WFItemId ;
		private long A302WFEvnId ;
		private long AV14WFEvnId ;
		private long A732WFActEvnId ;
		private long A242WFInsPrcId ;
		private long A327WFInsDocId ;
		private long A421CACtypId ;
		private long AV25WFDocId ;
		private bool n421CACtypId ;
		private long[] P00GK2_A302WFEvnId ;
		private long[] P00GK4_A242WFInsPrcId ;
		private string[] P00GK4_A337WFInsDocLng ;
		private long[] P00GK4_A327WFInsDocId ;
		private int[] P00GK4_A329WFInsDocVer ;
		private int[] P00GK4_A243WFPrcId ;
		private long[] P00GK4_A421CACtypId ;
		private bool[] P00GK4_n421CACtypId ;
		private string[] P00GK5_A313WFEvnLisArg ;
		private short[] P00GK5_A312WFEvnLisScope ;
		private short[] P00GK5_A315WFEvnType ;
		private string[] P00GK5_A314WFEvnLisApp ;
		private string AV15WFEvnUser ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
	}

	public class pwffiredocumentactionevent__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array position is the cursor index used by pr_default.execute. Cursor 0 is a
			// ForEachCursor because its INSERT also returns the new identity as a row.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built only on the first call and kept in the static def for all instances.
			if ( def == null )
			{
				Object[] prmP00GK2;
				prmP00GK2 = new Object[] {
				new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,
				new ParDef("@WFEvnType",GXType.Int16,2,0) ,
				new ParDef("@WFEvnSource",GXType.NVarChar,40,0) ,
				new ParDef("@WFEvnTarType",GXType.Int16,2,0) ,
				new ParDef("@WFEvnArg",GXType.NVarChar,30,0) ,
				new ParDef("@WFEvnUser",GXType.Char,100,40)
				};
				Object[] prmP00GK3;
				prmP00GK3 = new Object[] {
				new ParDef("@WFActEvnId",GXType.Int64,10,0) ,
				new ParDef("@WFActEvnAction",GXType.Int16,4,0) ,
				new ParDef("@WFActEvnCtx",GXType.NVarChar,30,0)
				};
				Object[] prmP00GK4;
				prmP00GK4 = new Object[] {
				new ParDef("@AV20WFInsDocId",GXType.Int64,10,0) ,
				new ParDef("@AV23WFInsDocVer",GXType.Int32,6,0)
				};
				Object[] prmP00GK5;
				prmP00GK5 = new Object[] {
				new ParDef("@AV27WFEvnLisPrc",GXType.NVarChar,30,0) ,
				new ParDef("@AV26WFEvnLisDoc",GXType.NVarChar,30,0)
				};
				// P00GK4 returns NULL for its first four columns, so only WFPrcId and CACtypId
				// carry data. CACon is joined on id, language and version together. P00GK5 matches
				// listeners of scope 1 for any event, scope 2 by process id text, or scope 5 by
				// CACtypId text.
				def= new CursorDef[] {
				  new CursorDef("P00GK2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()", false, GxErrorMask.GX_NOMASK, false, this, prmP00GK2, 1, GxCacheFrequency.OFF, true, true)
				, new CursorDef("P00GK3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvnActions]([WFActEvnId], [WFActEvnAction], [WFActEvnCtx]) VALUES(@WFActEvnId, @WFActEvnAction, @WFActEvnCtx)", GxErrorMask.GX_NOMASK, prmP00GK3)
				, new CursorDef("P00GK4", "SELECT DISTINCT NULL AS [WFInsPrcId], NULL AS [WFInsDocLng], NULL AS [WFInsDocId], NULL AS [WFInsDocVer], [WFPrcId], [CACtypId] FROM ( SELECT T1.[WFInsPrcId], T1.[WFInsDocLng] AS WFInsDocLng, T1.[WFInsDocId] AS WFInsDocId, T1.[WFInsDocVer] AS WFInsDocVer, T2.[WFPrcId], T3.[CACtypId] FROM ((" + GXflowDBSchemaPrefix + "[WFDocInst] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFInstPrc] T2 WITH (NOLOCK) ON T2.[WFInsPrcId] = T1.[WFInsPrcId]) INNER JOIN " + GXflowDBSchemaPrefix + "[CACon] T3 WITH (NOLOCK) ON T3.[CAConId] = T1.[WFInsDocId] AND T3.[CAConLng] = T1.[WFInsDocLng] AND T3.[CAConVers] = T1.[WFInsDocVer]) WHERE (T1.[WFInsDocId] = @AV20WFInsDocId) AND (T1.[WFInsDocVer] = @AV23WFInsDocVer)) DistinctT ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00GK4, 100, GxCacheFrequency.OFF, false, false)
				, new CursorDef("P00GK5", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 40) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV27WFEvnLisPrc) or ( [WFEvnLisScope] = 5 and [WFEvnLisArg] = @AV26WFEvnLisDoc)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00GK5, 100, GxCacheFrequency.HARDLY_EVER, true, false)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Reads the SCOPE_IDENTITY value returned by the INSERT of P00GK2.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// The language column is read with length 3, and wasNull on column 6 sets the null
				// flag for CACtypId.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((long[]) buf[5])[0] = rslt.getLong(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					return;
				// Reads the listener argument (30 characters), scope, type and application (254
				// characters).
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					return;
			}
		}
		private static string _GXflowDataStore = null;
		string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}

		public pwffiredocumentactionevent__default( )
		{
		}
	}

}
