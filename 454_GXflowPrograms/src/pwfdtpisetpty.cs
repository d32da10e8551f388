/*
 * Changes the priority of one workflow process instance and of its active work items, then records
 * the outcome as an event and commits. ExecutePrivate checks that the requested priority is
 * between 1 and 3 and reads the instance row through cursor 0. For each work item with
 * WFItemStsAct equal to 1, it fires an item priority-change event and updates the item, then
 * updates the instance. After the database work it reads the user code from a cookie. It then
 * fires either a process priority-change event or an error event, commits, and calls cleanup.
 * pwfdtpisetpty__default supplies the SQL and result mapping for the five cursors by index.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Net.Security;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Configuration;
using System.Diagnostics;
using GeneXus.Security;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
	/// <summary>
	/// pwfdtpisetpty
	/// </summary>
	public class pwfdtpisetpty : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores and sets IsMain,
		/// so cleanup also closes this context's connections.
		/// </summary>
		public pwfdtpisetpty()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Constructor for calls from other programs: shares the caller's context and leaves IsMain
		/// false, so cleanup leaves the caller's connections open.
		/// </summary>
		public pwfdtpisetpty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Synchronous entry point: stores the instance id and requested priority, builds the
		/// cursor buffers in initialize, then runs ExecutePrivate, which ends by calling cleanup.
		/// </summary>
		public void execute( long aP0_WFInsPrcId ,
							 short aP1_WFInsPrcPty )
		{
			this.AV10WFInsPrcId = aP0_WFInsPrcId;
			this.AV8WFInsPrcPty = aP1_WFInsPrcPty;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same two arguments and hands execution to the base class's SubmitImpl instead
		/// of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_WFInsPrcId ,
								   short aP1_WFInsPrcPty )
		{
			this.AV10WFInsPrcId = aP0_WFInsPrcId;
			this.AV8WFInsPrcPty = aP1_WFInsPrcPty;
			SubmitImpl();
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

		/// <summary>
		/// Each single-element array receives one column of the current row. The Object[][] order
		/// must match the cursor order in pwfdtpisetpty__default.getCursors, where slots 1, 3 and 4
		/// are updates with no columns.
		/// </summary>
		public override void initialize( )
		{
			P002A2_A242WFInsPrcId = new long[1] ;
			P002A2_A261WFInsPrcOSta = new short[1] ;
			P002A2_A291WFInsPrcPty = new short[1] ;
			P002A4_A242WFInsPrcId = new long[1] ;
			P002A4_A258WFItemStsAct = new short[1] ;
			P002A4_A81WFItemId = new long[1] ;
			P002A4_A500WFItemPty = new short[1] ;
			AV12WFUsrCod = "";
			pr_default = new DataStoreProvider(context, new pwfdtpisetpty__default(),
				new Object[][] {
					new Object[] {
					P002A2_A242WFInsPrcId, P002A2_A261WFInsPrcOSta, P002A2_A291WFInsPrcPty
					}
					, new Object[] {
					}
					, new Object[] {
					P002A4_A242WFInsPrcId, P002A4_A258WFItemStsAct, P002A4_A81WFItemId, P002A4_A500WFItemPty
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Read once from configuration and cached in a static shared by all instances; falls back
		/// to "Default" when the key is absent.
		/// </summary>
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) { if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; };
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) { if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; };
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) { if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; };
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Returns the schema name plus a dot, or an empty string when no schema is configured; for
		/// schema "wf", the table becomes wf.[WFInstPrc].
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if(GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		/// <summary>
		/// Error codes set here: 112 when the priority is outside 1..3, 150 when the instance's
		/// WFInsPrcOSta is 0, and 103 when no instance row matches; 0 means success.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV9WFError = 0;
			if ( ( AV8WFInsPrcPty > 0 ) && ( AV8WFInsPrcPty <= 3 ) )
			{
				// Set to 1 once a row is read, so that after the loop a missing instance can be
				// told apart from a found one.
				AV13GXLvl5 = 0;
				/* Using cursor P002A2 */
				pr_default.execute(0, new Object[] {AV10WFInsPrcId});
				// Status 101 ends the loop; both branches below break, so at most the first
				// matching row is handled.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A242WFInsPrcId = P002A2_A242WFInsPrcId[0];
					A261WFInsPrcOSta = P002A2_A261WFInsPrcOSta[0];
					A291WFInsPrcPty = P002A2_A291WFInsPrcPty[0];
					AV13GXLvl5 = 1;
					// When this status is 0, the priority just read is written back unchanged, and
					// the work items and old priority are left untouched.
					if ( A261WFInsPrcOSta == 0 )
					{
						AV9WFError = 150;
						/* Using cursor P002A3 */
						pr_default.execute(1, new Object[] {A291WFInsPrcPty, A242WFInsPrcId});
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("WFInstPrc") ;
						break;
					}
					// Keeps the previous instance priority for the process-level event fired after
					// the database work.
					AV11oldPriority = A291WFInsPrcPty;
					A291WFInsPrcPty = AV8WFInsPrcPty;
					/* Using cursor P002A4 */
					pr_default.execute(2, new Object[] {A242WFInsPrcId});
					// For each active item, the item event receives the item's previous priority
					// before cursor 3 overwrites it with the new one.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A258WFItemStsAct = P002A4_A258WFItemStsAct[0];
						A81WFItemId = P002A4_A81WFItemId[0];
						A500WFItemPty = P002A4_A500WFItemPty[0];
						new GXflow.Programs.pwffirewiptychgevent(context ).execute(  A81WFItemId,  AV12WFUsrCod,  A500WFItemPty,  AV8WFInsPrcPty) ;
						A500WFItemPty = AV8WFInsPrcPty;
						/* Using cursor P002A5 */
						pr_default.execute(3, new Object[] {A500WFItemPty, A81WFItemId});
						pr_default.close(3);
						pr_default.SmartCacheProvider.SetUpdated("WFWrkItems") ;
						pr_default.readNext(2);
					}
					// The instance row is updated only after all its items; for example, moving
					// from priority 1 to 3 sets every active item to 3 and then the instance.
					pr_default.close(2);
					/* Using cursor P002A6 */
					pr_default.execute(4, new Object[] {A291WFInsPrcPty, A242WFInsPrcId});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("WFInstPrc") ;
					break;
				}
				pr_default.close(0);
				if ( AV13GXLvl5 == 0 )
				{
					AV9WFError = 103;
				}
			}
			else
			{
				AV9WFError = 112;
			}
			// Read after the database work; an empty or blank cookie becomes "N/A" for the event
			// fired below.
			AV12WFUsrCod = context.GetCookie( "GXFlowUsrCod");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12WFUsrCod)) )
			{
				AV12WFUsrCod = "N/A";
			}
			// Exactly one event fires: a priority-change event with the old and new values, or an
			// error event carrying the code set above.
			if ( AV9WFError == 0 )
			{
				new GXflow.Programs.pwffirepiptychgevent(context ).execute(  AV10WFInsPrcId,  AV12WFUsrCod,  AV11oldPriority,  AV8WFInsPrcPty) ;
			}
			else
			{
				new GXflow.Programs.pwffireerrorevent(context ).execute(  "Workflow Process Manager",  3,  AV9WFError,  AV12WFUsrCod) ;
			}
			// Runs on both the success path and the error path, before cleanup.
			new GXflow.Programs.pwfcommit(context ).execute(  0) ;
			cleanup();
		}

		private short AV8WFInsPrcPty ;
		private short AV9WFError ;
		private short AV13GXLvl5 ;
		private short A261WFInsPrcOSta ;
		private short A291WFInsPrcPty ;
		private short AV11oldPriority ;
		private short A258WFItemStsAct ;
		private short A500WFItemPty ;
		private long AV10WFInsPrcId ;
		private long A242WFInsPrcId ;
		private long A81WFItemId ;
		private string AV12WFUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002A2_A242WFInsPrcId ;
		private short[] P002A2_A261WFInsPrcOSta ;
		private short[] P002A2_A291WFInsPrcPty ;
		private long[] P002A4_A242WFInsPrcId ;
		private short[] P002A4_A258WFItemStsAct ;
		private long[] P002A4_A81WFItemId ;
		private short[] P002A4_A500WFItemPty ;
	}

	/// <summary>
	/// Provides the SQL text, parameters and column mapping for the cursors that pwfdtpisetpty runs
	/// by index.
	/// </summary>
	public class pwfdtpisetpty__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// By index, cursors 0 and 2 are read loops, and cursors 1, 3 and 4 are updates without
		/// result columns.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Built once and shared statically, so the schema prefix in effect at first use stays in
		/// the SQL text.
		/// </summary>
		private static CursorDef[] def;
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) { if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; };
				return _GXflowDataStore;
			}
		}
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}
		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) { if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; };
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) { if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; };
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if(GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in pwfdtpisetpty.initialize, using
		/// 1-based column numbers; only the read cursors 0 and 2 have cases.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							break;
						case 2 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((long[]) buf[2])[0] = rslt.getLong(3);
							((short[]) buf[3])[0] = rslt.getShort(4);
							break;
			}
		}

		protected void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP002A2;
				 prmP002A2 = new Object[] {
				new ParDef("@AV10WFInsPrcId",GXType.Int64,10,0)
				};
				 Object[] prmP002A3;
				 prmP002A3 = new Object[] {
				new ParDef("@WFInsPrcPty",GXType.Int16,1,0) ,
				new ParDef("@WFInsPrcId",GXType.Int64,10,0)
				};
				 Object[] prmP002A4;
				 prmP002A4 = new Object[] {
				new ParDef("@WFInsPrcId",GXType.Int64,10,0)
				};
				 Object[] prmP002A5;
				 prmP002A5 = new Object[] {
				new ParDef("@WFItemPty",GXType.Int16,1,0) ,
				new ParDef("@WFItemId",GXType.Int64,10,0)
				};
				 Object[] prmP002A6;
				 prmP002A6 = new Object[] {
				new ParDef("@WFInsPrcPty",GXType.Int16,1,0) ,
				new ParDef("@WFInsPrcId",GXType.Int64,10,0)
				};
				// Both SELECTs take UPDLOCK, so the instance and item rows read are held with
				// update locks for the UPDATE statements that follow.
				def= new CursorDef[] {
					new CursorDef("P002A2", "SELECT [WFInsPrcId], [WFInsPrcOSta], [WFInsPrcPty] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV10WFInsPrcId ORDER BY [WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002A2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P002A3", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcPty]=@WFInsPrcPty  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002A3)
					,new CursorDef("P002A4", "SELECT [WFInsPrcId], [WFItemStsAct], [WFItemId], [WFItemPty] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (UPDLOCK) WHERE ([WFInsPrcId] = @WFInsPrcId) AND ([WFItemStsAct] = 1) ORDER BY [WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002A4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002A5", "UPDATE " + GXflowDBSchemaPrefix + "[WFWrkItems] SET [WFItemPty]=@WFItemPty  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002A5)
					,new CursorDef("P002A6", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcPty]=@WFInsPrcPty  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002A6)
				};
			}
		}
	}

}
