/*
 * Sends the caller to the GAM dashboard page. It first asks gamgetrepositoryconnection for the
 * repository settings, whose Enabletracing value turns the start and end trace messages on. It
 * then turns the page name into a link with formatLink and passes it to CallWebObject before
 * cleanup runs. The parameterless constructor owns a new context, while the other shares the
 * caller's.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamgobackendhome : GXProcedure
	{
      private string AV9URL ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;

      /// <summary>
      /// Standalone entry point: IsMain true makes cleanup close the connections of this private
      /// context.
      /// </summary>
      public gamgobackendhome( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: the caller's context is shared, and IsMain false keeps cleanup from closing
      /// its connections.
      /// </summary>
      public gamgobackendhome( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         // initialize must come first so that the objects passed by ref and out to
         // gamgetrepositoryconnection exist.
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV11CacheConnectionCli, out  AV12Errors) ;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-" + "==+++GAMGoBackendHome ====== START ---");
         }
         AV9URL = "GAM_Dashboard";
         AV9URL = "GAM_Dashboard.aspx";
         CallWebObject(formatLink(AV9URL) );
         context.wjLocDisableFrm = 0;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-" + "&URL...:" + AV9URL);
            context.StatusMessage( "GAMTrace-" + "==++-GAMGoBackendHome ====== END !!!");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are always closed; connections are closed only when this procedure created the
         // context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9URL = "";
      }

	}

}
