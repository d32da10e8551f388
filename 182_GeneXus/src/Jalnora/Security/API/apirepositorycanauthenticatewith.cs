/*
 * Answers whether the current repository has an enabled authentication type whose type string
 * matches the caller's, ignoring case. Each of execute, executeUdp and executeSubmit stores the
 * input and calls initialize to build the result buffers and the cursor provider before
 * executePrivate runs. executePrivate loads the repository through gamgetrepositoryconnection. It
 * returns false at once if that call reports errors, and otherwise walks the rows of the
 * repositorycanauthenticatewith__default cursor. The helper class holds the single SQL statement,
 * binds the repository id as its only parameter and copies each row into the P009P2 arrays that
 * executePrivate reads.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace Jalnora.Security.API {
	public class repositorycanauthenticatewith : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that creates and owns a fresh context and loads its data stores;
		/// IsMain is true, so cleanup closes the connections.
		/// </summary>
		public repositorycanauthenticatewith( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public repositorycanauthenticatewith( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void  release( )
		{
		}

		/// <summary>
		/// IsOK starts false and becomes true only if executePrivate finds a matching row.
		/// </summary>
		public void execute( String aP0_AutTypeType ,
		                     out bool aP1_IsOK )
		{
			this.AV8AutTypeType = aP0_AutTypeType;
			this.AV13IsOK = false ;
			initialize();
			executePrivate();
			aP1_IsOK=this.AV13IsOK;
		}

		/// <summary>
		/// Same flow as execute, but the result is returned instead of passed through an out
		/// parameter.
		/// </summary>
		public bool executeUdp( String aP0_AutTypeType )
		{
			this.AV8AutTypeType = aP0_AutTypeType;
			this.AV13IsOK = false ;
			initialize();
			executePrivate();
			aP1_IsOK=this.AV13IsOK;
			return AV13IsOK ;
		}

		/// <summary>
		/// Queues the check on a thread-pool thread with a new instance whose context takes the
		/// caller's submit configuration, and returns without waiting; aP1_IsOK is read from this
		/// instance, not from the queued one.
		/// </summary>
		public void executeSubmit( String aP0_AutTypeType ,
		                           out bool aP1_IsOK )
		{
			repositorycanauthenticatewith objrepositorycanauthenticatewith;
			objrepositorycanauthenticatewith = new repositorycanauthenticatewith();
			objrepositorycanauthenticatewith.AV8AutTypeType = aP0_AutTypeType;
			objrepositorycanauthenticatewith.AV13IsOK = false ;
			objrepositorycanauthenticatewith.context.SetSubmitInitialConfig(context);
			objrepositorycanauthenticatewith.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositorycanauthenticatewith);
			aP1_IsOK=this.AV13IsOK;
		}

		/// <summary>
		/// Thread-pool worker for executeSubmit; it writes any exception to the event log and then
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositorycanauthenticatewith)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV13IsOK = false;
			// Loads the current repository into AV10CacheRepository; its Id is the value bound to
			// the cursor below.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			// Any error from the repository lookup ends the check with IsOK still false.
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			/* Using cursor P009P2 */
			pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id});
			// Reads rows one at a time through readNext until the provider's status check ends the
			// loop.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider refills these one-element arrays for each fetched row; only
				// AutTypeType takes part in the match below.
				A340AutTypeType = P009P2_A340AutTypeType[0];
				A357AutTypeIsEna = P009P2_A357AutTypeIsEna[0];
				A1RepId = P009P2_A1RepId[0];
				A356AutTypeDsc = P009P2_A356AutTypeDsc[0];
				n356AutTypeDsc = P009P2_n356AutTypeDsc[0];
				A344AutTypeName = P009P2_A344AutTypeName[0];
				// Both sides are lowercased, and only the input is right-trimmed; for example, the
				// input "Local " becomes "local" and matches a stored "Local".
				if ( StringUtil.StrCmp(StringUtil.Lower(A340AutTypeType), StringUtil.Lower( StringUtil.RTrim( context.localUtil.Format( AV8AutTypeType, "")))) == 0 )
				{
					AV13IsOK = true;
					// Stops at the first match, so the remaining rows are not read.
					if (true) break;
				}
				pr_default.readNext(0);
			}
			// The cursor is closed both after a match and after the rows run out, before cleanup
			// runs.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Closes connections only for an instance that owns its context, then ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Must run before executePrivate. The order of the buffer arrays handed to pr_default must
		/// match the buf indexes used in getResults.
		/// </summary>
		public override void initialize( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			scmdbuf = "";
			P009P2_A340AutTypeType = new String[] {""} ;
			P009P2_A357AutTypeIsEna = new bool[] {false} ;
			P009P2_A1RepId = new int[1] ;
			P009P2_A356AutTypeDsc = new String[] {""} ;
			P009P2_n356AutTypeDsc = new bool[] {false} ;
			P009P2_A344AutTypeName = new String[] {""} ;
			A340AutTypeType = "";
			A356AutTypeDsc = "";
			A344AutTypeName = "";
			pr_default = new DataStoreProvider(context, new repositorycanauthenticatewith__default(),
				new Object[][] {
					new Object[] {
					P009P2_A340AutTypeType, P009P2_A357AutTypeIsEna, P009P2_A1RepId, P009P2_A356AutTypeDsc, P009P2_n356AutTypeDsc, P009P2_A344AutTypeName
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private String AV8AutTypeType ;
		private String scmdbuf ;
		private String A340AutTypeType ;
		private String A356AutTypeDsc ;
		private String A344AutTypeName ;
		private bool AV13IsOK ;
		private bool A357AutTypeIsEna ;
		private bool n356AutTypeDsc ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P009P2_A340AutTypeType ;
		private bool[] P009P2_A357AutTypeIsEna ;
		private int[] P009P2_A1RepId ;
		private String[] P009P2_A356AutTypeDsc ;
		private bool[] P009P2_n356AutTypeDsc ;
		private String[] P009P2_A344AutTypeName ;
		private bool aP1_IsOK ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtCacheRepository AV10CacheRepository ;
	}

	/// <summary>
	/// Supplies the statement, parameter binding and row mapping that pr_default uses for cursor 0.
	/// </summary>
	public class repositorycanauthenticatewith__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is built on the first getCursors call and reused by later
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if (def == null ) {
				 String cmdBufferP009P2;
				// Returns only enabled types of the given repository, so a disabled type never
				// produces a match.
				cmdBufferP009P2="SELECT AutTypeType, AutTypeIsEna, RepId, AutTypeDsc, AutTypeName FROM gam.AuthenticationType WHERE (RepId = ?) AND (AutTypeIsEna = 1) ORDER BY RepId, AutTypeDsc  FOR FETCH ONLY";
				def = new CursorDef[] {
					new CursorDef("P009P2", cmdBufferP009P2, false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {new Object[]{"AV10CacheRepository__Id", GXType.Int32, 9,0}}
					, 100, 2, false, false )
				};
			}
		}

		/// <summary>
		/// Rows are read by column positions 1 to 5 in SELECT order, with string lengths of 30, 120
		/// and 60. Slot 4 records whether AutTypeDsc was null.
		/// </summary>
		public  void getResults( int cursor ,
		                         IFieldGetter rslt ,
		                         Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 30);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((String[]) buf[3])[0] = rslt.getString(4, 120);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((String[]) buf[5])[0] = rslt.getString(5, 60);
					return;
			}
		}

		public  void setParameters( int cursor ,
		                            IFieldSetter stmt ,
		                            Object[] parms
									)
		{
			switch ( cursor )
			{
				case 0 :
					// Binds the repository id to the only ? placeholder.
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

		/// <summary>
		/// Sends the cursor to the GAM data store rather than Default.
		/// </summary>
		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
