/*
 * Lists the users that belong to one role in the GAM data store. rolegetusers first resolves the
 * cache repository, then runs a single cursor over gam.UserMemRole filtered by repository id and
 * role id. For each row it builds a user from the row's GUID, fills it through userapi "Display",
 * and appends it to the result collection. rolegetusers__default holds that cursor's SQL, binds
 * its two parameters and copies each fetched row into the one-slot buffers that executePrivate
 * reads, so initialize must run before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;

namespace Jalnora.Security.API {
	public class rolegetusers : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it owns a fresh context, so IsMain is true and cleanup closes
		/// that context's connections.
		/// </summary>
		public rolegetusers( )
		{
			context = new GxContext( );
           DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Embedded use: the caller's context is shared and IsMain stays false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public rolegetusers( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtRoleSDT aP0_Role ,
                             out GXBaseCollection<SdtUserSDT> aP1_Users ,
                             out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8Role = aP0_Role;
			this.AV9Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "jalnora.security") ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_Users=this.AV9Users;
			aP2_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Returns the same collection that execute hands back through aP2_Errors.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRoleSDT aP0_Role ,
                                                         out GXBaseCollection<SdtUserSDT> aP1_Users )
		{
			execute(aP0_Role, out aP1_Users, out aP2_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Runs the query on a thread-pool thread using a separate instance that has its own new
		/// collections; the call returns without waiting for that work.
		/// </summary>
		public void executeSubmit( SdtRoleSDT aP0_Role ,
                                   out GXBaseCollection<SdtUserSDT> aP1_Users ,
                                   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			rolegetusers objrolegetusers;
			objrolegetusers = new rolegetusers();
			objrolegetusers.AV8Role = aP0_Role;
			objrolegetusers.AV9Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "jalnora.security") ;
			objrolegetusers.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objrolegetusers.context.SetSubmitInitialConfig(context);
			objrolegetusers.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrolegetusers);
			aP1_Users=this.AV9Users;
			aP2_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log, then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rolegetusers)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV12CacheConnectionCli, out  AV10Errors) ;
			// If the repository lookup reported any error, the method stops here and the user list
			// stays empty.
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV15RoleID = AV8Role.gxTpr_Id;
			// A role id of 0 skips the query, so the caller gets an empty list and no error.
			if ( ! ( 0 == AV15RoleID ) )
			{
				/* Using cursor P009B2 */
				pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV15RoleID});
				// Each readNext refills index 0 of the buffers, and the loop ends once getStatus
				// reports 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1RepId = P009B2_A1RepId[0] ;
					A78UserMemRoleRoleId = P009B2_A78UserMemRoleRoleId[0] ;
					A286UserGUID = P009B2_A286UserGUID[0] ;
					AV13User = new SdtUserSDT(context);
					AV13User.gxTpr_Guid = A286UserGUID;
					// Each call replaces AV10Errors, so after the loop the errors are the ones
					// from the last Display call.
					new userapi(context ).execute( "Display", AV13User, out  AV10Errors) ;
					AV9Users.Add(AV13User, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			AV11CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			// One-element arrays suffice because getResults writes every row into slot 0.
			P009B2_A1RepId = new int[1];
			P009B2_A78UserMemRoleRoleId = new long[1];
			P009B2_A286UserGUID = new string[] {""} ;
			A286UserGUID = "";
			AV13User = new SdtUserSDT(context);
			// The nested object array lists the buffers for cursor 0 in the same order that
			// getResults fills them.
			pr_default = new DataStoreProvider(context, new rolegetusers__default(),
				new Object[][] {
					new Object[] {
					P009B2_A1RepId, P009B2_A78UserMemRoleRoleId, P009B2_A286UserGUID
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private long AV15RoleID ;
		private long A78UserMemRoleRoleId ;
		private string scmdbuf ;
		private string A286UserGUID ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P009B2_A1RepId ;
		private long[] P009B2_A78UserMemRoleRoleId ;
		private string[] P009B2_A286UserGUID ;
		private GXBaseCollection<SdtUserSDT> aP1_Users ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtUserSDT> AV9Users ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtRoleSDT AV8Role ;
		private SdtUserSDT AV13User ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
	}

	public class rolegetusers__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static and built on the first call only, then reused by every
			// instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
				new CursorDef("P009B2", "SELECT RepId, UserMemRoleRoleId, UserGUID FROM gam.UserMemRole WHERE RepId = ? and UserMemRoleRoleId = ? ORDER BY RepId, UserMemRoleRoleId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[]{
				new Object[]{"AV11CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[]{"AV15RoleID",GXType.Int64,12,0}
				}, 100,0,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1) ;
				((long[]) buf[1])[0] = rslt.getLong(2) ;
				((string[]) buf[2])[0] = rslt.getString(3, 40) ;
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
				// The parameter order matches the two placeholders, repository id then role id,
				// and the casts match the declared Int32 and Int64 types.
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				return;
			}
		}

		public string getDataStoreName( )
		{
			// This makes the cursor run against the GAM store instead of Default.
			return "GAM";
		}

	}

}
