/*
 * Adds an option to an existing application menu by passing an "Insert" request to
 * applicationmenuoptionapi, and reports the outcome through an isOk flag and an error list.
 * execute copies the arguments into fields, resets state in initialize, runs ExecutePrivate and
 * copies the results back out. A menu whose Id is 0 is rejected with error 237 and the API is
 * never called. cleanup runs at the end of both branches.
 */
namespace GeneXus.Security.API
{
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Programs;
   using GeneXus.Search;
   using GeneXus.Web;
   using GeneXus.Http;
   using GeneXus.Mail;
   using GeneXus.Http.Server;
   using GeneXus.Application;
   using GeneXus.Mime;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System.Drawing.Printing;
   using System.Web.UI;
   using System.Xml.Serialization;
   using System.Web.SessionState;
   using System.Web;
   using Jalnora.Security.API;
   using GeneXus.Programs.genexussecuritycommon;
 
   public class applicationmenuaddmenuoption : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores, and sets IsMain
      /// so cleanup also closes this context's connections.
      /// </summary>
      public applicationmenuaddmenuoption( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested constructor: shares the caller's context and leaves IsMain false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public applicationmenuaddmenuoption( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                           long aP1_ApplicationId ,
                           SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                           out bool aP3_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV9ApplicationMenu = aP0_ApplicationMenu;
         this.AV14ApplicationId = aP1_ApplicationId;
         this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
         this.AV13isOk = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP3_isOk=this.AV13isOk;
         aP4_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Same work as execute, but the error list is the return value. The errors out argument is
      /// stored in a field that nothing else reads.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                                                       long aP1_ApplicationId ,
                                                       SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                                                       out bool aP3_isOk )
      {
         execute(aP0_ApplicationMenu, aP1_ApplicationId, aP2_ApplicationMenuOption, out aP3_isOk, out aP4_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Copies the same inputs but runs through SubmitImpl rather than initialize and
      /// ExecutePrivate. The outputs are read as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                                 long aP1_ApplicationId ,
                                 SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                                 out bool aP3_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV9ApplicationMenu = aP0_ApplicationMenu;
         this.AV14ApplicationId = aP1_ApplicationId;
         this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
         this.AV13isOk = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_isOk=this.AV13isOk;
         aP4_Errors=this.AV12Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV13isOk = false;
         // Example: a menu with Id 15 goes on to the insert, while Id 0 falls to the else branch
         // and gets a single error 237 whose text comes from gxdomaingamerrormessages.
         if ( ! ( (0==AV9ApplicationMenu.gxTpr_Id) ) )
         {
            // The API's out collection replaces AV12Errors, so success depends only on that
            // collection being empty.
            new applicationmenuoptionapi(context ).execute( "Insert",  AV14ApplicationId,  AV9ApplicationMenu.gxTpr_Id,  AV10ApplicationMenuOption, out  AV12Errors) ;
            if ( AV12Errors.Count == 0 )
            {
               AV13isOk = true;
            }
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 237;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Cursors are always closed, but connections only when this instance created its own
      /// context.
      /// </summary>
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
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11Error = new SdtErrorSDT(context);
      }

      private long AV14ApplicationId ;
      private bool AV13isOk ;
      private bool aP3_isOk ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private SdtApplicationMenuSDT AV9ApplicationMenu ;
      private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtErrorSDT AV11Error ;
   }

}
