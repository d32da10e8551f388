/*
 * Records an authorized license product number as a server preference and then clears the
 * protection cache. The product number is saved through pwfsaveserpref as trimmed text under
 * preference 1099, and pwfclearprotectioncache is then called. Both run on the same context,
 * followed by the usual cleanup.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure taking one integer product and returning nothing.
   /// </summary>
   public class pwfsetlicenseauthorizedproduct : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context. IsMain = true makes cleanup close its connections.
      /// </summary>
      public pwfsetlicenseauthorizedproduct( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
		 context.SetDefaultTheme("gxflow_default");
	  }

      /// <summary>
      /// Nested entry that reuses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pwfsetlicenseauthorizedproduct( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_product )
      {
         this.AV8product = aP0_product;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the work on a new instance through Submit and returns without waiting for it.
      /// </summary>
      public void executeSubmit( int aP0_product )
      {
         pwfsetlicenseauthorizedproduct objpwfsetlicenseauthorizedproduct;
         objpwfsetlicenseauthorizedproduct = new pwfsetlicenseauthorizedproduct();
         objpwfsetlicenseauthorizedproduct.AV8product = aP0_product;
         objpwfsetlicenseauthorizedproduct.context.SetSubmitInitialConfig(context);
         objpwfsetlicenseauthorizedproduct.initialize();
         Submit( new System.Action<object>(ThreadColf), objpwfsetlicenseauthorizedproduct);
      }

      /// <summary>
      /// Logs any exception from the background run to the event log and then rethrows it.
      /// </summary>
      private void ThreadColf(Object state)
      {
         pwfsetlicenseauthorizedproduct obj;
         obj = (pwfsetlicenseauthorizedproduct)(state);
         try
         {
            obj.executePrivate(  );
         }
         catch ( System.Exception exception )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", exception);
            throw;
         }
      }

      /// <summary>
      /// Str formats the number with width 10 and no decimals, and Trim removes the padding. For
      /// example, 42 is stored as "42". The cache is cleared only after the save call returns.
      /// </summary>
      protected void executePrivate( )
      {
         /* 'Save serverpref' Routine */
         new pwfsaveserpref(context ).execute(  "", 1099, StringUtil.Trim( StringUtil.Str( (decimal)(AV8product), 10, 0)));
         /* 'Clear protection cache' Routine */
         new pwfclearprotectioncache(context ).execute(  "");
         // Cleanup always runs after both calls, which ends with ExitApp.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// No buffers are needed here; only the context error code is reset.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static cache of the data store name, read from configuration once, with "Default" as the
      /// fallback.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore != null) return _GXflowDataStore;

            if (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               return _GXflowDataStore;
            _GXflowDataStore = "Default";
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Static cache of the schema name, defaulting to an empty string.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema != null) return _GXflowDBSchema;

            if (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               return _GXflowDBSchema;
            _GXflowDBSchema = "";
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Returns the schema followed by a dot, or an empty string when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty) 
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Static cache of the GXflowDeclareRI setting, defaulting to an empty string.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI != null) return _GXFlowDeclareRI;

            if (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               return _GXFlowDeclareRI;
            _GXFlowDeclareRI = "";
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Product number passed to execute or executeSubmit and formatted into the preference value.
      /// </summary>
      private int AV8product ;
   }

}
