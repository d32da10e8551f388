/*
 * Resolves the main menu a user sees for one application and returns it with any errors. The
 * execute methods store the inputs, and ExecutePrivate loads the cache repository, session and
 * roles. If that loading reports no errors, it completes the application's data from the cache
 * when needed and then fetches the menu for the application's main menu id. Results pass back
 * through the AV9Menu and AV8Errors fields, and cleanup closes cursors after every run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class applicationgetusermainmenu : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads data stores, so IsMain is true and
		/// cleanup also closes this context's connections.
		/// </summary>
		public applicationgetusermainmenu( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false leaves the caller's connections open.
		/// </summary>
		public applicationgetusermainmenu( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtApplicationSDT aP0_pApplication ,
							 SdtMenuAdditionalParametersSDT aP1_AdditionalParameters ,
							 out SdtMenuOptionListSDT aP2_Menu ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV18pApplication = aP0_pApplication;
			this.AV10AdditionalParameters = aP1_AdditionalParameters;
			this.AV9Menu = new SdtMenuOptionListSDT(context) ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces the menu and error collections just created with new empty ones,
			// so a run that stops early returns an empty menu.
			initialize();
			ExecutePrivate();
			aP2_Menu=this.AV9Menu;
			aP3_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Returns the error collection directly; the error out value lands in the private
		/// aP3_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_pApplication ,
														 SdtMenuAdditionalParametersSDT aP1_AdditionalParameters ,
														 out SdtMenuOptionListSDT aP2_Menu )
		{
			execute(aP0_pApplication, aP1_AdditionalParameters, out aP2_Menu, out aP3_Errors);
			return AV8Errors ;
		}

		public void executeSubmit( SdtApplicationSDT aP0_pApplication ,
								   SdtMenuAdditionalParametersSDT aP1_AdditionalParameters ,
								   out SdtMenuOptionListSDT aP2_Menu ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV18pApplication = aP0_pApplication;
			this.AV10AdditionalParameters = aP1_AdditionalParameters;
			this.AV9Menu = new SdtMenuOptionListSDT(context) ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Menu=this.AV9Menu;
			aP3_Errors=this.AV8Errors;
		}

		protected override void ExecutePrivate( )
		{
			new getrepositoryandsessionfordynamicmenu(context ).execute( out  AV17CacheRepository, out  AV13Session, out  AV15Roles, out  AV8Errors) ;
			// Any error from loading the repository or session skips all menu work, leaving the
			// menu empty and returning those errors.
			if ( AV8Errors.Count == 0 )
			{
				AV11Application = AV18pApplication;
				// A zero id or a blank guid (trailing spaces trimmed) means the application is
				// incomplete, so it is looked up in the cache and may be replaced through ref.
				if ( (0==AV11Application.gxTpr_Id) || String.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Guid)) )
				{
					new gamgetcacheapplicationdata(context ).execute(  AV17CacheRepository,  AV11Application.gxTpr_Id,  AV11Application.gxTpr_Guid, "", ref  AV11Application) ;
				}
				// A main menu id of 0 yields an empty menu and no errors.
				if ( ! (0==AV11Application.gxTpr_Mainmenuid) )
				{
					new internalapplicationusergetmenu(context ).execute(  AV17CacheRepository,  AV13Session,  AV15Roles,  AV11Application,  AV11Application.gxTpr_Mainmenuid,  AV10AdditionalParameters,  0, out  AV9Menu, out  AV8Errors) ;
				}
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
			AV9Menu = new SdtMenuOptionListSDT(context) ;
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			AV17CacheRepository = new SdtCacheRepository(context);
			AV13Session = new SdtSessionSDT(context);
			AV15Roles = new GXBaseCollection<SdtSessionRoleSDT>( context, "SessionRoleSDT", "genexus.security") ;
			AV11Application = new SdtApplicationSDT(context);
		}

		private SdtApplicationSDT AV18pApplication ;
		private SdtMenuAdditionalParametersSDT AV10AdditionalParameters ;
		private SdtMenuOptionListSDT AV9Menu ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private SdtCacheRepository AV17CacheRepository ;
		private SdtSessionSDT AV13Session ;
		private GXBaseCollection<SdtSessionRoleSDT> AV15Roles ;
		private SdtApplicationSDT AV11Application ;
		private SdtMenuOptionListSDT aP2_Menu ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
