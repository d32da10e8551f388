/*
 * Adds a child permission under a parent permission of one application in the GAM repository. It
 * then copies the parent's role and user grants to the child as inherited grants and evicts the
 * permission cache entries that depend on them. The execute entry points store the inputs in
 * fields and call initialize, which builds the row buffers and the DataStoreProvider, and then
 * call executePrivate. executePrivate first resolves the repository, then locks and checks the
 * parent row and inserts the membership row. If that went ahead it propagates the grants and
 * clears the caches. The outcome comes back only through isOk and the Errors collection;
 * applicationpermissionaddchild__default supplies the SQL for every cursor index that
 * executePrivate uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security.API;

namespace Jalnora.Security.API
{
	public class applicationpermissionaddchild : GXProcedure
	{
		public applicationpermissionaddchild( )
		{
                        // This standalone constructor builds its own context and loads the data
                        // stores itself. IsMain is true here, so cleanup closes the connections
                        // afterwards.
                        context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores( context);
     dsGAM = context.GetDataStore("GAM");
     dsDefault = context.GetDataStore("Default");
			IsMain = true;
         context.SetDefaultTheme("Modern");
		}

		public applicationpermissionaddchild( IGxContext context )
		{
			// This constructor shares the caller's context. IsMain stays false, so cleanup leaves
			// the caller's connections open.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_ApplicationId ,
                           string aP1_PermissionGUID ,
                           string aP2_PermissionGUIDChild ,
                           out bool aP3_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			// Inputs and outputs are held in fields because executePrivate and the cursors read
			// them from there rather than from parameters.
			this.AV15ApplicationId = aP0_ApplicationId;
			this.AV9PermissionGUID = aP1_PermissionGUID;
			this.AV17PermissionGUIDChild = aP2_PermissionGUIDChild;
			this.AV10isOk = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// initialize must run before executePrivate: it creates the buffers that the cursors
			// write into and the provider that pr_default refers to.
			initialize();
			executePrivate();
			aP3_isOk=this.AV10isOk;
			aP4_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
                                                       string aP1_PermissionGUID ,
                                                       string aP2_PermissionGUIDChild ,
                                                       out bool aP3_isOk )
		{
			// The errors are written into the aP4_Errors field as a discard target, and AV11Errors
			// is returned in their place.
			execute(aP0_ApplicationId, aP1_PermissionGUID, aP2_PermissionGUIDChild, out aP3_isOk, out aP4_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( long aP0_ApplicationId ,
                                 string aP1_PermissionGUID ,
                                 string aP2_PermissionGUIDChild ,
                                 out bool aP3_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			applicationpermissionaddchild objapplicationpermissionaddchild;
			// The work runs on a separate instance, with its own context from the parameterless
			// constructor, so this instance's fields are never touched by the background run.
			objapplicationpermissionaddchild = new applicationpermissionaddchild();
			objapplicationpermissionaddchild.AV15ApplicationId = aP0_ApplicationId;
			objapplicationpermissionaddchild.AV9PermissionGUID = aP1_PermissionGUID;
			objapplicationpermissionaddchild.AV17PermissionGUIDChild = aP2_PermissionGUIDChild;
			objapplicationpermissionaddchild.AV10isOk = false ;
			objapplicationpermissionaddchild.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// The new instance's context is set up from the caller's context before the work is
			// queued.
			objapplicationpermissionaddchild.context.SetSubmitInitialConfig(context);
			objapplicationpermissionaddchild.initialize();
			// executePrivateCatch receives the new instance as its state object and runs it on a
			// thread-pool thread, so this call returns before that work finishes.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapplicationpermissionaddchild);
			// These outputs come from this instance's own fields, not from the queued run. They do
			// not carry the background result.
			aP3_isOk=this.AV10isOk;
			aP4_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((applicationpermissionaddchild)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log before it is raised again, so the
				// failure is recorded even though no caller is waiting for the queued work.
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV10isOk = false;
			// This call fills AV12CacheRepository, whose Id is used as the RepId in every cursor
			// below, and it may replace AV11Errors. Any error there ends the run with isOk still
			// false.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV13CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The time is read once, so the creation and update timestamps of the new row are
			// identical.
			AV26Now = DateTimeUtil.Now( context);
			// This flag records whether the parent permission row was found. If it stays 0, error
			// 153 is reported.
			AV29GXLvl8 = 0;
			/* Using cursor P00802 */
			pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV15ApplicationId, AV9PermissionGUID});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A596AppPrmGUID = P00802_A596AppPrmGUID[0];
				A131AppId = P00802_A131AppId[0];
				A1RepId = P00802_A1RepId[0];
				AV29GXLvl8 = 1;
				// RepId and AppId are saved here so they can be put back after the insert has
				// reused the same fields.
				W1RepId = A1RepId;
				W131AppId = A131AppId;
				A1RepId = AV12CacheRepository.gxTpr_Id;
				A131AppId = AV15ApplicationId;
				A671AppPrmMemPrmParent = AV9PermissionGUID;
				A672AppPrmMemPrmChild = AV17PermissionGUIDChild;
				// GXt_char1 is a shared scratch variable used as the out target of helper
				// procedures; its value is copied straight into the real field.
				GXt_char1 = A956AppPrmMemPrmCreUser;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				A956AppPrmMemPrmCreUser = GXt_char1;
				// Clearing an n-flag binds the audit column as a real value rather than as NULL in
				// the insert.
				n956AppPrmMemPrmCreUser = false;
				A955AppPrmMemPrmCreDate = AV26Now;
				n955AppPrmMemPrmCreDate = false;
				GXt_char1 = A958AppPrmMemPrmUpdUser;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				A958AppPrmMemPrmUpdUser = GXt_char1;
				n958AppPrmMemPrmUpdUser = false;
				A957AppPrmMemPrmUpdDate = AV26Now;
				n957AppPrmMemPrmUpdDate = false;
				// isOk becomes true as soon as the parent row exists, before the insert's status
				// is known. The grant propagation below depends on this value.
				AV10isOk = true;
				/*
					INSERT RECORD ON TABLE AppPrmMemPrm

				*/
				/* Using cursor P00803 */
				pr_default.execute(1, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild, n955AppPrmMemPrmCreDate, A955AppPrmMemPrmCreDate, n956AppPrmMemPrmCreUser, A956AppPrmMemPrmCreUser, n957AppPrmMemPrmUpdDate, A957AppPrmMemPrmUpdDate, n958AppPrmMemPrmUpdUser, A958AppPrmMemPrmUpdUser});
				pr_default.close(1);
				// The AppPrmMemPrm table is flagged as changed in the smart cache of the Default
				// data store, so cached reads of that table are not reused afterwards.
				dsDefault.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
				// An insert status of 1 sets Gx_err and the GXM_noupdate message. That is the only
				// trace of a failed insert; isOk is left unchanged.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A1RepId = W1RepId;
				A131AppId = W131AppId;
				// Only the first matching row is processed. Repository, application and GUID pick
				// out a single permission.
				break;
			}
			pr_default.close(0);
			if ( AV29GXLvl8 == 0 )
			{
				// Error code 153 is added when the parent permission does not exist in this
				// repository and application. Its text comes from the GAM error message domain.
				AV18Error = new SdtErrorSDT(context);
				AV18Error.gxTpr_Code = 153;
				AV18Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV18Error.gxTpr_Code);
				AV11Errors.Add(AV18Error, 0);
			}
			// After this point isOk is overwritten by each business-component insert. The value
			// returned is whatever the last such call reported, or true when the parent has no
			// role or user grants.
			if ( AV10isOk )
			{
				/* Using cursor P00804 */
				pr_default.execute(2, new Object[] {AV12CacheRepository.gxTpr_Id, AV15ApplicationId, AV9PermissionGUID});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A596AppPrmGUID = P00804_A596AppPrmGUID[0];
					A131AppId = P00804_A131AppId[0];
					A1RepId = P00804_A1RepId[0];
					A889RoleAppPrmToken = P00804_A889RoleAppPrmToken[0];
					A2RoleId = P00804_A2RoleId[0];
					A315RoleAppPrmType = P00804_A315RoleAppPrmType[0];
					AV24RoleAppPrmBC = new SdtRoleAppPrm(context);
					AV24RoleAppPrmBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
					AV24RoleAppPrmBC.gxTpr_Roleid = A2RoleId;
					AV24RoleAppPrmBC.gxTpr_Appid = AV15ApplicationId;
					AV24RoleAppPrmBC.gxTpr_Appprmguid = AV17PermissionGUIDChild;
					// The child grant gets the token "*" and is marked as inherited
					// (Roleappprminh), while keeping the parent grant's type.
					AV24RoleAppPrmBC.gxTpr_Roleappprmtoken = "*";
					AV24RoleAppPrmBC.gxTpr_Roleappprmtype = A315RoleAppPrmType;
					AV24RoleAppPrmBC.gxTpr_Roleappprminh = true;
					GXt_char1 = "Insert";
					// The roleappprmbc business component performs the insert in "Insert" mode.
					// Messages go to AV22Messages, not to AV11Errors, so they are not returned to
					// the caller.
					new roleappprmbc(context ).execute( ref  AV24RoleAppPrmBC, ref  GXt_char1, ref  AV22Messages, out  AV10isOk) ;
					pr_default.readNext(2);
				}
				pr_default.close(2);
				/* Using cursor P00805 */
				pr_default.execute(3, new Object[] {AV12CacheRepository.gxTpr_Id, AV15ApplicationId, AV9PermissionGUID});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A596AppPrmGUID = P00805_A596AppPrmGUID[0];
					A131AppId = P00805_A131AppId[0];
					A1RepId = P00805_A1RepId[0];
					A1005UserAppPrmToken = P00805_A1005UserAppPrmToken[0];
					A286UserGUID = P00805_A286UserGUID[0];
					A1006UserAppPrmType = P00805_A1006UserAppPrmType[0];
					AV25UserAppPrmBC = new SdtUserAppPrm(context);
					AV25UserAppPrmBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
					AV25UserAppPrmBC.gxTpr_Userguid = A286UserGUID;
					AV25UserAppPrmBC.gxTpr_Appid = AV15ApplicationId;
					AV25UserAppPrmBC.gxTpr_Appprmguid = AV17PermissionGUIDChild;
					AV25UserAppPrmBC.gxTpr_Userappprmtoken = "*";
					AV25UserAppPrmBC.gxTpr_Userappprmtype = A1006UserAppPrmType;
					AV25UserAppPrmBC.gxTpr_Userappprminh = true;
					GXt_char1 = "Insert";
					new userappprmbc(context ).execute( ref  AV25UserAppPrmBC, ref  GXt_char1, ref  AV22Messages, out  AV10isOk) ;
					pr_default.readNext(3);
				}
				pr_default.close(3);
				/* Using cursor P00806 */
				pr_default.execute(4, new Object[] {AV12CacheRepository.gxTpr_Id, AV15ApplicationId, AV9PermissionGUID});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A596AppPrmGUID = P00806_A596AppPrmGUID[0];
					A131AppId = P00806_A131AppId[0];
					A1RepId = P00806_A1RepId[0];
					A599AppPrmName = P00806_A599AppPrmName[0];
					// The key is a name prefix, so every entry starting with it is evicted. For
					// example, a name of "Sales " trims to "Sales" and gives the pattern
					// "Prm:Sales-".
					AV19CacheKey = "Prm:" + StringUtil.Trim( A599AppPrmName) + "-";
					GXt_char1 = AV20CacheName;
					// The same pattern is removed from both the role-based and the user-based
					// permission caches, whose names gamgetcachename resolves.
					new gamgetcachename(context ).execute( "PermissionByRole", out  GXt_char1) ;
					AV20CacheName = GXt_char1;
					AV21GAMCache.removecachepattern(AV20CacheName, AV19CacheKey);
					GXt_char1 = AV20CacheName;
					new gamgetcachename(context ).execute( "PermissionByUser", out  GXt_char1) ;
					AV20CacheName = GXt_char1;
					AV21GAMCache.removecachepattern(AV20CacheName, AV19CacheKey);
					// One row is enough, because the key depends only on the permission name.
					break;
				}
				pr_default.close(4);
				/* Using cursor P00807 */
				pr_default.execute(5, new Object[] {AV12CacheRepository.gxTpr_Id, AV15ApplicationId, AV17PermissionGUIDChild});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A596AppPrmGUID = P00807_A596AppPrmGUID[0];
					A131AppId = P00807_A131AppId[0];
					A1RepId = P00807_A1RepId[0];
					A599AppPrmName = P00807_A599AppPrmName[0];
					AV19CacheKey = "Prm:" + StringUtil.Trim( A599AppPrmName) + "-";
					GXt_char1 = AV20CacheName;
					new gamgetcachename(context ).execute( "PermissionByRole", out  GXt_char1) ;
					AV20CacheName = GXt_char1;
					AV21GAMCache.removecachepattern(AV20CacheName, AV19CacheKey);
					GXt_char1 = AV20CacheName;
					new gamgetcachename(context ).execute( "PermissionByUser", out  GXt_char1) ;
					AV20CacheName = GXt_char1;
					AV21GAMCache.removecachepattern(AV20CacheName, AV19CacheKey);
					break;
				}
				pr_default.close(5);
				GXt_char1 = AV20CacheName;
				new gamgetcachename(context ).execute( "PermissionAppByUser", out  GXt_char1) ;
				AV20CacheName = GXt_char1;
				// For example, RepId 3 and AppId 45 give "RepId:3-AppId:45". Str pads each number
				// to a fixed width (9 and 12), and Trim removes the padding.
				AV19CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CacheRepository.gxTpr_Id), 9, 0)) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15ApplicationId), 12, 0));
				AV21GAMCache.removecachepattern(AV20CacheName, AV19CacheKey);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only when this instance owns its context (IsMain). A context
			// shared with a caller stays open.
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

		public override void initialize( )
		{
			// Empty objects are created up front, so the fields are never null before
			// executePrivate or the cursors fill them.
			AV12CacheRepository = new SdtCacheRepository(context);
			AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
            AV26Now = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			// Each cursor column gets a one-element array. getResults writes the current row into
			// slot 0, and executePrivate copies it into the A fields.
			P00802_A596AppPrmGUID = new string[] {""} ;
			P00802_A131AppId = new long[1] ;
			P00802_A1RepId = new int[1] ;
			A596AppPrmGUID = "";
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			A956AppPrmMemPrmCreUser = "";
			A955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
			A958AppPrmMemPrmUpdUser = "";
			A957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV18Error = new SdtErrorSDT(context);
			P00804_A596AppPrmGUID = new string[] {""} ;
			P00804_A131AppId = new long[1] ;
			P00804_A1RepId = new int[1] ;
			P00804_A889RoleAppPrmToken = new string[] {""} ;
			P00804_A2RoleId = new long[1] ;
			P00804_A315RoleAppPrmType = new string[] {""} ;
			A889RoleAppPrmToken = "";
			A315RoleAppPrmType = "";
			AV24RoleAppPrmBC = new SdtRoleAppPrm(context);
			AV22Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			P00805_A596AppPrmGUID = new string[] {""} ;
			P00805_A131AppId = new long[1] ;
			P00805_A1RepId = new int[1] ;
			P00805_A1005UserAppPrmToken = new string[] {""} ;
			P00805_A286UserGUID = new string[] {""} ;
			P00805_A1006UserAppPrmType = new string[] {""} ;
			A1005UserAppPrmToken = "";
			A286UserGUID = "";
			A1006UserAppPrmType = "";
			AV25UserAppPrmBC = new SdtUserAppPrm(context);
			P00806_A596AppPrmGUID = new string[] {""} ;
			P00806_A131AppId = new long[1] ;
			P00806_A1RepId = new int[1] ;
			P00806_A599AppPrmName = new string[] {""} ;
			A599AppPrmName = "";
			AV19CacheKey = "";
			AV20CacheName = "";
			AV21GAMCache = new SdtGAMCache(context);
			P00807_A596AppPrmGUID = new string[] {""} ;
			P00807_A131AppId = new long[1] ;
			P00807_A1RepId = new int[1] ;
			P00807_A599AppPrmName = new string[] {""} ;
			GXt_char1 = "";
			// The order of the buffer groups must match the cursor indexes in getCursors. Index 1
			// has an empty group because the insert returns no columns.
			pr_default = new DataStoreProvider(context, new applicationpermissionaddchild__default(),
				new Object[][] {
				new Object[] {
				P00802_A596AppPrmGUID, P00802_A131AppId, P00802_A1RepId
				}
				, new Object[] {
				}
				, new Object[] {
				P00804_A596AppPrmGUID, P00804_A131AppId, P00804_A1RepId, P00804_A889RoleAppPrmToken, P00804_A2RoleId, P00804_A315RoleAppPrmType
				}
				, new Object[] {
				P00805_A596AppPrmGUID, P00805_A131AppId, P00805_A1RepId, P00805_A1005UserAppPrmToken, P00805_A286UserGUID, P00805_A1006UserAppPrmType
				}
				, new Object[] {
				P00806_A596AppPrmGUID, P00806_A131AppId, P00806_A1RepId, P00806_A599AppPrmName
				}
				, new Object[] {
				P00807_A596AppPrmGUID, P00807_A131AppId, P00807_A1RepId, P00807_A599AppPrmName
				}
			}
			);
			// Gx_err starts at 0, so only a failed insert in executePrivate sets it.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 when cursor 0 finds the parent permission row.
		/// </summary>
		private short AV29GXLvl8 ;
		private int A1RepId ;
		private int GX_INS122 ;
		/// <summary>
		/// Hold RepId and AppId across the insert so they can be restored.
		/// </summary>
		private int W1RepId ;
		private long AV15ApplicationId ;
		private long A131AppId ;
		private long W131AppId ;
		private long A2RoleId ;
		private string AV9PermissionGUID ;
		private string AV17PermissionGUIDChild ;
		private string scmdbuf ;
		private string A596AppPrmGUID ;
		private string A671AppPrmMemPrmParent ;
		private string A672AppPrmMemPrmChild ;
		private string Gx_emsg ;
		private string A889RoleAppPrmToken ;
		private string A315RoleAppPrmType ;
		private string A1005UserAppPrmToken ;
		private string A286UserGUID ;
		private string A1006UserAppPrmType ;
		private string A599AppPrmName ;
		private string AV19CacheKey ;
		private string AV20CacheName ;
		private string GXt_char1 ;
		private DateTime AV26Now ;
		private DateTime A955AppPrmMemPrmCreDate ;
		private DateTime A957AppPrmMemPrmUpdDate ;
		private bool AV10isOk ;
		private bool n956AppPrmMemPrmCreUser ;
		private bool n955AppPrmMemPrmCreDate ;
		private bool n958AppPrmMemPrmUpdUser ;
		private bool n957AppPrmMemPrmUpdDate ;
		private string A956AppPrmMemPrmCreUser ;
		private string A958AppPrmMemPrmUpdUser ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV22Messages ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV11Errors ;
		/// <summary>
		/// Two data stores are fetched from the context: GAM and Default. All cursors here go
		/// through pr_default.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00802_A596AppPrmGUID ;
		private long[] P00802_A131AppId ;
		private int[] P00802_A1RepId ;
		private string[] P00804_A596AppPrmGUID ;
		private long[] P00804_A131AppId ;
		private int[] P00804_A1RepId ;
		private string[] P00804_A889RoleAppPrmToken ;
		private long[] P00804_A2RoleId ;
		private string[] P00804_A315RoleAppPrmType ;
		private string[] P00805_A596AppPrmGUID ;
		private long[] P00805_A131AppId ;
		private int[] P00805_A1RepId ;
		private string[] P00805_A1005UserAppPrmToken ;
		private string[] P00805_A286UserGUID ;
		private string[] P00805_A1006UserAppPrmType ;
		private string[] P00806_A596AppPrmGUID ;
		private long[] P00806_A131AppId ;
		private int[] P00806_A1RepId ;
		private string[] P00806_A599AppPrmName ;
		private string[] P00807_A596AppPrmGUID ;
		private long[] P00807_A131AppId ;
		private int[] P00807_A1RepId ;
		private string[] P00807_A599AppPrmName ;
		private bool aP3_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private SdtCacheConnectionCli AV13CacheConnectionCli ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtErrorSDT AV18Error ;
		private SdtGAMCache AV21GAMCache ;
		private SdtRoleAppPrm AV24RoleAppPrmBC ;
		private SdtUserAppPrm AV25UserAppPrmBC ;
	}

	/// <summary>
	/// Defines the six cursors used by applicationpermissionaddchild: the parent lookup, the
	/// membership insert, role and user grant reads, and two name lookups for cache keys.
	/// </summary>
	public class applicationpermissionaddchild__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array position is the cursor number passed to pr_default.execute. Only index 1
			// is an UpdateCursor, for the insert; the others are read loops.
			return new Cursor[] {
             new ForEachCursor(def[0])
            ,new UpdateCursor(def[1])
            ,new ForEachCursor(def[2])
            ,new ForEachCursor(def[3])
            ,new ForEachCursor(def[4])
            ,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// The definitions live in a static field and are rebuilt each time getCursors runs.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
            Object[] prmP00802;
            // The three lookup parameters are, in order, the repository Id, the application Id and
            // a 40-character permission GUID. The Object array passed to execute must follow the
            // same order.
            prmP00802 = new Object[] {
            new ParDef("@AV12CacheRe_Id",GXType.Int32,9,0) ,
            new ParDef("@AV15Applicat",GXType.Int64,10,0) ,
            new ParDef("@AV9Permissio",GXType.NChar,40,0)
            };
            Object[] prmP00803;
            // The four audit parameters are nullable. executePrivate passes an n-flag right before
            // each of their values to say whether NULL is bound.
            prmP00803 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmMemPrmParent",GXType.NChar,40,0) ,
            new ParDef("@AppPrmMemPrmChild",GXType.NChar,40,0) ,
            new ParDef("@AppPrmMemPrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@AppPrmMemPrmCreUser",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmMemPrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@AppPrmMemPrmUpdUser",GXType.NChar,40,0){Nullable=true}
            };
            Object[] prmP00804;
            prmP00804 = new Object[] {
            new ParDef("@AV12CacheRe_Id",GXType.Int32,9,0) ,
            new ParDef("@AV15Applicat",GXType.Int64,10,0) ,
            new ParDef("@AV9Permissio",GXType.NChar,40,0)
            };
            Object[] prmP00805;
            prmP00805 = new Object[] {
            new ParDef("@AV12CacheRe_Id",GXType.Int32,9,0) ,
            new ParDef("@AV15Applicat",GXType.Int64,10,0) ,
            new ParDef("@AV9Permissio",GXType.NChar,40,0)
            };
            Object[] prmP00806;
            prmP00806 = new Object[] {
            new ParDef("@AV12CacheRe_Id",GXType.Int32,9,0) ,
            new ParDef("@AV15Applicat",GXType.Int64,10,0) ,
            new ParDef("@AV9Permissio",GXType.NChar,40,0)
            };
            Object[] prmP00807;
            // This is the only lookup bound to the child GUID rather than to the parent GUID.
            prmP00807 = new Object[] {
            new ParDef("@AV12CacheRe_Id",GXType.Int32,9,0) ,
            new ParDef("@AV15Applicat",GXType.Int64,10,0) ,
            new ParDef("@AV17Permissi",GXType.NChar,40,0)
            };
            // Cursor 0 is the only one with FOR UPDATE NOWAIT. If the parent row is already locked
            // elsewhere, the lock request fails at once rather than waiting.
            def= new CursorDef[] {
                new CursorDef("P00802", "SELECT AppPrmGUID, AppId, RepId FROM GAMApplicationPermission WHERE (RepId = :AV12CacheRe_Id) AND (AppId = :AV15Applicat) AND (AppPrmGUID = :AV9Permissio) ORDER BY RepId, AppId, AppPrmGUID  FOR UPDATE OF AppPrmGUID NOWAIT ",true, GxErrorMask.GX_NOMASK,false,this,prmP00802,1,0,true,true )
                ,new CursorDef("P00803", "INSERT INTO AppPrmMemPrm(RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild, AppPrmMemPrmCreDate, AppPrmMemPrmCreUser, AppPrmMemPrmUpdDate, AppPrmMemPrmUpdUser) VALUES(:RepId, :AppId, :AppPrmMemPrmParent, :AppPrmMemPrmChild, :AppPrmMemPrmCreDate, :AppPrmMemPrmCreUser, :AppPrmMemPrmUpdDate, :AppPrmMemPrmUpdUser)", GxErrorMask.GX_NOMASK,prmP00803)
                ,new CursorDef("P00804", "SELECT T1.AppPrmGUID, T1.AppId, T1.RepId, T1.RoleAppPrmToken AS RoleAppPrmToken, T2.RoleId, T1.RoleAppPrmType FROM (GAMRoleApplicationPermission T1 INNER JOIN GAMRole T2 ON T2.RepId = T1.RepId AND T2.RoleId = T1.RoleId) WHERE (T1.RepId = :AV12CacheRe_Id) AND (T1.AppId = :AV15Applicat) AND (T1.AppPrmGUID = :AV9Permissio) ",true, GxErrorMask.GX_NOMASK,false,this,prmP00804,100,0,false,false )
                ,new CursorDef("P00805", "SELECT T1.AppPrmGUID, T1.AppId, T1.RepId, T1.UserAppPrmToken AS UserAppPrmToken, T2.UserGUID, T1.UserAppPrmType FROM (GAMUserApplicationPermission T1 INNER JOIN GAMUser T2 ON T2.RepId = T1.RepId AND T2.UserGUID = T1.UserGUID) WHERE (T1.RepId = :AV12CacheRe_Id) AND (T1.AppId = :AV15Applicat) AND (T1.AppPrmGUID = :AV9Permissio) ",true, GxErrorMask.GX_NOMASK,false,this,prmP00805,100,0,false,false )
                ,new CursorDef("P00806", "SELECT T1.AppPrmGUID, T1.AppId, T1.RepId, T2.AppPrmName FROM (GAMRoleApplicationPermission T1 INNER JOIN GAMApplicationPermission T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppPrmGUID = T1.AppPrmGUID) WHERE (T1.RepId = :AV12CacheRe_Id) AND (T1.AppId = :AV15Applicat) AND (T1.AppPrmGUID = :AV9Permissio) ORDER BY T1.RepId, T1.AppId, T1.AppPrmGUID ",false, GxErrorMask.GX_NOMASK,false,this,prmP00806,1,0,false,true )
                ,new CursorDef("P00807", "SELECT T1.AppPrmGUID, T1.AppId, T1.RepId, T2.AppPrmName FROM (GAMUserApplicationPermission T1 INNER JOIN GAMApplicationPermission T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppPrmGUID = T1.AppPrmGUID) WHERE (T1.RepId = :AV12CacheRe_Id) AND (T1.AppId = :AV15Applicat) AND (T1.AppPrmGUID = :AV17Permissi) ORDER BY T1.RepId, T1.AppId, T1.AppPrmGUID ",false, GxErrorMask.GX_NOMASK,false,this,prmP00807,1,0,false,true )
             };
        }

		/// <summary>
		/// Copies the current row into the buffers that initialize registered, by column position.
		/// Cursor 1 has no case because the insert returns no row.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					break;
				// Role and user grant rows read the token as a variable-length string and the
				// grant type as a single character.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((string[]) buf[5])[0] = rslt.getString(6, 1);
					break;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					((string[]) buf[5])[0] = rslt.getString(6, 1);
					break;
				// Cursors 4 and 5 return the permission name as a fixed 40-character string, which
				// is why executePrivate trims it before building cache keys.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					break;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					break;
			}
		}

	}

}
