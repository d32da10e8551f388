/*
 * Creates a user by handing off to one of two procedures. When pwfisgamauthentication reports
 * true, pwfinternalcreategamuser builds the user in GAM; otherwise pwfinternalcreatewfuser handles
 * it. Both receive the same WFSDTUser and this context, and the error code they return, starting
 * from 0, becomes this procedure's result.
 */
using GeneXus.Application;

namespace GXflow.Programs {
   public class pwfinternalcreateuser : GeneXus.Procedure.GXProcedure
   {
      private short AV14WFError ;
      private short GXt_int1 ;
      private SdtWFSDTUsers_WFSDTUser AV12user ;
      private short aP1_WFError ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "." ;
            else return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry with its own context and loaded data stores; IsMain true means cleanup
      /// closes the connections.
      /// </summary>
      public pwfinternalcreateuser( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry on the caller's context; IsMain false leaves the connections open.
      /// </summary>
      public pwfinternalcreateuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtWFSDTUsers_WFSDTUser aP0_user ,
                           out short aP1_WFError )
      {
         this.AV12user = aP0_user;
         this.AV14WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFError=this.AV14WFError;
      }

      public short executeUdp( SdtWFSDTUsers_WFSDTUser aP0_user )
      {
         execute(aP0_user, out aP1_WFError);
         return AV14WFError ;
      }

      public void executeSubmit( SdtWFSDTUsers_WFSDTUser aP0_user ,
                                 out short aP1_WFError )
      {
         this.AV12user = aP0_user;
         this.AV14WFError = 0 ;
         SubmitImpl();
         aP1_WFError=this.AV14WFError;
      }

      protected override void ExecutePrivate( )
      {
         // The test is made on every call, so each run picks its path afresh.
         if ( new pwfisgamauthentication( context ).executeUdp( ) )
         {
            // GXt_int1 carries the current code into the call and brings the callee's result back
            // into AV14WFError.
            GXt_int1 = AV14WFError ;
            // Passing this context makes the callee run nested with IsMain false, so its cleanup
            // leaves the connections for this procedure.
            new pwfinternalcreategamuser( context ).execute(  AV12user, out  GXt_int1) ;
            AV14WFError = GXt_int1 ;
         }
         else
         {
            GXt_int1 = AV14WFError ;
            new pwfinternalcreatewfuser( context ).execute(  AV12user, out  GXt_int1) ;
            AV14WFError = GXt_int1 ;
         }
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
      /// Nothing to prepare: this procedure has no buffers or provider of its own.
      /// </summary>
      public override void initialize( )
      {
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
