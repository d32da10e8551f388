using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
#if ROLEAPI__DEFAULT_REPEATS // roleapi__default is built from 182_GeneXus/src/GeneXus/Security/API/roleapi.cs
	public class roleapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			// Slot i must match def[i] and the case numbers in getResults; the cursors of kind
			// ForEach (1, 11, 14, 15) are the SELECTs whose rows are copied out there, the rest
			// run a single statement.
			Cursor[] cursors = new Cursor[16];
			cursors[0] = new UpdateCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new UpdateCursor(def[2]);
			cursors[3] = new UpdateCursor(def[3]);
			cursors[4] = new UpdateCursor(def[4]);
			cursors[5] = new UpdateCursor(def[5]);
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new UpdateCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new UpdateCursor(def[10]);
			cursors[11] = new ForEachCursor(def[11]);
			cursors[12] = new UpdateCursor(def[12]);
			cursors[13] = new UpdateCursor(def[13]);
			cursors[14] = new ForEachCursor(def[14]);
			cursors[15] = new ForEachCursor(def[15]);
			return cursors ;
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Definitions are built once per process and shared through the static field; two
			// threads may both build them on first use, which only repeats identical work.
			if ( def == null )
			{
				 Object[] prmP00312;
				 prmP00312 = new Object[] {
				new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV14Role__Id",GXType.Number,12,0)
				} ;
				 Object[] prmP00313;
				 prmP00313 = new Object[] {
				new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV14Role__Id",GXType.Number,12,0)
				} ;
				 Object[] prmP00314;
				 prmP00314 = new Object[] {
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("UserMemRoleRoleId",GXType.Number,12,0)
				} ;
				 Object[] prmP00315;
				 prmP00315 = new Object[] {
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("UserMemRoleRoleId",GXType.Number,12,0)
				} ;
				 Object[] prmP00316;
				 prmP00316 = new Object[] {
				new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV14Role__Id",GXType.Number,12,0)
				} ;
				 Object[] prmP00317;
				 prmP00317 = new Object[] {
				new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV14Role__Id",GXType.Number,12,0)
				} ;
				 Object[] prmP00318;
				 prmP00318 = new Object[] {
				new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV14Role__Id",GXType.Number,12,0)
				} ;
				 Object[] prmP00319;
				 prmP00319 = new Object[] {
				new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV14Role__Id",GXType.Number,12,0)
				} ;
				 Object[] prmP003110;
				 prmP003110 = new Object[] {
				new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV14Role__Id",GXType.Number,12,0)
				} ;
				 Object[] prmP003111;
				 prmP003111 = new Object[] {
				new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV14Role__Id",GXType.Number,12,0)
				} ;
				 Object[] prmP003112;
				 prmP003112 = new Object[] {
				new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV14Role__Id",GXType.Number,12,0)
				} ;
				 Object[] prmP003113;
				 prmP003113 = new Object[] {
				new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV14Role__Id",GXType.Number,12,0)
				} ;
				 Object[] prmP003114;
				 prmP003114 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Number,12,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
				} ;
				 Object[] prmP003115;
				 prmP003115 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Number,12,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
				} ;
				 Object[] prmP003116;
				 prmP003116 = new Object[] {
				new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV14Role__Externalid",GXType.VarChar,100,60){ChkEmpty=true}
				} ;
				 Object[] prmP003117;
				 prmP003117 = new Object[] {
				new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV14Role__Name",GXType.Char,254,0){ChkEmpty=true}
				} ;
				// Statement order follows the deletion sequence: child rows such as
				// UserMemRoleProp, RoleAppPrmProp and the app-role property and rest tables come
				// before their parent rows, so a caller that runs them in index order never leaves
				// property rows pointing at a removed membership.
				def= new CursorDef[] {
					new CursorDef("P00312", "UPDATE UserRepository SET UserRepMainRoleId=0  WHERE (RepId = :AV10CacheRepository__Id) AND (UserRepMainRoleId = :AV14Role__Id)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00312)
					,new CursorDef("P00313", "SELECT UserMemRoleRoleId, RepId, UserGUID FROM UserMemRole WHERE RepId = :AV10CacheRepository__Id and UserMemRoleRoleId = :AV14Role__Id ORDER BY RepId, UserMemRoleRoleId  FOR UPDATE OF UserGUID NOWAIT" , true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00313,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00314", "DELETE FROM UserMemRoleProp  WHERE UserGUID = :UserGUID and RepId = :RepId and UserMemRoleRoleId = :UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00314)
					,new CursorDef("P00315", "DELETE FROM UserMemRole  WHERE UserGUID = :UserGUID AND RepId = :RepId AND UserMemRoleRoleId = :UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00315)
					,new CursorDef("P00316", "DELETE FROM UserMemAppRoleProp  WHERE (RepId = :AV10CacheRepository__Id) AND (UserMemAppRoleRoleId = :AV14Role__Id)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00316)
					,new CursorDef("P00317", "DELETE FROM UserMemAppRoleRest  WHERE (RepId = :AV10CacheRepository__Id) AND (UserMemAppRoleRoleId = :AV14Role__Id)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00317)
					,new CursorDef("P00318", "DELETE FROM UserMemAppRole  WHERE RepId = :AV10CacheRepository__Id and UserMemAppRoleRoleId = :AV14Role__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00318)
					,new CursorDef("P00319", "DELETE FROM RoleMemRole  WHERE RepId = :AV10CacheRepository__Id and RoleMemRoleParent = :AV14Role__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00319)
					,new CursorDef("P003110", "DELETE FROM RoleMemRole  WHERE RepId = :AV10CacheRepository__Id and RoleMemRoleChild = :AV14Role__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003110)
					,new CursorDef("P003111", "DELETE FROM AppRoleRest  WHERE (RepId = :AV10CacheRepository__Id) AND (AppRoleRoleId = :AV14Role__Id)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003111)
					,new CursorDef("P003112", "DELETE FROM AppRole  WHERE RepId = :AV10CacheRepository__Id and AppRoleRoleId = :AV14Role__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003112)
					,new CursorDef("P003113", "SELECT RoleAppPrmToken, AppPrmGUID, AppId, RoleId, RepId FROM RoleAppPrm WHERE RepId = :AV10CacheRepository__Id and RoleId = :AV14Role__Id ORDER BY RepId, RoleId  FOR UPDATE OF RoleAppPrmToken NOWAIT" , true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003113,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P003114", "DELETE FROM RoleAppPrmProp  WHERE RepId = :RepId and RoleId = :RoleId and AppId = :AppId and AppPrmGUID = :AppPrmGUID and RoleAppPrmToken = :RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003114)
					,new CursorDef("P003115", "DELETE FROM RoleAppPrm  WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003115)
					,new CursorDef("P003116", "SELECT * FROM (SELECT RoleExtId, RepId, RoleId FROM Role WHERE RepId = :AV10CacheRepository__Id and RoleExtId = :AV14Role__Externalid ORDER BY RepId, RoleExtId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003116,1,GxCacheFrequency.TIME_TO_TIME,false,true )
					,new CursorDef("P003117", "SELECT * FROM (SELECT RoleName, RepId, RoleId FROM Role WHERE (RepId = :AV10CacheRepository__Id) AND (RoleName = :AV14Role__Name) ORDER BY RepId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003117,1,GxCacheFrequency.TIME_TO_TIME,false,true )
				} ;
			}
		}

		/// <summary>
		/// Buffers are filled in the column order of each SELECT; changing a select list means
		/// changing the matching case here and the buffer arrays the caller supplies.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					break;
				case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					break;
				// The lookup cursors also report whether the name column was NULL, so an empty
				// value can be told apart from a missing one.
				case 14 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					break;
				case 15 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					break;
				// Cases 12 and 13 are DELETEs and return no columns.
				case 12 :
					break;
				case 13 :
					break;
			}
		}

		public override string getDataStoreName( )
		{
			// Must equal the data store name the procedures request, or the cursors bind to
			// another connection.
			return "GAM";
		}

	}
#endif

	/// <summary>
	/// Drops every cached entry held for one repository: general settings, repository data, event
	/// subscriptions, applications and permissions.
	/// </summary>
	public class gamclearcacheinternal : GXProcedure
	{
		public gamclearcacheinternal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamclearcacheinternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// An empty key clears the whole category rather than a single entry.
			AV12GAMCacheKey = "";
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.applicationfile",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			new clearconnectioncache(context ).execute( ) ;
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.general",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			// Repository entries are keyed by the trimmed repository GUID, so only this
			// repository's entry is removed; the key is reset to empty for the categories that
			// follow.
			AV12GAMCacheKey = StringUtil.Trim( AV8CacheRepository.gxTpr_Guid);
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.repositories",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			AV12GAMCacheKey = "";
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.eventsubs",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.applications",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.apppermission",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			// Zero and empty arguments are passed to clear permission caches for all applications
			// and users of the repository.
			new gamdeleteapppermissioncache(context ).execute(  AV8CacheRepository,  0,  "") ;
			new gamdeleteuserapppermissioncache(context ).execute(  AV8CacheRepository,  "",  0,  "", true) ;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this procedure owns its context; a caller-supplied
		/// context stays open for the caller.
		/// </summary>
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
			AV12GAMCacheKey = "";
			AV13GAMChacheAdditionalName = "";
		}

		private string AV12GAMCacheKey ;
		private string AV13GAMChacheAdditionalName ;
		private SdtCacheRepository AV8CacheRepository ;
	}

	/// <summary>
	/// Removes every role membership of one user in the current repository, then resets the user's
	/// main role and flags the user's sessions for reload.
	/// </summary>
	public class userdeleteallroles : GXProcedure
	{
		public userdeleteallroles( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public userdeleteallroles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtUserSDT aP0_User ,
		                     out bool aP1_isOk )
		{
			this.AV13User = aP0_User;
			this.AV12isOk = false;
			initialize();
			ExecutePrivate();
			aP1_isOk=this.AV12isOk;
		}

		public bool executeUdp( SdtUserSDT aP0_User )
		{
			execute(aP0_User, out aP1_isOk);
			return AV12isOk ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
		                           out bool aP1_isOk )
		{
			this.AV13User = aP0_User;
			this.AV12isOk = false;
			SubmitImpl();
			aP1_isOk=this.AV12isOk;
		}

		protected override void ExecutePrivate( )
		{
			// Without a repository connection nothing is deleted and isOk stays false.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out AV8CacheConnectionCli, out AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV12isOk = false;
			// A blank or whitespace-only GUID is rejected with error code 7 instead of running
			// deletes that would match no user.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13User.gxTpr_Guid)) )
			{
				/* Using cursor P00Q82 */
				pr_default.execute(0, new Object[] {AV13User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id});
				// Status 101 marks the end of the membership rows.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A78UserMemRoleRoleId = P00Q82_A78UserMemRoleRoleId[0];
					A1RepId = P00Q82_A1RepId[0];
					A286UserGUID = P00Q82_A286UserGUID[0];
					/* Using cursor P00Q83 */
					pr_default.execute(1, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
					pr_default.close(1);
					// Marks the table as changed so cached query results that read it are not
					// reused.
					pr_default.SmartCacheProvider.SetUpdated("UserMemRoleProp") ;
					/* Using cursor P00Q84 */
					pr_default.execute(2, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("UserMemRole") ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				/* Using cursor P00Q85 */
				pr_default.execute(3, new Object[] {AV13User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleProp") ;
				/* Using cursor P00Q86 */
				pr_default.execute(4, new Object[] {AV13User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id});
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleRest") ;
				/* Using cursor P00Q87 */
				pr_default.execute(5, new Object[] {AV13User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("UserMemAppRole") ;
				AV12isOk = true;
				if ( AV12isOk )
				{
					/* Using cursor P00Q88 */
					n503UserRepMainRoleId = false;
					// Runs only after all memberships are gone, so the main role is cleared once
					// no role is left to point at.
					pr_default.execute(6, new Object[] {AV13User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
					// The role-update event and session reload run after the deletes so listeners
					// and active sessions see the user with no roles.
					new gamexecuteeventuserupdateroles(context ).execute(  AV9CacheRepository,  AV13User.gxTpr_Guid) ;
					new gamsetusersessionasreload(context ).execute(  AV9CacheRepository,  AV13User.gxTpr_Guid) ;
				}
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 7;
				AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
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
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			P00Q82_A78UserMemRoleRoleId = new long[1] ;
			P00Q82_A1RepId = new int[1] ;
			P00Q82_A286UserGUID = new string[] {""} ;
			A286UserGUID = "";
			AV10Error = new SdtErrorSDT(context);
			// The first buffer set receives the membership rows read by cursor 0; the other
			// cursors are statements that return no rows.
			pr_default = new DataStoreProvider(context, new GeneXus.Security.API.userdeleteallroles__default(),
				new Object[][] {
					new Object[] {
					P00Q82_A78UserMemRoleRoleId, P00Q82_A1RepId, P00Q82_A286UserGUID
					}, new Object[] {
					}, new Object[] {
					}, new Object[] {
					}, new Object[] {
					}, new Object[] {
					}, new Object[] {
					}
				}
			);
		}

		private int A1RepId ;
		private long A78UserMemRoleRoleId ;
		private string A286UserGUID ;
		private bool AV12isOk ;
		private bool n503UserRepMainRoleId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserSDT AV13User ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		private long[] P00Q82_A78UserMemRoleRoleId ;
		private int[] P00Q82_A1RepId ;
		private string[] P00Q82_A286UserGUID ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtErrorSDT AV10Error ;
		private bool aP1_isOk ;
	}

}
