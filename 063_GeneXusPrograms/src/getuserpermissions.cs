/*
 * Fetches the permissions a GAM user holds in the GAM application linked to a metadata id.
 * executePrivate first resolves the application with getgamapplicationformetadata, which also
 * supplies the error collection. Only if that yields no errors does it load the user by GUID and
 * build a permission filter from the name filter, the access type and the application id. It then
 * asks the user for direct permissions or for all permissions including inherited ones. GAM errors
 * from the load or the query are converted into GXquery errors by gamerrorstogxqueryerrors. When
 * the application lookup or the user load fails, the permission list stays the empty collection
 * created by the entry point.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
   public class getuserpermissions : GXProcedure
   {
      public getuserpermissions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      public getuserpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_UserGUID ,
                           string aP2_AccessType ,
                           string aP3_NameFilter ,
                           bool aP4_IncludeProperties ,
                           bool aP5_IncludeInheritedPermissions ,
                           out IGxCollection aP6_GXqueryErrors ,
                           out IGxCollection aP7_GAMPermissions )
      {
         this.AV18MetaId = aP0_MetaId;
         this.AV16UserGUID = aP1_UserGUID;
         this.AV22AccessType = aP2_AccessType;
         this.AV14NameFilter = aP3_NameFilter;
         this.AV19IncludeProperties = aP4_IncludeProperties;
         this.AV20IncludeInheritedPermissions = aP5_IncludeInheritedPermissions;
         this.AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP6_GXqueryErrors=this.AV21GXqueryErrors;
         aP7_GAMPermissions=this.AV12GAMPermissions;
      }

      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_UserGUID ,
                                       string aP2_AccessType ,
                                       string aP3_NameFilter ,
                                       bool aP4_IncludeProperties ,
                                       bool aP5_IncludeInheritedPermissions ,
                                       out IGxCollection aP6_GXqueryErrors )
      {
         this.AV18MetaId = aP0_MetaId;
         this.AV16UserGUID = aP1_UserGUID;
         this.AV22AccessType = aP2_AccessType;
         this.AV14NameFilter = aP3_NameFilter;
         this.AV19IncludeProperties = aP4_IncludeProperties;
         this.AV20IncludeInheritedPermissions = aP5_IncludeInheritedPermissions;
         this.AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP6_GXqueryErrors=this.AV21GXqueryErrors;
         aP7_GAMPermissions=this.AV12GAMPermissions;
         return AV12GAMPermissions ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_UserGUID ,
                                 string aP2_AccessType ,
                                 string aP3_NameFilter ,
                                 bool aP4_IncludeProperties ,
                                 bool aP5_IncludeInheritedPermissions ,
                                 out IGxCollection aP6_GXqueryErrors ,
                                 out IGxCollection aP7_GAMPermissions )
      {
         getuserpermissions objgetuserpermissions;
         objgetuserpermissions = new getuserpermissions();
         objgetuserpermissions.AV18MetaId = aP0_MetaId;
         objgetuserpermissions.AV16UserGUID = aP1_UserGUID;
         objgetuserpermissions.AV22AccessType = aP2_AccessType;
         objgetuserpermissions.AV14NameFilter = aP3_NameFilter;
         objgetuserpermissions.AV19IncludeProperties = aP4_IncludeProperties;
         objgetuserpermissions.AV20IncludeInheritedPermissions = aP5_IncludeInheritedPermissions;
         objgetuserpermissions.AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetuserpermissions.AV12GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
         objgetuserpermissions.context.SetSubmitInitialConfig(context);
         objgetuserpermissions.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objgetuserpermissions);
         aP6_GXqueryErrors=this.AV21GXqueryErrors;
         aP7_GAMPermissions=this.AV12GAMPermissions;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getuserpermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      /// <summary>
      /// Entry points must set all six inputs and both output collections, and call initialize,
      /// before this runs.
      /// </summary>
      void executePrivate( )
      {
         GXt_SdtGAMApplication1 = AV17GAMApplication;
         // This call replaces AV21GXqueryErrors through its out argument, so the collection made
         // by the entry point is swapped for the one it returns.
         new getgamapplicationformetadata(context ).execute(  AV18MetaId, out  AV21GXqueryErrors, out  GXt_SdtGAMApplication1) ;
         AV17GAMApplication = GXt_SdtGAMApplication1;
         // Any error from the application lookup ends the run here, with no user load and no
         // permission query.
         if ( AV21GXqueryErrors.Count == 0 )
         {
            AV13GAMUser.load( AV16UserGUID);
            // Whether the load worked is read through success(); a failed load is reported through
            // the user's geterrors in the else branch.
            if ( AV13GAMUser.success() )
            {
               // The name filter and the access type are passed to GAM unchanged, and the
               // application id ties the query to the application found above.
               AV11GAMPermissionFilter.gxTpr_Name = AV14NameFilter;
               AV11GAMPermissionFilter.gxTpr_Applicationid = AV17GAMApplication.gxTpr_Id;
               AV11GAMPermissionFilter.gxTpr_Accesstype = AV22AccessType;
               // Loadproperties is only ever set to true here, so when IncludeProperties is false
               // the filter keeps whatever value it started with.
               if ( AV19IncludeProperties )
               {
                  AV11GAMPermissionFilter.gxTpr_Loadproperties = true;
               }
               // The flag only picks which user method runs; both take the same filter and return
               // GAM errors through the same out argument.
               if ( AV20IncludeInheritedPermissions )
               {
                  AV12GAMPermissions = AV13GAMUser.getallpermissions(AV11GAMPermissionFilter, out AV9GAMErrors);
               }
               else
               {
                  AV12GAMPermissions = AV13GAMUser.getpermissions(AV11GAMPermissionFilter, out AV9GAMErrors);
               }
               // Errors from the permission query are converted into GXquery errors, and the
               // permission list returned by the call is still kept.
               if ( AV9GAMErrors.Count > 0 )
               {
                  GXt_objcol_SdtGXqueryError2 = AV21GXqueryErrors;
                  new gamerrorstogxqueryerrors(context ).execute(  AV9GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
                  AV21GXqueryErrors = GXt_objcol_SdtGXqueryError2;
               }
            }
            else
            {
               // On a failed load, the user's own errors are converted so the caller can see why,
               // and no permission query is made.
               AV9GAMErrors = AV13GAMUser.geterrors();
               GXt_objcol_SdtGXqueryError2 = AV21GXqueryErrors;
               new gamerrorstogxqueryerrors(context ).execute(  AV9GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
               AV21GXqueryErrors = GXt_objcol_SdtGXqueryError2;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Only a standalone instance closes connections, because a nested one shares its caller's
      /// context.
      /// </summary>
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

      /// <summary>
      /// Creates fresh helper objects for each run, so the permission filter carries only the
      /// fields set in executePrivate into the query.
      /// </summary>
      public override void initialize( )
      {
         AV17GAMApplication = new SdtGAMApplication(context);
         GXt_SdtGAMApplication1 = new SdtGAMApplication(context);
         AV13GAMUser = new SdtGAMUser(context);
         AV11GAMPermissionFilter = new SdtGAMPermissionFilter(context);
         AV9GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private string AV18MetaId ;
      private string AV16UserGUID ;
      private string AV22AccessType ;
      private string AV14NameFilter ;
      private bool AV19IncludeProperties ;
      private bool AV20IncludeInheritedPermissions ;
      private IGxCollection aP6_GXqueryErrors ;
      private IGxCollection aP7_GAMPermissions ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV9GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
      private IGxCollection AV12GAMPermissions ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV21GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
      private SdtGAMApplication AV17GAMApplication ;
      private SdtGAMApplication GXt_SdtGAMApplication1 ;
      private SdtGAMUser AV13GAMUser ;
      private SdtGAMPermissionFilter AV11GAMPermissionFilter ;
   }

}
