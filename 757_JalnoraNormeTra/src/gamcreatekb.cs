/*
 * Registers a new GAM application named after the given KB and copies permissions into it from the
 * application named "Gx:Master". The GAM repository comes from gamsetrepositoryserver.
 * executePrivate saves the application, then copies the master application's permissions onto it.
 * For each repository role and each user, it then grants in the new application the permission
 * GUIDs that role or user holds in the master application under access type "A". Next it grants
 * the named login each permission of the new application that it does not yet hold, and commits
 * the default data store only if isOK is still true; execute and executeSubmit set the inputs,
 * reset the outputs and call initialize before executePrivate runs.
 */
namespace Jalnora.NormeTra
{
   using GeneXus.Application;
   using GeneXus.Cryptography;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Resources;
   using GeneXus.Security;
   using GeneXus.Services;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Web.Security;
   using GeneXus.WebControls;
   using GeneXus.Xml;
   using System;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Xml.Serialization;
   /// <summary>
   /// GAM procedure whose fields hold its inputs, outputs and working objects; the counters
   /// AV33GXV1 to AV38GXV6 each drive one of the six collection walks in executePrivate, and all of
   /// those walks index items from 1 to Count.
   /// </summary>
   public class gamcreatekb : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and sets IsMain,
      /// so cleanup closes the connections this instance opened.
      /// </summary>
      public gamcreatekb( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Constructor for calls from another procedure: it shares the caller's context, and IsMain
      /// false keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public gamcreatekb( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point; the outputs are reset to false, empty and 0 before initialize, so
      /// a run that fails without setting them still returns defined values.
      /// </summary>
      public void execute( Guid aP0_KBGUID ,
                           string aP1_KBName ,
                           string aP2_AuthType ,
                           string aP3_UserName ,
                           out bool aP4_isOK ,
                           out string aP5_Error ,
                           out short aP6_ErrorCode )
      {
         this.AV18KBGUID = aP0_KBGUID;
         this.AV14KBName = aP1_KBName;
         this.AV8AuthType = aP2_AuthType;
         this.AV15UserName = aP3_UserName;
         this.AV13isOK = false ;
         this.AV9Error = "" ;
         this.AV16ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP4_isOK=this.AV13isOK;
         aP5_Error=this.AV9Error;
         aP6_ErrorCode=this.AV16ErrorCode;
      }

      /// <summary>
      /// Variant that returns the error code as the function value; execute copies AV16ErrorCode
      /// into the aP6_ErrorCode field, and this method returns AV16ErrorCode.
      /// </summary>
      public short executeUdp( Guid aP0_KBGUID ,
                               string aP1_KBName ,
                               string aP2_AuthType ,
                               string aP3_UserName ,
                               out bool aP4_isOK ,
                               out string aP5_Error )
      {
         execute(aP0_KBGUID, aP1_KBName, aP2_AuthType, aP3_UserName, out aP4_isOK, out aP5_Error, out aP6_ErrorCode);
         return AV16ErrorCode ;
      }

      /// <summary>
      /// Runs the procedure on a fresh instance through Submit: the inputs and reset outputs are
      /// copied onto the new object, which takes the caller's submit configuration and is
      /// initialized before executePrivateCatch runs on it.
      /// </summary>
      public void executeSubmit( Guid aP0_KBGUID ,
                                 string aP1_KBName ,
                                 string aP2_AuthType ,
                                 string aP3_UserName ,
                                 out bool aP4_isOK ,
                                 out string aP5_Error ,
                                 out short aP6_ErrorCode )
      {
         gamcreatekb objgamcreatekb;
         objgamcreatekb = new gamcreatekb();
         objgamcreatekb.AV18KBGUID = aP0_KBGUID;
         objgamcreatekb.AV14KBName = aP1_KBName;
         objgamcreatekb.AV8AuthType = aP2_AuthType;
         objgamcreatekb.AV15UserName = aP3_UserName;
         objgamcreatekb.AV13isOK = false ;
         objgamcreatekb.AV9Error = "" ;
         objgamcreatekb.AV16ErrorCode = 0 ;
         objgamcreatekb.context.SetSubmitInitialConfig(context);
         objgamcreatekb.initialize();
         Submit( executePrivateCatch,objgamcreatekb);
         aP4_isOK=this.AV13isOK;
         aP5_Error=this.AV9Error;
         aP6_ErrorCode=this.AV16ErrorCode;
      }

      /// <summary>
      /// Wraps the submitted run so that any exception is written to the event log and then
      /// rethrown by the bare throw, which keeps its original stack.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamcreatekb)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The repository passes through the temporary field because gamsetrepositoryserver
         // returns it as an out argument; all later role, user and login lookups use this
         // repository.
         GXt_SdtGAMRepository1 = AV11GAMRepository;
         new Jalnora.NormeTra.gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
         AV11GAMRepository = GXt_SdtGAMRepository1;
         AV19GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
         // Each call creates a new application with a fresh random GUID; the KB name becomes its
         // name, access requires permission, and it is not a base application.
         AV19GAMApplication.gxTpr_Guid = Guid.NewGuid( ).ToString();
         AV19GAMApplication.gxTpr_Name = AV14KBName;
         AV19GAMApplication.gxTpr_Description = "KB";
         AV19GAMApplication.gxTpr_Version = "1.0";
         AV19GAMApplication.gxTpr_Companyname = "Jalnora";
         AV19GAMApplication.gxTpr_Copyright = "Jalnora Consultores S.R.L";
         AV19GAMApplication.gxTpr_Accessrequirespermission = true;
         AV19GAMApplication.gxTpr_Isbaseapplication = false;
         AV19GAMApplication.gxTpr_Clientencryptionkey = "";
         // save reports its outcome through success(); on failure, the else branch at the end
         // reports the first error recorded on this application object.
         AV19GAMApplication.save();
         AV13isOK = AV19GAMApplication.success();
         if ( AV13isOK )
         {
            // The master application is found by name and loaded by its id, cast to long; its Id
            // is later the filter for the role and user permission lists.
            AV31MasterApplication.load( (long)(new Jalnora.NormeTra.gamgetapplicationidbyname(context).executeUdp( "Gx:Master")));
            AV21GAMApplicationPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermissionFilter(context);
            // An empty filter lists the master application's permissions. The loop stops at the
            // first failed addpermission: with 3 permissions and a failure on the second, the
            // third is never added and isOK stays false. With no permissions, isOK keeps the value
            // from save.
            AV22GAMApplicationPermissions = AV31MasterApplication.getpermissions(AV21GAMApplicationPermissionFilter, out  AV10GAMError);
            AV33GXV1 = 1;
            while ( AV33GXV1 <= AV22GAMApplicationPermissions.Count )
            {
               AV20GAMApplicationPermission = ((GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission)AV22GAMApplicationPermissions.Item(AV33GXV1));
               AV13isOK = AV19GAMApplication.addpermission(AV20GAMApplicationPermission, out  AV10GAMError);
               if ( ! ( AV13isOK ) )
               {
                  if (true) break;
               }
               AV33GXV1 = (int)(AV33GXV1+1);
            }
            // Role and user grants run only after the master permission copy succeeded; otherwise
            // the else branch reports the master application's first error.
            if ( AV13isOK )
            {
               AV28GAMRoleFilter = new GeneXus.Programs.genexussecurity.SdtGAMRoleFilter(context);
               // Roles come from the repository with an empty filter; for each role, the
               // permissions it holds in the master application with access type "A" are
               // re-created in the new application by GUID.
               AV29GAMRoles = AV11GAMRepository.getroles(AV28GAMRoleFilter, out  AV10GAMError);
               AV34GXV2 = 1;
               while ( AV34GXV2 <= AV29GAMRoles.Count )
               {
                  AV27GAMRole = ((GeneXus.Programs.genexussecurity.SdtGAMRole)AV29GAMRoles.Item(AV34GXV2));
                  AV25GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
                  AV25GAMPermissionFilter.gxTpr_Accesstype = "A";
                  AV25GAMPermissionFilter.gxTpr_Applicationid = AV31MasterApplication.gxTpr_Id;
                  AV26GAMPermissions = AV27GAMRole.getpermissions(AV25GAMPermissionFilter, out  AV10GAMError);
                  AV35GXV3 = 1;
                  while ( AV35GXV3 <= AV26GAMPermissions.Count )
                  {
                     AV23GAMPermission = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV26GAMPermissions.Item(AV35GXV3));
                     // A new permission object is built for each grant, carrying the new
                     // application's Id and the master permission's GUID, so the role ends up
                     // holding the same permission GUIDs in both applications.
                     AV24GAMPermissionAdded = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
                     AV24GAMPermissionAdded.gxTpr_Type = "A";
                     AV24GAMPermissionAdded.gxTpr_Applicationid = AV19GAMApplication.gxTpr_Id;
                     AV24GAMPermissionAdded.gxTpr_Guid = AV23GAMPermission.gxTpr_Guid;
                     AV13isOK = AV27GAMRole.addpermission(AV24GAMPermissionAdded, out  AV10GAMError);
                     if ( ! ( AV13isOK ) )
                     {
                        if (true) break;
                     }
                     AV35GXV3 = (int)(AV35GXV3+1);
                  }
                  // A failed grant leaves the inner loop, and this check then stops the role loop
                  // too, leaving AV27GAMRole on the role that failed so that its errors can be
                  // read in the error branch.
                  if ( ! ( AV13isOK ) )
                  {
                     if (true) break;
                  }
                  AV34GXV2 = (int)(AV34GXV2+1);
               }
               // The user walk mirrors the role walk: users come from the repository, and for each
               // user the permissions it holds in the master application under access type "A" are
               // granted in the new application.
               AV32GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
               AV30GAMUsers = AV11GAMRepository.getusers(ref  AV32GAMUserFilter, out  AV10GAMError);
               AV36GXV4 = 1;
               while ( AV36GXV4 <= AV30GAMUsers.Count )
               {
                  AV12GAMUser = ((GeneXus.Programs.genexussecurity.SdtGAMUser)AV30GAMUsers.Item(AV36GXV4));
                  AV25GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
                  AV25GAMPermissionFilter.gxTpr_Accesstype = "A";
                  AV25GAMPermissionFilter.gxTpr_Applicationid = AV31MasterApplication.gxTpr_Id;
                  AV26GAMPermissions = AV12GAMUser.getpermissions(AV25GAMPermissionFilter, out  AV10GAMError);
                  AV37GXV5 = 1;
                  while ( AV37GXV5 <= AV26GAMPermissions.Count )
                  {
                     AV23GAMPermission = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV26GAMPermissions.Item(AV37GXV5));
                     AV24GAMPermissionAdded = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
                     AV24GAMPermissionAdded.gxTpr_Type = "A";
                     AV24GAMPermissionAdded.gxTpr_Applicationid = AV19GAMApplication.gxTpr_Id;
                     AV24GAMPermissionAdded.gxTpr_Guid = AV23GAMPermission.gxTpr_Guid;
                     AV13isOK = AV12GAMUser.addpermission(AV24GAMPermissionAdded, out  AV10GAMError);
                     if ( ! ( AV13isOK ) )
                     {
                        if (true) break;
                     }
                     AV37GXV5 = (int)(AV37GXV5+1);
                  }
                  // As with roles, a failed grant stops the user loop, leaving AV12GAMUser on the
                  // user that failed.
                  if ( ! ( AV13isOK ) )
                  {
                     if (true) break;
                  }
                  AV36GXV4 = (int)(AV36GXV4+1);
               }
               // The requesting login is looked up with the auth type exactly as given;
               // AV12GAMUser is replaced, so the error branch below reads this login's errors
               // rather than those of a user from the loop.
               AV12GAMUser = AV11GAMRepository.getuserbylogin(AV8AuthType, AV15UserName, out  AV10GAMError);
               AV21GAMApplicationPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermissionFilter(context);
               AV22GAMApplicationPermissions = AV19GAMApplication.getpermissions(AV21GAMApplicationPermissionFilter, out  AV10GAMError);
               AV38GXV6 = 1;
               while ( AV38GXV6 <= AV22GAMApplicationPermissions.Count )
               {
                  AV20GAMApplicationPermission = ((GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission)AV22GAMApplicationPermissions.Item(AV38GXV6));
                  AV25GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
                  AV25GAMPermissionFilter.gxTpr_Accesstype = "A";
                  AV25GAMPermissionFilter.gxTpr_Applicationid = AV19GAMApplication.gxTpr_Id;
                  AV25GAMPermissionFilter.gxTpr_Guid = AV20GAMApplicationPermission.gxTpr_Guid;
                  // The filter narrows the search to the new application and one permission GUID,
                  // so an empty result means the user lacks that permission; only then is it
                  // added, which avoids re-adding a permission granted in the user walk.
                  AV26GAMPermissions = AV12GAMUser.getpermissions(AV25GAMPermissionFilter, out  AV10GAMError);
                  if ( AV26GAMPermissions.Count == 0 )
                  {
                     AV23GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
                     AV23GAMPermission.gxTpr_Type = "A";
                     AV23GAMPermission.gxTpr_Applicationid = AV19GAMApplication.gxTpr_Id;
                     AV23GAMPermission.gxTpr_Guid = AV20GAMApplicationPermission.gxTpr_Guid;
                     AV13isOK = AV12GAMUser.addpermission(AV23GAMPermission, out  AV10GAMError);
                     if ( ! ( AV13isOK ) )
                     {
                        if (true) break;
                     }
                  }
                  AV38GXV6 = (int)(AV38GXV6+1);
               }
               // The default data store is committed under this procedure's name only if AV13isOK
               // is true after the last grant.
               if ( AV13isOK )
               {
                  context.CommitDataStores("gamcreatekb",pr_default);
               }
               else
               {
                  // On failure the role's first error is preferred; if the role has none, the
                  // user's first error is used, and if neither has errors, Error and ErrorCode
                  // stay empty and 0 while isOK is false.
                  if ( AV27GAMRole.geterrors().Count > 0 )
                  {
                     AV13isOK = false;
                     AV9Error = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV27GAMRole.geterrors().Item(1)).gxTpr_Message;
                     AV16ErrorCode = (short)(((GeneXus.Programs.genexussecurity.SdtGAMError)AV27GAMRole.geterrors().Item(1)).gxTpr_Code);
                  }
                  else
                  {
                     if ( AV12GAMUser.geterrors().Count > 0 )
                     {
                        AV13isOK = false;
                        AV9Error = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV12GAMUser.geterrors().Item(1)).gxTpr_Message;
                        AV16ErrorCode = (short)(((GeneXus.Programs.genexussecurity.SdtGAMError)AV12GAMUser.geterrors().Item(1)).gxTpr_Code);
                     }
                  }
               }
            }
            else
            {
               AV9Error = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV31MasterApplication.geterrors().Item(1)).gxTpr_Message;
               AV16ErrorCode = (short)(((GeneXus.Programs.genexussecurity.SdtGAMError)AV31MasterApplication.geterrors().Item(1)).gxTpr_Code);
            }
         }
         else
         {
            AV9Error = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV19GAMApplication.geterrors().Item(1)).gxTpr_Message;
            AV16ErrorCode = (short)(((GeneXus.Programs.genexussecurity.SdtGAMError)AV19GAMApplication.geterrors().Item(1)).gxTpr_Code);
         }
         // cleanup runs on every path, because the error branches only set fields.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance built its own context, then ends the run
      /// through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates each working object and empty collection before executePrivate, so field reads
      /// there start from non-null objects; the three data store providers get empty cursor tables.
      /// </summary>
      public override void initialize( )
      {
         AV9Error = "";
         AV11GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV19GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
         AV31MasterApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
         AV21GAMApplicationPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermissionFilter(context);
         AV22GAMApplicationPermissions = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         AV10GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV20GAMApplicationPermission = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission(context);
         AV28GAMRoleFilter = new GeneXus.Programs.genexussecurity.SdtGAMRoleFilter(context);
         AV29GAMRoles = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "Jalnora.NormeTra");
         AV27GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
         AV25GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
         AV26GAMPermissions = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV23GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
         AV24GAMPermissionAdded = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
         AV32GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
         AV30GAMUsers = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra");
         AV12GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         pr_gxsver2 = new DataStoreProvider(context, new Jalnora.NormeTra.gamcreatekb__gxsver2(),
            new Object[][] {
            }
         );
         pr_gam = new DataStoreProvider(context, new Jalnora.NormeTra.gamcreatekb__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new Jalnora.NormeTra.gamcreatekb__default(),
            new Object[][] {
            }
         );
      }

      private short AV16ErrorCode ;
      private int AV33GXV1 ;
      private int AV34GXV2 ;
      private int AV35GXV3 ;
      private int AV36GXV4 ;
      private int AV37GXV5 ;
      private int AV38GXV6 ;
      private string AV9Error ;
      private bool AV13isOK ;
      private string AV14KBName ;
      private string AV8AuthType ;
      private string AV15UserName ;
      private Guid AV18KBGUID ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool aP4_isOK ;
      private string aP5_Error ;
      private short aP6_ErrorCode ;
      private IDataStoreProvider pr_gxsver2 ;
      private IDataStoreProvider pr_gam ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMError ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> AV22GAMApplicationPermissions ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole> AV29GAMRoles ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> AV30GAMUsers ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> AV26GAMPermissions ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV19GAMApplication ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV31MasterApplication ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission AV20GAMApplicationPermission ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermissionFilter AV21GAMApplicationPermissionFilter ;
      private GeneXus.Programs.genexussecurity.SdtGAMRole AV27GAMRole ;
      private GeneXus.Programs.genexussecurity.SdtGAMRoleFilter AV28GAMRoleFilter ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV12GAMUser ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermission AV23GAMPermission ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermission AV24GAMPermissionAdded ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter AV25GAMPermissionFilter ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV11GAMRepository ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
      private GeneXus.Programs.genexussecurity.SdtGAMUserFilter AV32GAMUserFilter ;
   }

   /// <summary>
   /// Helper for the GXSVER2 data store: this procedure defines no cursors, so getCursors returns
   /// an empty array and getResults reads nothing.
   /// </summary>
   public class gamcreatekb__gxsver2 : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          };
      }

      private void cursorDefinitions( )
      {
         // def is static and filled only while it is null, so it is shared by every instance of
         // this helper.
         if ( def == null )
         {
            def = new CursorDef[] {
           };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GXSVER2";
      }

      public gamcreatekb__gxsver2()
       : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }

   }

   /// <summary>
   /// The same empty cursor helper, for the GAM data store.
   /// </summary>
   public class gamcreatekb__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
           };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public gamcreatekb__gam()
       : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Empty cursor helper for the Default data store; unlike the other two helpers, it does not
   /// override getDataStoreName.
   /// </summary>
   public class gamcreatekb__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
           };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public gamcreatekb__default()
       : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }

   }

}
