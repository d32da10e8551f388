/*
 * Returns the token of the current session, or an empty string when the session lookup reports
 * errors. In that case the errors are handed to gamsaverepositoryerror instead of being returned.
 * The procedure holds no data cursors, and initialize only prepares the session and error objects
 * that executePrivate fills.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Threading;
using System.Web;
namespace Jalnora.Security.API {
   public class getcurrentsessiontoken : GXProcedure
   {
      public getcurrentsessiontoken( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public getcurrentsessiontoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must precede executePrivate so the session and error objects exist before
      /// getcurrentsession fills them.
      /// </summary>
      public void execute( out string aP0_Token )
      {
         this.AV8Token = "" ;
         initialize();
         executePrivate();
         aP0_Token=this.AV8Token;
      }

      public string executeUdp( )
      {
         this.AV8Token = "" ;
         initialize();
         executePrivate();
         aP0_Token=this.AV8Token;
         return AV8Token ;
      }

      /// <summary>
      /// The lookup is queued on a fresh instance and this method returns immediately, so aP0_Token
      /// is taken from this instance's field rather than from the queued run.
      /// </summary>
      public void executeSubmit( out string aP0_Token )
      {
         getcurrentsessiontoken objgetcurrentsessiontoken;
         objgetcurrentsessiontoken = new getcurrentsessiontoken();
         objgetcurrentsessiontoken.AV8Token = "" ;
         objgetcurrentsessiontoken.context.SetSubmitInitialConfig(context);
         objgetcurrentsessiontoken.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetcurrentsessiontoken);
         aP0_Token=this.AV8Token;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getcurrentsessiontoken)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// The token is reset first, so any error from getcurrentsession leaves it empty rather than
      /// holding an earlier value.
      /// </summary>
      void executePrivate( )
      {
         AV8Token = "";
         new getcurrentsession(context ).execute( out  AV10Session, out  AV9Errors) ;
         if ( AV9Errors.Count == 0 )
         {
            AV8Token = AV10Session.gxTpr_Token;
         }
         else
         {
            new gamsaverepositoryerror(context ).execute(  AV9Errors) ;
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV10Session = new SdtSessionSDT(context);
         AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8Token ;
      private string aP0_Token ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtSessionSDT AV10Session ;
   }

}
