/*
 * Gives a user the role that an external role id maps to in the current repository, and tracks
 * which role is the user's main one. A single-row query, cursor P00MX2 from the helper class
 * below, looks up the role by repository id and external id. If the role is found, a UserMemRole
 * business component linking the user GUID, repository and role is saved, and any save messages
 * become error entries. HasMainRole and MainRoleId are ref parameters, so a caller adding several
 * roles in turn passes them back each time and the first role found becomes the main one. When
 * there are errors, a general error 126 is added to them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamauthenticationadduserrole : GXProcedure
	{
		public gamauthenticationadduserrole( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Both store handles are taken from the context by name; the query itself runs through
			// pr_default, whose helper names the GAM store.
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public gamauthenticationadduserrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID ,
							 string aP2_RoleExtId ,
							 ref bool aP3_HasMainRole ,
							 ref long aP4_MainRoleId ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV13UserGUID = aP1_UserGUID;
			this.AV12RoleExtId = aP2_RoleExtId;
			// Ref values are copied into fields and copied back after the run, so the caller sees
			// any main role chosen here.
			this.AV11HasMainRole = aP3_HasMainRole;
			this.AV8MainRoleId = aP4_MainRoleId;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_HasMainRole=this.AV11HasMainRole;
			aP4_MainRoleId=this.AV8MainRoleId;
			aP5_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
								 string aP1_UserGUID ,
								 string aP2_RoleExtId ,
								 ref bool aP3_HasMainRole ,
								 ref long aP4_MainRoleId )
		{
			execute(aP0_CacheRepository, aP1_UserGUID, aP2_RoleExtId, ref aP3_HasMainRole, ref aP4_MainRoleId, out aP5_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserGUID ,
								   string aP2_RoleExtId ,
								   ref bool aP3_HasMainRole ,
								   ref long aP4_MainRoleId ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV13UserGUID = aP1_UserGUID;
			this.AV12RoleExtId = aP2_RoleExtId;
			this.AV11HasMainRole = aP3_HasMainRole;
			this.AV8MainRoleId = aP4_MainRoleId;
			// Like execute, but SubmitImpl runs instead of initialize and ExecutePrivate; the ref
			// and out values are read back from the fields afterwards.
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_HasMainRole=this.AV11HasMainRole;
			aP4_MainRoleId=this.AV8MainRoleId;
			aP5_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMAuthenticationAddUserRole ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm2:"+AV13UserGUID) ;
				context.StatusMessage( "GAMTrace-Parm3:"+AV12RoleExtId) ;
			}
			/* Using cursor P00MX2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV12RoleExtId});
			// Status 101 marks the end of rows. The query returns at most one row and the body
			// ends in break, so the body runs once or not at all.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3RoleExtId = P00MX2_A3RoleExtId[0];
				n3RoleExtId = P00MX2_n3RoleExtId[0];
				A1RepId = P00MX2_A1RepId[0];
				A2RoleId = P00MX2_A2RoleId[0];
				// A role becomes main only while HasMainRole is false. For example, with
				// HasMainRole false, adding role 7 and then role 9 leaves MainRoleId at 7.
				if ( ! AV11HasMainRole )
				{
					AV11HasMainRole = true;
					AV8MainRoleId = A2RoleId;
				}
				// A new business component for each assignment, so no field values carry over from
				// a previous save.
				AV14UserMemRoleBC = new SdtUserMemRole(context);
				AV14UserMemRoleBC.gxTpr_Userguid = AV13UserGUID;
				AV14UserMemRoleBC.gxTpr_Repid = AV9CacheRepository.gxTpr_Id;
				AV14UserMemRoleBC.gxTpr_Usermemroleroleid = A2RoleId;
				AV14UserMemRoleBC.Save();
				if ( AV14UserMemRoleBC.Success() )
				{
				}
				else
				{
					AV14UserMemRoleBC.GetMessages();
					// AV10Errors is passed by ref, so the save messages are added to this call's
					// own list.
					new gamconcaterrorsmessagesbc(context ).execute(  ref AV10Errors,  (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV14UserMemRoleBC.GetMessages()) ;
				}
				break;
			}
			// Closed on both paths, whether a row was read or not.
			pr_default.close(0);
			// An unknown external role id never enters the loop, so it adds no error here and
			// leaves the main role unchanged.
			if ( AV10Errors.Count > 0 )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 126;
				AV15Error.gxTpr_Message = context.GetMessage( "GAM_UserAddRolError", "");
				// Error 126 is added to whatever save errors were collected, giving the caller a
				// summary error next to the detailed ones.
				AV10Errors.Add(AV15Error, 1);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The main role id is printed with width 12 and no decimals.
				context.StatusMessage( "GAMTrace-&MainRoleId:"+StringUtil.Str( (decimal)(AV8MainRoleId), 12, 0)) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV10Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GAMAuthenticationAddUserRole ====== END !!!") ;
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
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// One-element buffers that getResults fills for each fetched row; the loop then copies
			// them into the A fields.
			P00MX2_A3RoleExtId = new string[] {""} ;
			P00MX2_n3RoleExtId = new bool[] {false} ;
			P00MX2_A1RepId = new int[1] ;
			P00MX2_A2RoleId = new long[1] ;
			A3RoleExtId = "";
			AV14UserMemRoleBC = new SdtUserMemRole(context);
			AV15Error = new SdtErrorSDT(context);
			// The buffer order here must match the buf indexes in getResults for cursor 0:
			// external id, its null flag, repository id, role id.
			pr_default = new DataStoreProvider(context, new gamauthenticationadduserrole__default(),
				new Object[][] {
					new Object[] {
					P00MX2_A3RoleExtId, P00MX2_n3RoleExtId, P00MX2_A1RepId, P00MX2_A2RoleId
					}
				}
			);
		}

		private int A1RepId ;
		private long AV8MainRoleId ;
		private long A2RoleId ;
		private String AV13UserGUID ;
		private bool AV11HasMainRole ;
		private bool n3RoleExtId ;
		private String AV12RoleExtId ;
		private String A3RoleExtId ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtCacheRepository AV9CacheRepository ;
		private bool aP3_HasMainRole ;
		private long aP4_MainRoleId ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private IDataStoreProvider pr_default ;
		private string[] P00MX2_A3RoleExtId ;
		private bool[] P00MX2_n3RoleExtId ;
		private int[] P00MX2_A1RepId ;
		private long[] P00MX2_A2RoleId ;
		private SdtUserMemRole AV14UserMemRoleBC ;
		private SdtErrorSDT AV15Error ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
	}

	/// <summary>
	/// Supplies the SQL, parameter types and result mapping for the single query that the procedure
	/// above runs.
	/// </summary>
	public class gamauthenticationadduserrole__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])
		   };
		}
		/// <summary>
		/// Static, so the definitions are built once on the first getCursors call and then shared
		/// by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00MX2;
				prmP00MX2 = new Object[] {
					new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
					new ParDef("AV12RoleExtId",GXType.VarChar,100,60){ChkEmpty=true}
				};
				// The outer rownum <= 1 limits the result to one row. Sorting by RepId and
				// RoleExtId, both already fixed by the WHERE clause, decides which row that is if
				// several match.
				def= new CursorDef[] {
					new CursorDef("P00MX2", "SELECT * FROM (SELECT RoleExtId, RepId, RoleId FROM Role WHERE RepId = :AV9CacheRepository__Id and RoleExtId = :AV12RoleExtId ORDER BY RepId, RoleExtId) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MX2,1,GxCacheFrequency.TIME_TO_TIME,true,true)
				};
			}
		}

		public void getResults( int cursor ,
											IFieldGetter rslt ,
											Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 fills the external id and its null flag, column 2 the repository id as
				// an int, and column 3 the role id as a long.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// This name ties the cursors to the GAM data store.
			return "GAM";
		}

	}

}
