/*
 * Propagates a user's permission type from a parent application permission down to all its
 * descendant permissions in the GAM store. executePrivate walks the AppPrmMemPrm rows whose parent
 * is the given GUID for the repository and application. For each child it runs S111, which updates
 * the user's inherited UserAppPrm row for that child. It then calls a fresh instance of this
 * procedure with the child as the new parent, so the update reaches the whole tree depth first.
 * Nested instances share the caller's context, so only the outermost one closes connections; the
 * helper class defines the select cursor (index 0), the update cursor (index 1) and their
 * parameter binding.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class updateuserpermissionaccesstype : GXProcedure
	{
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

		public updateuserpermissionaccesstype( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public updateuserpermissionaccesstype( IGxContext context )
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
		/// The cache repository supplies the repository Id; the permission SDT supplies the
		/// application id, user GUID, permission type and token used by the update.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
							 String aP2_PermissionParentGUID )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV12UserAppPrm = aP1_UserAppPrm;
			this.AV11PermissionParentGUID = aP2_PermissionParentGUID;
			initialize();
			executePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
								   String aP2_PermissionParentGUID )
		{
			updateuserpermissionaccesstype objupdateuserpermissionaccesstype;
			objupdateuserpermissionaccesstype = new updateuserpermissionaccesstype();
			objupdateuserpermissionaccesstype.AV10CacheRepository = aP0_CacheRepository;
			objupdateuserpermissionaccesstype.AV12UserAppPrm = aP1_UserAppPrm;
			objupdateuserpermissionaccesstype.AV11PermissionParentGUID = aP2_PermissionParentGUID;
			objupdateuserpermissionaccesstype.context.SetSubmitInitialConfig(context);
			objupdateuserpermissionaccesstype.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objupdateuserpermissionaccesstype);
		}

		/// <summary>
		/// Logs any exception from the background run and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((updateuserpermissionaccesstype)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00DA2 */
			pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV12UserAppPrm.gxTpr_Applicationid, AV11PermissionParentGUID});
			// Rows arrive ordered by RepId, AppId and AppPrmMemPrmParent; the loop ends when the
			// cursor status becomes 101 after readNext passes the last row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A671AppPrmMemPrmParent = P00DA2_A671AppPrmMemPrmParent[0];
				A131AppId = P00DA2_A131AppId[0];
				A1RepId = P00DA2_A1RepId[0];
				A672AppPrmMemPrmChild = P00DA2_A672AppPrmMemPrmChild[0];
				OV9AppPrmMemPrmChild = AV9AppPrmMemPrmChild;
				// S111 reads the child GUID from AV9AppPrmMemPrmChild rather than from the row
				// buffer, so it must be assigned before the call.
				AV9AppPrmMemPrmChild = A672AppPrmMemPrmChild;
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					this.cleanup();
					return;
				}
				// Recursion stops only at a permission with no children, so the parent-child rows
				// must not form a cycle. Each nested instance builds its own DataStoreProvider on
				// the shared context while this cursor stays open.
				new updateuserpermissionaccesstype(context ).execute(  AV10CacheRepository,  AV12UserAppPrm,  A672AppPrmMemPrmChild) ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// Sets UserAppPrmType to the SDT's permission type on rows matching repository, user,
		/// application, child permission and token, and only where UserAppPrmInh is 1, so rows not
		/// marked inherited keep their own type. It then marks UserAppPrm as updated in the Default
		/// store's smart cache.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P00DA3 */
			pr_default.execute(1, new Object[] {AV12UserAppPrm.gxTpr_Permissiontype, AV10CacheRepository.gxTpr_Id, AV12UserAppPrm.gxTpr_Userguid, AV12UserAppPrm.gxTpr_Applicationid, AV9AppPrmMemPrmChild, AV12UserAppPrm.gxTpr_Permissiontoken});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("UserAppPrm") ;
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00DA2_A671AppPrmMemPrmParent = new String[] {""} ;
			P00DA2_A131AppId = new long[1] ;
			P00DA2_A1RepId = new int[1] ;
			P00DA2_A672AppPrmMemPrmChild = new String[] {""} ;
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			OV9AppPrmMemPrmChild = "";
			AV9AppPrmMemPrmChild = "";
			A1006UserAppPrmType = "";
			// Buffer order must match getCursors: cursor 0 fills the four P00DA2 arrays, while
			// cursor 1 is an update and takes no result buffers.
			pr_default = new DataStoreProvider(context, new updateuserpermissionaccesstype__default(),
				new Object[][] {
					new Object[] {
					P00DA2_A671AppPrmMemPrmParent, P00DA2_A131AppId, P00DA2_A1RepId, P00DA2_A672AppPrmMemPrmChild
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private long A131AppId ;
		private String AV11PermissionParentGUID ;
		private String scmdbuf ;
		private String A671AppPrmMemPrmParent ;
		private String A672AppPrmMemPrmChild ;
		private String OV9AppPrmMemPrmChild ;
		private String AV9AppPrmMemPrmChild ;
		private String A1006UserAppPrmType ;
		private bool returnInSub ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00DA2_A671AppPrmMemPrmParent ;
		private long[] P00DA2_A131AppId ;
		private int[] P00DA2_A1RepId ;
		private String[] P00DA2_A672AppPrmMemPrmChild ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtUserApplicationPermissionSDT AV12UserAppPrm ;
	}

	public class updateuserpermissionaccesstype__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The position in this array is the cursor number used by pr_default.execute,
			// getResults and setParameters.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00DA2;
				 // Parameter order and types must match the ? markers: repository Id as Int32,
				 // application id as Int64, parent GUID as up to 40 characters.
				 prmP00DA2 = new Object[] {
				new Object[] {"AV10CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[] {"AV12UserAppPrm__Applicationid",GXType.Int64,12,0} ,
				new Object[] {"AV11PermissionParentGUID",GXType.Char,40,0}
				} ;
				Object[] prmP00DA3;
				 // Update parameters follow the SET value, then the WHERE markers in order; the
				 // token allows up to 254 characters.
				 prmP00DA3 = new Object[] {
				new Object[] {"UserAppPrmType",GXType.Char,1,0} ,
				new Object[] {"AV10CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[] {"AV12UserAppPrm__Userguid",GXType.Char,40,0} ,
				new Object[] {"AV12UserAppPrm__Applicationid",GXType.Int64,12,0} ,
				new Object[] {"AV9AppPrmMemPrmChild",GXType.Char,40,0} ,
				new Object[] {"AV12User_1Permissiontoken",GXType.Char,254,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00DA2", "SELECT AppPrmMemPrmParent, AppId, RepId, AppPrmMemPrmChild FROM gam.AppPrmMemPrm WHERE RepId = ? and AppId = ? and AppPrmMemPrmParent = ? ORDER BY RepId, AppId, AppPrmMemPrmParent  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DA2,100, 0, true, false )
					,new CursorDef("P00DA3", "UPDATE gam.UserAppPrm SET UserAppPrmType=?  WHERE (RepId = ? and UserGUID = ? and AppId = ? and AppPrmGUID = ? and UserAppPrmToken = ?) AND (UserAppPrmInh = 1)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DA3)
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
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((String[]) buf[3])[0] = rslt.getString(4, 40);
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
						// Casts must match the boxed types passed from executePrivate: gxTpr_Id
						// unboxes as int and gxTpr_Applicationid as long, and a mismatch throws at
						// unboxing.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						return;
					case 1 :
						// Binding order follows the array built in S111: permission type,
						// repository Id, user GUID, application id, child GUID, token.
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						stmt.SetParameter(6, (String)parms[5]);
						return;
			}
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}
	}

}
