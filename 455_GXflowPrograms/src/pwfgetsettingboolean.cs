/*
               File: PWFGetSettingBoolean
        Description: Get Setting Boolean
       Program type: Main program
          Main DBMS: 
*/
using GeneXus.Core.genexus.common;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
namespace GXflow.Programs {
   /// <summary>
   /// Reads one workflow setting, chosen by a numeric preference id, and turns it into a boolean.
   /// The text comes from pwfgetsetting, and the result is true only when that text parses to the
   /// number 1. A caller uses execute to get the result through an out parameter, or executeUdp to
   /// get it as a return value; executeSubmit runs the work through SubmitImpl and does not call
   /// initialize first. The parameterless constructor creates its own context and marks the run as
   /// main, so cleanup closes its connections. The constructor that takes a context shares the
   /// caller's context and leaves its connections open.
   /// </summary>
   public class pwfgetsettingboolean : GXProcedure
   {
      public pwfgetsettingboolean( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfgetsettingboolean( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_WFPrefId ,
                           out bool aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         // The result is reset before running, so a value left from an earlier call on the same
         // instance is never returned when ExecutePrivate does not get to assign it.
         this.AV10result = false ;
         initialize();
         ExecuteImpl();
         aP1_result=this.AV10result;
      }

      public bool executeUdp( short aP0_WFPrefId )
      {
         // The private aP1_result field only receives the out value. The returned value is read
         // from AV10result, which execute has just filled.
         execute(aP0_WFPrefId, out aP1_result);
         return AV10result ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out bool aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = false ;
         SubmitImpl();
         aP1_result=this.AV10result;
      }

      protected override void ExecutePrivate( )
      {
         // Parses the setting text with "." as the decimal separator and compares it with decimal
         // 1. A setting of "1" gives 1, so the result is true; "0" gives 0, so the result is
         // false.
         AV10result = NumberUtil.Val( new GXflow.Programs.pwfgetsetting(context).executeUdp(  AV12WFPrefId), ".") == Convert.ToDecimal( 1) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created its own context, so a caller
         // that passed in a shared context keeps its connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      /// <summary>
      /// Reads the value from configuration on first use and caches it in a static field shared by
      /// all instances. When the key is absent, it falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( ((string)_GXflowDataStore)== null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) { _GXflowDataStore = "Default" ; }
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if ( ((string)_GXflowDBSchema)== null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) { _GXflowDBSchema = "" ; }
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( ((string)_GXFlowDeclareRI)== null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) { _GXFlowDeclareRI = "" ; }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Turns a configured schema such as "wf" into the prefix "wf.", and gives an empty prefix
      /// when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( ! String.IsNullOrEmpty(GXflowDBSchema) )
            {
               return(GXflowDBSchema+".") ;
            }
            else
            {
               return("") ;
            }
         }

      }

      private short AV12WFPrefId ;
      private bool AV10result ;
      private bool aP1_result ;
   }

}
