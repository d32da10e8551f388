/*
 * Decides whether a user code counts as nominated, and nominates it when it is not already. The
 * authorized product number comes from pwfgetlicenseauthorizedproduct. With a local license and a
 * nonzero product, the check and the nomination use that product. Otherwise the code checks
 * product 122, then 121, and nominates under 121 only when neither matches. The result is true
 * when the user is already nominated, or when a nomination leaves the protection object's error
 * empty after trimming.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class pwfnu : GXProcedure
   {
      /// <summary>
      /// Creates its own context. IsMain is true, so cleanup closes the connections afterward.
      /// </summary>
      public pwfnu( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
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
         // The result starts as false before each run.
         this.AV32result = false ;
         initialize();
         executePrivate();
         aP1_result=this.AV32result;
      }

      /// <summary>
      /// Same run as execute, but returns the result directly for use inside expressions.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrCod )
      {
         this.AV25WFUsrCod = aP0_WFUsrCod;
         this.AV32result = false ;
         initialize();
         executePrivate();
         aP1_result=this.AV32result;
         return AV32result ;
      }

      /// <summary>
      /// Copies the user code into a new instance and runs it on the thread pool without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_result )
      {
         pwfnu objpwfnu;
         objpwfnu = new pwfnu();
         objpwfnu.AV25WFUsrCod = aP0_WFUsrCod;
         objpwfnu.AV32result = false ;
         objpwfnu.context.SetSubmitInitialConfig(context);
         objpwfnu.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (Object)(objpwfnu));
         aP1_result=this.AV32result;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfnu)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U11 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The temporary variable receives the out value, which is then stored in AV34product.
         GXt_int1 = AV34product;
         new pwfgetlicenseauthorizedproduct(context ).execute( out  GXt_int1) ;
         AV34product = GXt_int1;
         // Both conditions must hold. For example, a product of 0 sends control to the fallback
         // branch even when the license is local.
         if ( new pwfislicenselocal(context).executeUdp( ) && ( 0 != AV34product ) )
         {
            if ( ! AV33WFProtection.isnominateduser(AV34product, 23, AV25WFUsrCod) )
            {
               AV33WFProtection.nominateuser(AV34product, 23, AV25WFUsrCod);
               // Success means the error text is empty after RTrim, so an error made only of
               // spaces also counts as success.
               AV32result = (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV33WFProtection.gxTpr_Error))) ;
            }
            else
            {
               AV32result = true ;
            }
         }
         else
         {
            // Product 122 is only checked here. Nomination in this branch always targets 121, and
            // only after both checks fail.
            if ( AV33WFProtection.isnominateduser(122, 23, AV25WFUsrCod) )
            {
               AV32result = true ;
            }
            else
            {
               if ( AV33WFProtection.isnominateduser(121, 23, AV25WFUsrCod) )
               {
                  AV32result = true ;
               }
               else
               {
                  AV33WFProtection.nominateuser(121, 23, AV25WFUsrCod);
                  AV32result = (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV33WFProtection.gxTpr_Error))) ;
               }
            }
         }
         // Connections are closed only if this instance created its own context.
         cleanup();
      }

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
         // A new protection object is created for each run, so no error text is left over from a
         // previous run.
         AV33WFProtection = new SdtWFProtection(context);
         context.Gx_err = 0;
      }

      private  string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private  string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private  string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"." ; 
            else return string.Empty;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private int AV34product ;
      private int GXt_int1 ;
      private string AV25WFUsrCod ;
      private bool AV32result ;
      private bool aP1_result ;
      private SdtWFProtection AV33WFProtection ;
   }

}
