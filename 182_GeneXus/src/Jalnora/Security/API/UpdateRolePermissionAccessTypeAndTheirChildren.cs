/*
 * Pushes a role's new permission access type down a permission hierarchy. Starting from a parent
 * permission GUID, it lists that parent's child permissions in the application through cursor
 * P00CS2. For each child, S111 finds the role's inherited row with the same token through P00CS3
 * and sets its type through P00CS4. When a child was updated, the procedure calls itself with that
 * child as the new parent, so the change flows down until it reaches children whose rows for the
 * role are not inherited or do not exist. Each level first clears the application's permission
 * cache for its parent GUID.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;

namespace Jalnora.Security.API
{
	public class updaterolepermissionaccesstypeandtheirchildren : GXProcedure
	{
		/// <summary>
		/// This constructor opens its own context and the GAM and Default data stores. IsMain is
		/// true, so cleanup closes those connections.
		/// </summary>
		public updaterolepermissionaccesstypeandtheirchildren( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Used for nested calls: it shares the caller's context, so cleanup leaves the shared
		/// connections open while the outer level is still reading.
		/// </summary>
		public updaterolepermissionaccesstypeandtheirchildren( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Fields prefixed A hold the columns of the row most recently fetched by P00CS2 or P00CS3.
		/// </summary>
		private int A1RepId ;
		private long A131AppId ;
		private long A2RoleId ;
		private string AV10PermissionParentGUID ;
		private string scmdbuf ;
		private string A671AppPrmMemPrmParent ;
		private string A672AppPrmMemPrmChild ;
		private string OV12AppPrmMemPrmChild ;
		private string AV12AppPrmMemPrmChild ;
		private string A889RoleAppPrmToken ;
		private string A596AppPrmGUID ;
		private string A315RoleAppPrmType ;
		private bool AV14UpdatePRM ;
		private bool returnInSub ;
		private bool A324RoleAppPrmInh ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data store provider fills on each fetch. initialize
		/// registers them, grouped by cursor index.
		/// </summary>
		private string[] P00CS2_A671AppPrmMemPrmParent ;
		private long[] P00CS2_A131AppId ;
		private int[] P00CS2_A1RepId ;
		private string[] P00CS2_A672AppPrmMemPrmChild ;
		private bool[] P00CS3_A324RoleAppPrmInh ;
		private string[] P00CS3_A889RoleAppPrmToken ;
		private string[] P00CS3_A596AppPrmGUID ;
		private long[] P00CS3_A131AppId ;
		private long[] P00CS3_A2RoleId ;
		private int[] P00CS3_A1RepId ;
		private string[] P00CS3_A315RoleAppPrmType ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtRoleApplicationPermissionSDT AV13RoleAppPrm ;

		public void release( )
		{
		}

		/// <summary>
		/// The repository and role permission give the repository id, role, application, token and
		/// new type, and the GUID names the parent whose children are processed.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtRoleApplicationPermissionSDT aP1_RoleAppPrm ,
							 string aP2_PermissionParentGUID )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV13RoleAppPrm = aP1_RoleAppPrm;
			this.AV10PermissionParentGUID = aP2_PermissionParentGUID;
			initialize();
			executePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtRoleApplicationPermissionSDT aP1_RoleAppPrm ,
								   string aP2_PermissionParentGUID )
		{
			updaterolepermissionaccesstypeandtheirchildren objupdaterolepermissionaccesstypeandtheirchildren;
			objupdaterolepermissionaccesstypeandtheirchildren = new updaterolepermissionaccesstypeandtheirchildren();
			objupdaterolepermissionaccesstypeandtheirchildren.AV9CacheRepository = aP0_CacheRepository;
			objupdaterolepermissionaccesstypeandtheirchildren.AV13RoleAppPrm = aP1_RoleAppPrm;
			objupdaterolepermissionaccesstypeandtheirchildren.AV10PermissionParentGUID = aP2_PermissionParentGUID;
			objupdaterolepermissionaccesstypeandtheirchildren.context.SetSubmitInitialConfig(context);
			objupdaterolepermissionaccesstypeandtheirchildren.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objupdaterolepermissionaccesstypeandtheirchildren));
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((updaterolepermissionaccesstypeandtheirchildren)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Drops the cached permissions for this parent before its children are changed; each
			// recursive level does the same for its own parent GUID.
			new gamdeleteapppermissioncache(context ).execute( AV9CacheRepository.gxTpr_Id, AV13RoleAppPrm.gxTpr_Applicationid, AV10PermissionParentGUID) ;
			/* Using cursor P00CS2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV13RoleAppPrm.gxTpr_Applicationid, AV10PermissionParentGUID});
			// A status of 101 means the cursor has no more rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A671AppPrmMemPrmParent = P00CS2_A671AppPrmMemPrmParent[0];
				A131AppId = P00CS2_A131AppId[0];
				A1RepId = P00CS2_A1RepId[0];
				A672AppPrmMemPrmChild = P00CS2_A672AppPrmMemPrmChild[0];
				OV12AppPrmMemPrmChild = AV12AppPrmMemPrmChild;
				// S111 reads this field as the child GUID to look up.
				AV12AppPrmMemPrmChild = A672AppPrmMemPrmChild;
				// Reset for each child, so only an update made for this child can trigger
				// recursion.
				AV14UpdatePRM = false;
				S111 ();
				if (returnInSub)
				{
					pr_default.close(0);
					cleanup();
					return;
				}
				// Descends only below children whose inherited row was actually updated; a child
				// with no such row stops that branch.
				if ( AV14UpdatePRM )
				{
					// The nested instance shares this context, and it uses its own provider and
					// cursors, so this level's open P00CS2 cursor is left intact.
					new updaterolepermissionaccesstypeandtheirchildren(context ).execute( AV9CacheRepository,  AV13RoleAppPrm,  A672AppPrmMemPrmChild) ;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Looks for the role's inherited permission row for the current child, then writes the new
		/// access type from AV13RoleAppPrm into it and sets AV14UpdatePRM.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P00CS3 */
			pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV13RoleAppPrm.gxTpr_Roleid, AV13RoleAppPrm.gxTpr_Applicationid, AV12AppPrmMemPrmChild, AV13RoleAppPrm.gxTpr_Permissiontoken});
			// The filters match the same five columns that the update uses as its key. The break
			// below ends the loop after the first row, so each call updates at most one row.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A324RoleAppPrmInh = P00CS3_A324RoleAppPrmInh[0];
				A889RoleAppPrmToken = P00CS3_A889RoleAppPrmToken[0];
				A596AppPrmGUID = P00CS3_A596AppPrmGUID[0];
				A131AppId = P00CS3_A131AppId[0];
				A2RoleId = P00CS3_A2RoleId[0];
				A1RepId = P00CS3_A1RepId[0];
				A315RoleAppPrmType = P00CS3_A315RoleAppPrmType[0];
				// Replaces the fetched type with the requested one before the update binds it.
				A315RoleAppPrmType = AV13RoleAppPrm.gxTpr_Permissiontype;
				AV14UpdatePRM = true;
				/* Using cursor P00CS4 */
				pr_default.execute(2, new Object[] {A315RoleAppPrmType, A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
				pr_default.close(2);
				// Marks the RoleAppPrm table as updated in the Default data store's smart cache
				// after the write.
				dsDefault.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
				break;
			}
			pr_default.close(1);
		}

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
		/// Resets the row fields and creates the fetch buffers before the provider is built,
		/// because the provider is handed these same arrays to fill.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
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
			// The outer array's order must match the cursor indexes: 0 for P00CS2, 1 for P00CS3,
			// and 2 for the update, which returns no columns and so has an empty buffer set.
			pr_default = new DataStoreProvider(context, new updaterolepermissionaccesstypeandtheirchildren__default(),
				new Object[][] {
					new Object[] {
					P00CS2_A671AppPrmMemPrmParent, P00CS2_A131AppId, P00CS2_A1RepId, P00CS2_A672AppPrmMemPrmChild
					}
					, new Object[] {
					P00CS3_A324RoleAppPrmInh, P00CS3_A889RoleAppPrmToken, P00CS3_A596AppPrmGUID, P00CS3_A131AppId, P00CS3_A2RoleId, P00CS3_A1RepId, P00CS3_A315RoleAppPrmType
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Supplies the SQL, parameter binding and result mapping for the three cursors of the
	/// procedure above, all against the GAM data store.
	/// </summary>
	public class updaterolepermissionaccesstypeandtheirchildren__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array position of each cursor is the index that pr_default.execute, getStatus and
		/// close use.
		/// </summary>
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
		/// Copies the columns by position into the buffers registered in initialize. The string
		/// lengths are 40 for GUIDs, 254 for tokens and 1 for the permission type.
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
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						return;
					case 1 :
						((bool[]) buf[0])[0] = rslt.getBool(1);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((string[]) buf[6])[0] = rslt.getString(7, 1);
						return;
			}
		}

		/// <summary>
		/// The casts must match the argument order and types in the arrays built in executePrivate
		/// and S111. For example, parms[0] is the repository id as an int, and application and role
		/// ids are bound as long values.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						return;
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (string)parms[5]);
						return;
			}
		}

		public string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Static, so the definitions are built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00CS2 ;
				prmP00CS2 = new Object[] {
				new Object[] {"@AV9CacheRepository__Id",SqlDbType.Int,9,0} ,
				new Object[] {"@AV13RoleAppPrm__Applicationid",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AV10PermissionParentGUID",SqlDbType.NChar,40,0}
				} ;
				Object[] prmP00CS3 ;
				prmP00CS3 = new Object[] {
				new Object[] {"@AV9CacheRepository__Id",SqlDbType.Int,9,0} ,
				new Object[] {"@AV13RoleAppPrm__Roleid",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AV13RoleAppPrm__Applicationid",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AV12AppPrmMemPrmChild",SqlDbType.NChar,40,0} ,
				new Object[] {"@AV13Role_1Permissiontoken",SqlDbType.NChar,254,0}
				} ;
				Object[] prmP00CS4 ;
				prmP00CS4 = new Object[] {
				new Object[] {"@RoleAppPrmType",SqlDbType.NChar,1,0} ,
				new Object[] {"@RepId",SqlDbType.Int,9,0} ,
				new Object[] {"@RoleId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppPrmGUID",SqlDbType.NChar,40,0} ,
				new Object[] {"@RoleAppPrmToken",SqlDbType.NChar,254,0}
				} ;
				// P00CS2 reads the parent-child links with NOLOCK. P00CS3 locks the matching row
				// with UPDLOCK and returns only rows where RoleAppPrmInh = 1, so a permission set
				// directly on the role is never overwritten and stops the descent.
				def = new CursorDef[] {
					new CursorDef("P00CS2", "SELECT [AppPrmMemPrmParent], [AppId], [RepId], [AppPrmMemPrmChild] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @AV9CacheRepository__Id and [AppId] = @AV13RoleAppPrm__Applicationid and [AppPrmMemPrmParent] = @AV10PermissionParentGUID ORDER BY [RepId], [AppId], [AppPrmMemPrmParent] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CS2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00CS3", "SELECT [RoleAppPrmInh], [RoleAppPrmToken], [AppPrmGUID], [AppId], [RoleId], [RepId], [RoleAppPrmType] FROM gam.[RoleAppPrm] WITH (UPDLOCK) WHERE ([RepId] = @AV9CacheRepository__Id and [RoleId] = @AV13RoleAppPrm__Roleid and [AppId] = @AV13RoleAppPrm__Applicationid and [AppPrmGUID] = @AV12AppPrmMemPrmChild and [RoleAppPrmToken] = @AV13Role_1Permissiontoken) AND ([RoleAppPrmInh] = 1) ORDER BY [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CS3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00CS4", "UPDATE gam.[RoleAppPrm] SET [RoleAppPrmType]=@RoleAppPrmType  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CS4)
				};
			}
		}

	}

}
