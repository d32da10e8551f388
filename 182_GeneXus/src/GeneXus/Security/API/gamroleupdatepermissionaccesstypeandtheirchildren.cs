/*
 * Propagates a role's permission access type down a permission hierarchy in the GAM data store.
 * Starting from a parent permission GUID, ExecutePrivate walks each child row in AppPrmMemPrm for
 * the repository and application. For each child, S111 updates the role's RoleAppPrm row for that
 * child and permission token, but only when that row is flagged as inherited. Each child that was
 * updated becomes the parent for a new instance that shares the same context, so the change
 * descends until a branch reaches children with no inherited row. The __default helper holds the
 * three SQL cursors and copies fetched columns into the one-element buffers that initialize
 * registers.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Programs;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web.UI.WebControls;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamroleupdatepermissionaccesstypeandtheirchildren : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public gamroleupdatepermissionaccesstypeandtheirchildren( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry, used by the recursive call: it shares the caller's context, and IsMain =
		/// false keeps cleanup from closing connections the caller is still using.
		/// </summary>
		public gamroleupdatepermissionaccesstypeandtheirchildren( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Runs synchronously. initialize must come before ExecutePrivate because it creates
		/// pr_default and the fetch buffers that the cursors write into.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtRoleApplicationPermissionSDT aP1_RoleAppPrm ,
							 string aP2_PermissionParentGUID )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV13RoleAppPrm = aP1_RoleAppPrm;
			this.AV10PermissionParentGUID = aP2_PermissionParentGUID;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same three inputs but runs through the base class's SubmitImpl instead of
		/// calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtRoleApplicationPermissionSDT aP1_RoleAppPrm ,
								   string aP2_PermissionParentGUID )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV13RoleAppPrm = aP1_RoleAppPrm;
			this.AV10PermissionParentGUID = aP2_PermissionParentGUID;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00CS2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV13RoleAppPrm.gxTpr_Applicationid, AV10PermissionParentGUID});
			// Status 101 marks the end of the result set; each pass handles one child of
			// AV10PermissionParentGUID.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A671AppPrmMemPrmParent = P00CS2_A671AppPrmMemPrmParent[0];
				A131AppId = P00CS2_A131AppId[0];
				A1RepId = P00CS2_A1RepId[0];
				A672AppPrmMemPrmChild = P00CS2_A672AppPrmMemPrmChild[0];
				// The previous child GUID is kept in OV12 before AV12 takes the current one, which
				// S111 uses as its AppPrmGUID filter.
				OV12AppPrmMemPrmChild = AV12AppPrmMemPrmChild;
				AV12AppPrmMemPrmChild = A672AppPrmMemPrmChild;
				// Reset for each child so that a recursion decision never carries over from the
				// previous row.
				AV14UpdatePRM = false;
				S111 ();
				// On an early exit the cursor is closed and cleanup runs before returning, the
				// same steps as the normal exit path.
				if ( returnInSub )
				{
					pr_default.close(0);
					this.cleanup();
					return;
				}
				if ( AV14UpdatePRM )
				{
					// Example: parent P has children C1 and C2. C1's role row was inherited and
					// got updated, so a nested instance runs with C1 as parent. C2's row is not
					// inherited, so it is left as is and its subtree is not visited. Cursor 0
					// stays open across this call because the nested instance's own initialize
					// builds its own pr_default.
					new GeneXus.Security.API.gamroleupdatepermissionaccesstypeandtheirchildren(context ).execute(  AV9CacheRepository,  AV13RoleAppPrm,  A672AppPrmMemPrmChild) ;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// Looks up the role's RoleAppPrm row for the current child, with the same application and
		/// permission token, restricted to RoleAppPrmInh = 1. The row is locked FOR UPDATE NOWAIT,
		/// so the select fails rather than waits if another transaction holds the lock. On a match
		/// it writes the caller's permission type and sets AV14UpdatePRM.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P00CS3 */
			pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV13RoleAppPrm.gxTpr_Roleid, AV13RoleAppPrm.gxTpr_Applicationid, AV12AppPrmMemPrmChild, AV13RoleAppPrm.gxTpr_Permissiontoken});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A324RoleAppPrmInh = P00CS3_A324RoleAppPrmInh[0];
				A889RoleAppPrmToken = P00CS3_A889RoleAppPrmToken[0];
				A596AppPrmGUID = P00CS3_A596AppPrmGUID[0];
				A131AppId = P00CS3_A131AppId[0];
				A2RoleId = P00CS3_A2RoleId[0];
				A1RepId = P00CS3_A1RepId[0];
				A315RoleAppPrmType = P00CS3_A315RoleAppPrmType[0];
				// The fetched type is overwritten with the new type from the SDT before the
				// UPDATE; the key columns just read pick the row to change.
				A315RoleAppPrmType = AV13RoleAppPrm.gxTpr_Permissiontype;
				AV14UpdatePRM = true;
				/* Using cursor P00CS4 */
				pr_default.execute(2, new Object[] {A315RoleAppPrmType, A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
				// Cursor 2 is an update with no result set, so it is closed right after it runs.
				pr_default.close(2);
				// Tells the smart cache that RoleAppPrm has changed after the write.
				pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm");
				// Only the first matching row is processed.
				if (true) break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Closes the cursors every time, but closes connections only for a standalone instance, so
		/// a nested recursive call leaves its caller's connections open.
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

		/// <summary>
		/// Allocates the one-element arrays that getResults fills for each fetched row and
		/// registers them with the provider in cursor order. The empty third group belongs to the
		/// update cursor, which returns no columns.
		/// </summary>
		public override void initialize( )
		{
			P00CS2_A671AppPrmMemPrmParent = new string[] {""} ;
			P00CS2_A131AppId = new long[1] ;
			P00CS2_A1RepId = new int[1] ;
			P00CS2_A672AppPrmMemPrmChild = new string[] {""} ;
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			OV12AppPrmMemPrmChild = "";
			AV12AppPrmMemPrmChild = "";
			P00CS3_A324RoleAppPrmInh = new bool[] {false} ;
			P00CS3_A889RoleAppPrmToken = new string[] {""} ;
			P00CS3_A596AppPrmGUID = new string[] {""} ;
			P00CS3_A131AppId = new long[1] ;
			P00CS3_A2RoleId = new long[1] ;
			P00CS3_A1RepId = new int[1] ;
			P00CS3_A315RoleAppPrmType = new string[] {""} ;
			A889RoleAppPrmToken = "";
			A596AppPrmGUID = "";
			A315RoleAppPrmType = "";
			pr_default = new DataStoreProvider(context, new gamroleupdatepermissionaccesstypeandtheirchildren__default(),
				new Object[][] {
					new Object[] {
					P00CS2_A671AppPrmMemPrmParent, P00CS2_A131AppId, P00CS2_A1RepId, P00CS2_A672AppPrmMemPrmChild
					}
					,
					new Object[] {
					P00CS3_A324RoleAppPrmInh, P00CS3_A889RoleAppPrmToken, P00CS3_A596AppPrmGUID, P00CS3_A131AppId, P00CS3_A2RoleId, P00CS3_A1RepId, P00CS3_A315RoleAppPrmType
					}
					,
					new Object[] {
					}
				}
			);
		}

		private int A1RepId ;
		private long A131AppId ;
		private long A2RoleId ;
		private String AV10PermissionParentGUID ;
		private String A671AppPrmMemPrmParent ;
		private String A672AppPrmMemPrmChild ;
		private String OV12AppPrmMemPrmChild ;
		private String AV12AppPrmMemPrmChild ;
		private String A889RoleAppPrmToken ;
		private String A596AppPrmGUID ;
		private String A315RoleAppPrmType ;
		/// <summary>
		/// Set by S111 when it has updated a row, and read by ExecutePrivate to decide whether to
		/// recurse into that child.
		/// </summary>
		private bool AV14UpdatePRM ;
		private bool returnInSub ;
		private bool A324RoleAppPrmInh ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtRoleApplicationPermissionSDT AV13RoleAppPrm ;
		private IDataStoreProvider pr_default ;
		private String[] P00CS2_A671AppPrmMemPrmParent ;
		private long[] P00CS2_A131AppId ;
		private int[] P00CS2_A1RepId ;
		private String[] P00CS2_A672AppPrmMemPrmChild ;
		private bool[] P00CS3_A324RoleAppPrmInh ;
		private String[] P00CS3_A889RoleAppPrmToken ;
		private String[] P00CS3_A596AppPrmGUID ;
		private long[] P00CS3_A131AppId ;
		private long[] P00CS3_A2RoleId ;
		private int[] P00CS3_A1RepId ;
		private String[] P00CS3_A315RoleAppPrmType ;
	}

	/// <summary>
	/// Supplies the SQL: cursor 0 lists the children of a parent, cursor 1 finds and locks the
	/// inherited role permission row, and cursor 2 updates that row's type.
	/// </summary>
	public class gamroleupdatepermissionaccesstypeandtheirchildren__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by every
		/// instance afterward.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			Object[] prmP00CS2 ;
			prmP00CS2 = new Object[] {
			new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
			new ParDef("AV13RoleAppPrm__Applicationid",GXType.Int64,12,0) ,
			new ParDef("AV10PermissionParentGUID",GXType.NChar,40,0){ChkEmpty=true}
			} ;
			Object[] prmP00CS3 ;
			prmP00CS3 = new Object[] {
			new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
			new ParDef("AV13RoleAppPrm__Roleid",GXType.Int64,12,0) ,
			new ParDef("AV13RoleAppPrm__Applicationid",GXType.Int64,12,0) ,
			new ParDef("AV12AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true} ,
			new ParDef("AV13Role_1Permissiontoken",GXType.VarChar,254,0){ChkEmpty=true}
			} ;
			Object[] prmP00CS4 ;
			prmP00CS4 = new Object[] {
			new ParDef("RoleAppPrmType",GXType.NChar,1,0){ChkEmpty=true} ,
			new ParDef("RepId",GXType.Int32,9,0) ,
			new ParDef("RoleId",GXType.Int64,12,0) ,
			new ParDef("AppId",GXType.Int64,12,0) ,
			new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
			new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
			} ;
			def = new CursorDef[] {
				new CursorDef("P00CS2", "SELECT AppPrmMemPrmParent, AppId, RepId, AppPrmMemPrmChild FROM AppPrmMemPrm WHERE RepId = :AV9CacheRepository__Id and AppId = :AV13RoleAppPrm__Applicationid and AppPrmMemPrmParent = :AV10PermissionParentGUID ORDER BY RepId, AppId, AppPrmMemPrmParent ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CS2,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P00CS3", "SELECT RoleAppPrmInh, RoleAppPrmToken, AppPrmGUID, AppId, RoleId, RepId, RoleAppPrmType FROM RoleAppPrm WHERE (RepId = :AV9CacheRepository__Id and RoleId = :AV13RoleAppPrm__Roleid and AppId = :AV13RoleAppPrm__Applicationid and AppPrmGUID = :AV12AppPrmMemPrmChild and RoleAppPrmToken = :AV13Role_1Permissiontoken) AND (RoleAppPrmInh = 1) ORDER BY RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken  FOR UPDATE OF RoleAppPrmType NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CS3,1, GxCacheFrequency.OFF,true,true )
				,new CursorDef("P00CS4", "UPDATE RoleAppPrm SET RoleAppPrmType=:RoleAppPrmType  WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CS4)
			 };
			}
		}

		/// <summary>
		/// Copies the current row's columns, by 1-based ordinal, into the buffers in the order
		/// initialize registered them. String lengths follow the ParDef sizes, for example 40 for
		/// GUIDs, 254 for the token and 1 for the type.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((String[]) buf[3])[0] = rslt.getString(4, 40);
						return;
					case 1 :
						((bool[]) buf[0])[0] = (bool)rslt.getBool(1);
						((String[]) buf[1])[0] = rslt.getString(2, 254);
						((String[]) buf[2])[0] = rslt.getString(3, 40);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((String[]) buf[6])[0] = rslt.getString(7, 1);
						return;
			}
		}

		public override String getDataStoreName( )
		{
			// Routes all three cursors to the GAM data store.
			return "GAM";
		}

	}

}
