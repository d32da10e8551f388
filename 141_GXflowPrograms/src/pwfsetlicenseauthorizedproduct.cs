/*
 * Records an authorized product number as a server preference and then clears the protection
 * cache. executePrivate turns the integer into trimmed text, so 3 becomes "3", and calls
 * pwfsaveserpref with an empty first argument, preference number 1099 and that text. It then calls
 * pwfclearprotectioncache with an empty string, so the clear always happens after the save. The
 * procedure returns no value. Callers run it directly through execute or in the background through
 * executeSubmit.
 */
namespace GXflow.Programs
{
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   public class pwfsetlicenseauthorizedproduct : GXProcedure
   {
      /// <summary>
      /// Configuration values are read once and then kept in static fields, with "Default" or an
      /// empty string used when a key is missing.
      /// </summary>
      private static String _GXflowDataStore = null;
      private static String GXflowDataStore
      {
        get {
            if (_GXflowDataStore==null)
            {
                if (!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
        }
      }
      private static String _GXflowDBSchema = null;
      private static String GXflowDBSchema
      {
        get {
            if (_GXflowDBSchema==null)
            {
                if (!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
        }
      }
      private static String _GXFlowDeclareRI = null;
      private static String GXFlowDeclareRI
      {
        get {
            if (_GXFlowDeclareRI==null)
            {
                if (!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
        }
      }
      private String GXflowDBSchemaPrefix
      {
        get {
            if(!GXflowDBSchema.Equals(String.Empty))
                return GXflowDBSchema+ ".";
            else return String.Empty;
        }
      }

      /// <summary>
      /// A standalone run creates and owns its context, so cleanup closes its connections.
      /// </summary>
      public pwfsetlicenseauthorizedproduct( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, and cleanup leaves its connections open.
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
      /// Runs on a separate instance whose context is initialised from the caller's; nothing is
      /// returned to the caller.
      /// </summary>
      public void executeSubmit( int aP0_product )
      {
         pwfsetlicenseauthorizedproduct objpwfsetlicenseauthorizedproduct;
         objpwfsetlicenseauthorizedproduct = new pwfsetlicenseauthorizedproduct();
         objpwfsetlicenseauthorizedproduct.AV8product = aP0_product;
         objpwfsetlicenseauthorizedproduct.context.SetSubmitInitialConfig(context);
         objpwfsetlicenseauthorizedproduct.initialize();
         Submit( executePrivateCatch,objpwfsetlicenseauthorizedproduct);
      }

      /// <summary>
      /// A failure in a submitted run is logged to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfsetlicenseauthorizedproduct)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         new GXflow.Programs.pwfsaveserpref(context ).execute(  "",  1099,  StringUtil.Trim( StringUtil.Str( (decimal)(AV8product), 10, 0))) ;
         new GXflow.Programs.pwfclearprotectioncache(context ).execute(  "") ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created the context; ExitApp is called in
      /// either case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private int AV8product ;
   }

}
