/*
 * Lists a GAM role's permissions inside the GAM application linked to a metadata id. It first
 * resolves the application through getgamapplicationformetadata. Only if that gives no errors does
 * it load the role by id, fill a permission filter and ask the role for its permissions. The
 * filter gets the name filter, the application's Id, the access type and, if requested, the
 * load-properties flag. A role that fails to load, or errors from the permission lookup, are
 * converted to GXquery errors. If the application or the role cannot be resolved, the permission
 * collection stays the empty one set by the entry method.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
   public class getrolepermissions : GXProcedure
   {
      public getrolepermissions( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getrolepermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           long aP1_RoleId ,
                           string aP2_AccessType ,
                           string aP3_NameFilter ,
                           bool aP4_IncludeProperties ,
                           out IGxCollection aP5_GXqueryErrors ,
                           out IGxCollection aP6_GAMPermissions )
      {
         // All five inputs are copied to fields first, because executePrivate reads them from the
         // instance and not from parameters.
         this.AV18MetaId = aP0_MetaId;
         this.AV16RoleId = aP1_RoleId;
         this.AV21AccessType = aP2_AccessType;
         this.AV14NameFilter = aP3_NameFilter;
         this.AV19IncludeProperties = aP4_IncludeProperties;
         this.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         // Starting from an empty collection means an early exit returns no permissions rather
         // than null.
         this.AV12GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV20GXqueryErrors;
         aP6_GAMPermissions=this.AV12GAMPermissions;
      }

      /// <summary>
      /// Returns the permission collection and gives back the errors as an out parameter.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId ,
                                       long aP1_RoleId ,
                                       string aP2_AccessType ,
                                       string aP3_NameFilter ,
                                       bool aP4_IncludeProperties ,
                                       out IGxCollection aP5_GXqueryErrors )
      {
         this.AV18MetaId = aP0_MetaId;
         this.AV16RoleId = aP1_RoleId;
         this.AV21AccessType = aP2_AccessType;
         this.AV14NameFilter = aP3_NameFilter;
         this.AV19IncludeProperties = aP4_IncludeProperties;
         this.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV20GXqueryErrors;
         aP6_GAMPermissions=this.AV12GAMPermissions;
         return AV12GAMPermissions ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 long aP1_RoleId ,
                                 string aP2_AccessType ,
                                 string aP3_NameFilter ,
                                 bool aP4_IncludeProperties ,
                                 out IGxCollection aP5_GXqueryErrors ,
                                 out IGxCollection aP6_GAMPermissions )
      {
         getrolepermissions objgetrolepermissions;
         objgetrolepermissions = new getrolepermissions();
         objgetrolepermissions.AV18MetaId = aP0_MetaId;
         objgetrolepermissions.AV16RoleId = aP1_RoleId;
         objgetrolepermissions.AV21AccessType = aP2_AccessType;
         objgetrolepermissions.AV14NameFilter = aP3_NameFilter;
         objgetrolepermissions.AV19IncludeProperties = aP4_IncludeProperties;
         objgetrolepermissions.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetrolepermissions.AV12GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
         objgetrolepermissions.context.SetSubmitInitialConfig(context);
         objgetrolepermissions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgetrolepermissions);
         aP5_GXqueryErrors=this.AV20GXqueryErrors;
         // These outputs belong to this instance; the queued instance works on its own
         // collections.
         aP6_GAMPermissions=this.AV12GAMPermissions;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getrolepermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_SdtGAMApplication1 = AV17GAMApplication;
         // The nested call's out parameter replaces AV20GXqueryErrors, so the error list starts
         // from whatever application lookup reported.
         new getgamapplicationformetadata(context ).execute(  AV18MetaId, out  AV20GXqueryErrors, out  GXt_SdtGAMApplication1) ;
         AV17GAMApplication = GXt_SdtGAMApplication1;
         // Any application error skips the role lookup entirely.
         if ( AV20GXqueryErrors.Count == 0 )
         {
            AV13GAMRole.load( AV16RoleId);
            // A failed load is reported through the role's own geterrors, not through
            // getpermissions.
            if ( AV13GAMRole.success() )
            {
               AV11GAMPermissionFilter.gxTpr_Name = AV14NameFilter;
               // The filter takes the resolved application's Id, which stays at its value from
               // initialize when the metadata lookup produced no application.
               AV11GAMPermissionFilter.gxTpr_Applicationid = AV17GAMApplication.gxTpr_Id;
               AV11GAMPermissionFilter.gxTpr_Accesstype = AV21AccessType;
               // Loadproperties is set only when requested; otherwise the filter keeps the value
               // it got in initialize.
               if ( AV19IncludeProperties )
               {
                  AV11GAMPermissionFilter.gxTpr_Loadproperties = true;
               }
               // The returned collection replaces the empty one even when errors come back with
               // it.
               AV12GAMPermissions = AV13GAMRole.getpermissions(AV11GAMPermissionFilter, out  AV9GAMErrors);
               if ( AV9GAMErrors.Count > 0 )
               {
                  // The temporary is loaded with the current error list and then replaced by the
                  // converter's out value.
                  GXt_objcol_SdtGXqueryError2 = AV20GXqueryErrors;
                  new gamerrorstogxqueryerrors(context ).execute(  AV9GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
                  AV20GXqueryErrors = GXt_objcol_SdtGXqueryError2;
               }
            }
            else
            {
               AV9GAMErrors = AV13GAMRole.geterrors();
               GXt_objcol_SdtGXqueryError2 = AV20GXqueryErrors;
               new gamerrorstogxqueryerrors(context ).execute(  AV9GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
               AV20GXqueryErrors = GXt_objcol_SdtGXqueryError2;
            }
         }
         cleanup();
      }

      public void cleanup( )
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
         // Role, filter and collections are created new on each run, so no earlier role or filter
         // state is reused.
         AV17GAMApplication = new SdtGAMApplication(context);
         GXt_SdtGAMApplication1 = new SdtGAMApplication(context);
         AV13GAMRole = new SdtGAMRole(context);
         AV11GAMPermissionFilter = new SdtGAMPermissionFilter(context);
         AV9GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private long AV16RoleId ;
      private string AV18MetaId ;
      private string AV21AccessType ;
      private string AV14NameFilter ;
      private bool AV19IncludeProperties ;
      private IGxCollection aP5_GXqueryErrors ;
      private IGxCollection aP6_GAMPermissions ;
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
      private IGxCollection AV12GAMPermissions ;
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV9GAMErrors ;
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV20GXqueryErrors ;
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
      private SdtGAMApplication AV17GAMApplication ;
      private SdtGAMApplication GXt_SdtGAMApplication1 ;
      private SdtGAMRole AV13GAMRole ;
      private SdtGAMPermissionFilter AV11GAMPermissionFilter ;
   }

}
