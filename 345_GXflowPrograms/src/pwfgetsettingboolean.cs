/*
 * Reads a numeric preference and returns it as a boolean. ExecutePrivate asks pwfgetsetting for
 * the setting's text by preference id, parses it as a number with "." as the decimal separator,
 * and compares it with 1. Only a value equal to one gives true. initialize has nothing to prepare,
 * because no cursors or objects are kept.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using System;
using System.Web;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class pwfgetsettingboolean : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close connections.
      /// </summary>
      public pwfgetsettingboolean( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call sharing the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pwfgetsettingboolean( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result is preset to false and then replaced by the outcome of ExecutePrivate.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           out bool aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = false ;
         initialize();
         ExecutePrivate();
         aP1_result=this.AV10result;
      }

      /// <summary>
      /// Function-style wrapper that returns the same flag execute produces.
      /// </summary>
      public bool executeUdp( short aP0_WFPrefId )
      {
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
         // The comparison is numeric, not textual, so "1" and "1.00" both give true, while "0" and
         // "2" give false.
         AV10result = NumberUtil.Val( new GXflow.Programs.pwfgetsetting(context).executeUdp( AV12WFPrefId), ".") == Convert.ToDecimal( 1);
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
      /// Empty because the procedure keeps no cursors or objects between steps.
      /// </summary>
      public override void initialize( )
      {
      }

      /// <summary>
      /// Static cache of the data store name, with "Default" as the fallback.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short AV12WFPrefId ;
      private bool AV10result ;
      private bool aP1_result ;
   }
}
