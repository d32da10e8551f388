/*
 * Maps a process definition status code to a state word. "Y" gives "enabled", "N" gives
 * "disabled", and any other value, including an empty one, also gives "enabled". An entry point
 * stores the code, runs initialize and executePrivate, and hands back the state without touching
 * the database. pwfgeteventbyid calls it with its own context to translate state-change codes.
 */
namespace GXflow.Programs
{
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Reports;
   using GeneXus.Procedure;
   using System;
   using System.Threading;
   using System.Xml.Serialization;
   public class pwfgetprocessdefinitionstate : GXProcedure
   {
      /// <summary>
      /// Standalone use creates and owns its own context, so cleanup closes its connections.
      /// </summary>
      public pwfgetprocessdefinitionstate( )
      {
         context = new GeneXus.Application.GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used with the caller's context; IsMain stays false so cleanup does not close the shared
      /// connections.
      /// </summary>
      public pwfgetprocessdefinitionstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Returns the state word through an out parameter. The state starts empty, and
      /// executePrivate sets it on every path.
      /// </summary>
      public void execute( string aP0_WFStsCod ,
                           out string aP1_state )
      {
         this.AV8WFStsCod = aP0_WFStsCod;
         this.AV10state = "" ;
         initialize();
         executePrivate();
         aP1_state=this.AV10state;
      }

      /// <summary>
      /// Same mapping, but the state is returned as the function result.
      /// </summary>
      public string executeUdp( string aP0_WFStsCod )
      {
         this.AV8WFStsCod = aP0_WFStsCod;
         this.AV10state = "" ;
         initialize();
         executePrivate();
         aP1_state=this.AV10state;
         return AV10state ;
      }

      /// <summary>
      /// Queues the mapping on a thread-pool thread using a new instance, and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_WFStsCod ,
                                 out string aP1_state )
      {
         pwfgetprocessdefinitionstate objpwfgetprocessdefinitionstate;
         objpwfgetprocessdefinitionstate = new pwfgetprocessdefinitionstate();
         objpwfgetprocessdefinitionstate.AV8WFStsCod = aP0_WFStsCod;
         objpwfgetprocessdefinitionstate.AV10state = "" ;
         objpwfgetprocessdefinitionstate.context.SetSubmitInitialConfig(context);
         objpwfgetprocessdefinitionstate.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetprocessdefinitionstate);
         aP1_state=this.AV10state;
      }

      /// <summary>
      /// Runs the queued instance; any exception is logged and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pwfgetprocessdefinitionstate stateInfoInner = (pwfgetprocessdefinitionstate)stateInfo;
            stateInfoInner.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The codes are compared as exact strings. Example: "N" gives "disabled", while "X" falls
         // through to the last branch and gives "enabled".
         if ( StringUtil.StrCmp(AV8WFStsCod, "Y") == 0 )
         {
            AV10state = "enabled";
         }
         else if ( StringUtil.StrCmp(AV8WFStsCod, "N") == 0 )
         {
            AV10state = "disabled";
         }
         else
         {
            AV10state = "enabled";
         }
         // cleanup runs after the mapping on every path.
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
      /// Only clears the context error code, since there are no cursors to set up.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Configuration values are cached in static fields after the first read. Missing keys fall
      /// back to "Default" here and to an empty string for the schema and RI settings.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema "wf" gives the prefix "wf.", and an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return (GXflowDBSchema+".") ;
            }
            return string.Empty ;
         }
      }
      private string AV8WFStsCod ;
      private string AV10state ;
      private string aP1_state ;
   }

}
