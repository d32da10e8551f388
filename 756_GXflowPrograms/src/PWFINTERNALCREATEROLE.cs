/*
 * Creates a workflow role through one of two back ends. executePrivate first gives the role a new
 * GUID string if its Guid is empty after right-trimming. It then asks pwfisgamauthentication
 * whether GAM authentication is configured, and hands the role to pwfinternalcreategamrole if so,
 * or to pwfinternalcreatewfrole otherwise. The role is passed by reference through each call, so a
 * generated GUID and any change the back end makes reach the caller, and the back end's error code
 * becomes WFError, which starts at 0.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfinternalcreaterole : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup closes its connections.
      /// </summary>
      public pwfinternalcreaterole( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; cleanup then leaves the connections open.
      /// </summary>
      public pwfinternalcreaterole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The role is copied back after executePrivate so the caller sees a GUID assigned inside it.
      /// </summary>
      public void execute( ref SdtWFSDTRoles_WFSDTRole aP0_role ,
                           out short aP1_WFError )
      {
         this.AV15role = aP0_role;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP0_role=this.AV15role;
         aP1_WFError=this.AV10WFError;
      }

      public short executeUdp( ref SdtWFSDTRoles_WFSDTRole aP0_role )
      {
         execute(ref aP0_role, out aP1_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Queues the work on a new instance and returns without waiting; aP0_role and aP1_WFError
      /// receive this instance's fields, not the worker's results.
      /// </summary>
      public void executeSubmit( ref SdtWFSDTRoles_WFSDTRole aP0_role ,
                                 out short aP1_WFError )
      {
         pwfinternalcreaterole objpwfinternalcreaterole;
         objpwfinternalcreaterole = new pwfinternalcreaterole();
         objpwfinternalcreaterole.AV15role = aP0_role;
         objpwfinternalcreaterole.AV10WFError = 0 ;
         objpwfinternalcreaterole.context.SetSubmitInitialConfig(context);
         objpwfinternalcreaterole.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfinternalcreaterole);
         aP0_role=this.AV15role;
         aP1_WFError=this.AV10WFError;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfinternalcreaterole)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw e ;
         }
      }

      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = string.Empty;
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = string.Empty;
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema  + ".";
            return String.Empty;
         }

      }

      private void executePrivate( )
      {
         // The GUID is generated before branching so that either back end receives a role that
         // already has one.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15role.gxTpr_Guid)) )
         {
            AV15role.gxTpr_Guid = System.Guid.NewGuid().ToString();
         }
         // Each nested procedure receives this same context, so they all work on its connections.
         if ( new pwfisgamauthentication(context).executeUdp( ) )
         {
            // GXt_int1 is a temporary that receives the back end's out error code before it is
            // stored in AV10WFError.
            GXt_int1 = AV10WFError;
            new pwfinternalcreategamrole(context).execute( ref  AV15role, out  GXt_int1) ;
            AV10WFError = GXt_int1;
         }
         else
         {
            GXt_int1 = AV10WFError;
            new pwfinternalcreatewfrole(context).execute( ref  AV15role, out  GXt_int1) ;
            AV10WFError = GXt_int1;
         }
         this.cleanup();
      }

      /// <summary>
      /// Runs at the end of executePrivate; connections are closed only for a context this instance
      /// created.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections() ;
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

      private short AV10WFError ;
      private short GXt_int1 ;
      private SdtWFSDTRoles_WFSDTRole aP0_role ;
      private short aP1_WFError ;
      private SdtWFSDTRoles_WFSDTRole AV15role ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
