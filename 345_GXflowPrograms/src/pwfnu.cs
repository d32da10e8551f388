/*
 * Nominates a workflow user through the licensing object and reports whether it worked.
 * ExecutePrivate first asks pwfgetlicenseauthorizedproduct for the authorized product and only
 * attempts the nomination when that value is 121. It then clears the protection cache for the
 * user, logs the protection error text to GXFLOW.LICENSE_MANAGER, and ends with cleanup. The
 * boolean result is true only when the nomination ran and left no error text.
 */
using System;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class pwfnu : GXProcedure
   {
      /// <summary>
      /// Standalone entry point; IsMain = true means cleanup closes the connections of the context
      /// created here.
      /// </summary>
      public pwfnu( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point used by callers such as the internal-nomination procedure; the shared
      /// context stays open after cleanup.
      /// </summary>
      public pwfnu( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_result )
      {
         this.AV25WFUsrCod = aP0_WFUsrCod;
         this.AV32result = false ;
         initialize();
         ExecutePrivate();
         aP1_result=this.AV32result;
      }

      /// <summary>
      /// Returns the success flag directly, which lets callers test it inline in an if.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrCod )
      {
         execute(aP0_WFUsrCod, out aP1_result);
         return AV32result ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_result )
      {
         this.AV25WFUsrCod = aP0_WFUsrCod;
         this.AV32result = false ;
         SubmitImpl();
         aP1_result=this.AV32result;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV35Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV25WFUsrCod)+")", "GXFLOW.LICENSE_MANAGER") ;
         // The product code travels through the temporary GXt_int1 because the callee fills an out
         // parameter, then gets copied back into AV34product.
         GXt_int1 = AV34product;
         new GXflow.Programs.pwfgetlicenseauthorizedproduct(context ).execute( out  GXt_int1) ;
         AV34product = (int)(GXt_int1);
         // For any other product value the nomination is skipped and the result stays false from
         // execute.
         if ( AV34product == 121 )
         {
            AV33WFProtection.nominateuser(AV34product, 29, AV25WFUsrCod);
            // Success is judged only from the error text after right-trimming: for example, "   "
            // trims to empty and gives true, while any non-blank message gives false.
            AV32result = (bool)(( String.IsNullOrEmpty(StringUtil.RTrim( AV33WFProtection.gxTpr_Error)) ? 1 : 0)!=0);
         }
         // Runs on both branches, so the user's cached protection data is cleared even when no
         // nomination was attempted.
         new GXflow.Programs.pwfclearprotectioncache(context ).execute(  AV25WFUsrCod) ;
         // Logs the protection object's error text, which is the initial value from initialize
         // when the nomination branch was skipped.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV35Pgmname+" Error: "+AV33WFProtection.gxTpr_Error, "GXFLOW.LICENSE_MANAGER") ;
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
         // A fresh protection object for each initialize, so no error text carries over between
         // executions.
         AV33WFProtection = new SdtWFProtection(context);
         AV35Pgmname = "PWFNU";
         /* GeneXus formulas. */
         AV35Pgmname = "PWFNU";
      }

      int AV34product ;
      int GXt_int1 ;
      private static string _GXflowDataStore = null;
      /// <summary>
      /// Static configuration value shared by all instances and read once, with "Default" when
      /// unset.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( (object)_GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( (object)_GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Adds a trailing dot to a configured schema name, or yields an empty string.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
          get { if ( GXflowDBSchema != String.Empty)  return GXflowDBSchema  + ".";
				else return String.Empty; }
      }
      private string AV35Pgmname ;
      private string AV25WFUsrCod ;
      private bool AV32result ;
      private SdtWFProtection AV33WFProtection ;
      private bool aP1_result ;
   }

}
