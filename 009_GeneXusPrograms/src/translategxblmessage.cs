/*
 * Maps a business-layer message text to a localized GXquery message. executePrivate compares the
 * input against a fixed set of English texts in order, and on the first match fetches the message
 * resource for that key through context.GetMessage. Input that matches none of them is returned
 * unchanged. The execute, executeUdp and executeSubmit entry points follow the same store-inputs,
 * initialize, executePrivate pattern, and cleanup closes connections only for a standalone
 * instance.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GxClasses.Web;
namespace GeneXus.Programs
{
   public class translategxblmessage : GXProcedure
   {
      public translategxblmessage( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup does not close its connections.
      /// </summary>
      public translategxblmessage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_BLMessage ,
                           out string aP1_TranslatedMessage )
      {
         this.AV8BLMessage = aP0_BLMessage;
         // The output is reset to empty before each run, so a value from an earlier call on this
         // instance is not returned.
         this.AV9TranslatedMessage = "" ;
         initialize();
         executePrivate();
         aP1_TranslatedMessage=this.AV9TranslatedMessage;
      }

      public string executeUdp( string aP0_BLMessage )
      {
         this.AV8BLMessage = aP0_BLMessage;
         this.AV9TranslatedMessage = "" ;
         initialize();
         executePrivate();
         aP1_TranslatedMessage=this.AV9TranslatedMessage;
         return AV9TranslatedMessage ;
      }

      /// <summary>
      /// Translation happens on a separate standalone instance queued to the thread pool; the out
      /// value here is this instance's field, not that worker's translation.
      /// </summary>
      public void executeSubmit( string aP0_BLMessage ,
                                 out string aP1_TranslatedMessage )
      {
         translategxblmessage objtranslategxblmessage;
         objtranslategxblmessage = new translategxblmessage();
         objtranslategxblmessage.AV8BLMessage = aP0_BLMessage;
         objtranslategxblmessage.AV9TranslatedMessage = "" ;
         objtranslategxblmessage.context.SetSubmitInitialConfig(context);
         objtranslategxblmessage.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objtranslategxblmessage);
         aP1_TranslatedMessage=this.AV9TranslatedMessage;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((translategxblmessage)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The checks use StringUtil.StrCmp against whole message texts and are tried in order, so
         // the first match decides the resource key.
         if ( StringUtil.StrCmp(AV8BLMessage, "Invalid characters in name.") == 0 )
         {
            AV9TranslatedMessage = context.GetMessage( "GXQUERY_MSG_InvalidadCharsInName", "");
         }
         else if ( StringUtil.StrCmp(AV8BLMessage, "Empty name is not allowed.") == 0 )
         {
            AV9TranslatedMessage = context.GetMessage( "GXQUERY_MSG_EmptyNameIsNotAllowed", "");
         }
         else if ( StringUtil.StrCmp(AV8BLMessage, "No relationship found among attributes.") == 0 )
         {
            AV9TranslatedMessage = context.GetMessage( "GXQUERY_MSG_NoRelationshipBetweenAttributes", "");
         }
         else if ( GxRegex.IsMatch(AV8BLMessage,"Query '(\\w*)' already exists.") )
         {
            AV9TranslatedMessage = context.GetMessage( "GXQUERY_MSG_QueryAlreadyExists", "");
         }
         else if ( StringUtil.StrCmp(AV8BLMessage, "Not Authorized.") == 0 )
         {
            AV9TranslatedMessage = context.GetMessage( "GXQUERY_MSG_NotAuthorized", "");
         }
         else
         {
            // Unrecognized messages pass through untranslated, so callers always receive some
            // text.
            AV9TranslatedMessage = AV8BLMessage;
         }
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

      public override void initialize( )
      {
         // Clears the context's error code before each run.
         context.Gx_err = 0;
      }

      private string AV8BLMessage ;
      private string AV9TranslatedMessage ;
      private string aP1_TranslatedMessage ;
   }

}
