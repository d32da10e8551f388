/*
 * Decides which licensed product to record. It asks pwfislicenseproductauthorized about product
 * 122 and then about 121, and passes the first one that is authorized to
 * pwfsetlicenseauthorizedproduct. When neither is authorized, or the first check reports an error,
 * it records 0. Each path records exactly one value and then runs cleanup. All the nested
 * procedures run on this procedure's context.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GXflow.Programs {
   public class pwfrecalculatelicenseauthorizedproduct : GXProcedure
   {
      private string GXflowDataStore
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

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      public pwfrecalculatelicenseauthorizedproduct( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false means cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfrecalculatelicenseauthorizedproduct( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the decision on a separate instance on the thread pool and returns before any product
      /// is recorded.
      /// </summary>
      public void executeSubmit( )
      {
         pwfrecalculatelicenseauthorizedproduct objpwfrecalculatelicenseauthorizedproduct;
         objpwfrecalculatelicenseauthorizedproduct = new pwfrecalculatelicenseauthorizedproduct();
         objpwfrecalculatelicenseauthorizedproduct.context.SetSubmitInitialConfig(context);
         objpwfrecalculatelicenseauthorizedproduct.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch)), objpwfrecalculatelicenseauthorizedproduct);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try {
            ((pwfrecalculatelicenseauthorizedproduct)stateInfo).executePrivate();
         } catch ( Exception e ){
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         GXt_boolean1 = AV10isAuthorized;
         // First check. The callee assigns both out arguments, so the value loaded into
         // GXt_boolean1 just before is overwritten.
         new GXflow.Programs.pwfislicenseproductauthorized(context ).execute( 122, out  AV9error, out  GXt_boolean1) ;
         AV10isAuthorized = GXt_boolean1;
         // RTrim runs before the comparison, so an error made only of spaces counts as no error.
         // Any real error text skips both checks and goes straight to recording 0.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9error), "") == 0 )
         {
            if ( AV10isAuthorized )
            {
               // Product 122 wins when it is authorized, and 121 is then never checked.
               new GXflow.Programs.pwfsetlicenseauthorizedproduct(context ).execute(  122) ;
               cleanup();
               return  ;
            }
            GXt_boolean1 = AV10isAuthorized;
            // Reached only when 122 is not authorized and no error was reported. After this call
            // only the flag is checked, not AV9error.
            new GXflow.Programs.pwfislicenseproductauthorized(context ).execute( 121, out  AV9error, out  GXt_boolean1) ;
            AV10isAuthorized = GXt_boolean1;
            if ( AV10isAuthorized )
            {
               new GXflow.Programs.pwfsetlicenseauthorizedproduct(context ).execute(  121) ;
               cleanup();
               return  ;
            }
         }
         // Fallback for every other path. For example, if 122 and 121 are both unauthorized, 0 is
         // recorded; if 122 is unauthorized and 121 is authorized, 121 is recorded instead and
         // this line is not reached.
         new GXflow.Programs.pwfsetlicenseauthorizedproduct(context ).execute(  0) ;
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
         // Clears the error text so that a reused instance cannot carry an old error into the
         // first comparison.
         AV9error = "";
         context.Gx_err = 0;
      }

      private string AV9error ;
      private bool AV10isAuthorized ;
      private bool GXt_boolean1 ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
