/*
 * Marks a user's grants in one repository as revoked with a single SQL UPDATE, and execute returns
 * nothing. ExecutePrivate puts the current time and the logged-in user's GUID into cursor P009X2,
 * which gamrevokeusergrants__default defines. It then flags the OauthGrantUserApp table in the
 * smart cache and commits before cleanup. gamrevokeusergrants__gam names the GAM store and defines
 * no cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
	/// <summary>
	/// GeneXus.Security.API.gamrevokeusergrants
	/// </summary>
	public class gamrevokeusergrants : GXProcedure
	{
		/// <summary>
		/// Standalone use owns a fresh context and, with IsMain set, closes its connections in
		/// cleanup; both constructors fetch the GAM and Gam data stores.
		/// </summary>
		public gamrevokeusergrants( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamrevokeusergrants( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Stores the repository and user GUID, then runs initialize before ExecutePrivate, because
		/// ExecutePrivate uses the providers that initialize builds.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9UserGUID = aP1_UserGUID;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9UserGUID = aP1_UserGUID;
			SubmitImpl();
		}

		string AV9UserGUID ;
		protected override void ExecutePrivate( )
		{
			// The update date and the revoked date both receive this same instant.
			AV10Now = DateTimeUtil.Now( context);
			GXt_char1 = AV11UserGUIDLoged;
			new getuserguidloged(context ).execute( out  GXt_char1) ;
			AV11UserGUIDLoged = GXt_char1;
			// Clearing these flags sends the three Nullable parameters as values rather than
			// nulls; in the argument array, each of them is preceded by its flag, in ParDef order.
			n946OGUserAppUpdDate = false;
			n947OGUserAppUpdUser = false;
			n906OGUserAppRevokedDate = false;
			/* Using cursor P009X2 */
			pr_default.execute(0, new Object[] {n946OGUserAppUpdDate, AV10Now, n947OGUserAppUpdUser, AV11UserGUIDLoged, n906OGUserAppRevokedDate, AV10Now, AV9UserGUID, AV8CacheRepository.gxTpr_Id});
			pr_default.close(0);
			// Flags the table as changed in the smart cache, then commits the update under this
			// procedure's name, and only after that does cleanup run.
			pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
			context.CommitDataStores("gamrevokeusergrants",pr_default);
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
			AV10Now = (DateTime)(DateTime.MinValue) ;
			AV11UserGUIDLoged = "" ;
			GXt_char1 = "" ;
			A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue) ;
			A947OGUserAppUpdUser = "" ;
			A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue) ;
			pr_gam = new DataStoreProvider(context, new gamrevokeusergrants__gam(),
				 new Object[][]{
				}
			);
			// The single empty inner array is the buffer slot for the update cursor, which returns
			// no columns.
			pr_default = new DataStoreProvider(context, new gamrevokeusergrants__default(),
				 new Object[][]{
					new Object[]{
					}
				}
			);
		}

		DateTime AV10Now ;
		DateTime A946OGUserAppUpdDate ;
		DateTime A906OGUserAppRevokedDate ;
		bool n946OGUserAppUpdDate ;
		bool n947OGUserAppUpdUser ;
		bool n906OGUserAppRevokedDate ;
		String AV11UserGUIDLoged ;
		String GXt_char1 ;
		String A947OGUserAppUpdUser ;
		IDataStoreProvider pr_default ;
		IDataStoreProvider pr_gam ;
		SdtCacheRepository AV8CacheRepository ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
	}

	public class gamrevokeusergrants__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}

	public class gamrevokeusergrants__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Built on the first getCursors call and shared by all instances through the static field.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			  Object[] prmP009X2;
			   prmP009X2 = new Object[] {
			   new ParDef("OGUserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
			   new ParDef("OGUserAppUpdUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
			   new ParDef("OGUserAppRevokedDate",GXType.DateTime,10,5){Nullable=true} ,
			   new ParDef("AV9UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
			   new ParDef("AV8CacheRepository__Id",GXType.Int32,9,0)
			   } ;
			   // Matches rows by UserGUID and RepId whose revoked date still equals 0001-01-01 or
			   // whose status is 'A'. It sets status 'C', the revoked and update dates and the
			   // updating user. A user with no matching rows leaves the table unchanged.
			   def= new CursorDef[] {
					 new CursorDef("P009X2", "UPDATE OauthGrantUserApp SET OGUserAppUpdDate=:OGUserAppUpdDate, OGUserAppUpdUser=:OGUserAppUpdUser, OGUserAppStatus='C', OGUserAppRevokedDate=:OGUserAppRevokedDate  WHERE (UserGUID = :AV9UserGUID and RepId = :AV8CacheRepository__Id) AND ((OGUserAppRevokedDate = TO_DATE('0001-01-01', 'YYYY-MM-DD')) or OGUserAppStatus = N'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009X2)
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
