/*
 * Imports exported GAM permissions for one metadata id from a JSON array: it recreates each
 * permission, assigns it to its user or role and copies its properties. execute and executeUdp run
 * executePrivate synchronously, while executeSubmit runs a separate, initialized instance on the
 * thread pool. executePrivate walks the permissions in order and stops at the first one that
 * produces errors, so earlier ones stay applied and the returned collection holds the errors of
 * that last failing step. Every outcome goes to the given logger and web session id inside one log
 * section, which is marked successful only if the error collection ends empty.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Xml;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class importpermissions : GXProcedure
   {
      public importpermissions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public importpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP3_UsersGUIDMapping is a collection of key-value pairs. It is used only when
      /// aP2_UseUsersGUIDMapping is true, to turn a user GUID from the export into the GUID to look
      /// up. aP6_ExportVersion 2 triggers the category-name pass.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_PermissionsJSON ,
                           bool aP2_UseUsersGUIDMapping ,
                           GeneXus.Utils.IGxCollection aP3_UsersGUIDMapping ,
                           SdtLogger aP4_Log ,
                           string aP5_WebSessionId ,
                           short aP6_ExportVersion ,
                           out GeneXus.Utils.IGxCollection aP7_GXqueryErrors )
      {
         this.AV10MetaId = aP0_MetaId;
         this.AV8PermissionsJSON = aP1_PermissionsJSON;
         this.AV30UseUsersGUIDMapping = aP2_UseUsersGUIDMapping;
         this.AV26UsersGUIDMapping = aP3_UsersGUIDMapping;
         this.AV32Log = aP4_Log;
         this.AV33WebSessionId = aP5_WebSessionId;
         this.AV37ExportVersion = aP6_ExportVersion;
         // A new error collection per call, so errors from an earlier run on this instance are not
         // returned again.
         this.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP7_GXqueryErrors=this.AV22GXqueryErrors;
      }

      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_PermissionsJSON ,
                                       bool aP2_UseUsersGUIDMapping ,
                                       GeneXus.Utils.IGxCollection aP3_UsersGUIDMapping ,
                                       SdtLogger aP4_Log ,
                                       string aP5_WebSessionId ,
                                       short aP6_ExportVersion )
      {
         this.AV10MetaId = aP0_MetaId;
         this.AV8PermissionsJSON = aP1_PermissionsJSON;
         this.AV30UseUsersGUIDMapping = aP2_UseUsersGUIDMapping;
         this.AV26UsersGUIDMapping = aP3_UsersGUIDMapping;
         this.AV32Log = aP4_Log;
         this.AV33WebSessionId = aP5_WebSessionId;
         this.AV37ExportVersion = aP6_ExportVersion;
         this.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP7_GXqueryErrors=this.AV22GXqueryErrors;
         return AV22GXqueryErrors ;
      }

      /// <summary>
      /// The queued instance receives the caller's mapping collection and logger as passed, plus
      /// the caller's submit configuration, and is initialized before it is queued.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_PermissionsJSON ,
                                 bool aP2_UseUsersGUIDMapping ,
                                 GeneXus.Utils.IGxCollection aP3_UsersGUIDMapping ,
                                 SdtLogger aP4_Log ,
                                 string aP5_WebSessionId ,
                                 short aP6_ExportVersion ,
                                 out GeneXus.Utils.IGxCollection aP7_GXqueryErrors )
      {
         importpermissions objimportpermissions;
         objimportpermissions = new importpermissions();
         objimportpermissions.AV10MetaId = aP0_MetaId;
         objimportpermissions.AV8PermissionsJSON = aP1_PermissionsJSON;
         objimportpermissions.AV30UseUsersGUIDMapping = aP2_UseUsersGUIDMapping;
         objimportpermissions.AV26UsersGUIDMapping = aP3_UsersGUIDMapping;
         objimportpermissions.AV32Log = aP4_Log;
         objimportpermissions.AV33WebSessionId = aP5_WebSessionId;
         objimportpermissions.AV37ExportVersion = aP6_ExportVersion;
         objimportpermissions.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objimportpermissions.context.SetSubmitInitialConfig(context);
         objimportpermissions.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),(object)objimportpermissions);
         aP7_GXqueryErrors=this.AV22GXqueryErrors;
      }

      /// <summary>
      /// Background entry point: writes any exception to the event log and rethrows it on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((importpermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Opens the log section that is closed after the loop, whether or not errors occurred.
         AV32Log.startsection("Import permissions");
         // Both templates take the permission name as {0} and the user or role name as {1}. They
         // are passed to getimportingmsg2 together with those two values and a success flag.
         AV35ImportingUserPermissionMsg = "Asigning Permission '{0}' to user '{1}' ...";
         AV36ImportingRolePermissionMsg = "Asigning Permission '{0}' to role '{1}' ...";
         AV11Permissions.FromJSonString(AV8PermissionsJSON);
         // Only exports of version 2 get their category names rewritten, in place through the ref
         // argument, before any permission is created.
         if ( AV37ExportVersion == 2 )
         {
            new fixcategorynamesinreleaseversion(context ).execute( AV10MetaId, ref  AV11Permissions) ;
         }
         // The collection is 1-based, so the index runs from 1 to Count.
         AV40GXV1 = 1;
         while ( AV40GXV1 <= AV11Permissions.Count )
         {
            AV12Permission = ((SdtGAMObjectAppPrm_EXPORT)AV11Permissions.Item(AV40GXV1));
            GXt_boolean1 = AV23IsKBObjectPermission;
            new iskbobjectpermission(context ).execute( AV12Permission.gxTpr_Permissionname, out  GXt_boolean1) ;
            AV23IsKBObjectPermission = GXt_boolean1;
            // The kind of permission selects the creation procedure here and the assignment and
            // property steps below. Each call's out collection replaces the error collection
            // rather than adding to it.
            if ( AV23IsKBObjectPermission )
            {
               GXt_objcol_SdtGXqueryError2 = AV22GXqueryErrors;
               new createkbobjectpermission(context ).execute(  AV10MetaId,  AV12Permission.gxTpr_Permissionname, out  GXt_objcol_SdtGXqueryError2) ;
               AV22GXqueryErrors = GXt_objcol_SdtGXqueryError2;
            }
            else
            {
               GXt_objcol_SdtGXqueryError2 = AV22GXqueryErrors;
               new createtaskpermission(context ).execute(  AV10MetaId,  AV12Permission.gxTpr_Permissionname, out  GXt_objcol_SdtGXqueryError2) ;
               AV22GXqueryErrors = GXt_objcol_SdtGXqueryError2;
            }
            // A user or role is looked up only once the permission exists without errors.
            if ( AV22GXqueryErrors.Count == 0 )
            {
               if ( StringUtil.StrCmp(AV12Permission.gxTpr_Gamobjecttype, "User") == 0 )
               {
                  // With mapping on, the exported GUID is the key into aP3_UsersGUIDMapping and
                  // the value stored for it becomes the user GUID. With mapping off, the exported
                  // GUID is used directly.
                  if ( AV30UseUsersGUIDMapping )
                  {
                     GXt_char3 = AV29UserGUID;
                     new getvalueforkey(context ).execute(  AV26UsersGUIDMapping,  AV12Permission.gxTpr_Gamobjectguid, out  AV28Found, out  GXt_char3) ;
                     AV29UserGUID = GXt_char3;
                  }
                  else
                  {
                     AV29UserGUID = AV12Permission.gxTpr_Gamobjectguid;
                  }
                  AV17GAMUser = new SdtGAMRepository(context).getuserbyguid( AV29UserGUID, out  AV21GAMErrors)
                  ;
               }
               else
               {
                  // Any object type other than User is treated as a role and looked up by its
                  // exported GUID, without mapping.
                  AV16GAMRole = new SdtGAMRepository(context).getrolebyguid( AV12Permission.gxTpr_Gamobjectguid, out  AV21GAMErrors)
                  ;
               }
               // A failed GAM lookup skips assignment, and its GAM errors are converted into
               // GXquery errors in the else branch.
               if ( AV21GAMErrors.Count == 0 )
               {
                  // Users are passed to the assignment procedures by GUID, and roles by Id.
                  if ( AV23IsKBObjectPermission )
                  {
                     if ( StringUtil.StrCmp(AV12Permission.gxTpr_Gamobjecttype, "User") == 0 )
                     {
                        new addkbobjectpermissiontouser(context ).execute( AV10MetaId,  AV17GAMUser.gxTpr_Guid,  AV12Permission.gxTpr_Permissionname, out  AV22GXqueryErrors) ;
                     }
                     else
                     {
                        new addkbobjectpermissiontorole(context ).execute( AV10MetaId,  AV16GAMRole.gxTpr_Id,  AV12Permission.gxTpr_Permissionname, out  AV22GXqueryErrors) ;
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV12Permission.gxTpr_Gamobjecttype, "User") == 0 )
                     {
                        new addtaskpermissiontouser(context ).execute( AV10MetaId,  AV17GAMUser.gxTpr_Guid,  AV12Permission.gxTpr_Permissionname, out  AV22GXqueryErrors) ;
                     }
                     else
                     {
                        new addtaskpermissiontorole(context ).execute( AV10MetaId,  AV16GAMRole.gxTpr_Id,  AV12Permission.gxTpr_Permissionname, out  AV22GXqueryErrors) ;
                     }
                  }
                  if ( AV22GXqueryErrors.Count == 0 )
                  {
                     // Properties are copied only for KB object permissions; task permissions that
                     // carry properties are assigned without them.
                     if ( ( AV12Permission.gxTpr_Properties.Count > 0 ) && AV23IsKBObjectPermission )
                     {
                        if ( StringUtil.StrCmp(AV12Permission.gxTpr_Gamobjecttype, "User") == 0 )
                        {
                           // The temporaries only shuttle the out parameter. Afterwards
                           // AV15GAMPermissions holds the permissions retrieved for this user and
                           // permission name.
                           GXt_objcol_SdtGXqueryError2 = AV15GAMPermissions;
                           GXt_objcol_SdtGAMPermission4 = GXt_objcol_SdtGXqueryError2;
                           new getkbobjectuserpermissions(context ).execute( AV10MetaId,  AV17GAMUser.gxTpr_Guid,  AV12Permission.gxTpr_Permissionname,  true,  false, out  AV22GXqueryErrors, out  GXt_objcol_SdtGAMPermission4) ;
                           GXt_objcol_SdtGXqueryError2 = GXt_objcol_SdtGAMPermission4;
                           AV15GAMPermissions = GXt_objcol_SdtGXqueryError2;
                        }
                        else
                        {
                           GXt_objcol_SdtGAMPermission4 = AV15GAMPermissions;
                           new getkbobjectrolepermissions(context ).execute( AV10MetaId,  AV16GAMRole.gxTpr_Id,  AV12Permission.gxTpr_Permissionname,  true, out  AV22GXqueryErrors, out  GXt_objcol_SdtGAMPermission4) ;
                           AV15GAMPermissions = GXt_objcol_SdtGAMPermission4;
                        }
                        if ( AV22GXqueryErrors.Count == 0 )
                        {
                           // Only the first retrieved permission receives the properties.
                           AV14GAMPermission = (SdtGAMPermission)((SdtGAMPermission)AV15GAMPermissions.Item(1));
                           AV41GXV2 = 1;
                           // Each property is added or updated by its Id and Value on the user's
                           // or role's permission. The first error ends this loop, and the outer
                           // loop then stops too, because the error count is checked again below.
                           while ( AV41GXV2 <= AV12Permission.gxTpr_Properties.Count )
                           {
                              AV18Property = ((SdtGAMObjectAppPrm_EXPORT_Property)AV12Permission.gxTpr_Properties.Item(AV41GXV2));
                              if ( StringUtil.StrCmp(AV12Permission.gxTpr_Gamobjecttype, "User") == 0 )
                              {
                                 new addorupdatepropertytouserpermission(context ).execute( AV17GAMUser,  AV14GAMPermission,  AV18Property.gxTpr_Id,  AV18Property.gxTpr_Value, out  AV22GXqueryErrors) ;
                              }
                              else
                              {
                                 new addorupdatepropertytorolepermission(context ).execute( AV16GAMRole,  AV14GAMPermission,  AV18Property.gxTpr_Id,  AV18Property.gxTpr_Value, out  AV22GXqueryErrors) ;
                              }
                              if ( AV22GXqueryErrors.Count != 0 )
                              {
                                 if (true) break;
                              }
                              AV41GXV2 = (int)(AV41GXV2+1);
                           }
                        }
                     }
                  }
               }
               else
               {
                  // The converted GAM errors replace the error collection, so the log line below
                  // reports failure and the loop stops.
                  GXt_objcol_SdtGXqueryError2 = AV22GXqueryErrors;
                  GXt_objcol_SdtGAMPermission4 = GXt_objcol_SdtGXqueryError2;
                  new gamerrorstogxqueryerrors(context ).execute( AV21GAMErrors, out  GXt_objcol_SdtGAMPermission4) ;
                  GXt_objcol_SdtGXqueryError2 = GXt_objcol_SdtGAMPermission4;
                  AV22GXqueryErrors = GXt_objcol_SdtGXqueryError2;
               }
            }
            // The name for the log line is fetched separately, by user GUID or role GUID, so a
            // message is written whether or not the import step succeeded.
            if ( StringUtil.StrCmp(AV12Permission.gxTpr_Gamobjecttype, "User") == 0 )
            {
               GXt_char3 = AV34GAMObjectName;
               new trygetusername(context ).execute(  AV29UserGUID, out  GXt_char3) ;
               AV34GAMObjectName = GXt_char3;
               AV31ImportingPermissionMsg = AV35ImportingUserPermissionMsg;
            }
            else
            {
               GXt_char3 = AV34GAMObjectName;
               new trygetrolename(context ).execute(  AV12Permission.gxTpr_Gamobjectguid, out  GXt_char3) ;
               AV34GAMObjectName = GXt_char3;
               AV31ImportingPermissionMsg = AV36ImportingRolePermissionMsg;
            }
            // On success the loop moves on to the next permission. On failure the message is
            // logged with the failure flag and the loop ends, leaving the remaining permissions
            // unimported.
            if ( AV22GXqueryErrors.Count == 0 )
            {
               new logandnotifyui(context ).execute( AV32Log,  new getimportingmsg2(context).executeUdp( AV31ImportingPermissionMsg,  AV12Permission.gxTpr_Permissionname,  AV34GAMObjectName,  true),  AV33WebSessionId) ;
            }
            else
            {
               new logandnotifyui(context ).execute( AV32Log,  new getimportingmsg2(context).executeUdp( AV31ImportingPermissionMsg,  AV12Permission.gxTpr_Permissionname,  AV34GAMObjectName,  false),  AV33WebSessionId) ;
               if (true) break;
            }
            AV40GXV1 = (int)(AV40GXV1+1);
         }
         // The section is closed as successful only when no errors remain from the last step.
         AV32Log.endsection("Import permissions", AV22GXqueryErrors.Count == 0);
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes connections.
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
         AV35ImportingUserPermissionMsg = "";
         AV36ImportingRolePermissionMsg = "";
         // initialize rebuilds every working object, so each run on the same instance starts from
         // an empty permission list and fresh GAM objects.
         AV11Permissions = new GxObjectCollection( context, "GAMObjectAppPrm_EXPORT", "GXquery", "SdtGAMObjectAppPrm_EXPORT", "GeneXus.Programs");
         AV12Permission = new SdtGAMObjectAppPrm_EXPORT(context);
         AV29UserGUID = "";
         AV17GAMUser = new SdtGAMUser(context);
         AV21GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         AV16GAMRole = new SdtGAMRole(context);
         AV15GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
         AV14GAMPermission = new SdtGAMPermission(context);
         AV18Property = new SdtGAMObjectAppPrm_EXPORT_Property(context);
         GXt_objcol_SdtGAMPermission4 = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV34GAMObjectName = "";
         AV31ImportingPermissionMsg = "";
         GXt_char3 = "";
         context.Gx_err = 0;
      }

      private short AV37ExportVersion ;
      /// <summary>
      /// 1-based loop indexes over the exported permissions and over one permission's properties.
      /// </summary>
      private int AV40GXV1 ;
      private int AV41GXV2 ;
      private string AV10MetaId ;
      private string AV8PermissionsJSON ;
      private string AV33WebSessionId ;
      private string AV35ImportingUserPermissionMsg ;
      private string AV36ImportingRolePermissionMsg ;
      /// <summary>
      /// User GUID after optional mapping; it also supplies the user name for the log line.
      /// </summary>
      private string AV29UserGUID ;
      private string AV34GAMObjectName ;
      private string AV31ImportingPermissionMsg ;
      private string GXt_char3 ;
      private bool AV30UseUsersGUIDMapping ;
      private bool AV23IsKBObjectPermission ;
      private bool GXt_boolean1 ;
      private bool AV28Found ;
      private IGxCollection aP7_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private GeneXus.Utils.IGxCollection AV21GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
      private GeneXus.Utils.IGxCollection AV15GAMPermissions ;
      [ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
      private GeneXus.Utils.IGxCollection GXt_objcol_SdtGAMPermission4 ;
      /// <summary>
      /// Error collection returned to the caller; each nested procedure's out parameter overwrites
      /// it.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private GeneXus.Utils.IGxCollection AV22GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private GeneXus.Utils.IGxCollection GXt_objcol_SdtGXqueryError2 ;
      [ObjectCollection(ItemType=typeof( SdtGAMObjectAppPrm_EXPORT ))]
      private GeneXus.Utils.IGxCollection AV11Permissions ;
      /// <summary>
      /// Key-value pairs keyed by exported user GUID, used only when AV30UseUsersGUIDMapping is
      /// true.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
      private GeneXus.Utils.IGxCollection AV26UsersGUIDMapping ;
      private SdtGAMPermission AV14GAMPermission ;
      private SdtGAMRole AV16GAMRole ;
      private SdtGAMUser AV17GAMUser ;
      private SdtLogger AV32Log ;
      private SdtGAMObjectAppPrm_EXPORT AV12Permission ;
      private SdtGAMObjectAppPrm_EXPORT_Property AV18Property ;
   }

}
