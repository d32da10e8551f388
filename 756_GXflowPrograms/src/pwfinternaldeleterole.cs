/*
 * Deletes a role by handing the role structure to one of two procedures, chosen by whether
 * pwfisgamauthentication reports GAM authentication. With GAM, pwfinternaldeletegamrole does the
 * work. Otherwise pwfinternaldeletewfrole is called with its flag argument set to false. The
 * chosen callee writes the error code that execute passes back through its out parameter, and all
 * calls share this procedure's context and connections.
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
   public class pwfinternaldeleterole : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context, so cleanup will close its connections.
      /// </summary>
      public pwfinternaldeleterole( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves connections open for the caller.
      /// </summary>
      public pwfinternaldeleterole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// WFError starts at 0, and its final value is whatever the chosen callee reported.
      /// </summary>
      public void execute( SdtWFSDTRoles_WFSDTRole aP0_role ,
                           out short aP1_WFError )
      {
         this.AV15role = aP0_role;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFError=this.AV9WFError;
      }

      public short executeUdp( SdtWFSDTRoles_WFSDTRole aP0_role )
      {
         execute(aP0_role, out aP1_WFError);
         return AV9WFError ;
      }

      /// <summary>
      /// The out value is copied from this instance's field, not from the queued instance, and the
      /// method does not wait for the delete to finish.
      /// </summary>
      public void executeSubmit( SdtWFSDTRoles_WFSDTRole aP0_role ,
                                 out short aP1_WFError )
      {
         pwfinternaldeleterole objpwfinternaldeleterole;
         objpwfinternaldeleterole = new pwfinternaldeleterole();
         objpwfinternaldeleterole.AV15role = aP0_role;
         objpwfinternaldeleterole.AV9WFError = 0 ;
         objpwfinternaldeleterole.context.SetSubmitInitialConfig(context);
         objpwfinternaldeleterole.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfinternaldeleterole);
         aP1_WFError=this.AV9WFError;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfinternaldeleterole)stateInfo).executePrivate();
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
         if ( new pwfisgamauthentication(context).executeUdp( ) )
         {
            // The short temporary carries the callee's out value back into WFError.
            GXt_int1 = AV9WFError;
            new pwfinternaldeletegamrole(context ).execute(  AV15role, out  GXt_int1) ;
            AV9WFError = GXt_int1;
         }
         else
         {
            GXt_int1 = AV9WFError;
            // The role structure is passed unchanged, and the second argument is fixed at false.
            new pwfinternaldeletewfrole(context ).execute(  AV15role,  false, out  GXt_int1) ;
            AV9WFError = GXt_int1;
         }
         cleanup();
      }

      /// <summary>
      /// Runs after either branch; connections are closed only for a standalone instance.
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

      private short AV9WFError ;
      private short GXt_int1 ;
      private short aP1_WFError ;
      /// <summary>
      /// Role structure supplied by the caller and passed as it is to the chosen delete procedure.
      /// </summary>
      private SdtWFSDTRoles_WFSDTRole AV15role ;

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
