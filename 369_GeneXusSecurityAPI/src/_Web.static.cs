/*
 * Sets the main role of a user in a cached repository and reports failure as a list of errors.
 * execute stores the inputs, initialize builds a data store provider over
 * gamsetusermainrole__default, and ExecutePrivate runs its cursor 0 with the role id, user GUID
 * and repository id. If the cursor ends with status 101, an error with code 132 and its message is
 * added to the collection returned through the out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Security.API{
	public class gamsetusermainrole : GXProcedure
	{
		public gamsetusermainrole( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			// Both stores are looked up by name in the data stores loaded above; the two names
			// differ only in case.
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamsetusermainrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		/// <summary>
		/// The collection created here is replaced by initialize, so the list returned is the one
		/// ExecutePrivate fills.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 String aP1_UserGUID ,
							 long aP2_MainRoleId ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV10UserGUID = aP1_UserGUID;
			this.AV9MainRoleId = aP2_MainRoleId;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP3_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 String aP1_UserGUID ,
														 long aP2_MainRoleId )
		{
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
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Stays 0 unless cursor 0 ends with a status other than 101; a value of 0 adds the
			// error below.
			AV13GXLvl1 = 0;
			n503UserRepMainRoleId = false;
			/* Using cursor P00BZ2 */
			pr_default.execute(0, new Object[] {n503UserRepMainRoleId, AV9MainRoleId, AV10UserGUID, AV8CacheRepository.gxTpr_Id});
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV13GXLvl1 = 1;
			}
			pr_default.close(0);
			// Marks the UserRepository entry of the smart cache as updated, whether or not the
			// cursor succeeded.
			pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
			if ( AV13GXLvl1 == 0 )
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 132;
				// The message is looked up from the code just set, so the code and its text stay
				// in step.
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
				AV12Errors.Add(AV11Error, 0);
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
			AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV11Error = new SdtErrorSDT(context);
			// Cursor 0 fills no buffers, so a single empty buffer array is supplied for it.
			pr_default = new DataStoreProvider(context, new gamsetusermainrole__default(),
				new Object[][] {
				    new Object[] {
				    }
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
