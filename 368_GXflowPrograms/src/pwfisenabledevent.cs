/*
 * Works out whether a given event preference is in effect. It reads two boolean settings through
 * pwfgetsettingboolean, the fixed setting 1300 and the setting numbered by the caller's WFPrefId,
 * and returns true only if both are true. No database access is done here directly.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   public class pwfisenabledevent : GXProcedure
   {
      string GXflowDataStore
      {
         get
         {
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

      string GXflowDBSchema
      {
         get
         {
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

      string GXFlowDeclareRI
      {
         get
         {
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

      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      /// <summary>
      /// The standalone constructor owns a new context, so cleanup closes its connections; the
      /// other constructor reuses the caller's context.
      /// </summary>
      public pwfisenabledevent( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfisenabledevent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result starts as false and is overwritten once ExecutePrivate has read both settings.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           out bool aP1_enabled )
      {
         this.AV13WFPrefId = aP0_WFPrefId;
         this.AV18enabled = false ;
         initialize();
         ExecutePrivate();
         aP1_enabled=this.AV18enabled;
      }

      /// <summary>
      /// aP1_enabled only receives the out value; the result is returned from AV18enabled.
      /// </summary>
      public bool executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_enabled);
         return AV18enabled ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out bool aP1_enabled )
      {
         this.AV13WFPrefId = aP0_WFPrefId;
         this.AV18enabled = false ;
         SubmitImpl();
         aP1_enabled=this.AV18enabled;
      }

      protected override void ExecutePrivate( )
      {
         // Both settings are always read, each into its own temporary, before they are combined,
         // so the second lookup runs even when the first is false.
         GXt_boolean1 = AV18enabled;
         new pwfgetsettingboolean(context ).execute(  1300, out  GXt_boolean1) ;
         GXt_boolean2 = AV18enabled;
         new pwfgetsettingboolean(context ).execute(  AV13WFPrefId, out  GXt_boolean2) ;
         // Example: setting 1300 true and the preference false gives false; only true and true
         // gives true.
         AV18enabled = (bool)(GXt_boolean1&&GXt_boolean2);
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

      public override void initialize( )
      {
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private short AV13WFPrefId ;
      private bool AV18enabled ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool aP1_enabled ;
   }

}
