/*
 * Returns query metadata as one line of plain text. The web entry point makes sure a session
 * cookie exists, reads the first parameter and runs the main routine. That routine calls
 * getmetadatas and joins each item's id and name into one semicolon-separated string for the
 * response. The class can also run inside a caller's context, or on a thread-pool thread with its
 * own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
   public class agetmetadatasajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         this.context.SetDefaultTheme("GXquery") ;
         this.initialize();
         // If there is no GX_SESSION_ID cookie, one is set to the encryption key encrypted under
         // the server key. The next step decrypts the cookie back into GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // nGotPars is only read here, so with its default of 0 the first web parameter is always
         // read.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( GxWebError == 0 )
         {
            this.executePrivate();
         }
         cleanup( ) ;
      }

      public agetmetadatasajax( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // IsMain marks that this instance created its own context, so cleanup closes the
         // connections.
         IsMain = true ;
         context.SetDefaultTheme("GXquery") ;
      }

      public agetmetadatasajax( IGxContext context )
      {
         this.context = context ;
         // With a caller's context, IsMain is false and cleanup leaves the connections open for
         // the caller.
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         agetmetadatasajax objagetmetadatasajax;
         objagetmetadatasajax = new agetmetadatasajax();
         // The new instance takes the submit settings from the current context and then runs on a
         // thread-pool thread.
         objagetmetadatasajax.context.SetSubmitInitialConfig(context);
         objagetmetadatasajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( (o) => objagetmetadatasajax.executePrivateCatch(o), objagetmetadatasajax);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((agetmetadatasajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Any failure on the background thread is logged under this fixed source name and then
            // rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // The Content-Type header is added only for requests that are not Ajax.
            AV8HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         GXt_objcol_SdtGXqueryMetadata1 = AV10Metadatas;
         // getmetadatas fills the out collection, and the result then replaces AV10Metadatas.
         new getmetadatas(context ).execute( true, out  GXt_objcol_SdtGXqueryMetadata1) ;
         AV10Metadatas = GXt_objcol_SdtGXqueryMetadata1;
         AV11Str = "";
         AV14GXV1 = 1;
         // The collection is indexed from 1 to Count, so an empty collection writes an empty
         // string.
         while ( AV14GXV1 <= AV10Metadatas.Count )
         {
            AV9Metadata = ((SdtGXqueryMetadata)AV10Metadatas.Item(AV14GXV1));
            // A separator is added only after the first item, so items (1, A) and (2, B) give
            // "1;A;2;B".
            AV11Str = AV11Str + ((StringUtil.StrCmp(AV11Str, "")==0) ? "" : ";") + AV9Metadata.gxTpr_Id + ";" + AV9Metadata.gxTpr_Name;
            AV14GXV1 = (int)(AV14GXV1+1);
         }
         AV8HttpResponse.AddString(AV11Str);
         // Any pending redirect location is followed and then cleared so it is not reused.
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         // executePrivate runs cleanup itself, and webExecute calls cleanup again afterwards.
         cleanup();
      }

      public void cleanup( )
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
      /// Resets the fields, creates a new response and new collections, and clears the context
      /// error code before each run.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV8HttpResponse = new GxHttpResponse( context);
         AV10Metadatas = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryMetadata1 = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs");
         AV11Str = "";
         AV9Metadata = new SdtGXqueryMetadata(context);
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private int AV14GXV1 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV11Str ;
      private bool entryPointCalled ;
      private GxHttpResponse AV8HttpResponse ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
      private IGxCollection AV10Metadatas ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
      private IGxCollection GXt_objcol_SdtGXqueryMetadata1 ;
      private SdtGXqueryMetadata AV9Metadata ;
   }

}
