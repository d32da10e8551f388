/*
 * Checks whether a user code is nominated under a product through SdtWFProtection and, if it is,
 * unnominates it, returning whether that succeeded. execute stores the user code, runs initialize
 * to create the protection object and program name, then ExecutePrivate chooses a product number
 * and does the check and removal with the fixed value 29. A user who is not nominated also counts
 * as success. executeUdp and executeSubmit store the same inputs; executeSubmit runs through
 * SubmitImpl.
 */
using GeneXus;
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
namespace GXflow.Programs {
   public class pwfrnu : GXProcedure
   {
      static pwfrnu( )
      {
      }

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDataStore=null;

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema=null;

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI=null;

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Stand-alone entry point: creates its own context, loads data stores, and sets IsMain so
      /// cleanup closes the connections it opened.
      /// </summary>
      public pwfrnu( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Embedded use: shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pwfrnu( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_result )
      {
         this.AV25WFUsrCod = aP0_WFUsrCod;
         // Reset before running, so the caller gets false unless ExecutePrivate sets it.
         this.AV33result = false ;
         initialize();
         ExecutePrivate();
         aP1_result=this.AV33result;
      }

      public bool executeUdp( string aP0_WFUsrCod )
      {
         // The out value lands in a throwaway field; the return reads AV33result, which execute
         // has already set.
         execute(aP0_WFUsrCod, out aP1_result);
         return AV33result ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_result )
      {
         AV25WFUsrCod = aP0_WFUsrCod;
         AV33result = false ;
         SubmitImpl();
         aP1_result=this.AV33result;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV35Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV25WFUsrCod)+")", "GXFLOW.LICENSE_MANAGER");
         // The product number comes back through the GXt_int1 temporary; a result of 0 sends
         // control to the fallback branch below.
         GXt_int1 = AV32product;
         new pwfgetlicenseauthorizedproduct(context ).execute( out  GXt_int1) ;
         AV32product = GXt_int1;
         // The fetched product is used only when pwfisprotectionnative returns true and the number
         // is nonzero; otherwise the fixed product 121 is used. Example: product 0 means 121.
         if ( new pwfisprotectionnative(context).executeUdp( ) && ( 0 != AV32product ) )
         {
            if ( AV34WFProtection.isnominateduser( AV32product, 29, AV25WFUsrCod) )
            {
               AV34WFProtection.unnominateuser( AV32product, 29, AV25WFUsrCod);
               // Success means the protection object's Error text is empty after trailing spaces
               // are trimmed; any message gives false.
               AV33result = (bool)(string.IsNullOrEmpty(StringUtil.RTrim( AV34WFProtection.gxTpr_Error))) ;
            }
            else
            {
               // A user who is not nominated needs no change, so this is reported as success.
               AV33result = true ;
            }
         }
         else
         {
            if ( AV34WFProtection.isnominateduser( 121, 29, AV25WFUsrCod) )
            {
               AV34WFProtection.unnominateuser( 121, 29, AV25WFUsrCod);
               AV33result = (bool)(string.IsNullOrEmpty(StringUtil.RTrim( AV34WFProtection.gxTpr_Error))) ;
            }
            else
            {
               AV33result = true ;
            }
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Result: "+StringUtil.BoolToStr( AV33result), "GXFLOW.LICENSE_MANAGER");
         // cleanup runs at the end of ExecutePrivate, so ExitApp follows every run through
         // execute.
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
         AV35Pgmname = "";
         // A fresh protection object per run means no error text from an earlier call affects the
         // result.
         AV34WFProtection = new SdtWFProtection(context);
         /* GeneXus formulas. */
         AV35Pgmname = "PWFRNU";
         AV35Pgmname = "PWFRNU";
      }

      private int AV32product ;
      private int GXt_int1 ;
      private string AV35Pgmname ;
      private bool AV33result ;
      private string AV25WFUsrCod ;
      private SdtWFProtection AV34WFProtection ;
      private bool aP1_result ;
   }

}
