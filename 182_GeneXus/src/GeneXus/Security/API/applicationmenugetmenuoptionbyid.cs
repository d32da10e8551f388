/*
 * Looks up one option of an application menu and returns it together with a collection of errors.
 * Callers enter through execute, executeUdp or executeSubmit, which store the inputs in fields.
 * ExecutePrivate then opens the repository connection and checks that the application id, the
 * menu's Id and the option id are all non-zero. If they are, it asks applicationmenuoptionapi,
 * with the "Display" action, to fill in the option. Outputs are read back from the fields once the
 * run returns.
 */
namespace GeneXus.Security.API
{
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Programs;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Security;
	using GeneXus.Cache;
	using GeneXus.Reorg;
	using System.Security;
	using System.Web;
	using System.Xml.Serialization;
	using GeneXus;
	using Jalnora.Security.API;
	using GeneXus.Programs.genexussecuritycommon;
	/// <summary>
	/// applicationmenugetmenuoptionbyid
	/// </summary>
	public class applicationmenugetmenuoptionbyid : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and sets IsMain, so cleanup will close
		/// that context's connections.
		/// </summary>
		public applicationmenugetmenuoptionbyid( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);

		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, and IsMain false keeps cleanup from
		/// closing the caller's connections.
		/// </summary>
		public applicationmenugetmenuoptionbyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtApplicationMenuSDT aP0_ApplicationMenu ,
							 long aP1_ApplicationId ,
							 long aP2_MenuOptionId ,
							 out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9ApplicationMenu = aP0_ApplicationMenu;
			this.AV15ApplicationId = aP1_ApplicationId;
			this.AV14MenuOptionId = aP2_MenuOptionId;
			this.AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces the option and error objects created just above with new empty
			// ones. The returned objects are therefore the ones ExecutePrivate ends up holding.
			initialize();
			ExecutePrivate();
			aP3_ApplicationMenuOption=this.AV10ApplicationMenuOption;
			aP4_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuSDT aP0_ApplicationMenu ,
														 long aP1_ApplicationId ,
														 long aP2_MenuOptionId ,
														 out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption )
		{
			// Passes the aP4_Errors field as the out target. It returns AV12Errors, which execute
			// has just copied into that field, so both refer to the same collection.
			execute(aP0_ApplicationMenu, aP1_ApplicationId, aP2_MenuOptionId, out aP3_ApplicationMenuOption, out aP4_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( SdtApplicationMenuSDT aP0_ApplicationMenu ,
								   long aP1_ApplicationId ,
								   long aP2_MenuOptionId ,
								   out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9ApplicationMenu = aP0_ApplicationMenu;
			this.AV15ApplicationId = aP1_ApplicationId;
			this.AV14MenuOptionId = aP2_MenuOptionId;
			this.AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Unlike execute, this path calls neither initialize nor ExecutePrivate directly. The
			// outputs are read from the fields once SubmitImpl returns.
			SubmitImpl();
			aP3_ApplicationMenuOption=this.AV10ApplicationMenuOption;
			aP4_Errors=this.AV12Errors;
		}

      protected override void ExecutePrivate( )
      {
         // The out argument replaces AV12Errors with the connection call's own collection. Any
         // error there ends the procedure before the menu lookup.
         new gamgetrepositoryconnection(context ).execute( ref  AV17CacheRepository, out  AV16CacheConnectionCli, out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV13isOk = false;
         // A zero application id skips the lookup and adds error code 39 in the outer else branch.
         if ( ! (0==AV15ApplicationId) )
         {
            // For example, ApplicationId 5, menu Id 0 and option 3 adds error code 229 and returns
            // an option whose Id was never set.
            if ( ( AV9ApplicationMenu.gxTpr_Id != 0 ) && ( AV14MenuOptionId != 0 ) )
            {
               AV10ApplicationMenuOption.gxTpr_Id = AV14MenuOptionId;
               // The option goes in carrying only the requested Id; the "Display" call fills it in
               // place and again replaces AV12Errors with its own collection.
               new applicationmenuoptionapi(context ).execute("Display",  AV15ApplicationId,  AV9ApplicationMenu.gxTpr_Id,  AV10ApplicationMenuOption, out  AV12Errors) ;
               if ( AV12Errors.Count == 0 )
               {
                  AV13isOk = true;
               }
            }
            else
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 229;
               AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 39;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context);
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV17CacheRepository = new SdtCacheRepository(context);
         AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Error = new SdtErrorSDT(context);
      }

      private bool AV13isOk ;
      private long AV15ApplicationId ;
      private long AV14MenuOptionId ;
      private SdtApplicationMenuSDT AV9ApplicationMenu ;
      private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheRepository AV17CacheRepository ;
      private SdtCacheConnectionCli AV16CacheConnectionCli ;
      private SdtErrorSDT AV11Error ;
      private SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

}
