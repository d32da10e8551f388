/*
 * Finds the stored link between a parent and a child permission of one application in the GAM
 * repository, runs the statements bound to that link's keys, and then clears cached permission
 * data so later lookups reload it. A caller passes the application id and both permission GUIDs to
 * execute, executeUdp or executeSubmit; each copies them into fields, calls initialize to build
 * the cursor provider and its output buffers, and then runs executePrivate. executePrivate
 * resolves the repository first, because every cursor is keyed by its id, then works through the
 * link, related role and user rows and the cache. The outcome is an isOk flag plus a collection of
 * ErrorSDT entries.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Resources;
using System.Data.SqlClient;
using System.Threading;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	public class applicationpermissiondeletechild : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain true makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public applicationpermissiondeletechild( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: shares the caller's context, so IsMain false leaves closing the connections
		/// to the caller.
		/// </summary>
		public applicationpermissiondeletechild( IGxContext context )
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
		/// Synchronous entry; isOk starts false and only becomes true when the link row is found.
		/// </summary>
		public void execute( long aP0_ApplicationId ,
							 string aP1_PermissionGUID ,
							 string aP2_PermissionGUIDChild ,
							 out bool aP3_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV13ApplicationId = aP0_ApplicationId;
			this.AV9PermissionGUID = aP1_PermissionGUID;
			this.AV17PermissionGUIDChild = aP2_PermissionGUIDChild;
			this.AV10isOk = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_isOk=this.AV10isOk;
			aP4_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Same flow as execute, but the error collection is the return value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
														 string aP1_PermissionGUID ,
														 string aP2_PermissionGUIDChild ,
														 out bool aP3_isOk )
		{
			this.AV13ApplicationId = aP0_ApplicationId;
			this.AV9PermissionGUID = aP1_PermissionGUID;
			this.AV17PermissionGUIDChild = aP2_PermissionGUIDChild;
			this.AV10isOk = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_isOk=this.AV10isOk;
			aP4_Errors=this.AV11Errors;
			return AV11Errors ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread using a fresh instance that takes its submit
		/// configuration from this context; the out values are read from this instance, not from
		/// the queued one.
		/// </summary>
		public void executeSubmit( long aP0_ApplicationId ,
								   string aP1_PermissionGUID ,
								   string aP2_PermissionGUIDChild ,
								   out bool aP3_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			applicationpermissiondeletechild objapplicationpermissiondeletechild;
			objapplicationpermissiondeletechild = new applicationpermissiondeletechild();
			objapplicationpermissiondeletechild.AV13ApplicationId = aP0_ApplicationId;
			objapplicationpermissiondeletechild.AV9PermissionGUID = aP1_PermissionGUID;
			objapplicationpermissiondeletechild.AV17PermissionGUIDChild = aP2_PermissionGUIDChild;
			objapplicationpermissiondeletechild.AV10isOk = false ;
			objapplicationpermissiondeletechild.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationpermissiondeletechild.context.SetSubmitInitialConfig(context);
			objapplicationpermissiondeletechild.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapplicationpermissiondeletechild);
			aP3_isOk=this.AV10isOk;
			aP4_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Thread-pool callback that unwraps the queued instance, logs any exception to the event
		/// log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationpermissiondeletechild)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		/// <summary>
		/// Flow: resolve repository, find the link, act on its rows, then invalidate caches;
		/// cleanup runs on both the early-exit path and the normal path.
		/// </summary>
		void executePrivate( )
		{
			this.AV10isOk = false ;
			// The call replaces AV11Errors with the collection it returns, so any entry there
			// means no repository is available and nothing else can run.
			new gamgetrepositoryconnection(context ).execute( ref  AV16CacheRepository, out  AV14CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Flag that stays 0 when the lookup cursor returns no row, which triggers the
			// not-found error below.
			AV24GXLvl7 = 0;
			/* Using cursor P00822 */
			pr_default.execute(0, new Object[] {AV16CacheRepository.gxTpr_Id, AV13ApplicationId, AV9PermissionGUID, AV17PermissionGUIDChild, AV16CacheRepository.gxTpr_Id, AV13ApplicationId, AV9PermissionGUID, AV17PermissionGUIDChild});
			// The loop runs while the status is not 101, but the break after the first row means
			// at most one link is handled.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Row values are read from element 0 of the buffers registered for cursor 0 in
				// initialize.
				A672AppPrmMemPrmChild = P00822_A672AppPrmMemPrmChild[0];
				A671AppPrmMemPrmParent = P00822_A671AppPrmMemPrmParent[0];
				A131AppId = P00822_A131AppId[0];
				A1RepId = P00822_A1RepId[0];
				AV24GXLvl7 = 1;
				/* Using cursor P00823 */
				pr_default.execute(1, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
				pr_default.close(1);
				// Tells the smart cache that AppPrmMemPrm data changed, so cached query results
				// for it are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("AppPrmMemPrm") ;
				this.AV10isOk = true ;
				break;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
			}
			pr_default.close(0);
			// No matching link: adds error 153, whose text comes from gxdomaingamerrormessages,
			// and isOk stays false.
			if ( AV24GXLvl7 == 0 )
			{
				this.AV18Error = new SdtErrorSDT(context);
				AV18Error.gxTpr_Code = 153;
				AV18Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV18Error.gxTpr_Code);
				AV11Errors.Add(AV18Error, 0);
			}
			// The role, user and cache steps run only when the link row was found.
			if ( AV10isOk )
			{
				/* Using cursor P00824 */
				pr_default.execute(2, new Object[] {AV16CacheRepository.gxTpr_Id, AV13ApplicationId, AV17PermissionGUIDChild});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
				/* Using cursor P00825 */
				pr_default.execute(3, new Object[] {AV16CacheRepository.gxTpr_Id, AV13ApplicationId, AV17PermissionGUIDChild});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("UserAppPrm") ;
				/* Using cursor P00826 */
				pr_default.execute(4, new Object[] {AV16CacheRepository.gxTpr_Id, AV13ApplicationId, AV9PermissionGUID});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A596AppPrmGUID = P00826_A596AppPrmGUID[0];
					A131AppId = P00826_A131AppId[0];
					A1RepId = P00826_A1RepId[0];
					A599AppPrmName = P00826_A599AppPrmName[0];
					// Key prefix from the trimmed name, so a name of "  Admin " gives
					// "Prm:Admin-"; it is cleared from both the PermissionByRole and the
					// PermissionByUser cache.
					AV20CacheKey = "Prm:" + StringUtil.Trim( A599AppPrmName) + "-";
					GXt_char1 = AV21CacheName;
					new gamgetcachename(context ).execute(  "PermissionByRole", out  GXt_char1) ;
					AV21CacheName = GXt_char1;
					AV19GAMCache.removecachepattern(AV21CacheName, AV20CacheKey);
					GXt_char1 = AV21CacheName;
					new gamgetcachename(context ).execute(  "PermissionByUser", out  GXt_char1) ;
					AV21CacheName = GXt_char1;
					AV19GAMCache.removecachepattern(AV21CacheName, AV20CacheKey);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(4);
				/* Using cursor P00827 */
				pr_default.execute(5, new Object[] {AV16CacheRepository.gxTpr_Id, AV13ApplicationId, AV17PermissionGUIDChild});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A596AppPrmGUID = P00827_A596AppPrmGUID[0];
					A131AppId = P00827_A131AppId[0];
					A1RepId = P00827_A1RepId[0];
					A599AppPrmName = P00827_A599AppPrmName[0];
					AV20CacheKey = "Prm:" + StringUtil.Trim( A599AppPrmName) + "-";
					GXt_char1 = AV21CacheName;
					new gamgetcachename(context ).execute(  "PermissionByRole", out  GXt_char1) ;
					AV21CacheName = GXt_char1;
					AV19GAMCache.removecachepattern(AV21CacheName, AV20CacheKey);
					GXt_char1 = AV21CacheName;
					new gamgetcachename(context ).execute(  "PermissionByUser", out  GXt_char1) ;
					AV21CacheName = GXt_char1;
					AV19GAMCache.removecachepattern(AV21CacheName, AV20CacheKey);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(5);
				GXt_char1 = AV21CacheName;
				new gamgetcachename(context ).execute(  "PermissionAppByUser", out  GXt_char1) ;
				AV21CacheName = GXt_char1;
				// Both ids are formatted without decimals and trimmed, so repository 5 and
				// application 42 give "RepId:5-AppId:42", cleared from the PermissionAppByUser
				// cache.
				AV20CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16CacheRepository.gxTpr_Id), 9, 0)) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13ApplicationId), 12, 0));
				AV19GAMCache.removecachepattern(AV21CacheName, AV20CacheKey);
			}
			cleanup();
		}

		/// <summary>
		/// Closes the connections only for a standalone instance, then always calls
		/// exitApplication.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate because it creates pr_default; the result arrays are
		/// registered with it so each cursor fills them with its current row.
		/// </summary>
		public override void initialize( )
		{
			AV16CacheRepository = new SdtCacheRepository(context);
			AV14CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			P00822_A672AppPrmMemPrmChild = new string[] {""} ;
			P00822_A671AppPrmMemPrmParent = new string[] {""} ;
			P00822_A131AppId = new long[1] ;
			P00822_A1RepId = new int[1] ;
			A672AppPrmMemPrmChild = "";
			A671AppPrmMemPrmParent = "";
			AV18Error = new SdtErrorSDT(context);
			P00826_A596AppPrmGUID = new string[] {""} ;
			P00826_A131AppId = new long[1] ;
			P00826_A1RepId = new int[1] ;
			P00826_A599AppPrmName = new string[] {""} ;
			A596AppPrmGUID = "";
			A599AppPrmName = "";
			AV20CacheKey = "";
			AV21CacheName = "";
			AV19GAMCache = new SdtGAMCache(context);
			P00827_A596AppPrmGUID = new string[] {""} ;
			P00827_A131AppId = new long[1] ;
			P00827_A1RepId = new int[1] ;
			P00827_A599AppPrmName = new string[] {""} ;
			GXt_char1 = "";
			// One entry per cursor index 0 to 5; indexes 1 to 3 register no output buffers, so
			// they return no columns.
			pr_default = new DataStoreProvider(context, new applicationpermissiondeletechild__default(),
				new Object[][] {
					new Object[] {
					P00822_A672AppPrmMemPrmChild, P00822_A671AppPrmMemPrmParent, P00822_A131AppId, P00822_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00826_A596AppPrmGUID, P00826_A131AppId, P00826_A1RepId, P00826_A599AppPrmName
					}
					, new Object[] {
					P00827_A596AppPrmGUID, P00827_A131AppId, P00827_A1RepId, P00827_A599AppPrmName
					}
				}
			);
			context.Gx_err = (short)(0);
		}

		/// <summary>
		/// Set to 1 inside the lookup loop; 0 afterwards means no link row was found.
		/// </summary>
		private short AV24GXLvl7 ;
		private int A1RepId ;
		private long AV13ApplicationId ;
		private long A131AppId ;
		private string AV9PermissionGUID ;
		private string AV17PermissionGUIDChild ;
		private string scmdbuf ;
		private string A672AppPrmMemPrmChild ;
		private string A671AppPrmMemPrmParent ;
		private string A596AppPrmGUID ;
		private string A599AppPrmName ;
		private string AV20CacheKey ;
		private string AV21CacheName ;
		private string GXt_char1 ;
		/// <summary>
		/// Result flag copied to the aP3_isOk out parameter when the work finishes.
		/// </summary>
		private bool AV10isOk ;
		private bool aP3_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00822_A672AppPrmMemPrmChild ;
		private string[] P00822_A671AppPrmMemPrmParent ;
		private long[] P00822_A131AppId ;
		private int[] P00822_A1RepId ;
		private string[] P00826_A596AppPrmGUID ;
		private long[] P00826_A131AppId ;
		private int[] P00826_A1RepId ;
		private string[] P00826_A599AppPrmName ;
		private string[] P00827_A596AppPrmGUID ;
		private long[] P00827_A131AppId ;
		private int[] P00827_A1RepId ;
		private string[] P00827_A599AppPrmName ;
		/// <summary>
		/// Errors returned to the caller; replaced by the repository call, added to when the link
		/// is missing.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheConnectionCli AV14CacheConnectionCli ;
		private SdtCacheRepository AV16CacheRepository ;
		private SdtErrorSDT AV18Error ;
		private SdtGAMCache AV19GAMCache ;
	}

}
