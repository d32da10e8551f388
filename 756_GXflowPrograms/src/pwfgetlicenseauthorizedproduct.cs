/*
 * Returns a product identifier held as numeric setting 1099. execute reads it through
 * pwfgetsettingnumeric on the same context, narrows it to int and copies it to the out parameter.
 * executeUdp returns the same value directly. executeSubmit queues the read on a separate instance
 * and thread without waiting for it.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Configuration;
   using GeneXus.Data.NTier;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Web;
   using GeneXus.Search;
   using GeneXus.Utils;
   public class pwfgetlicenseauthorizedproduct : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context, so cleanup will close its connections.
      /// </summary>
      public pwfgetlicenseauthorizedproduct( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves its connections open at cleanup.
      /// </summary>
      public pwfgetlicenseauthorizedproduct( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// productId starts at 0 and is replaced by the setting value before being copied out.
      /// </summary>
      public void execute( out int aP0_productId )
      {
         this.AV9productId = 0 ;
         initialize();
         executePrivate();
         aP0_productId=this.AV9productId;
      }

      public int executeUdp( )
      {
         execute(out aP0_productId);
         return AV9productId ;
      }

      /// <summary>
      /// The out value comes from this instance's field rather than from the queued run, so it does
      /// not carry the setting read in the background.
      /// </summary>
      public void executeSubmit( out int aP0_productId )
      {
         pwfgetlicenseauthorizedproduct objpwfgetlicenseauthorizedproduct;
         objpwfgetlicenseauthorizedproduct = new pwfgetlicenseauthorizedproduct();
         objpwfgetlicenseauthorizedproduct.AV9productId = 0 ;
         objpwfgetlicenseauthorizedproduct.context.SetSubmitInitialConfig(context);
         objpwfgetlicenseauthorizedproduct.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfgetlicenseauthorizedproduct);
         aP0_productId=this.AV9productId;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetlicenseauthorizedproduct)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         GXt_int1 = AV9productId;
         // The helper writes a long through its out parameter, which is why a long temporary sits
         // between the call and AV9productId.
         new pwfgetsettingnumeric(context ).execute(  1099, out  GXt_int1) ;
         // Explicit narrowing: in an unchecked context a setting above int.MaxValue wraps instead
         // of throwing, so 2147483648 becomes -2147483648.
         AV9productId = (int)(GXt_int1);
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then exits.
      /// </summary>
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV9productId ;
      /// <summary>
      /// Long temporary that matches the out type of pwfgetsettingnumeric.
      /// </summary>
      private long GXt_int1 ;
      /// <summary>
      /// Discard target for the out parameter in executeUdp.
      /// </summary>
      private int aP0_productId ;

      private String GXflowDataStore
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

      static protected String _GXflowDataStore = null;
      private String GXflowDBSchema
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

      static protected String _GXflowDBSchema = null;
      private String GXFlowDeclareRI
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

      static protected String _GXFlowDeclareRI = null;
      /// <summary>
      /// Schema name with a trailing dot, or empty when no schema is configured.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
        }
   }

}
