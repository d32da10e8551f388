/*
 * Sets a user's main role within one cached repository by running a single update through the
 * default data store provider, and reports an error when no row was affected. execute copies the
 * arguments into fields, calls initialize to build the provider over gamsetusermainrole__default,
 * then runs ExecutePrivate, which updates, checks the status and ends with cleanup. The result is
 * an error collection that stays empty on success.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API {
	public class gamsetusermainrole : GXProcedure {
		/// <summary>
		/// Creates and owns its own context and loads its data stores, so IsMain is true and
		/// cleanup later closes the connections.
		/// </summary>
		public gamsetusermainrole( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Reuses the caller's context; IsMain stays false so that context's connections are left
		/// open.
		/// </summary>
		public gamsetusermainrole(IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     String aP1_UserGUID ,
		                     long aP2_MainRoleId ,
		                     out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV10UserGUID = aP1_UserGUID;
			this.AV9MainRoleId = aP2_MainRoleId;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			initialize();
			ExecutePrivate();
			aP3_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp(  SdtCacheRepository aP0_CacheRepository ,
		                                                  String aP1_UserGUID ,
		                                                  long aP2_MainRoleId )
		{
			// The out argument lands in the aP3_Errors field; the returned AV12Errors is the same
			// collection.
			execute(aP0_CacheRepository, aP1_UserGUID, aP2_MainRoleId, out aP3_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           String aP1_UserGUID ,
		                           long aP2_MainRoleId ,
		                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV10UserGUID = aP1_UserGUID;
			this.AV9MainRoleId = aP2_MainRoleId;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP3_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV13GXLvl1 = 0;
			n503UserRepMainRoleId = false;
			/* Optimized UPDATE. */
			pr_default.execute(0, new Object[] {n503UserRepMainRoleId, AV9MainRoleId, AV10UserGUID, AV8CacheRepository.gxTpr_Id});
			// Any status other than 101 counts as a matched row; 101 leaves AV13GXLvl1 at 0, so
			// the error below is added.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV13GXLvl1 = 1;
			}
			pr_default.close(0);
			// Marks UserRepository as updated in the smart cache even when no row matched.
			pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
			/* End optimized UPDATE. */
			if ( AV13GXLvl1 == 0 )
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 132;
				// The message text is looked up from the error code rather than written here.
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new gamsetusermainrole__default(),
				new Object[][] {
					new Object[] {}
				}
			);
		}

		private short AV13GXLvl1 ;
		private long AV9MainRoleId ;
		private long A503UserRepMainRoleId ;
		private String AV10UserGUID ;
		private bool n503UserRepMainRoleId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV8CacheRepository ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private IDataStoreProvider pr_default ;
		private SdtErrorSDT AV11Error ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
