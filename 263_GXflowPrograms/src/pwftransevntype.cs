/*
 * Turns a numeric workflow event type into its localized display text by mapping each known code
 * to a GXWF_ message key and resolving it with the context's GetMessage. execute and executeUdp
 * run this on the calling thread, while executeSubmit runs it on a thread-pool thread with a new
 * instance and context. A code with no branch leaves the text empty. Configuration values for the
 * data store and schema are cached lazily in static fields.
 */
using GXflow.Programs;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Web;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Storage;
namespace GXflow.Programs {
   public class pwftransevntype : GXProcedure
   {
      public pwftransevntype( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwftransevntype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_eventType ,
                           string aP1_lang ,
                           out string aP2_translate )
      {
         this.AV8eventType = aP0_eventType;
         this.AV9lang = aP1_lang;
         this.AV22translate = "" ;
         // initialize clears the text again after the inputs are stored, so the type and language
         // kept in fields survive while the output starts empty.
         initialize();
         executePrivate();
         aP2_translate=this.AV22translate;
      }

      public string executeUdp( short aP0_eventType ,
                                string aP1_lang )
      {
         // The out value goes to a spare field; the text is returned from AV22translate.
         execute(aP0_eventType, aP1_lang, out aP2_translate);
         return AV22translate ;
      }

      public void executeSubmit( short aP0_eventType ,
                                 string aP1_lang ,
                                 out string aP2_translate )
      {
         pwftransevntype objpwftransevntype;
         objpwftransevntype = new pwftransevntype();
         objpwftransevntype.AV8eventType = aP0_eventType;
         objpwftransevntype.AV9lang = aP1_lang;
         objpwftransevntype.AV22translate = "" ;
         objpwftransevntype.context.SetSubmitInitialConfig(context);
         objpwftransevntype.initialize();
         // The new instance is filled and initialized before it is queued, so the worker sees the
         // inputs. Its context was seeded from the caller's with SetSubmitInitialConfig.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwftransevntype);
         aP2_translate=this.AV22translate;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwftransevntype)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Errors on the worker thread are logged, then rethrown.
            GXUtil.SaveToEventLog("RaltaVia", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The codes form an if-else chain checked in order. For example, eventType 3 fails the
         // first two tests and asks GetMessage for GXWF_PRIORITY_CHANGE.
         if ( AV8eventType == 1 )
         {
            AV22translate = context.GetMessage( "GXWF_NEW_INSTANCE", "");
         }
         else if ( AV8eventType == 2 )
         {
            AV22translate = context.GetMessage( "GXWF_STATE_CHANGE", "");
         }
         else if ( AV8eventType == 3 )
         {
            AV22translate = context.GetMessage( "GXWF_PRIORITY_CHANGE", "");
         }
         else if ( AV8eventType == 4 )
         {
            AV22translate = context.GetMessage( "GXWF_ASSIGNMENT_CHANGE", "");
         }
         else if ( AV8eventType == 5 )
         {
            AV22translate = context.GetMessage( "GXWF_DATA_CHANGE", "");
         }
         else if ( AV8eventType == 6 )
         {
            AV22translate = context.GetMessage( "GXWF_WARNING", "");
         }
         else if ( AV8eventType == 7 )
         {
            AV22translate = context.GetMessage( "GXWF_DEADLINE", "");
         }
         else if ( AV8eventType == 10 )
         {
            // Codes 8 and 9 have no branch; the chain resumes at 10 for the error text.
            AV22translate = context.GetMessage( "GXWF_ERROR", "");
         }
         else if ( AV8eventType == 20 )
         {
            AV22translate = context.GetMessage( "GXWF_CONDITION_NOT_SATISFIED", "");
         }
         else if ( AV8eventType == 21 )
         {
            AV22translate = context.GetMessage( "GXWF_RESOURCE_NOT_AVAILABLE", "");
         }
         else if ( AV8eventType == 30 )
         {
            AV22translate = context.GetMessage( "GXWF_EXTERNAL", "");
         }
         else if ( AV8eventType == 40 )
         {
            AV22translate = context.GetMessage( "GXWF_ACTION_PERFORMED", "");
         }
         // Any other code, such as 0 or 8, falls through every test and leaves AV22translate as
         // the empty string set by initialize.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that built its own context closes that context's connections before
         // ExitApp.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // Schema "WF" yields "WF."; an unset schema yields an empty prefix.
            if ( GXflowDBSchema != String.Empty)
               return  GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }

      public override void initialize( )
      {
         AV22translate = "";
         context.Gx_err = 0;
      }

      private short AV8eventType ;
      private string AV9lang ;
      private string AV22translate ;
      private string aP2_translate ;
      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
   }

}
