/*
 * Clears cached permission entries for one user in one application by asking gamremovecache to
 * drop keys from two cache categories. ExecutePrivate can trace its inputs, then looks up the
 * permission's name by repository, application and permission GUID to build a per-permission key,
 * and removes that key from the "com.genexus.gam.prmbyuser" category. When
 * DeleteHasPermissionByUser is set, it also removes an application-and-user key from
 * "com.genexus.gam.hasprmbyuser". execute runs initialize before ExecutePrivate so that the cursor
 * buffers and provider exist; executeSubmit passes the inputs to SubmitImpl instead.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamdeleteuserapppermissioncache : GXProcedure
	{
		public gamdeleteuserapppermissioncache( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves its connections open.
		/// </summary>
		public gamdeleteuserapppermissioncache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}


		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID ,
							 long aP2_AppId ,
							 string aP3_AppPrmGUID ,
							 bool aP4_DeleteHasPermissionByUser )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV13UserGUID = aP1_UserGUID;
			this.AV8AppId = aP2_AppId;
			this.AV10AppPrmGUID = aP3_AppPrmGUID;
			this.AV14DeleteHasPermissionByUser = aP4_DeleteHasPermissionByUser;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserGUID ,
								   long aP2_AppId ,
								   string aP3_AppPrmGUID ,
								   bool aP4_DeleteHasPermissionByUser )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV13UserGUID = aP1_UserGUID;
			this.AV8AppId = aP2_AppId;
			this.AV10AppPrmGUID = aP3_AppPrmGUID;
			this.AV14DeleteHasPermissionByUser = aP4_DeleteHasPermissionByUser;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// When the repository's Enabletracing is above zero, each parameter is written as a
			// status message; AppId is formatted by Str to a width of 12 and then trimmed.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+GAMDeleteUserAppPermissionCache ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:" + AV11CacheRepository.gxTpr_Id) ;
				context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.Trim( AV13UserGUID)) ;
				context.StatusMessage( "GAMTrace-Parm3:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8AppId), 12, 0))) ;
				context.StatusMessage( "GAMTrace-Parm4:" + StringUtil.Trim( AV10AppPrmGUID)) ;
				context.StatusMessage( "GAMTrace-Parm5:" + StringUtil.BoolToStr( AV14DeleteHasPermissionByUser)) ;
			}
			// The lookup and the per-permission key need a nonzero AppId and non-blank permission
			// and user GUIDs. Otherwise AV15GAMCacheKey2 keeps the empty value from initialize and
			// is still passed to gamremovecache below.
			if ( ( 0 != AV8AppId ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AppPrmGUID)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13UserGUID)) )
			{
				/* Using cursor P00O42 */
				pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV8AppId, AV10AppPrmGUID});
				// Only the first matching row is used: its name is copied and the loop breaks.
				// With no match the name stays empty, which gives a key such as
				// "AppId:5-Prm:-Usr:u1".
				while ( (pr_default.getStatus(0) != 101) )
				{
					A596AppPrmGUID = P00O42_A596AppPrmGUID[0];
					A131AppId = P00O42_A131AppId[0];
					A1RepId = P00O42_A1RepId[0];
					A599AppPrmName = P00O42_A599AppPrmName[0];
					AV9ApplicationPermissionName = A599AppPrmName;
					if (true) break;
				}
				pr_default.close(0);
				// For example, AppId 5, permission name "Read" and user GUID "u1" give
				// "AppId:5-Prm:Read-Usr:u1"; here the user GUID is appended untrimmed, unlike in
				// the other key.
				AV15GAMCacheKey2 = "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8AppId), 12, 0)) + "-Prm:" + StringUtil.Trim( AV9ApplicationPermissionName) + "-Usr:" + AV13UserGUID;
			}
			if ( AV14DeleteHasPermissionByUser )
			{
				if ( ( 0 != AV8AppId ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13UserGUID)) )
				{
					// With AppId 5 and user "u1" this key is "AppId:5-Usr:u1"; when the condition
					// fails the key stays empty, yet the removal below still runs.
					AV12GAMCacheKey = "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8AppId), 12, 0)) + "-Usr:" + StringUtil.Trim( AV13UserGUID);
				}
				// The additional-name argument is always the empty string set in initialize, both
				// here and in the next call.
				new gamremovecache(context ).execute( AV11CacheRepository,  "com.genexus.gam.hasprmbyuser",  AV16GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			}
			// This removal runs on every call, whatever the flag and inputs.
			new gamremovecache(context ).execute( AV11CacheRepository,  "com.genexus.gam.prmbyuser",  AV16GAMChacheAdditionalName,  AV15GAMCacheKey2) ;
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
			// These are one-element buffers that getResults fills for the current row; their order
			// must match getResults and the SELECT columns.
			P00O42_A596AppPrmGUID = new string[] {""} ;
			P00O42_A131AppId = new long[1] ;
			P00O42_A1RepId = new int[1] ;
			P00O42_A599AppPrmName = new string[] {""} ;
			A596AppPrmGUID = "";
			A599AppPrmName = "";
			AV9ApplicationPermissionName = "";
			AV15GAMCacheKey2 = "";
			AV12GAMCacheKey = "";
			AV16GAMChacheAdditionalName = "";
			pr_default = new DataStoreProvider(context, new gamdeleteuserapppermissioncache__default(),
				new Object[][] {
					new Object[] {
					P00O42_A596AppPrmGUID, P00O42_A131AppId, P00O42_A1RepId, P00O42_A599AppPrmName
					}
				}
			);
		}

		private int A1RepId ;
		private long AV8AppId ;
		private long A131AppId ;
		private string AV13UserGUID ;
		private string AV10AppPrmGUID ;
		private string A596AppPrmGUID ;
		private string A599AppPrmName ;
		private string AV9ApplicationPermissionName ;
		private string AV15GAMCacheKey2 ;
		private string AV12GAMCacheKey ;
		private bool AV14DeleteHasPermissionByUser ;
		private string AV16GAMChacheAdditionalName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV11CacheRepository ;
		private IDataStoreProvider pr_default ;
		private string[] P00O42_A596AppPrmGUID ;
		private long[] P00O42_A131AppId ;
		private int[] P00O42_A1RepId ;
		private string[] P00O42_A599AppPrmName ;
	}

	public class gamdeleteuserapppermissioncache__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		private static CursorDef[] def ;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // The parameters are bound in the order of the object array passed to execute:
				 // repository id, AppId, then permission GUID.
				 def = new CursorDef[] {
					 new CursorDef("P00O42", "SELECT AppPrmGUID, AppId, RepId, AppPrmName FROM AppPermission WHERE RepId = :AV11CacheRepository__Id and AppId = :AV8AppId and AppPrmGUID = :AV10AppPrmGUID ORDER BY RepId, AppId, AppPrmGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV8AppId",GXType.Number,12,0) ,new ParDef("AV10AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true}} , 1, GxCacheFrequency.OFF ,false,true )
			 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in SELECT order into the matching buffers; the permission name
				// is read up to 254 characters.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
