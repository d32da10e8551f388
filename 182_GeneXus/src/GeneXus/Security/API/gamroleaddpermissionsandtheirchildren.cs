/*
 * Grants one permission to a role in the current repository, then grants each of its child
 * permissions the same way, one level at a time through recursion. execute copies the arguments
 * into fields, initialize allocates the one-element result buffers and binds them to the two
 * cursors, and ExecutePrivate does the work. ExecutePrivate builds a role-permission record with
 * its properties and runs cursor P00BE2 to see whether an identical grant already exists. It
 * inserts the record only when none exists. Then cursor P00BE3 lists the child permission GUIDs,
 * and a new instance of this class handles each child with Inherited set to true. Every level in
 * the tree shares one error collection.
 */
using System;
namespace GeneXus.Security.API
{
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using Jalnora.Security.API;
	public class gamroleaddpermissionsandtheirchildren : GXProcedure
	{
		private short AV28GXLvl34 ;
		private int AV27GXV1 ;
		private int A1RepId ;
		private long A131AppId ;
		private long A2RoleId ;
		private String A889RoleAppPrmToken ;
		private String A596AppPrmGUID ;
		private String GXt_char1 ;
		private String A671AppPrmMemPrmParent ;
		private String A672AppPrmMemPrmChild ;
		private bool AV12Inherited ;
		private bool AV23StatusBC ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV26CacheRepository ;
		private SdtRoleApplicationPermissionSDT AV19RoleAppPrm ;
		private SdtRoleApplicationPermissionSDT aP1_RoleAppPrm ;
		private bool aP2_Inherited ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private SdtRoleAppPrm AV20RoleAppPrmBC ;
		private SdtPropertySDT AV16Property ;
		private SdtRoleAppPrm_Property AV17PropertyBC ;
		private IDataStoreProvider pr_default ;
		private String[] P00BE2_A889RoleAppPrmToken ;
		private String[] P00BE2_A596AppPrmGUID ;
		private long[] P00BE2_A131AppId ;
		private long[] P00BE2_A2RoleId ;
		private int[] P00BE2_A1RepId ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
		private String[] P00BE3_A671AppPrmMemPrmParent ;
		private long[] P00BE3_A131AppId ;
		private int[] P00BE3_A1RepId ;
		private String[] P00BE3_A672AppPrmMemPrmChild ;
		private SdtRoleApplicationPermissionSDT AV25RoleAppPrmChild ;
		/// <summary>
		/// Standalone entry point: creates its own context, and IsMain makes cleanup close the
		/// connections when the call ends.
		/// </summary>
		public gamroleaddpermissionsandtheirchildren( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used for nested calls, including the recursion below: it shares the caller's context,
		/// and because IsMain is false cleanup leaves the shared connections open for the caller.
		/// </summary>
		public gamroleaddpermissionsandtheirchildren( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 ref SdtRoleApplicationPermissionSDT aP1_RoleAppPrm ,
							 ref bool aP2_Inherited ,
							 ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV26CacheRepository = aP0_CacheRepository;
			this.AV19RoleAppPrm = aP1_RoleAppPrm;
			this.AV12Inherited = aP2_Inherited;
			this.AV11Errors = aP3_Errors;
			initialize();
			ExecutePrivate();
			aP1_RoleAppPrm=this.AV19RoleAppPrm;
			aP2_Inherited=this.AV12Inherited;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 ref SdtRoleApplicationPermissionSDT aP1_RoleAppPrm ,
														 ref bool aP2_Inherited )
		{
			execute(aP0_CacheRepository, ref aP1_RoleAppPrm, ref aP2_Inherited, ref aP3_Errors);
			return AV11Errors ;
		}

		/// <summary>
		/// Copies the arguments the same way execute does, but runs through the base class's
		/// SubmitImpl instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   ref SdtRoleApplicationPermissionSDT aP1_RoleAppPrm ,
								   ref bool aP2_Inherited ,
								   ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV26CacheRepository = aP0_CacheRepository;
			this.AV19RoleAppPrm = aP1_RoleAppPrm;
			this.AV12Inherited = aP2_Inherited;
			this.AV11Errors = aP3_Errors;
			SubmitImpl();
			aP1_RoleAppPrm=this.AV19RoleAppPrm;
			aP2_Inherited=this.AV12Inherited;
			aP3_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The error collection is shared by reference with parent and sibling calls. Once any
			// level has added an error, every later call returns here at once, so the remaining
			// siblings and their subtrees are skipped.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV20RoleAppPrmBC = new SdtRoleAppPrm(context);
			AV20RoleAppPrmBC.gxTpr_Repid = AV26CacheRepository.gxTpr_Id;
			AV20RoleAppPrmBC.gxTpr_Roleid = AV19RoleAppPrm.gxTpr_Roleid;
			AV20RoleAppPrmBC.gxTpr_Appid = AV19RoleAppPrm.gxTpr_Applicationid;
			AV20RoleAppPrmBC.gxTpr_Appprmguid = AV19RoleAppPrm.gxTpr_Permissionguid;
			// A blank token is stored as "*". It is written back into the caller's object, and the
			// P00BE2 lookup uses the normalized value, so a blank token and "*" match the same
			// existing row.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19RoleAppPrm.gxTpr_Permissiontoken)) )
			{
				AV19RoleAppPrm.gxTpr_Permissiontoken = "*";
			}
			AV20RoleAppPrmBC.gxTpr_Roleappprmtoken = AV19RoleAppPrm.gxTpr_Permissiontoken;
			AV20RoleAppPrmBC.gxTpr_Roleappprmtype = AV19RoleAppPrm.gxTpr_Permissiontype;
			AV20RoleAppPrmBC.gxTpr_Roleappprminh = AV12Inherited;
			AV27GXV1 = 1;
			while ( AV27GXV1 <= AV19RoleAppPrm.gxTpr_Properties.Count )
			{
				AV16Property = ((SdtPropertySDT)AV19RoleAppPrm.gxTpr_Properties.Item(AV27GXV1));
				// The token default is applied even to properties that the next check skips.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Property.gxTpr_Token)) )
				{
					AV16Property.gxTpr_Token = "*";
				}
				// Properties with a blank Id are left out of the record; all others are added with
				// their token and value.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Property.gxTpr_Id)) )
				{
					AV17PropertyBC = new SdtRoleAppPrm_Property(context);
					AV17PropertyBC.gxTpr_Roleappprmpropid = AV16Property.gxTpr_Id;
					AV17PropertyBC.gxTpr_Roleappprmproptoken = AV16Property.gxTpr_Token;
					AV17PropertyBC.gxTpr_Roleappprmpropvalue = AV16Property.gxTpr_Value;
					AV20RoleAppPrmBC.gxTpr_Prop.Add(AV17PropertyBC, 0);
				}
				AV27GXV1 = (int)(AV27GXV1+1);
			}
			// Set to 1 only when P00BE2 returns a row, so 0 after the loop means no identical
			// grant exists.
			AV28GXLvl34 = 0;
			/* Using cursor P00BE2 */
			pr_default.execute(0, new Object[] {AV26CacheRepository.gxTpr_Id, AV19RoleAppPrm.gxTpr_Roleid, AV19RoleAppPrm.gxTpr_Applicationid, AV19RoleAppPrm.gxTpr_Permissionguid, AV19RoleAppPrm.gxTpr_Permissiontoken});
			// Reads at most one row because of the break; the loop serves only as an existence
			// test.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A889RoleAppPrmToken = P00BE2_A889RoleAppPrmToken[0];
				A596AppPrmGUID = P00BE2_A596AppPrmGUID[0];
				A131AppId = P00BE2_A131AppId[0];
				A2RoleId = P00BE2_A2RoleId[0];
				A1RepId = P00BE2_A1RepId[0];
				AV28GXLvl34 = 1;
				break;
			}
			pr_default.close(0);
			// When the grant already exists nothing is inserted and no error is raised, but the
			// children are still processed below.
			if ( AV28GXLvl34 == 0 )
			{
				GXt_char1 = "Insert";
				new roleappprmbc(context ).execute( ref  AV20RoleAppPrmBC, ref  GXt_char1, ref  AV14Messages, out  AV23StatusBC) ;
				// Messages from a failed insert are appended to the shared errors, which also
				// stops the child step below.
				if ( ! AV23StatusBC )
				{
					new gamconcaterrorsmessagesbc(context ).execute( ref  AV11Errors, AV14Messages) ;
				}
			}
			// The collection was empty on entry, so only an insert failure can block the children
			// here.
			if ( AV11Errors.Count == 0 )
			{
				/* Using cursor P00BE3 */
				pr_default.execute(1, new Object[] {AV26CacheRepository.gxTpr_Id, AV19RoleAppPrm.gxTpr_Applicationid, AV19RoleAppPrm.gxTpr_Permissionguid});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A671AppPrmMemPrmParent = P00BE3_A671AppPrmMemPrmParent[0];
					A131AppId = P00BE3_A131AppId[0];
					A1RepId = P00BE3_A1RepId[0];
					A672AppPrmMemPrmChild = P00BE3_A672AppPrmMemPrmChild[0];
					// The same child object is reused for every row. It takes the role,
					// application, normalized token and type from the parent and the GUID from the
					// row. The parent's properties are not copied.
					AV25RoleAppPrmChild.gxTpr_Roleid = AV19RoleAppPrm.gxTpr_Roleid;
					AV25RoleAppPrmChild.gxTpr_Applicationid = AV19RoleAppPrm.gxTpr_Applicationid;
					AV25RoleAppPrmChild.gxTpr_Permissionguid = A672AppPrmMemPrmChild;
					AV25RoleAppPrmChild.gxTpr_Permissiontoken = AV19RoleAppPrm.gxTpr_Permissiontoken;
					AV25RoleAppPrmChild.gxTpr_Permissiontype = AV19RoleAppPrm.gxTpr_Permissiontype;
					// Because this flag is passed by reference and copied back out, the value
					// returned through aP2_Inherited is true whenever at least one child was
					// found.
					AV12Inherited = true;
					// The child's own P00BE3 query then grants the grandchildren, so the whole
					// subtree below the permission is walked depth first.
					new gamroleaddpermissionsandtheirchildren(context ).execute( AV26CacheRepository, ref  AV25RoleAppPrmChild, ref  AV12Inherited, ref  AV11Errors) ;
					// Advances the cursor only after the nested call has finished; the nested
					// instance uses its own cursor provider.
					pr_default.readNext(1);
				}
				pr_default.close(1);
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

		/// <summary>
		/// Cursor 0 (P00BE2) and cursor 1 (P00BE3) receive their columns through these arrays, in
		/// the order getResults fills them by position.
		/// </summary>
		public override void initialize( )
		{
			AV20RoleAppPrmBC = new SdtRoleAppPrm(context);
			AV16Property = new SdtPropertySDT(context);
			AV17PropertyBC = new SdtRoleAppPrm_Property(context);
			P00BE2_A889RoleAppPrmToken = new String[] {""} ;
			P00BE2_A596AppPrmGUID = new String[] {""} ;
			P00BE2_A131AppId = new long[1] ;
			P00BE2_A2RoleId = new long[1] ;
			P00BE2_A1RepId = new int[1] ;
			A889RoleAppPrmToken = "";
			A596AppPrmGUID = "";
			GXt_char1 = "";
			AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			P00BE3_A671AppPrmMemPrmParent = new String[] {""} ;
			P00BE3_A131AppId = new long[1] ;
			P00BE3_A1RepId = new int[1] ;
			P00BE3_A672AppPrmMemPrmChild = new String[] {""} ;
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			AV25RoleAppPrmChild = new SdtRoleApplicationPermissionSDT(context);
			pr_default = new DataStoreProvider(context, new gamroleaddpermissionsandtheirchildren__default(),
				new Object[][] {
					new Object[] {
					P00BE2_A889RoleAppPrmToken, P00BE2_A596AppPrmGUID, P00BE2_A131AppId, P00BE2_A2RoleId, P00BE2_A1RepId
					}
					, new Object[] {
					P00BE3_A671AppPrmMemPrmParent, P00BE3_A131AppId, P00BE3_A1RepId, P00BE3_A672AppPrmMemPrmChild
					}
				}
			);
		}

	}

	/// <summary>
	/// Defines the SQL and parameter layout for the two cursors and copies each fetched row into
	/// the buffers supplied by the procedure.
	/// </summary>
	public class gamroleaddpermissionsandtheirchildren__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared by every instance, including the
		/// nested recursive ones.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00BE2;
				// Parameter order matches the object array passed to pr_default.execute(0):
				// repository, role, application, permission GUID, token.
				prmP00BE2 = new Object[] {
				new ParDef("AV26CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV19RoleAppPrm__Roleid",GXType.Number,12,0) ,
				new ParDef("AV19RoleAppPrm__Applicationid",GXType.Number,12,0) ,
				new ParDef("AV19Role_2Permissionguid",GXType.NVarChar,40,0){ChkEmpty=true} ,
				new ParDef("AV19Role_1Permissiontoken",GXType.NVarChar,254,0){ChkEmpty=true}
				} ;
				Object[] prmP00BE3;
				// Binds repository, application and parent GUID, in the order used by
				// pr_default.execute(1).
				prmP00BE3 = new Object[] {
				new ParDef("AV26CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV19RoleAppPrm__Applicationid",GXType.Number,12,0) ,
				new ParDef("AV19Role_2Permissionguid",GXType.NVarChar,40,0){ChkEmpty=true}
				} ;
				def= new CursorDef[] {
						new CursorDef("P00BE2", "SELECT RoleAppPrmToken, AppPrmGUID, AppId, RoleId, RepId FROM RoleAppPrm WHERE RepId = :AV26CacheRepository__Id and RoleId = :AV19RoleAppPrm__Roleid and AppId = :AV19RoleAppPrm__Applicationid and AppPrmGUID = :AV19Role_2Permissionguid and RoleAppPrmToken = :AV19Role_1Permissiontoken ORDER BY RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BE2,1, GxCacheFrequency.OFF ,false,true )
						,new CursorDef("P00BE3", "SELECT AppPrmMemPrmParent, AppId, RepId, AppPrmMemPrmChild FROM AppPrmMemPrm WHERE RepId = :AV26CacheRepository__Id and AppId = :AV19RoleAppPrm__Applicationid and AppPrmMemPrmParent = :AV19Role_2Permissionguid ORDER BY RepId, AppId, AppPrmMemPrmParent ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BE3,100, GxCacheFrequency.OFF ,true,false )
						};
			 }
		}

		/// <summary>
		/// Column lengths 254 and 40 match the sizes declared for the token and GUID parameters.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
					case 1 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((String[]) buf[3])[0] = rslt.getString(4, 40);
						return;
			}
		}

		public override String getDataStoreName( )
		{
			// Both cursors run against the data store registered under this name.
			return "GAM";
		}

	}

}
