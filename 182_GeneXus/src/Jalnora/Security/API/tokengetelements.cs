/*
 * Reads the element list of one application token from the GAM data store. The repository
 * connection is looked up first, then one query filtered by repository id, application id and
 * token GUID returns the rows, and each row becomes an element SDT. Each entry point sets the
 * token and new output collections, calls initialize to build the row buffers and data provider,
 * then runs executePrivate. tokengetelements__default supplies the SQL, binds its parameters and
 * copies each fetched row into the one-slot P009Q2 arrays. The loop in executePrivate copies those
 * arrays before reading the next row.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
namespace Jalnora.Security.API
{
	public class tokengetelements : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public tokengetelements( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Reuses the caller's context. IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public tokengetelements( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. If the repository lookup reports errors, aP2_Errors carries them and
		/// aP1_Elements comes back empty.
		/// </summary>
		public void execute( SdtApplicationTokenSDT aP0_Token ,
							 out GXBaseCollection<SdtApplicationTokenElementSDT> aP1_Elements ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8Token = aP0_Token;
			this.AV9Elements = new GXBaseCollection<SdtApplicationTokenElementSDT>( context, "ApplicationTokenElementSDT", "jalnora.security") ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_Elements=this.AV9Elements;
			aP2_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Same flow as execute, but the error collection is also the return value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationTokenSDT aP0_Token ,
														 out GXBaseCollection<SdtApplicationTokenElementSDT> aP1_Elements )
		{
			this.AV8Token = aP0_Token;
			this.AV9Elements = new GXBaseCollection<SdtApplicationTokenElementSDT>( context, "ApplicationTokenElementSDT", "jalnora.security") ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_Elements=this.AV9Elements;
			aP2_Errors=this.AV10Errors;
			return AV10Errors ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread through a separate instance. That instance's
		/// context copies the caller's settings through SetSubmitInitialConfig, and initialize runs
		/// before queueing so its buffers and provider exist when the worker starts.
		/// </summary>
		public void executeSubmit( SdtApplicationTokenSDT aP0_Token ,
								   out GXBaseCollection<SdtApplicationTokenElementSDT> aP1_Elements ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			tokengetelements objtokengetelements;
			objtokengetelements = new tokengetelements();
			objtokengetelements.AV8Token = aP0_Token;
			objtokengetelements.AV9Elements = new GXBaseCollection<SdtApplicationTokenElementSDT>( context, "ApplicationTokenElementSDT", "jalnora.security") ;
			objtokengetelements.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objtokengetelements.context.SetSubmitInitialConfig(context);
			objtokengetelements.initialize();
			// PropagateCulture wraps the callback so the worker runs with the caller's culture
			// settings.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objtokengetelements);
			aP1_Elements=this.AV9Elements;
			aP2_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Logs the exception and rethrows it, so a failure in the queued work still surfaces on
		/// the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((tokengetelements)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Replaces AV10Errors with the lookup's error list. Any error ends the procedure here,
			// before the query runs.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV12CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV9Elements.Clear();
			/* Using cursor P009Q2 */
			pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV8Token.gxTpr_Applicationid, AV8Token.gxTpr_Guid});
			// A status of 101 means the cursor has no more rows. An empty result skips the loop
			// and leaves the collection empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each read overwrites slot 0 of the P009Q2 arrays through getResults, so the
				// values are copied out before readNext.
				A880AppPrmTokenTypeGUID = P009Q2_A880AppPrmTokenTypeGUID[0];
				A131AppId = P009Q2_A131AppId[0];
				A1RepId = P009Q2_A1RepId[0];
				A894AppPrmTokenEleName = P009Q2_A894AppPrmTokenEleName[0];
				A895AppPrmTokenEleDsc = P009Q2_A895AppPrmTokenEleDsc[0];
				A887AppPrmTokenEleWSHost = P009Q2_A887AppPrmTokenEleWSHost[0];
				A888AppPrmTokenELWSName = P009Q2_A888AppPrmTokenELWSName[0];
				A1000AppPrmTokenEleOrder = P009Q2_A1000AppPrmTokenEleOrder[0];
				AV13Element = new SdtApplicationTokenElementSDT(context);
				AV13Element.gxTpr_Name = A894AppPrmTokenEleName;
				AV13Element.gxTpr_Description = A895AppPrmTokenEleDsc;
				AV13Element.gxTpr_Webservicehost = A887AppPrmTokenEleWSHost;
				AV13Element.gxTpr_Webservicename = A888AppPrmTokenELWSName;
				// The int order is narrowed to short, so a value above 32767 wraps. For example,
				// 40000 becomes -25536.
				AV13Element.gxTpr_Order = (short)(A1000AppPrmTokenEleOrder);
				AV9Elements.Add(AV13Element, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only closes connections when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate because it creates the provider and its buffers. The
		/// buffer order here has to match the buf indexes used in getResults.
		/// </summary>
		public override void initialize( )
		{
			AV11CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			P009Q2_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P009Q2_A131AppId = new long[1] ;
			P009Q2_A1RepId = new int[1] ;
			P009Q2_A894AppPrmTokenEleName = new string[] {""} ;
			P009Q2_A895AppPrmTokenEleDsc = new string[] {""} ;
			P009Q2_A887AppPrmTokenEleWSHost = new string[] {""} ;
			P009Q2_A888AppPrmTokenELWSName = new string[] {""} ;
			P009Q2_A1000AppPrmTokenEleOrder = new int[1] ;
			A880AppPrmTokenTypeGUID = "";
			A894AppPrmTokenEleName = "";
			A895AppPrmTokenEleDsc = "";
			A887AppPrmTokenEleWSHost = "";
			A888AppPrmTokenELWSName = "";
			AV13Element = new SdtApplicationTokenElementSDT(context);
			pr_default = new DataStoreProvider(context, new tokengetelements__default(),
				new Object[][] {
					new Object[] {
					P009Q2_A880AppPrmTokenTypeGUID, P009Q2_A131AppId, P009Q2_A1RepId, P009Q2_A894AppPrmTokenEleName, P009Q2_A895AppPrmTokenEleDsc, P009Q2_A887AppPrmTokenEleWSHost, P009Q2_A888AppPrmTokenELWSName, P009Q2_A1000AppPrmTokenEleOrder
					}
				}
			);
			// Clears any error code left in the context before the query runs.
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private int A1000AppPrmTokenEleOrder ;
		private long A131AppId ;
		private string scmdbuf ;
		private string A880AppPrmTokenTypeGUID ;
		private string A894AppPrmTokenEleName ;
		private string A895AppPrmTokenEleDsc ;
		private string A887AppPrmTokenEleWSHost ;
		private string A888AppPrmTokenELWSName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P009Q2_A880AppPrmTokenTypeGUID ;
		private long[] P009Q2_A131AppId ;
		private int[] P009Q2_A1RepId ;
		private string[] P009Q2_A894AppPrmTokenEleName ;
		private string[] P009Q2_A895AppPrmTokenEleDsc ;
		private string[] P009Q2_A887AppPrmTokenEleWSHost ;
		private string[] P009Q2_A888AppPrmTokenELWSName ;
		private int[] P009Q2_A1000AppPrmTokenEleOrder ;
		private GXBaseCollection<SdtApplicationTokenElementSDT> aP1_Elements ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtApplicationTokenElementSDT> AV9Elements ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtApplicationTokenSDT AV8Token ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private SdtApplicationTokenElementSDT AV13Element ;
	}

	public class tokengetelements__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built once on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP009Q2;
				 prmP009Q2 = new Object[] {
				 new Object[] {"AV11CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0} ,
				 new Object[] {"AV8Token__Applicationid",GeneXus.Data.GXType.Int64,12,0} ,
				 new Object[] {"AV8Token__Guid",GeneXus.Data.GXType.NVarChar,40,0}
				 };
				 // The WHERE clause fixes RepId, AppId and the GUID, so the ORDER BY effectively
				 // sorts elements by AppPrmTokenEleOrder. FOR FETCH ONLY marks the cursor as
				 // read-only.
				 def= new CursorDef[] {
					 new CursorDef("P009Q2", "SELECT AppPrmTokenTypeGUID, AppId, RepId, AppPrmTokenEleName, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, AppPrmTokenEleOrder FROM gam.AppPrmTokenTypeEle WHERE RepId = ? and AppId = ? and AppPrmTokenTypeGUID = ? ORDER BY RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleOrder  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP009Q2,100, 0, false, false )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions 1 to 8 fill buf slots 0 to 7. String columns are read with
					// lengths 40, 60 and 254.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					((string[]) buf[5])[0] = rslt.getString(6, 254);
					((string[]) buf[6])[0] = rslt.getString(7, 254);
					((int[]) buf[7])[0] = rslt.getInt(8);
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
					// Parameter order and types must match the object array passed in
					// executePrivate and the prmP009Q2 definition: int repository id, long
					// application id, string GUID.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					return;
			}
		}

		public string getDataStoreName( )
		{
			// Ties this helper's cursor to the GAM data store rather than Default.
			return "GAM";
		}

	}

}
