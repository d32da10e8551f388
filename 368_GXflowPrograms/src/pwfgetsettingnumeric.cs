/*
 * Returns a workflow preference, looked up by numeric id, as a whole number. The lookup is
 * delegated to pwfgetsetting with this procedure's context. The returned text is parsed with "."
 * as decimal separator, and any fraction is dropped when it is cast to long.
 */
using System;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GAMConnector = GeneXus.Security.Api.GAMConnector;
namespace GXflow.Programs {
   public class pwfgetsettingnumeric : GXProcedure
   {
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
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore ;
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
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema ;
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
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI ;
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String . Empty )
            {
               return (GXflowDBSchema + ".") ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Owns a new context, so IsMain = true makes cleanup close its connections.
      /// </summary>
      public pwfgetsettingnumeric( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context; IsMain = false leaves the connections open.
      /// </summary>
      public pwfgetsettingnumeric( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result starts at 0 and is set only by the body.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           out long aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = 0 ;
         initialize();
         ExecutePrivate();
         aP1_result=this.AV10result;
      }

      /// <summary>
      /// This function has been added as a replacement for the output parameters. It is not recommended to use it.
      /// </summary>
      public long executeUdp( short aP0_WFPrefId )
      {
         // The private aP1_result only absorbs the out argument; the method returns AV10result.
         execute(aP0_WFPrefId, out aP1_result);
         return AV10result ;
      }

      /// <summary>
      /// This function has been introduced as a workaround for a design issue. It is not recommended to use it.
      /// </summary>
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
         // Cleared first so no earlier value is left in the temporary if the call does not set it.
         GXt_char1 = "" ;
         // pwfgetsetting gets this procedure's context and writes the stored preference text into
         // GXt_char1.
         new pwfgetsetting(context ).execute( AV12WFPrefId, out  GXt_char1) ;
         // Rounding keeps up to 18 decimals and the cast to long then truncates toward zero, so
         // "12.7" gives 12 and "-3.5" gives -3.
         AV10result = (long)(Math.Round(NumberUtil.Val( GXt_char1, "."), 18, MidpointRounding.ToEven)) ;
         cleanup();
      }

      /// <summary>
      /// Runs at the end of the body, before execute copies AV10result to the out parameter.
      /// </summary>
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
         GXt_char1 = "" ;
      }

      private short AV12WFPrefId ;
      private long AV10result ;
      private string GXt_char1 ;
      private long aP1_result ;
   }

}
