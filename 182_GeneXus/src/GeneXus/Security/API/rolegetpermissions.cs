/*
 * Fetches the permissions assigned to one role, filtered by a permission filter, together with any
 * errors. All of the work is delegated to gamgetrolepermissions, which is called with the
 * unassigned flag set to false, the role id and the filter. It returns fresh permission and error
 * collections. The execute and executeSubmit entry points store the inputs, create empty output
 * collections, run the work, and copy both collections to the out parameters.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Attributes;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class rolegetpermissions : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure builds its own context and loads the data stores. IsMain is
      /// true, so cleanup also closes the context's connections.
      /// </summary>
      public rolegetpermissions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: the procedure shares the caller's context. IsMain is false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public rolegetpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_RoleId ,
                           SdtPermissionFilterSDT aP1_PermissionFilter ,
                           out GXBaseCollection<SdtPermissionSDT> aP2_Permissions ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV14RoleId = aP0_RoleId;
         this.AV17PermissionFilter = aP1_PermissionFilter;
         this.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "genexus.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize replaces both output collections with new empty ones, and the delegated call
         // below replaces them again through its out parameters.
         initialize();
         ExecutePrivate();
         aP2_Permissions=this.AV13Permissions;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Gives the permissions through the out parameter and returns the error list. The aP3_Errors
      /// field only serves as a target for the out argument.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                       SdtPermissionFilterSDT aP1_PermissionFilter ,
                                                       out GXBaseCollection<SdtPermissionSDT> aP2_Permissions )
      {
         execute(aP0_RoleId, aP1_PermissionFilter, out aP2_Permissions, out aP3_Errors);
         return AV11Errors ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the work goes through SubmitImpl; initialize and
      /// ExecutePrivate are not called here directly.
      /// </summary>
      public void executeSubmit( long aP0_RoleId ,
                                 SdtPermissionFilterSDT aP1_PermissionFilter ,
                                 out GXBaseCollection<SdtPermissionSDT> aP2_Permissions ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV14RoleId = aP0_RoleId;
         this.AV17PermissionFilter = aP1_PermissionFilter;
         this.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "genexus.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Permissions=this.AV13Permissions;
         aP3_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         // False asks gamgetrolepermissions for the permissions tied to the role rather than the
         // unassigned ones, as far as the flag's name indicates. The flag is set on every run.
         AV15Unassigned = false;
         // Both collections are out arguments, so whatever this call returns, including partial
         // results alongside errors, is passed to the caller unchanged.
         new gamgetrolepermissions(context ).execute( AV15Unassigned,  AV14RoleId,  AV17PermissionFilter, out  AV13Permissions, out  AV11Errors) ;
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "genexus.security");
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private long AV14RoleId ;
      private bool AV15Unassigned ;
      private SdtPermissionFilterSDT AV17PermissionFilter ;
      private GXBaseCollection<SdtPermissionSDT> AV13Permissions ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private GXBaseCollection<SdtPermissionSDT> aP2_Permissions ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
