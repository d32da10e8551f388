/*
 * Reads a workflow setting by preference id through pwfgetsetting and returns it as a long. The
 * setting text is parsed as a number with "." as decimal separator, rounded half-to-even at 18
 * decimal places and then converted to long, which drops any remaining fraction.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   public class pwfgetsettingnumeric : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwfgetsettingnumeric( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfgetsettingnumeric( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_WFPrefId ,
                           out long aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         // The result is reset to 0 before each run.
         this.AV10result = 0 ;
         initialize();
         ExecutePrivate();
         aP1_result=this.AV10result;
      }

      public long executeUdp( short aP0_WFPrefId )
      {
         // The aP1_result field only receives the out value; the number is returned from
         // AV10result.
         execute(aP0_WFPrefId, out aP1_result);
         return AV10result ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out long aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = 0 ;
         SubmitImpl();
         aP1_result=this.AV10result;
      }

      protected override void ExecutePrivate( )
      {
         GXt_char1 = "" ;
         // The setting text for this id arrives in GXt_char1, which is cleared first.
         new pwfgetsetting(context ).execute( AV12WFPrefId, out  GXt_char1) ;
         // The cast to long truncates toward zero after the rounding, so "12.7" gives 12 and
         // "-3.9" gives -3.
         AV10result = (long)(Math.Round(NumberUtil.Val( GXt_char1, "."), 18, MidpointRounding.ToEven));
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         GXt_char1 = "" ;
      }

      private short AV12WFPrefId ;
      private long AV10result ;
      private string GXt_char1 ;
      private long aP1_result ;
      /// <summary>
      /// Data-store name read once from configuration and cached in a static field; "Default" when
      /// unset.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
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
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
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
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
   }

}
