using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Lists the GUIDs of users holding a role, both directly and through roles that have this role
	/// as a member child. Tracing writes status messages only when the repository's tracing level
	/// is above zero.
	/// </summary>
	public class gamrolegivenidgetusers : GXProcedure
	{
		public gamrolegivenidgetusers( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamrolegivenidgetusers( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 long aP1_RoleId ,
							 out GxSimpleCollection<string> aP2_Users ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV16RoleId = aP1_RoleId;
			this.AV23Users = new GxSimpleCollection<string>() ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_Users=this.AV23Users;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 long aP1_RoleId ,
														 out GxSimpleCollection<string> aP2_Users )
		{
			execute(aP0_CacheRepository, aP1_RoleId, out aP2_Users, out aP3_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   long aP1_RoleId ,
								   out GxSimpleCollection<string> aP2_Users ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV16RoleId = aP1_RoleId;
			this.AV23Users = new GxSimpleCollection<string>() ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Users=this.AV23Users;
			aP3_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++"+"GAMRoleGivenIdGetUsers"+" ====== START ---");
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV9CacheRepository.ToJSonString(false, true));
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"Parm2:"+StringUtil.Str( (decimal)(AV16RoleId), 12, 0));
			}
			// Role id 0 skips every lookup and returns an empty user list with no error.
			if ( ! ( 0 == AV16RoleId ) )
			{
				AV18Roles = new GxSimpleCollection<long>() ;
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+"Role collection - Start");
				}
				/* Using cursor P00H92 */
				pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV16RoleId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A19RoleMemRoleChild = P00H92_A19RoleMemRoleChild[0];
					A1RepId = P00H92_A1RepId[0];
					A18RoleMemRoleParent = P00H92_A18RoleMemRoleParent[0];
					AV18Roles.Add(A18RoleMemRoleParent, 0);
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"Role collection - Add:"+StringUtil.Str( (decimal)(A18RoleMemRoleParent), 12, 0));
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+"Role collection - End");
				}
				/* Using cursor P00H93 */
				pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV16RoleId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A78UserMemRoleRoleId = P00H93_A78UserMemRoleRoleId[0];
					A1RepId = P00H93_A1RepId[0];
					A286UserGUID = P00H93_A286UserGUID[0];
					AV23Users.Add(StringUtil.Trim( A286UserGUID), 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// The starting role is recorded as visited before resolving parents, so the nested
				// lookup does not walk back into it.
				AV19RolesRecorridos = new GxSimpleCollection<long>() ;
				/* Execute user subroutine: 'ADD2USERSRECORRIDOS' */
				S121 ();
				if (returnInSub) return;
				if ( AV18Roles.Count > 0 )
				{
					// The nested lookup gets the visited list and the user and error lists by ref,
					// adding users from parent roles to the same result.
					new gamgivenrolesmemrolesgetusers(context ).execute( AV9CacheRepository, AV18Roles, ref  AV19RolesRecorridos, ref  AV23Users, ref  AV11Errors) ;
				}
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&Users.:"+AV23Users.ToJSonString(false));
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV11Errors.ToJSonString(false));
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==++-"+"GAMRoleGivenIdGetUsers"+" ====== END ---");
			}
			/* Execute user subroutine: 'CLEANUP' */
			S131 ();
			if (returnInSub) return;
		}

		protected void S121( )
		{
			/* 'ADD2USERSRECORRIDOS' Routine */
			returnInSub = false;
			// Marks the requested role as already visited.
			AV19RolesRecorridos.Add(AV16RoleId, 0);
		}

		protected void S131( )
		{
			/* 'CLEANUP' Routine */
			returnInSub = true;
			cleanup();
			if (true) return;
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
			AV23Users = new GxSimpleCollection<string>();
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV18Roles = new GxSimpleCollection<long>();
			P00H92_A19RoleMemRoleChild = new long[1] ;
			P00H92_A1RepId = new int[1] ;
			P00H92_A18RoleMemRoleParent = new long[1] ;
			P00H93_A78UserMemRoleRoleId = new long[1] ;
			P00H93_A1RepId = new int[1] ;
			P00H93_A286UserGUID = new string[] {""} ;
			A286UserGUID = "";
			AV19RolesRecorridos = new GxSimpleCollection<long>();
			pr_default = new DataStoreProvider(context, new gamrolegivenidgetusers__default(),
				new Object[][] {
					new Object[] {
					P00H92_A19RoleMemRoleChild, P00H92_A1RepId, P00H92_A18RoleMemRoleParent
					}
					, new Object[] {
					P00H93_A78UserMemRoleRoleId, P00H93_A1RepId, P00H93_A286UserGUID
					}
				}
			);
		}

		private int A1RepId ;
		private long AV16RoleId ;
		private long A19RoleMemRoleChild ;
		private long A18RoleMemRoleParent ;
		private long A78UserMemRoleRoleId ;
		private String A286UserGUID ;
		private bool returnInSub ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtCacheRepository AV9CacheRepository ;
		private GxSimpleCollection<string> AV23Users ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private GxSimpleCollection<long> AV18Roles ;
		private IDataStoreProvider pr_default ;
		private long[] P00H92_A19RoleMemRoleChild ;
		private int[] P00H92_A1RepId ;
		private long[] P00H92_A18RoleMemRoleParent ;
		private long[] P00H93_A78UserMemRoleRoleId ;
		private int[] P00H93_A1RepId ;
		private String[] P00H93_A286UserGUID ;
		private GxSimpleCollection<long> AV19RolesRecorridos ;
		private GxSimpleCollection<string> aP2_Users ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

#if ROLEGIVENIDGETUSERS_REPEATS // gamrolegivenidgetusers__default is built from 182_GeneXus/src/GeneXus/Security/API/gamrolegivenidgetusers__default.cs
	public class gamrolegivenidgetusers__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
					new CursorDef("P00H92", "SELECT RoleMemRoleChild, RepId, RoleMemRoleParent FROM RoleMember WHERE (RepId = :AV9CacheRepository__Id) AND (RoleMemRoleChild = :AV16RoleId) ORDER BY RepId, RoleMemRoleChild, RoleMemRoleParent ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV16RoleId",GXType.Int64,12,0)}, new int[]{0,0,0} )
					,new CursorDef("P00H93", "SELECT UserMemRoleRoleId, RepId, UserGUID FROM UserRol WHERE (RepId = :AV9CacheRepository__Id) AND (UserMemRoleRoleId = :AV16RoleId) ORDER BY RepId, UserMemRoleRoleId, UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV16RoleId",GXType.Int64,12,0)}, new int[]{0,0,0} )
				 };
			 }
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					// Column order here must match the SELECT lists and the buffers handed to
					// DataStoreProvider in initialize.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return GetDataStoreName();
		}
		public static string GetDataStoreName( )
		{return "GAM";}

		public gamrolegivenidgetusers__default()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
													 IFieldSetter stmt ,
													 Object[] parms )
		{
			base.setParameters( cursor,  stmt,  parms);
		}

	}
#endif

}
