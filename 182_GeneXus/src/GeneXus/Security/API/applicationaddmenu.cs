/*
 * Adds a menu to an application through the security API. execute takes the application and menu,
 * and ExecutePrivate opens the repository connection. When the application has a non-zero Id,
 * ExecutePrivate asks applicationmenuapi to insert the menu. The outcome comes back as an isOk
 * flag plus an error collection: isOk is true only when the insert reports no errors, while a
 * connection error or an Id of 0 leaves it false with the errors filled. cleanup runs on every
 * path and closes connections only when this procedure built its own context.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class applicationaddmenu : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, so IsMain is true and cleanup
      /// closes the connections opened here.
      /// </summary>
      public applicationaddmenu( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use inside a caller's context; IsMain false keeps cleanup from closing connections
      /// the caller still owns.
      /// </summary>
      public applicationaddmenu( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are copied to fields and isOk is reset first; initialize then runs before
      /// ExecutePrivate so the cache objects exist before the connection call fills them, and
      /// results are read back from the fields afterwards.
      /// </summary>
      public void execute( SdtApplicationSDT aP0_Application ,
                           SdtApplicationMenuSDT aP1_ApplicationMenu ,
                           out bool aP2_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8Application = aP0_Application;
         this.AV9ApplicationMenu = aP1_ApplicationMenu;
         this.AV11isOk = false ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOk=this.AV11isOk;
         aP3_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Same work as execute, but returns the error collection directly and keeps only isOk as an
      /// out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                       SdtApplicationMenuSDT aP1_ApplicationMenu ,
                                                       out bool aP2_isOk )
      {
         execute(aP0_Application, aP1_ApplicationMenu, out aP2_isOk, out aP3_Errors);
         return AV10Errors ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly; outputs
      /// are read from the same fields.
      /// </summary>
      public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 SdtApplicationMenuSDT aP1_ApplicationMenu ,
                                 out bool aP2_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8Application = aP0_Application;
         this.AV9ApplicationMenu = aP1_ApplicationMenu;
         this.AV11isOk = false ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOk=this.AV11isOk;
         aP3_Errors=this.AV10Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Fills the cache repository and replaces AV10Errors with this call's own error list, so
         // a connection error is exactly what the caller receives, with isOk still false.
         new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV14CacheConnectionCli, out  AV10Errors) ;
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV11isOk = false;
         if ( AV8Application.gxTpr_Id != 0 )
         {
            // The menu is passed by ref so whatever the API writes back reaches the caller's
            // object; isOk turns true only when the API returns an empty error list.
            new applicationmenuapi(context ).execute(  AV13CacheRepository, "Insert",  AV8Application.gxTpr_Id, ref  AV9ApplicationMenu, out  AV10Errors) ;
            if ( AV10Errors.Count == 0 )
            {
               AV11isOk = true;
            }
         }
         else
         {
            // An Id of 0 gets no insert: error code 39 is added, with its text looked up from the
            // error-message domain, and isOk stays false.
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 39;
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
            AV10Errors.Add(AV12Error, 0);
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

      /// <summary>
      /// Creates empty holders for the errors, cache repository, connection and error so the out
      /// and ref calls in ExecutePrivate have objects to work with.
      /// </summary>
      public override void initialize( )
      {
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV13CacheRepository = new SdtCacheRepository(context);
         AV14CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12Error = new SdtErrorSDT(context);
      }

      private bool AV11isOk ;
      private SdtApplicationSDT AV8Application ;
      private SdtApplicationMenuSDT AV9ApplicationMenu ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtCacheConnectionCli AV14CacheConnectionCli ;
      private SdtErrorSDT AV12Error ;
      private bool aP2_isOk ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
