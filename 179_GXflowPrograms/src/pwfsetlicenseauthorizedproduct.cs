/*
 * Records a product number as preference 1099 by calling pwfsaveserpref with an empty first
 * argument and the number as text. It then calls pwfclearprotectioncache with an empty argument.
 * Both calls run on this procedure's context, in that order, and nothing is returned to the
 * caller. With the parameterless constructor the instance owns its own context, and cleanup closes
 * it at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GXflow.Programs {
   public class pwfsetlicenseauthorizedproduct : GXProcedure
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

      /// <summary>
      /// Returns the schema with a trailing dot, for example "wf." for "wf", or an empty string
      /// when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      public pwfsetlicenseauthorizedproduct( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup does not close the caller's
      /// connections.
      /// </summary>
      public pwfsetlicenseauthorizedproduct( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Any int is accepted; the value is not checked before it is saved.
      /// </summary>
      public void execute( int aP0_product )
      {
         this.AV8product = aP0_product;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the product number onto a new instance and queues it, so the save runs after this
      /// method returns.
      /// </summary>
      public void executeSubmit( int aP0_product )
      {
         pwfsetlicenseauthorizedproduct objpwfsetlicenseauthorizedproduct;
         objpwfsetlicenseauthorizedproduct = new pwfsetlicenseauthorizedproduct();
         objpwfsetlicenseauthorizedproduct.AV8product = aP0_product;
         objpwfsetlicenseauthorizedproduct.context.SetSubmitInitialConfig(context);
         objpwfsetlicenseauthorizedproduct.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch)), objpwfsetlicenseauthorizedproduct);
      }

      /// <summary>
      /// Logs the exception to the event log and then rethrows it on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try {
            ((pwfsetlicenseauthorizedproduct)stateInfo).executePrivate();
         } catch ( Exception e ){
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         new GXflow.Programs.pwfsaveserpref(context ).execute(  "", 1099, StringUtil.Trim( StringUtil.Str( (decimal)(AV8product), 10, 0))) ;
         // Called after the save, so the clear happens only once the new value has been stored.
         new GXflow.Programs.pwfclearprotectioncache(context ).execute( "") ;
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
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the product number between execute and executePrivate.
      /// </summary>
      private int AV8product ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
