/*
 * Nominates a user under the licensed product that pwfgetlicenseauthorizedproduct reports and
 * tells whether the nomination succeeded. execute stores the user code, resets the result to
 * false, initializes and then runs executePrivate. Initialization creates the SdtWFProtection
 * object. executePrivate logs the call and fetches the product. It nominates the user only for a
 * single product value, and it clears the protection cache for that user in every case. The result
 * becomes true only when the nomination leaves an empty error text.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using System.Threading;
namespace GXflow.Programs {
   public class pwfnu : GXProcedure
   {
      /// <summary>
      /// Returns the flag that execute writes to its out parameter, read from the AV32result field.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrCod )
      {
         execute(aP0_WFUsrCod, out aP1_result);
         return AV32result ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                out bool aP1_result )
      {
         pwfnu objpwfnu;
         objpwfnu = new pwfnu();
         objpwfnu.AV25WFUsrCod = aP0_WFUsrCod;
         objpwfnu.AV32result = false ;
         objpwfnu.context.SetSubmitInitialConfig(context);
         objpwfnu.initialize();
         // The call returns before the queued worker runs, so the out flag comes from this
         // instance's field and not from the worker's result.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfnu);
         aP1_result=this.AV32result;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfnu)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the worker's exception to the event log and rethrows it on the pool thread.
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      /// <summary>
      /// Standalone constructor with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwfnu( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pwfnu( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_result )
      {
         this.AV25WFUsrCod = aP0_WFUsrCod;
         this.AV32result = false ;
         initialize();
         executePrivate();
         aP1_result=this.AV32result;
      }

      private void executePrivate( )
      {
         // Logs the program name and the trimmed user code under the license manager category
         // before any license work.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV37Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV25WFUsrCod)+")", "GXFLOW.LICENSE_MANAGER") ;
         // GXt_int1 is a temporary that carries the out value of pwfgetlicenseauthorizedproduct
         // into AV34product.
         GXt_int1 = AV34product;
         new pwfgetlicenseauthorizedproduct(context ).execute( out  GXt_int1) ;
         AV34product = GXt_int1;
         // For any other product value the nomination is skipped and the result stays false.
         if ( AV34product == 121 )
         {
            AV33WFProtection.nominateuser(AV34product, 27, AV25WFUsrCod) ;
            // The error text is trimmed on the right first, so a text made only of spaces also
            // counts as success.
            AV32result = (bool)(((StringUtil.StrCmp(StringUtil.RTrim( AV33WFProtection.gxTpr_Error), "")==0))) ;
         }
         // Runs whether or not a nomination happened, so the cached protection data for this user
         // is dropped either way.
         new pwfclearprotectioncache(context ).execute(  AV25WFUsrCod) ;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Result: "+StringUtil.BoolToStr( AV32result), "GXFLOW.LICENSE_MANAGER") ;
         cleanup();
      }

      /// <summary>
      /// Closes the connections only for a standalone instance, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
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
         AV37Pgmname = "";
         // A fresh protection object for each run; executePrivate reads its Error property right
         // after nominateuser.
         AV33WFProtection = new SdtWFProtection(context);
         /* GeneXus formulas. */
         AV37Pgmname = "PWFNU";
         AV37Pgmname = "PWFNU";
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               // Reads the data store name from configuration once per process and falls back to
               // "Default" when the key is absent.
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( ! String.IsNullOrEmpty(GXflowDBSchema) ) return GXflowDBSchema+"." ; else return String.Empty ;
         }
      }

      private int AV34product ;
      private int GXt_int1 ;
      private string AV37Pgmname ;
      private bool AV32result ;
      private string AV25WFUsrCod ;
      private bool aP1_result ;
      private SdtWFProtection AV33WFProtection ;
   }

}
