/*
 * Returns the menu option list of one application menu found by its GUID, along with any errors.
 * It first gets the cached repository, the session and the roles. If the menu GUID is not blank,
 * it resolves the application's numeric id from its GUID when needed. It then uses a second query
 * to find the menu id and passes the actual menu building to internalapplicationusergetmenu. When
 * repository tracing is on, it writes the parameters and results as status messages.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using System;
using System.Threading;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class applicationusergetmenubyguid : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Owns its context and opens both the GAM and Default data stores; cleanup closes
		/// connections only in this main case.
		/// </summary>
		public applicationusergetmenubyguid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		public applicationusergetmenubyguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtApplicationSDT aP0_pApplication ,
						  string aP1_GUID ,
						  SdtMenuAdditionalParametersSDT aP2_AdditionalParameters ,
						 out SdtMenuOptionListSDT aP3_Menu ,
						 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV21pApplication = aP0_pApplication;
			this.AV17GUID = aP1_GUID;
			this.AV10AdditionalParameters = aP2_AdditionalParameters;
			// Menu and Errors start as empty objects, so a blank or unknown GUID returns an empty
			// list rather than null.
			this.AV9Menu = new SdtMenuOptionListSDT(context) ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_Menu=this.AV9Menu;
			aP4_Errors=this.AV8Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_pApplication ,
													   string aP1_GUID ,
													   SdtMenuAdditionalParametersSDT aP2_AdditionalParameters ,
													  out SdtMenuOptionListSDT aP3_Menu )
		{
			// Returns the errors collection; the menu comes back through the out parameter.
			execute(aP0_pApplication, aP1_GUID, aP2_AdditionalParameters, out aP3_Menu, out aP4_Errors);
			return AV8Errors ;
		}

		public void executeSubmit( SdtApplicationSDT aP0_pApplication ,
								   string aP1_GUID ,
								   SdtMenuAdditionalParametersSDT aP2_AdditionalParameters ,
								  out SdtMenuOptionListSDT aP3_Menu ,
								  out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			applicationusergetmenubyguid objapplicationusergetmenubyguid;
			// The background instance gets fresh output objects and a context seeded from this
			// one.
			objapplicationusergetmenubyguid = new applicationusergetmenubyguid();
			objapplicationusergetmenubyguid.AV21pApplication = aP0_pApplication;
			objapplicationusergetmenubyguid.AV17GUID = aP1_GUID;
			objapplicationusergetmenubyguid.AV10AdditionalParameters = aP2_AdditionalParameters;
			objapplicationusergetmenubyguid.AV9Menu = new SdtMenuOptionListSDT(context) ;
			objapplicationusergetmenubyguid.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationusergetmenubyguid.context.SetSubmitInitialConfig(context);
			objapplicationusergetmenubyguid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapplicationusergetmenubyguid);
			aP3_Menu=this.AV9Menu;
			aP4_Errors=this.AV8Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationusergetmenubyguid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// This call replaces the Errors collection and supplies the repository, session and
			// roles used by the calls further down.
			new getrepositoryandsessionfordynamicmenu(context ).execute( out  AV18CacheRepository, out  AV13Session, out  AV15Roles, out  AV8Errors) ;
			// Tracing is on for any Enabletracing value above 0; start and end markers frame the
			// trace of one call.
			if ( AV18CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+ApplicationUserGetMenuByGUID ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV21pApplication.ToJSonString(false));
				context.StatusMessage( "GAMTrace-Parm2:" + AV17GUID);
				context.StatusMessage( "GAMTrace-Parm3:" + AV10AdditionalParameters.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&CacheRepository:" + AV18CacheRepository.ToJSonString(false));
			}
			// This refers to the caller's application object itself, so setting its Id below
			// changes the caller's object as well.
			AV11Application = AV21pApplication;
			// A GUID that is empty or only trailing spaces skips every lookup, and the empty menu
			// is returned.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17GUID)) )
			{
				// An application given only by GUID (Id 0) is first resolved to its AppId within
				// the cached repository.
				if ( 0 == AV11Application.gxTpr_Id && ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Guid)) )
				{
					/* Using cursor P00G22 */
					pr_default.execute(0, new Object[] {AV18CacheRepository.gxTpr_Id, AV11Application.gxTpr_Guid});
					// Status 101 means no more rows. The loop breaks after the first row, so only
					// one match is used; if nothing matches, Id stays 0.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A311AppGUID = P00G22_A311AppGUID[0];
						A1RepId = P00G22_A1RepId[0];
						A131AppId = P00G22_A131AppId[0];
						AV11Application.gxTpr_Id = A131AppId;
						break;
					}
					pr_default.close(0);
					// Refreshes the application object from cached data using the id and GUID now
					// known.
					new gamgetcacheapplicationdata(context ).execute(  AV18CacheRepository,  AV11Application.gxTpr_Id,  AV11Application.gxTpr_Guid, ref  AV11Application) ;
				}
				/* Using cursor P00G23 */
				pr_default.execute(1, new Object[] {AV18CacheRepository.gxTpr_Id, AV11Application.gxTpr_Id, AV17GUID});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A605AppMnuGUID = P00G23_A605AppMnuGUID[0];
					A131AppId = P00G23_A131AppId[0];
					A1RepId = P00G23_A1RepId[0];
					A604AppMnuId = P00G23_A604AppMnuId[0];
					AV19MenuId = A604AppMnuId;
					break;
				}
				pr_default.close(1);
				// A menu id of 0 means no menu was found, so no menu is built and the empty list
				// stays in place.
				if ( 0 != AV19MenuId )
				{
					new internalapplicationusergetmenu(context ).execute(  AV18CacheRepository,  AV13Session,  AV15Roles,  AV11Application,  AV19MenuId,  AV10AdditionalParameters,  0, out  AV9Menu, out  AV8Errors) ;
				}
			}
			if ( AV18CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Menu..:" + AV9Menu.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&Errors:" + AV8Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-UserAPI ====== END !!!");
			}
			cleanup();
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
		/// Allocates the working objects and the one-element arrays that the data store provider
		/// fills with each fetched row.
		/// </summary>
		public override void initialize( )
		{
			AV18CacheRepository = new SdtCacheRepository(context);
			AV13Session = new SdtSessionSDT(context);
			AV15Roles = new GXBaseCollection<SdtSessionRoleSDT>( context, "SessionRoleSDT", "jalnora.security");
			AV11Application = new SdtApplicationSDT(context);
			scmdbuf = "" ;
			P00G22_A311AppGUID = new string[] {""} ;
			P00G22_A1RepId = new int[1] ;
			P00G22_A131AppId = new long[1] ;
			A311AppGUID = "" ;
			P00G23_A605AppMnuGUID = new string[] {""} ;
			P00G23_A131AppId = new long[1] ;
			P00G23_A1RepId = new int[1] ;
			P00G23_A604AppMnuId = new long[1] ;
			A605AppMnuGUID = "" ;
			// The array groups follow cursor order (0 for the application lookup, 1 for the menu
			// lookup), and each group's arrays follow that cursor's column order.
			pr_default = new DataStoreProvider(context, new applicationusergetmenubyguid__default(),
				new Object[][] {
					new Object[] {
					P00G22_A311AppGUID, P00G22_A1RepId, P00G22_A131AppId
					}
					, new Object[] {
					P00G23_A605AppMnuGUID, P00G23_A131AppId, P00G23_A1RepId, P00G23_A604AppMnuId
					}
				}
			);
			// Clears the context error code before the procedure runs.
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private long A131AppId ;
		private long A604AppMnuId ;
		private long AV19MenuId ;
		private string AV17GUID ;
		private string scmdbuf ;
		private string A311AppGUID ;
		private string A605AppMnuGUID ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P00G22_A311AppGUID ;
		private int[] P00G22_A1RepId ;
		private long[] P00G22_A131AppId ;
		private string[] P00G23_A605AppMnuGUID ;
		private long[] P00G23_A131AppId ;
		private int[] P00G23_A1RepId ;
		private long[] P00G23_A604AppMnuId ;
		private SdtMenuOptionListSDT aP3_Menu ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private GXBaseCollection<SdtSessionRoleSDT> AV15Roles ;
		private SdtCacheRepository AV18CacheRepository ;
		private SdtMenuAdditionalParametersSDT AV10AdditionalParameters ;
		private SdtApplicationSDT AV21pApplication ;
		private SdtApplicationSDT AV11Application ;
		private SdtMenuOptionListSDT AV9Menu ;
		private SdtSessionSDT AV13Session ;
	}

}
