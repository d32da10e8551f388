/*
 * Reads one user preference and returns it as a short. The text value for the user code and
 * preference id is fetched through pwfgetusersetting on the same context. It is then parsed as a
 * number with "." as the decimal separator, rounded and cast. The result is preset to 0 before
 * each run, and initialize clears the temporary strings so a reused instance does not carry an
 * earlier value into the call. executeUdp returns the same value that execute writes to its out
 * parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfgetusersettingnumeric : GXProcedure
   {
      public pwfgetusersettingnumeric( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Sharing the caller's context keeps the nested pwfgetusersetting call on the same
      /// connections.
      /// </summary>
      public pwfgetusersettingnumeric( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrCod ,
                           short aP1_WFPrefId ,
                           out short aP2_result )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV9WFPrefId = aP1_WFPrefId;
         this.AV8result = 0 ;
         initialize();
         ExecutePrivate();
         aP2_result=this.AV8result;
      }

      public short executeUdp( string aP0_WFUsrCod ,
                               short aP1_WFPrefId )
      {
         execute(aP0_WFUsrCod, aP1_WFPrefId, out aP2_result);
         return AV8result ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 short aP1_WFPrefId ,
                                 out short aP2_result )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV9WFPrefId = aP1_WFPrefId;
         this.AV8result = 0 ;
         SubmitImpl();
         aP2_result=this.AV8result;
      }

      protected override void ExecutePrivate( )
      {
         // The out argument goes through the temporary GXt_char1 and is copied back after the
         // call.
         GXt_char1 = AV11WFUsrPrefValue;
         new pwfgetusersetting(context ).execute(  AV10WFUsrCod,  AV9WFPrefId, out  GXt_char1) ;
         AV11WFUsrPrefValue = GXt_char1;
         // Rounding to 18 decimals keeps the fraction. The decimal-to-short cast then truncates
         // toward zero and throws OverflowException outside -32768..32767. For example, "12.7"
         // gives 12.7, which becomes 12.
         AV8result = (short)(Math.Round(NumberUtil.Val( AV11WFUsrPrefValue, "."), 18, MidpointRounding.ToEven));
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
         // Both strings start empty, so a reused instance does not start from the previous run's
         // value.
         AV11WFUsrPrefValue = "";
         GXt_char1 = "";
      }

      private short AV9WFPrefId ;
      private short AV8result ;
      private string GXt_char1 ;
      private string AV10WFUsrCod ;
      private string AV11WFUsrPrefValue ;
      private short aP2_result ;
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get { 
            if (_GXflowDataStore==null){
                  // If GXflowDataStore is missing from configuration, "Default" is cached and
                  // used.
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore="Default";
            } 
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get { 
            if (_GXflowDBSchema==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema="";
            } 
            return _GXflowDBSchema ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get { 
            if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get { 
            if (_GXFlowDeclareRI==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            } 
            return _GXFlowDeclareRI ;
         }
      }

   }

}
