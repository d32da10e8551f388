/*
 * Deletes a workflow role after rejecting reserved ids, choosing the deletion procedure by
 * authentication mode. An Id of 0 or one of the listed reserved values yields error 150 and
 * deletes nothing. Otherwise pwfisgamauthentication decides whether pwfinternaldeletegamrole or
 * pwfinternaldeletewfrole does the work, and that procedure's error code is passed back through
 * aP1_WFError. No cursors or data stores are opened here.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Servlet;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfinternaldeleterole : GXProcedure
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
                  _GXflowDBSchema = "";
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
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema!=String.Empty)
               return GXflowDBSchema+".";
            else return String.Empty;
         }
      }

      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public pwfinternaldeleterole( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfinternaldeleterole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The error starts at 0 and changes only through the reserved-id check or the delegated
      /// procedure.
      /// </summary>
      public void execute( SdtWFSDTRoles_WFSDTRole aP0_role ,
                           out short aP1_WFError )
      {
         this.AV15role = aP0_role;
         this.AV9WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Returns the error code directly; the out slot used is the aP1_WFError field.
      /// </summary>
      public short executeUdp( SdtWFSDTRoles_WFSDTRole aP0_role )
      {
         execute(aP0_role, out aP1_WFError);
         return AV9WFError ;
      }

      public void executeSubmit( SdtWFSDTRoles_WFSDTRole aP0_role ,
                                 out short aP1_WFError )
      {
         this.AV15role = aP0_role;
         this.AV9WFError = 0 ;
         SubmitImpl();
         aP1_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         // 9995 is not among the rejected ids, so a role with that Id goes on to deletion.
         if ( (0==AV15role.gxTpr_Id) || ( AV15role.gxTpr_Id == 9999 ) || ( AV15role.gxTpr_Id == 9994 ) || ( AV15role.gxTpr_Id == 9993 ) || ( AV15role.gxTpr_Id == 9998 ) || ( AV15role.gxTpr_Id == 9997 ) || ( AV15role.gxTpr_Id == 9996 ) )
         {
            AV9WFError = 150;
            // Cleanup also runs on this early exit, before returning.
            cleanup();
            return  ;
         }
         // GXt_int1 receives the delegated procedure's out parameter before being copied into
         // AV9WFError; the false passed to pwfinternaldeletewfrole is forwarded unchanged.
         if ( new GXflow.Programs.pwfisgamauthentication(context).executeUdp( ) )
         {
            GXt_int1 = AV9WFError;
            new GXflow.Programs.pwfinternaldeletegamrole(context ).execute(  AV15role, out  GXt_int1) ;
            AV9WFError = GXt_int1;
         }
         else
         {
            GXt_int1 = AV9WFError;
            new GXflow.Programs.pwfinternaldeletewfrole(context ).execute(  AV15role,  false, out  GXt_int1) ;
            AV9WFError = GXt_int1;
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

      public override void initialize( )
      {
      }

      private short AV9WFError ;
      private short GXt_int1 ;
      private SdtWFSDTRoles_WFSDTRole AV15role ;
      private short aP1_WFError ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
