/*
 * Saves a dynamic form instance by first removing the stored form for the instance id through
 * pwfdfdeleteform, then writing the SDT's elements through pwfdfsaveformelementinstance. Both
 * calls receive this procedure's context, so they use the same connections.
 */
namespace GXflow.Programs {
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.GxProviders;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Programs;
   using GeneXus.Storage;
   using GeneXus.Printer;

   /// <summary>
   /// Has no cursors of its own: all of its database work happens inside the two procedures it
   /// calls.
   /// </summary>
   public class pwfdfsaveforminstance : GXProcedure {
      /// <summary>
      /// Standalone entry: it creates its own context and sets IsMain, so cleanup closes the
      /// connections the called procedures used.
      /// </summary>
      public pwfdfsaveforminstance( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: the caller's context is shared, and cleanup leaves its connections open.
      /// </summary>
      public pwfdfsaveforminstance( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_FormuInstanId ,
                           SdtFormDynamicSDT aP1_dynForm )
      {
         this.AV9FormuInstanId = aP0_FormuInstanId;
         this.AV8dynForm = aP1_dynForm;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the id and the form, then hands the run to SubmitImpl instead of running
      /// ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_FormuInstanId ,
                                 SdtFormDynamicSDT aP1_dynForm )
      {
         this.AV9FormuInstanId = aP0_FormuInstanId;
         this.AV8dynForm = aP1_dynForm;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The delete must come first. Otherwise the saved elements would be written on top of
         // whatever is still stored for this instance.
         new pwfdfdeleteform(context ).execute(  AV9FormuInstanId) ;
         new pwfdfsaveformelementinstance(context ).execute(  AV9FormuInstanId,  AV8dynForm) ;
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

      /// <summary>
      /// Empty because this procedure keeps no cursor buffers or provider to set up.
      /// </summary>
      public override void initialize( )
      {
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private long AV9FormuInstanId ;
      private SdtFormDynamicSDT AV8dynForm ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
