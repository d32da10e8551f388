/*
 * Returns a user's preference as a boolean. It delegates the lookup to pwfgetusersetting and
 * treats the stored text as true only when it reads numerically as 1. execute runs synchronously
 * on the caller's thread. executeSubmit runs a fresh instance on the thread pool. Both paths end
 * in executePrivate, which calls cleanup itself, so each run closes its cursors and, when it owns
 * the context, its connections.
 */
using System;
 using GeneXus.Configuration;
 using GeneXus.Data;
 using GeneXus.Data.ADO;
 using GeneXus.Data.NTier;
 using GeneXus.Data.NTier.ADO;
 using GeneXus.Procedure;
 using GeneXus.Utils;
 using System.Xml.Serialization;
using System.Web;
 using GeneXus.Application;
 using GeneXus.Http;
 using GeneXus.Http.Server;
 using System.Threading;
namespace GXflow.Programs {
   public class pwfgetusersettingboolean : GXProcedure
   {
      /// <summary>
      /// A standalone instance creates its own context and loads the data stores. IsMain is set to
      /// true so that cleanup closes the connections this instance opened.
      /// </summary>
      public pwfgetusersettingboolean( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfgetusersettingboolean( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result is set to false before the lookup and copied to the out parameter only after
      /// executePrivate returns.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           short aP1_WFPrefId ,
                           out bool aP2_result )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV9WFPrefId = aP1_WFPrefId;
         this.AV8result = false ;
         initialize();
         executePrivate();
         aP2_result=this.AV8result;
      }

      public bool executeUdp( string aP0_WFUsrCod ,
                              short aP1_WFPrefId )
      {
         // aP2_result is only a scratch target for the out argument; the value comes back through
         // AV8result.
         execute(aP0_WFUsrCod, aP1_WFPrefId, out aP2_result);
         return AV8result ;
      }

      /// <summary>
      /// The work runs on a new instance with a copy of the submit configuration and the current
      /// culture, and this call returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 short aP1_WFPrefId ,
                                 out bool aP2_result )
      {
         pwfgetusersettingboolean objpwfgetusersettingboolean;
         objpwfgetusersettingboolean = new pwfgetusersettingboolean();
         objpwfgetusersettingboolean.AV10WFUsrCod = aP0_WFUsrCod;
         objpwfgetusersettingboolean.AV9WFPrefId = aP1_WFPrefId;
         objpwfgetusersettingboolean.AV8result = false ;
         objpwfgetusersettingboolean.context.SetSubmitInitialConfig(context);
         objpwfgetusersettingboolean.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetusersettingboolean);
         aP2_result=this.AV8result;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetusersettingboolean)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception, then rethrows it with its original stack trace.
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV11WFUsrPrefValue;
         // GXt_char1 is a temporary that receives the out value before it is stored in
         // AV11WFUsrPrefValue.
         new pwfgetusersetting(context ).execute(  AV10WFUsrCod,  AV9WFPrefId, out  GXt_char1) ;
         AV11WFUsrPrefValue = GXt_char1;
         // Parses the value with "." as the decimal separator and compares it with 1. For example,
         // "1" gives true, while "0" or "2" gives false.
         AV8result = (bool)(NumberUtil.Val( AV11WFUsrPrefValue, ".")==Convert.ToDecimal( 1));
         cleanup();
      }

      /// <summary>
      /// Runs at the end of every executePrivate, so an instance is finished after one execution.
      /// </summary>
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

      public override void initialize( )
      {
         AV11WFUsrPrefValue = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Each of these settings is read from configuration once and cached in a static field. The
      /// fallbacks are "Default" for the data store and an empty string for the schema and the RI
      /// setting.
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      private short AV9WFPrefId ;
      private String AV11WFUsrPrefValue ;
      private String GXt_char1 ;
      private bool AV8result ;
      private String AV10WFUsrCod ;
      private bool aP2_result ;
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

}
