/*
 * Loads the roles linked to one application in the repository held by the cache object, and
 * returns them as a RoleSDT collection together with an error collection. Callers can use execute,
 * which runs on the calling thread, or executeSubmit, which copies the inputs into a fresh
 * instance and runs it on a thread-pool thread. executePrivate walks cursor P00ET2, whose row
 * values arrive in the one-slot P00ET2_ arrays that initialize registers with the
 * DataStoreProvider, so initialize must run before the cursor is used. When child roles are
 * requested, each role first goes through the ROLEADD duplicate check, and then the shared roles
 * collection is passed by reference to gamgivenroleidgetchildren, whose errors are merged into the
 * result.
 */
using System;
using System.Linq;
using GeneXus;
using GeneXus.Application;
using GeneXus.Management;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System.Threading;
using GeneXus.Security.API;
namespace Jalnora.Security.API {
	public class gamapplicationgivenidgetroles : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain is true, so cleanup also closes
		/// the context's connections.
		/// </summary>
		public gamapplicationgivenidgetroles( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Reuses the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gamapplicationgivenidgetroles( IGxContext context )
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
		/// Copies the inputs into fields, creates empty output collections, and calls initialize
		/// before executePrivate so the cursor buffers exist; the out values are whatever the
		/// fields hold once the run ends.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                             long aP1_AppId ,
                             bool aP2_GetChildrenRoles ,
                             out GXBaseCollection<SdtRoleSDT> aP3_Roles ,
                             out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV8AppId = aP1_AppId;
			this.AV14GetChildrenRoles = aP2_GetChildrenRoles;
			this.AV18Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_Roles=this.AV18Roles;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same work as execute, but the errors collection is handed back as the return value; the
		/// aP4_Errors field receives the errors out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                                                 long aP1_AppId ,
		                                                 bool aP2_GetChildrenRoles ,
		                                                 out GXBaseCollection<SdtRoleSDT> aP3_Roles )
		{
			execute(aP0_CacheRepository, aP1_AppId, aP2_GetChildrenRoles, out aP3_Roles, out aP4_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Builds a separate instance with the parameterless constructor, applies this context's
		/// submit settings to it, and queues executePrivate on the thread pool with the culture
		/// propagated; the method returns without waiting for the query.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                   long aP1_AppId ,
                                   bool aP2_GetChildrenRoles ,
                                   out GXBaseCollection<SdtRoleSDT> aP3_Roles ,
                                   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamapplicationgivenidgetroles objgamapplicationgivenidgetroles;
			objgamapplicationgivenidgetroles = new gamapplicationgivenidgetroles();
			objgamapplicationgivenidgetroles.AV10CacheRepository = aP0_CacheRepository;
			objgamapplicationgivenidgetroles.AV8AppId = aP1_AppId;
			objgamapplicationgivenidgetroles.AV14GetChildrenRoles = aP2_GetChildrenRoles;
			objgamapplicationgivenidgetroles.AV18Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			objgamapplicationgivenidgetroles.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamapplicationgivenidgetroles.context.SetSubmitInitialConfig(context);
			objgamapplicationgivenidgetroles.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamapplicationgivenidgetroles);
			aP3_Roles=this.AV18Roles;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Thread-pool entry point: casts the state back to the instance, logs any exception to the
		/// event log, and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamapplicationgivenidgetroles)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// An AppId of 0 skips the query entirely, so the caller gets an empty roles collection
			// and no errors; cleanup still runs.
			if ( AV8AppId != 0 )
			{
				/* Using cursor P00ET2 */
				pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV8AppId});
				// Each pass reads the current row from the buffer arrays; the loop stops when the
				// cursor reports status 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A487AppRoleAppId = P00ET2_A487AppRoleAppId[0];
					A1RepId = P00ET2_A1RepId[0];
					A488AppRoleRoleId = P00ET2_A488AppRoleRoleId[0];
					A1062AppRoleRoleGUID = P00ET2_A1062AppRoleRoleGUID[0];
					n1062AppRoleRoleGUID = P00ET2_n1062AppRoleRoleGUID[0];
					A1063AppRoleRoleExtId = P00ET2_A1063AppRoleRoleExtId[0];
					n1063AppRoleRoleExtId = P00ET2_n1063AppRoleRoleExtId[0];
					A1064AppRoleRoleName = P00ET2_A1064AppRoleRoleName[0];
					n1064AppRoleRoleName = P00ET2_n1064AppRoleRoleName[0];
					A1065AppRoleRoleDsc = P00ET2_A1065AppRoleRoleDsc[0];
					n1065AppRoleRoleDsc = P00ET2_n1065AppRoleRoleDsc[0];
					A1066AppRoleRoleSecPolId = P00ET2_A1066AppRoleRoleSecPolId[0];
					n1066AppRoleRoleSecPolId = P00ET2_n1066AppRoleRoleSecPolId[0];
					A963AppRoleCreDate = P00ET2_A963AppRoleCreDate[0];
					n963AppRoleCreDate = P00ET2_n963AppRoleCreDate[0];
					A964AppRoleCreUser = P00ET2_A964AppRoleCreUser[0];
					n964AppRoleCreUser = P00ET2_n964AppRoleCreUser[0];
					A965AppRoleUpdDate = P00ET2_A965AppRoleUpdDate[0];
					n965AppRoleUpdDate = P00ET2_n965AppRoleUpdDate[0];
					A966AppRoleUpdUser = P00ET2_A966AppRoleUpdUser[0];
					n966AppRoleUpdUser = P00ET2_n966AppRoleUpdUser[0];
					A1062AppRoleRoleGUID = P00ET2_A1062AppRoleRoleGUID[0];
					n1062AppRoleRoleGUID = P00ET2_n1062AppRoleRoleGUID[0];
					A1063AppRoleRoleExtId = P00ET2_A1063AppRoleRoleExtId[0];
					n1063AppRoleRoleExtId = P00ET2_n1063AppRoleRoleExtId[0];
					A1064AppRoleRoleName = P00ET2_A1064AppRoleRoleName[0];
					n1064AppRoleRoleName = P00ET2_n1064AppRoleRoleName[0];
					A1065AppRoleRoleDsc = P00ET2_A1065AppRoleRoleDsc[0];
					n1065AppRoleRoleDsc = P00ET2_n1065AppRoleRoleDsc[0];
					A1066AppRoleRoleSecPolId = P00ET2_A1066AppRoleRoleSecPolId[0];
					n1066AppRoleRoleSecPolId = P00ET2_n1066AppRoleRoleSecPolId[0];
					// A new SdtRoleSDT is made for each row so that every entry added to the
					// collection is a separate object rather than one object rewritten row after
					// row.
					AV15Role = new SdtRoleSDT(context);
					AV15Role.gxTpr_Id = A488AppRoleRoleId;
					AV15Role.gxTpr_Guid = A1062AppRoleRoleGUID;
					AV15Role.gxTpr_Externalid = A1063AppRoleRoleExtId;
					AV15Role.gxTpr_Name = A1064AppRoleRoleName;
					AV15Role.gxTpr_Description = A1065AppRoleRoleDsc;
					AV15Role.gxTpr_Securitypolicyid = A1066AppRoleRoleSecPolId;
					AV15Role.gxTpr_Datecreated = A963AppRoleCreDate;
					AV15Role.gxTpr_Usercreated = A964AppRoleCreUser;
					AV15Role.gxTpr_Dateupdated = A965AppRoleUpdDate;
					AV15Role.gxTpr_Userupdated = A966AppRoleUpdUser;
					// With children requested, the role is added only if its Id is not already
					// present, since child lookups may add the same roles again. Without children,
					// every row is added with no check.
					if ( AV14GetChildrenRoles )
					{
						S111 ();
						if (returnInSub) break;
						new gamgivenroleidgetchildren(context ).execute(  AV10CacheRepository.gxTpr_Id,  AV15Role.gxTpr_Id, ref  AV18Roles, ref  AV13Errors2) ;
						// Child-lookup errors arrive in AV13Errors2, which is created once in
						// initialize and reused for every row; gamconcaterrors merges them into
						// the returned errors.
						new gamconcaterrors(context ).execute( ref  AV12Errors,  AV13Errors2) ;
					}
					else
					{
						AV18Roles.Add(AV15Role, 0);
					}
					// Advances to the next row; the cursor is closed once the loop ends.
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			cleanup();
		}

		/// <summary>
		/// ROLEADD routine: scans AV18Roles from position 1 to Count and compares Ids, adding the
		/// current role only if none matches. For example, with Ids 5 and 9 already present and a
		/// current Id of 9, position 1 does not match, position 2 matches, RoleOK becomes false,
		/// and nothing is added. Each row costs one pass over the collection.
		/// </summary>
		protected void S111( )
		{
			/* 'ROLEADD' Routine */
			AV17RoleOK = true;
			AV22GXV1 = 1;
			while ( AV22GXV1 <= AV18Roles.Count )
			{
				AV16RoleChk = ((SdtRoleSDT)AV18Roles.Item(AV22GXV1));
				if ( AV16RoleChk.gxTpr_Id == AV15Role.gxTpr_Id )
				{
					AV17RoleOK = false;
					break;
				}
				AV22GXV1 = (int)(AV22GXV1+1);
			}
			if ( AV17RoleOK )
			{
				AV18Roles.Add(AV15Role, 0);
			}
		}

		/// <summary>
		/// This method is intended to be called from other objects to interrupt the current event processing.
		/// </summary>
		public override void cleanup( )
		{
			// CloseOpenCursors does nothing here, because executePrivate closes the cursor itself.
			// exitApplication is called whether or not IsMain is set.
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
		/// Allocates the one-element arrays into which the provider writes each row's fields and
		/// null flags, and hands them to the DataStoreProvider in a fixed order. The row values are
		/// read back from those same arrays in executePrivate.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00ET2_A487AppRoleAppId = new long[1] ;
			P00ET2_A1RepId = new int[1] ;
			P00ET2_A488AppRoleRoleId = new long[1] ;
			P00ET2_A1062AppRoleRoleGUID = new string[] {""} ;
			P00ET2_n1062AppRoleRoleGUID = new bool[] {false} ;
			P00ET2_A1063AppRoleRoleExtId = new string[] {""} ;
			P00ET2_n1063AppRoleRoleExtId = new bool[] {false} ;
			P00ET2_A1064AppRoleRoleName = new string[] {""} ;
			P00ET2_n1064AppRoleRoleName = new bool[] {false} ;
			P00ET2_A1065AppRoleRoleDsc = new string[] {""} ;
			P00ET2_n1065AppRoleRoleDsc = new bool[] {false} ;
			P00ET2_A1066AppRoleRoleSecPolId = new int[1] ;
			P00ET2_n1066AppRoleRoleSecPolId = new bool[] {false} ;
			P00ET2_A963AppRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			P00ET2_n963AppRoleCreDate = new bool[] {false} ;
			P00ET2_A964AppRoleCreUser = new string[] {""} ;
			P00ET2_n964AppRoleCreUser = new bool[] {false} ;
			P00ET2_A965AppRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00ET2_n965AppRoleUpdDate = new bool[] {false} ;
			P00ET2_A966AppRoleUpdUser = new string[] {""} ;
			P00ET2_n966AppRoleUpdUser = new bool[] {false} ;
			A1062AppRoleRoleGUID = "";
			A1063AppRoleRoleExtId = "";
			A1064AppRoleRoleName = "";
			A1065AppRoleRoleDsc = "";
			A963AppRoleCreDate = (DateTime)(DateTime.MinValue);
			A964AppRoleCreUser = "";
			A965AppRoleUpdDate = (DateTime)(DateTime.MinValue);
			A966AppRoleUpdUser = "";
			AV15Role = new SdtRoleSDT(context);
			AV13Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV16RoleChk = new SdtRoleSDT(context);
			pr_default = new DataStoreProvider(context, new gamapplicationgivenidgetroles__default(),
				new Object[][] {
					new Object[] {
					P00ET2_A487AppRoleAppId, P00ET2_A1RepId, P00ET2_A488AppRoleRoleId, P00ET2_A1062AppRoleRoleGUID, P00ET2_n1062AppRoleRoleGUID, P00ET2_A1063AppRoleRoleExtId, P00ET2_n1063AppRoleRoleExtId, P00ET2_A1064AppRoleRoleName, P00ET2_n1064AppRoleRoleName, P00ET2_A1065AppRoleRoleDsc,
					P00ET2_n1065AppRoleRoleDsc, P00ET2_A1066AppRoleRoleSecPolId, P00ET2_n1066AppRoleRoleSecPolId, P00ET2_A963AppRoleCreDate, P00ET2_n963AppRoleCreDate, P00ET2_A964AppRoleCreUser, P00ET2_n964AppRoleCreUser, P00ET2_A965AppRoleUpdDate, P00ET2_n965AppRoleUpdDate, P00ET2_A966AppRoleUpdUser,
					P00ET2_n966AppRoleUpdUser
					}
				}
			);
			// Clears the context error code before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields prefixed A hold the current row's values, and the matching n-prefixed booleans
		/// hold their null flags, copied from the buffers on each pass.
		/// </summary>
		private int A1RepId ;
		private int A1066AppRoleRoleSecPolId ;
		private int AV22GXV1 ;
		private long AV8AppId ;
		private long A487AppRoleAppId ;
		private long A488AppRoleRoleId ;
		private string scmdbuf ;
		private string A1062AppRoleRoleGUID ;
		private string A1064AppRoleRoleName ;
		private string A1065AppRoleRoleDsc ;
		private DateTime A963AppRoleCreDate ;
		private DateTime A965AppRoleUpdDate ;
		private bool AV14GetChildrenRoles ;
		private bool n1062AppRoleRoleGUID ;
		private bool n1063AppRoleRoleExtId ;
		private bool n1064AppRoleRoleName ;
		private bool n1065AppRoleRoleDsc ;
		private bool n1066AppRoleRoleSecPolId ;
		private bool n963AppRoleCreDate ;
		private bool n964AppRoleCreUser ;
		private bool n965AppRoleUpdDate ;
		private bool n966AppRoleUpdUser ;
		private bool returnInSub ;
		private bool AV17RoleOK ;
		private string A1063AppRoleRoleExtId ;
		private string A964AppRoleCreUser ;
		private string A966AppRoleUpdUser ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot buffers filled by the data store provider for the current P00ET2 row.
		/// </summary>
		private long[] P00ET2_A487AppRoleAppId ;
		private int[] P00ET2_A1RepId ;
		private long[] P00ET2_A488AppRoleRoleId ;
		private string[] P00ET2_A1062AppRoleRoleGUID ;
		private bool[] P00ET2_n1062AppRoleRoleGUID ;
		private string[] P00ET2_A1063AppRoleRoleExtId ;
		private bool[] P00ET2_n1063AppRoleRoleExtId ;
		private string[] P00ET2_A1064AppRoleRoleName ;
		private bool[] P00ET2_n1064AppRoleRoleName ;
		private string[] P00ET2_A1065AppRoleRoleDsc ;
		private bool[] P00ET2_n1065AppRoleRoleDsc ;
		private int[] P00ET2_A1066AppRoleRoleSecPolId ;
		private bool[] P00ET2_n1066AppRoleRoleSecPolId ;
		private DateTime[] P00ET2_A963AppRoleCreDate ;
		private bool[] P00ET2_n963AppRoleCreDate ;
		private string[] P00ET2_A964AppRoleCreUser ;
		private bool[] P00ET2_n964AppRoleCreUser ;
		private DateTime[] P00ET2_A965AppRoleUpdDate ;
		private bool[] P00ET2_n965AppRoleUpdDate ;
		private string[] P00ET2_A966AppRoleUpdUser ;
		private bool[] P00ET2_n966AppRoleUpdUser ;
		private GXBaseCollection<SdtRoleSDT> aP3_Roles ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors2 ;
		/// <summary>
		/// Result collection shared with ROLEADD and passed by reference to the child-role lookup.
		/// </summary>
		private GXBaseCollection<SdtRoleSDT> AV18Roles ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtRoleSDT AV15Role ;
		private SdtRoleSDT AV16RoleChk ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsGAM ;
	}
}
