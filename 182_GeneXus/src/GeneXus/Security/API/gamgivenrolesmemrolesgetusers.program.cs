/*
 * Collects the GUIDs of users who belong to a set of roles, or to any role above them in the role
 * hierarchy of one repository. For each role not yet visited, the procedure reads the role's
 * parents from RoleMemRole and its member users from UserMemRole, then calls itself on the new
 * parents. The visited list and the user list go by ref into every nested call, so all levels
 * share one visited set and one result. The helper class supplies the two SQL cursors and maps
 * their rows into the buffers that initialize registers with the data store provider.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class gamgivenrolesmemrolesgetusers__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so both cursor definitions are built once and reused by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00HA2;
				prmP00HA2 = new Object[] {
				new ParDef("AV8RepId",GXType.Int32,9,0) ,
				new ParDef("AV14RoleId",GXType.Number,12,0)
				} ;
				Object[] prmP00HA3;
				prmP00HA3 = new Object[] {
				new ParDef("AV8RepId",GXType.Int32,9,0) ,
				new ParDef("AV14RoleId",GXType.Number,12,0)
				} ;
				// Cursor 0 finds the parents of a role and cursor 1 finds the users of a role. The
				// first is marked TIME_TO_TIME for caching and the second OFF.
				def= new CursorDef[] {
					new CursorDef("P00HA2", "SELECT RoleMemRoleChild, RepId, RoleMemRoleParent FROM RoleMemRole WHERE RepId = :AV8RepId and RoleMemRoleChild = :AV14RoleId ORDER BY RepId, RoleMemRoleChild ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HA2, 100, GxCacheFrequency.TIME_TO_TIME,false,false )
					,new CursorDef("P00HA3", "SELECT UserMemRoleRoleId, RepId, UserGUID FROM UserMemRole WHERE RepId = :AV8RepId and UserMemRoleRoleId = :AV14RoleId ORDER BY RepId, UserMemRoleRoleId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HA3, 100, GxCacheFrequency.OFF,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Slot order matches the arrays given to DataStoreProvider in initialize. Changing
				// one without the other puts values into the wrong buffers.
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
			return "GAM";
		}
	}

	public class gamgivenrolesmemrolesgetusers : GXProcedure
	{
		public gamgivenrolesmemrolesgetusers( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used for nested calls, including the recursion below. The caller's context is shared as
		/// is and IsMain is false, so cleanup leaves the connections open for the caller.
		/// </summary>
		public gamgivenrolesmemrolesgetusers( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Roles is only read. RolesRecorridos, Users and Errors are in-out, so whatever nested
		/// calls gather flows back to the caller.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                             GxSimpleCollection<long> aP1_Roles ,
                             ref GxSimpleCollection<long> aP2_RolesRecorridos ,
                             ref GxSimpleCollection<string> aP3_Users ,
                             ref GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV19CacheRepository = aP0_CacheRepository;
			this.AV17Roles = aP1_Roles;
			this.AV20RolesRecorridos = aP2_RolesRecorridos;
			this.AV18Users = aP3_Users;
			this.AV10Errors = aP4_Errors;
			initialize();
			ExecutePrivate();
			aP2_RolesRecorridos=this.AV20RolesRecorridos;
			aP3_Users=this.AV18Users;
			aP4_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                         GxSimpleCollection<long> aP1_Roles ,
                                                         ref GxSimpleCollection<long> aP2_RolesRecorridos ,
                                                         ref GxSimpleCollection<string> aP3_Users )
		{
			execute(aP0_CacheRepository, aP1_Roles, ref aP2_RolesRecorridos, ref aP3_Users, ref aP4_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                   GxSimpleCollection<long> aP1_Roles ,
                                   ref GxSimpleCollection<long> aP2_RolesRecorridos ,
                                   ref GxSimpleCollection<string> aP3_Users ,
                                   ref GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV19CacheRepository = aP0_CacheRepository;
			this.AV17Roles = aP1_Roles;
			this.AV20RolesRecorridos = aP2_RolesRecorridos;
			this.AV18Users = aP3_Users;
			this.AV10Errors = aP4_Errors;
			// Goes through SubmitImpl instead of initialize and ExecutePrivate, then copies the
			// in-out collections back.
			SubmitImpl();
			aP2_RolesRecorridos=this.AV20RolesRecorridos;
			aP3_Users=this.AV18Users;
			aP4_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "+++GAMGivenRolesMemRolesGetUsers =================================== START ---");
				context.StatusMessage( "Parms:"+AV17Roles.ToJSonString(false)+":"+AV20RolesRecorridos.ToJSonString(false)+":"+AV18Users.ToJSonString(false));
			}
			AV8RepId = AV19CacheRepository.gxTpr_Id;
			AV21GXV1 = 1;
			// The collections are 1-based, so the index runs from 1 to Count. An empty Roles list
			// adds nothing.
			while ( AV21GXV1 <= AV17Roles.Count )
			{
				AV14RoleId = AV17Roles.GetNumeric(AV21GXV1);
				if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "Iteration -> RoleId:"+AV14RoleId);
				}
				// Reset for each role so that the recursive call receives only this role's
				// parents.
				AV16RolesPadre = new GxSimpleCollection<long>();
				// A positive IndexOf means the role was already handled at this level or an
				// earlier one, and marking the role before querying stops cycles. Example: if 5's
				// parent is 7 and 7's parent is 5, processing 5 marks it and queues 7. The nested
				// call marks 7, finds its parent 5 already marked and queues nothing, so the
				// recursion ends.
				if ( ! ( AV20RolesRecorridos.IndexOf((long)(AV14RoleId))>0 ) )
				{
					AV20RolesRecorridos.Add(AV14RoleId, 0);
					/* Using cursor P00HA2 */
					pr_default.execute(0, new Object[] {AV8RepId, AV14RoleId});
					// Status 101 ends the scan. Each readNext refills the one-slot buffers read at
					// the top of the loop.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A19RoleMemRoleChild = P00HA2_A19RoleMemRoleChild[0];
						A1RepId = P00HA2_A1RepId[0];
						A18RoleMemRoleParent = P00HA2_A18RoleMemRoleParent[0];
						// Parents that were already visited are not queued, which keeps the nested
						// call from repeating work.
						if ( ! ( AV20RolesRecorridos.IndexOf((long)(A18RoleMemRoleParent))>0 ) )
						{
							AV16RolesPadre.Add(A18RoleMemRoleParent, 0);
						}
						pr_default.readNext(0);
					}
					pr_default.close(0);
					/* Using cursor P00HA3 */
					pr_default.execute(1, new Object[] {AV8RepId, AV14RoleId});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A78UserMemRoleRoleId = P00HA3_A78UserMemRoleRoleId[0];
						A1RepId = P00HA3_A1RepId[0];
						A286UserGUID = P00HA3_A286UserGUID[0];
						// UserGUID comes from a 40-character column, so trailing blanks are
						// dropped before the lookup, and the value is stored trimmed.
						if ( ! ( AV18Users.IndexOf((string)(StringUtil.RTrim( A286UserGUID)))>0 ) )
						{
							if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "not UserGUID in Users:");
								context.StatusMessage( "UserGUID:"+A286UserGUID+context.GetMessage( " &Users: ", "")+AV18Users.ToJSonString(false));
							}
							AV18Users.Add((string)(StringUtil.Trim( A286UserGUID)), 0);
						}
						pr_default.readNext(1);
					}
					pr_default.close(1);
					if ( AV16RolesPadre.Count > 0 )
					{
						if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "Call Recursion");
						}
						// Depth first: the parents are walked in full before the next role in this
						// list, using the same visited set, user list and context.
						new GeneXus.Security.API.gamgivenrolesmemrolesgetusers(context ).execute(  AV19CacheRepository,  AV16RolesPadre, ref  AV20RolesRecorridos, ref  AV18Users, ref  AV10Errors) ;
					}
				}
				AV21GXV1 = (int)(AV21GXV1+1);
			}
			if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "+++GAMGivenRolesMemRolesGetUsers =================================== END ---");
				context.StatusMessage( "Parms:"+AV20RolesRecorridos.ToJSonString(false)+":"+AV18Users.ToJSonString(false));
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
			AV16RolesPadre = new GxSimpleCollection<long>();
			// Each buffer is a one-element array that the provider fills for each fetched row. The
			// field copies in ExecutePrivate read index 0.
			P00HA2_A19RoleMemRoleChild = new long[1] ;
			P00HA2_A1RepId = new int[1] ;
			P00HA2_A18RoleMemRoleParent = new long[1] ;
			P00HA3_A78UserMemRoleRoleId = new long[1] ;
			P00HA3_A1RepId = new int[1] ;
			P00HA3_A286UserGUID = new string[] {""} ;
			A286UserGUID = "";
			// Buffer groups are listed in cursor order, and within each group in the slot order
			// that getResults uses.
			pr_default = new DataStoreProvider(context, new gamgivenrolesmemrolesgetusers__default(),
				new Object[][] {
					new Object[] {
					P00HA2_A19RoleMemRoleChild, P00HA2_A1RepId, P00HA2_A18RoleMemRoleParent
					}
					, new Object[] {
					P00HA3_A78UserMemRoleRoleId, P00HA3_A1RepId, P00HA3_A286UserGUID
					}
				}
			);
		}

		private int AV8RepId ;
		private int AV21GXV1 ;
		private int A1RepId ;
		private long AV14RoleId ;
		private long A19RoleMemRoleChild ;
		private long A18RoleMemRoleParent ;
		private long A78UserMemRoleRoleId ;
		private string A286UserGUID ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV19CacheRepository ;
		private IDataStoreProvider pr_default ;
		private long[] P00HA2_A19RoleMemRoleChild ;
		private int[] P00HA2_A1RepId ;
		private long[] P00HA2_A18RoleMemRoleParent ;
		private long[] P00HA3_A78UserMemRoleRoleId ;
		private int[] P00HA3_A1RepId ;
		private string[] P00HA3_A286UserGUID ;
		private GxSimpleCollection<long> AV17Roles ;
		private GxSimpleCollection<long> AV20RolesRecorridos ;
		private GxSimpleCollection<long> aP2_RolesRecorridos ;
		private GxSimpleCollection<string> AV18Users ;
		private GxSimpleCollection<string> aP3_Users ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GxSimpleCollection<long> AV16RolesPadre ;
	}

}
