/*
 * Collects the permissions that apply to one user across the applications of the current security
 * repository, and returns them as one merged list plus any errors. The execute entry points store
 * the user and filter and run ExecutePrivate. ExecutePrivate connects to the repository, checks
 * the access-type filter and resolves the user's roles, falling back to the repository's default
 * roles when none come back. It then calls S111 once for each matching application. S111 reads
 * application-level, role-level and user-level permission rows, parent application first, and
 * hands each row to S123, which merges it into the shared AV15Permissions list by application id
 * and permission GUID.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   /// <summary>
   /// Keeps all working state in fields rather than locals. The A-prefixed fields hold the current
   /// cursor row, the P00DD arrays are the one-slot buffers the data store provider fills, and the
   /// AV fields are working variables shared by ExecutePrivate, S111 and S123. An instance
   /// therefore holds the state of only one request at a time, and each call reinitializes that
   /// state through initialize.
   /// </summary>
   public class usergetallpermissions : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It creates its own context and sets IsMain to true, which makes
      /// cleanup also close that context's connections. The theme is applied to this new context
      /// only.
      /// </summary>
      public usergetallpermissions( )
      {
         context = new GxContext( ) ;
         // The data stores have to be loaded into the fresh context before the two GetDataStore
         // lookups below can find them.
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore( "GAM") ;
         dsDefault = context.GetDataStore( "Gam") ;
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor used when another procedure calls this one. It shares the caller's context and
      /// leaves IsMain false, so cleanup closes this procedure's cursors but leaves the caller's
      /// connections open.
      /// </summary>
      public usergetallpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM") ;
         dsDefault = context.GetDataStore( "Gam") ;
      }

      /// <summary>
      /// Synchronous entry point. The user and the filter are kept as given and read by
      /// ExecutePrivate. initialize runs after the collections here are set, and it allocates fresh
      /// Permissions and Errors collections, so the out parameters return the collections that
      /// initialize created and the later steps filled. The repository-connection call at the start
      /// of ExecutePrivate can also replace the errors collection.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           SdtPermissionFilterSDT aP1_PermissionFilter ,
                           out GXBaseCollection<SdtPermissionSDT> aP2_Permissions ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV20User = aP0_User;
         this.AV14PermissionFilter = aP1_PermissionFilter;
         this.AV15Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "genexus.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize has to run before ExecutePrivate. It allocates every cursor buffer and
         // builds pr_default, and every query below goes through pr_default.
         initialize();
         ExecutePrivate();
         // The outputs are read from the fields only after ExecutePrivate returns, and that
         // includes its early returns. An error exit therefore still hands back the errors
         // collected so far, plus whatever permissions had been merged before the exit.
         aP2_Permissions=this.AV15Permissions;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Function-style wrapper around execute. It returns the error collection as its result,
      /// while the permissions still come back through the out parameter. The errors out argument
      /// of the inner call lands in the aP3_Errors field, which refers to the same collection that
      /// is returned.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       SdtPermissionFilterSDT aP1_PermissionFilter ,
                                                       out GXBaseCollection<SdtPermissionSDT> aP2_Permissions )
      {
         execute(aP0_User, aP1_PermissionFilter, out aP2_Permissions, out aP3_Errors);
         return AV11Errors ;
      }

      /// <summary>
      /// Takes the same inputs as execute. Instead of calling initialize and ExecutePrivate
      /// directly, it hands control to SubmitImpl. The out parameters are assigned from the fields
      /// as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 SdtPermissionFilterSDT aP1_PermissionFilter ,
                                 out GXBaseCollection<SdtPermissionSDT> aP2_Permissions ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV20User = aP0_User;
         this.AV14PermissionFilter = aP1_PermissionFilter;
         this.AV15Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "genexus.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Permissions=this.AV15Permissions;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Main flow, in order: repository connection, filter validation, role resolution, then one
      /// S111 call for each matching application. Failures in these steps are reported as entries
      /// in AV11Errors, not as exceptions. Every path, the early returns included, ends by calling
      /// cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Fills AV9CacheRepository, which every later step depends on for its Id, its
         // anonymous-user GUID and its default role id. The out argument replaces AV11Errors with
         // the errors this call reports. If it reports any, the procedure stops before the filter
         // is even checked.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // An access type that is blank after trimming trailing spaces, "A" or "D" passes, and the
         // empty then-branch lets these values continue. Any other value, for example "X", adds
         // error 201 and returns before any permission is read, so the permission list stays
         // empty.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV14PermissionFilter.gxTpr_Accesstype)) || ( StringUtil.StrCmp(AV14PermissionFilter.gxTpr_Accesstype, "A") == 0 ) || ( StringUtil.StrCmp(AV14PermissionFilter.gxTpr_Accesstype, "D") == 0 )) )
         {
         }
         else
         {
            // Only the numeric code is chosen here. The message text comes from the error-message
            // domain lookup for that code.
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 201;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
            cleanup();
            return  ;
         }
         // A user GUID is required. A GUID that is blank or only spaces skips role resolution and
         // every query, and error 7 is added in the else branch below.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20User.gxTpr_Guid)) )
         {
            // An auto-registered user gets the roles of the repository's anonymous user, taken
            // from the cached repository, rather than roles looked up by the user's own GUID.
            if ( AV20User.gxTpr_Isautoregistereduser )
            {
               // The roles replace the list that initialize created. Any errors come back
               // separately in AV12Errors2 and are merged on the next line.
               new gamusergivenidgetroles(context ).execute(  AV9CacheRepository, AV9CacheRepository.gxTpr_Anonymoususerguid, true, out  AV17Roles, out  AV12Errors2) ;
               // Appends the role-lookup errors to AV11Errors. Later steps test AV11Errors.Count,
               // so one role error skips all permission queries while the method still returns
               // normally with that error.
               new gamconcaterrors(context ).execute( ref  AV11Errors, AV12Errors2) ;
            }
            else
            {
               // Registered users: roles are looked up by the user's own GUID, with the same flag
               // and the same error handling as the anonymous case above.
               new gamusergivenidgetroles(context ).execute(  AV9CacheRepository, AV20User.gxTpr_Guid, true, out  AV17Roles, out  AV12Errors2) ;
               new gamconcaterrors(context ).execute( ref  AV11Errors, AV12Errors2) ;
            }
            // The repository's default roles are used only when the roles lookup succeeded but
            // returned nothing, for example a user with zero assigned roles. If the lookup failed,
            // no default roles are loaded.
            if ( ( AV11Errors.Count == 0 ) && ( AV17Roles.Count == 0 ) )
            {
               // Looked up from the repository id and its default role id. The result replaces the
               // empty role list, and its errors are merged the same way as the role-lookup
               // errors.
               new gamreturndefaultrepositoryroles(context ).execute(  AV9CacheRepository.gxTpr_Id, AV9CacheRepository.gxTpr_Defaultroleid, out  AV17Roles, out  AV12Errors2) ;
               new gamconcaterrors(context ).execute( ref  AV11Errors, AV12Errors2) ;
            }
            // Permissions are read only when every earlier step left AV11Errors empty. Otherwise
            // the method returns the errors with an empty permission list.
            if ( AV11Errors.Count == 0 )
            {
               // dynParam for cursor index 0 is called just before execute on that same index. It
               // receives the filter's application id beside the row's application id, and the
               // repository id beside the row's repository id.
               pr_default.dynParam(0, new Object[]{ new Object[]{
                                                    AV14PermissionFilter.gxTpr_Applicationid ,
                                                    A131AppId ,
                                                    AV9CacheRepository.gxTpr_Id ,
                                                    A1RepId } ,
                                                    new int[]{
                                                    4, 4, 3, 3
                                                    }
               });
               /* Using cursor P00DD2 */
               pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV14PermissionFilter.gxTpr_Applicationid});
               // Walks the applications that the cursor returns for the repository id and the
               // filter's application id. Like every loop in this class, it stops when getStatus
               // reports 101, the status these loops treat as no more rows.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // Each row's buffer slots are copied into fields before S111 runs, because S111
                  // overwrites A131AppId and A1RepId with its own rows.
                  A131AppId = P00DD2_A131AppId[0];
                  A1RepId = P00DD2_A1RepId[0];
                  A436AppParAppId = P00DD2_A436AppParAppId[0];
                  n436AppParAppId = P00DD2_n436AppParAppId[0];
                  // AV24ApplicationId and AV34ApplicationParent are the only values S111 takes
                  // from this row. A parent id of 0 makes S111 skip every parent-application pass.
                  AV24ApplicationId = A131AppId;
                  AV34ApplicationParent = A436AppParAppId;
                  // S111 merges this application's permissions into AV15Permissions. That list is
                  // not cleared between applications, so it accumulates entries for all matching
                  // applications, each keyed by its own application id.
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return  ;
                  }
                  pr_default.readNext(0);
               }
               // Closes the application cursor on the normal path. cleanup follows at the end of
               // the method.
               pr_default.close(0);
            }
         }
         else
         {
            // The branch for a user with no GUID: error 7 is added and no role or permission query
            // runs.
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 7;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         // The common exit. cleanup closes the cursors, closes the connections only when this
         // instance owns the context, and calls ExitApp.
         cleanup();
      }

      /// <summary>
      /// Builds and merges the permissions for one application in a fixed order. First come the
      /// permissions defined on the application (parent, then own), then those of each role
      /// (parent, then own), then the user's own (parent, then own). Last comes a pass that
      /// converts and filters the whole accumulated list. AV25From is "Role" for the application
      /// and role passes and "User" for the user passes, and S123 picks its merge rule from it. The
      /// user passes have to stay last so that user rows can overwrite what roles decided.
      /// </summary>
      protected void S111( )
      {
         /* 'BUILDPERMISSIONFROMROLE' Routine */
         returnInSub = false;
         // The application-level passes also run under "Role". Their default types therefore merge
         // by the same deny-wins rule as role rows.
         AV25From = "Role";
         // The parent passes run only for a non-zero parent id, and always before the
         // application's own rows. The permissions they build carry the application id of each row
         // returned.
         if ( AV34ApplicationParent != 0 )
         {
            // Passes the GUID, name, name-expression and description filters, together with the
            // row columns they are compared with, plus the repository id and the parent
            // application id. Name and description are sent to execute in padded form; GUID and
            // name expression are sent as given.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV14PermissionFilter.gxTpr_Guid ,
                                                 AV14PermissionFilter.gxTpr_Name ,
                                                 AV14PermissionFilter.gxTpr_Name_expression ,
                                                 AV14PermissionFilter.gxTpr_Descripcion ,
                                                 A596AppPrmGUID ,
                                                 A599AppPrmName ,
                                                 A876AppPrmDsc ,
                                                 AV9CacheRepository.gxTpr_Id ,
                                                 AV34ApplicationParent ,
                                                 A1RepId ,
                                                 A131AppId } ,
                                                 new int[]{
                                                 10, 3, 4, 3, 4
                                                 }
            });
            // Trims trailing spaces from the name filter and pads it with '%' to 254 characters.
            // For example, "Adm" becomes "Adm" followed by 251 '%' characters. The padded copy is
            // what execute receives, not the filter field itself.
            AV14PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Name), 254, "%");
            AV14PermissionFilter_gxTpr_Descripcion = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Descripcion), 254, "%");
            /* Using cursor P00DD3 */
            pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV34ApplicationParent, AV14PermissionFilter.gxTpr_Guid, AV14PermissionFilter_gxTpr_Name, AV14PermissionFilter.gxTpr_Name_expression, AV14PermissionFilter_gxTpr_Descripcion});
            // One row per permission defined on the parent application that passes the filters.
            // Each row becomes a new permission and goes to S123.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A876AppPrmDsc = P00DD3_A876AppPrmDsc[0];
               n876AppPrmDsc = P00DD3_n876AppPrmDsc[0];
               A599AppPrmName = P00DD3_A599AppPrmName[0];
               A596AppPrmGUID = P00DD3_A596AppPrmGUID[0];
               A131AppId = P00DD3_A131AppId[0];
               A1RepId = P00DD3_A1RepId[0];
               A877AppPrmDefType = P00DD3_A877AppPrmDefType[0];
               A1026AppPrmIsGXAuto = P00DD3_A1026AppPrmIsGXAuto[0];
               // A fresh object is built for each row, before S123 decides whether to append it or
               // to merge it into an existing entry.
               AV27PermissionNew = new SdtPermissionSDT(context);
               AV27PermissionNew.gxTpr_Applicationid = A131AppId;
               AV27PermissionNew.gxTpr_Guid = A596AppPrmGUID;
               AV27PermissionNew.gxTpr_Name = A599AppPrmName;
               AV27PermissionNew.gxTpr_Description = A876AppPrmDsc;
               // Application-level permissions carry the fixed token "*", the row's default type
               // and Inherited false. No properties or audit fields are set on them here, so
               // merging one adds only its type.
               AV27PermissionNew.gxTpr_Token = "*";
               AV27PermissionNew.gxTpr_Type = A877AppPrmDefType;
               AV27PermissionNew.gxTpr_Inherited = false;
               AV27PermissionNew.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
               // S123 searches the list built so far by application id and GUID, then either
               // merges this row or appends it.
               S123 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  returnInSub = true;
                  return  ;
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // Same query shape as the parent pass, but for the application's own id from
         // AV24ApplicationId. This pass runs even when there is no parent.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV14PermissionFilter.gxTpr_Guid ,
                                              AV14PermissionFilter.gxTpr_Name ,
                                              AV14PermissionFilter.gxTpr_Name_expression ,
                                              AV14PermissionFilter.gxTpr_Descripcion ,
                                              A596AppPrmGUID ,
                                              A599AppPrmName ,
                                              A876AppPrmDsc ,
                                              AV9CacheRepository.gxTpr_Id ,
                                              AV24ApplicationId ,
                                              A1RepId ,
                                              A131AppId } ,
                                              new int[]{
                                              10, 3, 4, 3, 4
                                              }
         });
         AV14PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Name), 254, "%");
         // Here the name expression is padded as well. Only this pass and the own-application user
         // pass pad it; the other passes send it unpadded.
         AV14PermissionFilter_gxTpr_Name_expression = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Name_expression), 254, "%");
         AV14PermissionFilter_gxTpr_Descripcion = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Descripcion), 254, "%");
         /* Using cursor P00DD4 */
         pr_default.execute(2, new Object[] {AV9CacheRepository.gxTpr_Id, AV24ApplicationId, AV14PermissionFilter.gxTpr_Guid, AV14PermissionFilter_gxTpr_Name, AV14PermissionFilter_gxTpr_Name_expression, AV14PermissionFilter_gxTpr_Descripcion});
         // One row per permission defined on the application itself. Each is built exactly like
         // the parent rows above and merged under the "Role" rule.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A876AppPrmDsc = P00DD4_A876AppPrmDsc[0];
            n876AppPrmDsc = P00DD4_n876AppPrmDsc[0];
            A599AppPrmName = P00DD4_A599AppPrmName[0];
            A596AppPrmGUID = P00DD4_A596AppPrmGUID[0];
            A131AppId = P00DD4_A131AppId[0];
            A1RepId = P00DD4_A1RepId[0];
            A877AppPrmDefType = P00DD4_A877AppPrmDefType[0];
            A1026AppPrmIsGXAuto = P00DD4_A1026AppPrmIsGXAuto[0];
            AV27PermissionNew = new SdtPermissionSDT(context);
            AV27PermissionNew.gxTpr_Applicationid = A131AppId;
            AV27PermissionNew.gxTpr_Guid = A596AppPrmGUID;
            AV27PermissionNew.gxTpr_Name = A599AppPrmName;
            AV27PermissionNew.gxTpr_Description = A876AppPrmDsc;
            AV27PermissionNew.gxTpr_Token = "*";
            AV27PermissionNew.gxTpr_Type = A877AppPrmDefType;
            AV27PermissionNew.gxTpr_Inherited = false;
            AV27PermissionNew.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
            S123 ();
            if ( returnInSub )
            {
               pr_default.close(2);
               returnInSub = true;
               return  ;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // The role collection is 1-based, so the index runs from 1 to Count inclusive. With no
         // roles, for example when the default-role lookup also returned none, only the
         // application-level and user passes add entries.
         AV38GXV1 = 1;
         while ( AV38GXV1 <= AV17Roles.Count )
         {
            AV16Role = ((SdtRoleSDT)AV17Roles.Item(AV38GXV1));
            // Reads the current role's permissions on the parent application, only when a parent
            // exists, before that role's permissions on the application itself.
            if ( AV34ApplicationParent != 0 )
            {
               // Adds the token filter and the row token to the dynamic parameters, beside the
               // GUID, name, name-expression and description filters. The role id from AV16Role
               // and the parent application id narrow the rows to this role and application.
               pr_default.dynParam(3, new Object[]{ new Object[]{
                                                    AV14PermissionFilter.gxTpr_Guid ,
                                                    AV14PermissionFilter.gxTpr_Name ,
                                                    AV14PermissionFilter.gxTpr_Name_expression ,
                                                    AV14PermissionFilter.gxTpr_Descripcion ,
                                                    AV14PermissionFilter.gxTpr_Token ,
                                                    A596AppPrmGUID ,
                                                    A599AppPrmName ,
                                                    A876AppPrmDsc ,
                                                    A889RoleAppPrmToken ,
                                                    AV9CacheRepository.gxTpr_Id ,
                                                    AV16Role.gxTpr_Id ,
                                                    AV34ApplicationParent ,
                                                    A1RepId ,
                                                    A2RoleId ,
                                                    A131AppId } ,
                                                    new int[]{
                                                    10, 3, 4, 4, 3, 4, 4
                                                    }
               });
               AV14PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Name), 254, "%");
               AV14PermissionFilter_gxTpr_Descripcion = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Descripcion), 254, "%");
               /* Using cursor P00DD5 */
               pr_default.execute(3, new Object[] {AV9CacheRepository.gxTpr_Id, AV16Role.gxTpr_Id, AV34ApplicationParent, AV14PermissionFilter.gxTpr_Guid, AV14PermissionFilter_gxTpr_Name, AV14PermissionFilter.gxTpr_Name_expression, AV14PermissionFilter_gxTpr_Descripcion, AV14PermissionFilter.gxTpr_Token});
               // Each row becomes a permission that carries the role's token, type and inherited
               // flag, plus the creation and update date and user from the row.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A889RoleAppPrmToken = P00DD5_A889RoleAppPrmToken[0];
                  A596AppPrmGUID = P00DD5_A596AppPrmGUID[0];
                  A131AppId = P00DD5_A131AppId[0];
                  A2RoleId = P00DD5_A2RoleId[0];
                  A1RepId = P00DD5_A1RepId[0];
                  A876AppPrmDsc = P00DD5_A876AppPrmDsc[0];
                  n876AppPrmDsc = P00DD5_n876AppPrmDsc[0];
                  A599AppPrmName = P00DD5_A599AppPrmName[0];
                  A315RoleAppPrmType = P00DD5_A315RoleAppPrmType[0];
                  A324RoleAppPrmInh = P00DD5_A324RoleAppPrmInh[0];
                  A1026AppPrmIsGXAuto = P00DD5_A1026AppPrmIsGXAuto[0];
                  A428RoleAppPrmCreDate = P00DD5_A428RoleAppPrmCreDate[0];
                  n428RoleAppPrmCreDate = P00DD5_n428RoleAppPrmCreDate[0];
                  A429RoleAppPrmCreUser = P00DD5_A429RoleAppPrmCreUser[0];
                  n429RoleAppPrmCreUser = P00DD5_n429RoleAppPrmCreUser[0];
                  A430RoleAppPrmUpdDate = P00DD5_A430RoleAppPrmUpdDate[0];
                  n430RoleAppPrmUpdDate = P00DD5_n430RoleAppPrmUpdDate[0];
                  A431RoleAppPrmUpdUser = P00DD5_A431RoleAppPrmUpdUser[0];
                  n431RoleAppPrmUpdUser = P00DD5_n431RoleAppPrmUpdUser[0];
                  A876AppPrmDsc = P00DD5_A876AppPrmDsc[0];
                  n876AppPrmDsc = P00DD5_n876AppPrmDsc[0];
                  A1026AppPrmIsGXAuto = P00DD5_A1026AppPrmIsGXAuto[0];
                  AV27PermissionNew = new SdtPermissionSDT(context);
                  AV27PermissionNew.gxTpr_Applicationid = A131AppId;
                  AV27PermissionNew.gxTpr_Guid = A596AppPrmGUID;
                  AV27PermissionNew.gxTpr_Name = A599AppPrmName;
                  AV27PermissionNew.gxTpr_Description = A876AppPrmDsc;
                  AV27PermissionNew.gxTpr_Token = A889RoleAppPrmToken;
                  AV27PermissionNew.gxTpr_Type = A315RoleAppPrmType;
                  AV27PermissionNew.gxTpr_Inherited = A324RoleAppPrmInh;
                  AV27PermissionNew.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
                  AV27PermissionNew.gxTpr_Datecreated = A428RoleAppPrmCreDate;
                  AV27PermissionNew.gxTpr_Usercreated = A429RoleAppPrmCreUser;
                  AV27PermissionNew.gxTpr_Dateupdated = A430RoleAppPrmUpdDate;
                  AV27PermissionNew.gxTpr_Userupdated = A431RoleAppPrmUpdUser;
                  // Properties are read only when the filter asks for them. The sub-cursor is
                  // keyed by the repository, role, application, permission GUID and token of the
                  // current row, so it has to run before readNext(3) moves those fields on.
                  if ( AV14PermissionFilter.gxTpr_Loadproperties )
                  {
                     /* Using cursor P00DD6 */
                     pr_default.execute(4, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
                     while ( (pr_default.getStatus(4) != 101) )
                     {
                        A316RoleAppPrmPropId = P00DD6_A316RoleAppPrmPropId[0];
                        A917RoleAppPrmPropToken = P00DD6_A917RoleAppPrmPropToken[0];
                        A318RoleAppPrmPropValue = P00DD6_A318RoleAppPrmPropValue[0];
                        AV30Property = new SdtPropertySDT(context);
                        AV30Property.gxTpr_Id = A316RoleAppPrmPropId;
                        AV30Property.gxTpr_Token = A917RoleAppPrmPropToken;
                        AV30Property.gxTpr_Value = A318RoleAppPrmPropValue;
                        // Properties are appended to the new permission in cursor order before
                        // S123 sees it, so that S123 can copy them onto an existing entry.
                        AV27PermissionNew.gxTpr_Properties.Add(AV30Property, 0);
                        pr_default.readNext(4);
                     }
                     pr_default.close(4);
                  }
                  // Merges the role permission under the "Role" rule.
                  S123 ();
                  if ( returnInSub )
                  {
                     pr_default.close(3);
                     returnInSub = true;
                     return  ;
                  }
                  pr_default.readNext(3);
               }
               pr_default.close(3);
            }
            // Unlike the parent role pass, this pass also passes the filter's inherited value and
            // the row's inherited flag into the dynamic parameters.
            pr_default.dynParam(5, new Object[]{ new Object[]{
                                                 AV14PermissionFilter.gxTpr_Guid ,
                                                 AV14PermissionFilter.gxTpr_Name ,
                                                 AV14PermissionFilter.gxTpr_Name_expression ,
                                                 AV14PermissionFilter.gxTpr_Descripcion ,
                                                 AV14PermissionFilter.gxTpr_Token ,
                                                 AV14PermissionFilter.gxTpr_Inherited ,
                                                 A596AppPrmGUID ,
                                                 A599AppPrmName ,
                                                 A876AppPrmDsc ,
                                                 A889RoleAppPrmToken ,
                                                 A324RoleAppPrmInh ,
                                                 AV9CacheRepository.gxTpr_Id ,
                                                 AV16Role.gxTpr_Id ,
                                                 AV24ApplicationId ,
                                                 A1RepId ,
                                                 A2RoleId ,
                                                 A131AppId } ,
                                                 new int[]{
                                                 10, 10, 3, 4, 4, 3, 4, 4
                                                 }
            });
            // Only name and description are padded for this cursor; the name expression and token
            // go to execute unpadded.
            AV14PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Name), 254, "%");
            AV14PermissionFilter_gxTpr_Descripcion = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Descripcion), 254, "%");
            /* Using cursor P00DD7 */
            pr_default.execute(5, new Object[] {AV9CacheRepository.gxTpr_Id, AV16Role.gxTpr_Id, AV24ApplicationId, AV14PermissionFilter.gxTpr_Guid, AV14PermissionFilter_gxTpr_Name, AV14PermissionFilter.gxTpr_Name_expression, AV14PermissionFilter_gxTpr_Descripcion, AV14PermissionFilter.gxTpr_Token});
            // Same per-row build as the parent role pass, but for the application's own id. A
            // role's own-application rows come after its parent rows, so they can change what the
            // parent rows set.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A889RoleAppPrmToken = P00DD7_A889RoleAppPrmToken[0];
               A596AppPrmGUID = P00DD7_A596AppPrmGUID[0];
               A131AppId = P00DD7_A131AppId[0];
               A2RoleId = P00DD7_A2RoleId[0];
               A1RepId = P00DD7_A1RepId[0];
               A324RoleAppPrmInh = P00DD7_A324RoleAppPrmInh[0];
               A876AppPrmDsc = P00DD7_A876AppPrmDsc[0];
               n876AppPrmDsc = P00DD7_n876AppPrmDsc[0];
               A599AppPrmName = P00DD7_A599AppPrmName[0];
               A315RoleAppPrmType = P00DD7_A315RoleAppPrmType[0];
               A1026AppPrmIsGXAuto = P00DD7_A1026AppPrmIsGXAuto[0];
               A428RoleAppPrmCreDate = P00DD7_A428RoleAppPrmCreDate[0];
               n428RoleAppPrmCreDate = P00DD7_n428RoleAppPrmCreDate[0];
               A429RoleAppPrmCreUser = P00DD7_A429RoleAppPrmCreUser[0];
               n429RoleAppPrmCreUser = P00DD7_n429RoleAppPrmCreUser[0];
               A430RoleAppPrmUpdDate = P00DD7_A430RoleAppPrmUpdDate[0];
               n430RoleAppPrmUpdDate = P00DD7_n430RoleAppPrmUpdDate[0];
               A431RoleAppPrmUpdUser = P00DD7_A431RoleAppPrmUpdUser[0];
               n431RoleAppPrmUpdUser = P00DD7_n431RoleAppPrmUpdUser[0];
               A876AppPrmDsc = P00DD7_A876AppPrmDsc[0];
               n876AppPrmDsc = P00DD7_n876AppPrmDsc[0];
               A1026AppPrmIsGXAuto = P00DD7_A1026AppPrmIsGXAuto[0];
               AV27PermissionNew = new SdtPermissionSDT(context);
               AV27PermissionNew.gxTpr_Applicationid = A131AppId;
               AV27PermissionNew.gxTpr_Guid = A596AppPrmGUID;
               AV27PermissionNew.gxTpr_Name = A599AppPrmName;
               AV27PermissionNew.gxTpr_Description = A876AppPrmDsc;
               AV27PermissionNew.gxTpr_Token = A889RoleAppPrmToken;
               AV27PermissionNew.gxTpr_Type = A315RoleAppPrmType;
               AV27PermissionNew.gxTpr_Inherited = A324RoleAppPrmInh;
               AV27PermissionNew.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
               AV27PermissionNew.gxTpr_Datecreated = A428RoleAppPrmCreDate;
               AV27PermissionNew.gxTpr_Usercreated = A429RoleAppPrmCreUser;
               AV27PermissionNew.gxTpr_Dateupdated = A430RoleAppPrmUpdDate;
               AV27PermissionNew.gxTpr_Userupdated = A431RoleAppPrmUpdUser;
               // Properties come from a separate cursor keyed by the current row's repository,
               // role, application, GUID and token, and only when the filter requests them.
               if ( AV14PermissionFilter.gxTpr_Loadproperties )
               {
                  /* Using cursor P00DD8 */
                  pr_default.execute(6, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     A316RoleAppPrmPropId = P00DD8_A316RoleAppPrmPropId[0];
                     A917RoleAppPrmPropToken = P00DD8_A917RoleAppPrmPropToken[0];
                     A318RoleAppPrmPropValue = P00DD8_A318RoleAppPrmPropValue[0];
                     AV30Property = new SdtPropertySDT(context);
                     AV30Property.gxTpr_Id = A316RoleAppPrmPropId;
                     AV30Property.gxTpr_Token = A917RoleAppPrmPropToken;
                     AV30Property.gxTpr_Value = A318RoleAppPrmPropValue;
                     AV27PermissionNew.gxTpr_Properties.Add(AV30Property, 0);
                     pr_default.readNext(6);
                  }
                  pr_default.close(6);
               }
               S123 ();
               if ( returnInSub )
               {
                  pr_default.close(5);
                  returnInSub = true;
                  return  ;
               }
               pr_default.readNext(5);
            }
            pr_default.close(5);
            // Moves to the next role only after both role cursors for the current role are closed,
            // so those cursors are reopened for every role.
            AV38GXV1 = (int)(AV38GXV1+1);
         }
         // From here on, S123 applies the user rule: a user row replaces the type of any entry
         // with the same application id and GUID, whatever the application or role rows set.
         AV25From = "User";
         // The parent user pass, run only for a non-zero parent id, before the application's own
         // user permissions.
         if ( AV34ApplicationParent != 0 )
         {
            // The user's GUID, not a role id, narrows these rows, and unlike the role passes there
            // is no token filter.
            pr_default.dynParam(7, new Object[]{ new Object[]{
                                                 AV14PermissionFilter.gxTpr_Guid ,
                                                 AV14PermissionFilter.gxTpr_Name ,
                                                 AV14PermissionFilter.gxTpr_Name_expression ,
                                                 AV14PermissionFilter.gxTpr_Descripcion ,
                                                 A596AppPrmGUID ,
                                                 A599AppPrmName ,
                                                 A876AppPrmDsc ,
                                                 AV9CacheRepository.gxTpr_Id ,
                                                 AV20User.gxTpr_Guid ,
                                                 AV34ApplicationParent ,
                                                 A1RepId ,
                                                 A286UserGUID ,
                                                 A131AppId } ,
                                                 new int[]{
                                                 10, 3, 4, 3, 4
                                                 }
            });
            AV14PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Name), 254, "%");
            AV14PermissionFilter_gxTpr_Descripcion = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Descripcion), 254, "%");
            /* Using cursor P00DD9 */
            pr_default.execute(7, new Object[] {AV9CacheRepository.gxTpr_Id, AV20User.gxTpr_Guid, AV34ApplicationParent, AV14PermissionFilter.gxTpr_Guid, AV14PermissionFilter_gxTpr_Name, AV14PermissionFilter.gxTpr_Name_expression, AV14PermissionFilter_gxTpr_Descripcion});
            // Each row becomes a permission with the user-level token, type, inherited flag and
            // audit fields. It is then merged under the "User" rule.
            while ( (pr_default.getStatus(7) != 101) )
            {
               A1005UserAppPrmToken = P00DD9_A1005UserAppPrmToken[0];
               A596AppPrmGUID = P00DD9_A596AppPrmGUID[0];
               A131AppId = P00DD9_A131AppId[0];
               A286UserGUID = P00DD9_A286UserGUID[0];
               A1RepId = P00DD9_A1RepId[0];
               A876AppPrmDsc = P00DD9_A876AppPrmDsc[0];
               n876AppPrmDsc = P00DD9_n876AppPrmDsc[0];
               A599AppPrmName = P00DD9_A599AppPrmName[0];
               A1006UserAppPrmType = P00DD9_A1006UserAppPrmType[0];
               A1007UserAppPrmInh = P00DD9_A1007UserAppPrmInh[0];
               A1026AppPrmIsGXAuto = P00DD9_A1026AppPrmIsGXAuto[0];
               A1015UserAppPrmCreDate = P00DD9_A1015UserAppPrmCreDate[0];
               n1015UserAppPrmCreDate = P00DD9_n1015UserAppPrmCreDate[0];
               A1016UserAppPrmCreUser = P00DD9_A1016UserAppPrmCreUser[0];
               n1016UserAppPrmCreUser = P00DD9_n1016UserAppPrmCreUser[0];
               A1017UserAppPrmUpdDate = P00DD9_A1017UserAppPrmUpdDate[0];
               n1017UserAppPrmUpdDate = P00DD9_n1017UserAppPrmUpdDate[0];
               A1018UserAppPrmUpdUser = P00DD9_A1018UserAppPrmUpdUser[0];
               n1018UserAppPrmUpdUser = P00DD9_n1018UserAppPrmUpdUser[0];
               A876AppPrmDsc = P00DD9_A876AppPrmDsc[0];
               n876AppPrmDsc = P00DD9_n876AppPrmDsc[0];
               A1026AppPrmIsGXAuto = P00DD9_A1026AppPrmIsGXAuto[0];
               AV27PermissionNew = new SdtPermissionSDT(context);
               AV27PermissionNew.gxTpr_Applicationid = A131AppId;
               AV27PermissionNew.gxTpr_Guid = A596AppPrmGUID;
               AV27PermissionNew.gxTpr_Name = A599AppPrmName;
               AV27PermissionNew.gxTpr_Description = A876AppPrmDsc;
               AV27PermissionNew.gxTpr_Token = A1005UserAppPrmToken;
               AV27PermissionNew.gxTpr_Type = A1006UserAppPrmType;
               AV27PermissionNew.gxTpr_Inherited = A1007UserAppPrmInh;
               AV27PermissionNew.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
               AV27PermissionNew.gxTpr_Datecreated = A1015UserAppPrmCreDate;
               AV27PermissionNew.gxTpr_Usercreated = A1016UserAppPrmCreUser;
               AV27PermissionNew.gxTpr_Dateupdated = A1017UserAppPrmUpdDate;
               AV27PermissionNew.gxTpr_Userupdated = A1018UserAppPrmUpdUser;
               // User-level properties are keyed by the user's GUID in place of a role id, plus
               // the row's repository, application, permission GUID and token.
               if ( AV14PermissionFilter.gxTpr_Loadproperties )
               {
                  /* Using cursor P00DD10 */
                  pr_default.execute(8, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
                  while ( (pr_default.getStatus(8) != 101) )
                  {
                     A1008UserAppPrmPropId = P00DD10_A1008UserAppPrmPropId[0];
                     A1009UserAppPrmPropToken = P00DD10_A1009UserAppPrmPropToken[0];
                     A1010UserAppPrmPropValue = P00DD10_A1010UserAppPrmPropValue[0];
                     n1010UserAppPrmPropValue = P00DD10_n1010UserAppPrmPropValue[0];
                     AV30Property = new SdtPropertySDT(context);
                     AV30Property.gxTpr_Id = A1008UserAppPrmPropId;
                     AV30Property.gxTpr_Token = A1009UserAppPrmPropToken;
                     AV30Property.gxTpr_Value = A1010UserAppPrmPropValue;
                     AV27PermissionNew.gxTpr_Properties.Add(AV30Property, 0);
                     pr_default.readNext(8);
                  }
                  pr_default.close(8);
               }
               S123 ();
               if ( returnInSub )
               {
                  pr_default.close(7);
                  returnInSub = true;
                  return  ;
               }
               pr_default.readNext(7);
            }
            pr_default.close(7);
         }
         // The user pass for the application's own id. It runs even when there is no parent, and
         // it is the last step that adds rows before the final list pass.
         pr_default.dynParam(9, new Object[]{ new Object[]{
                                              AV14PermissionFilter.gxTpr_Guid ,
                                              AV14PermissionFilter.gxTpr_Name ,
                                              AV14PermissionFilter.gxTpr_Name_expression ,
                                              AV14PermissionFilter.gxTpr_Descripcion ,
                                              A596AppPrmGUID ,
                                              A599AppPrmName ,
                                              A876AppPrmDsc ,
                                              AV9CacheRepository.gxTpr_Id ,
                                              AV20User.gxTpr_Guid ,
                                              AV24ApplicationId ,
                                              A1RepId ,
                                              A286UserGUID ,
                                              A131AppId } ,
                                              new int[]{
                                              10, 3, 4, 3, 4
                                              }
         });
         AV14PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Name), 254, "%");
         // As in the own-application pass above, the name expression is padded with '%' to 254
         // characters here as well.
         AV14PermissionFilter_gxTpr_Name_expression = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Name_expression), 254, "%");
         AV14PermissionFilter_gxTpr_Descripcion = StringUtil.PadR( StringUtil.RTrim( AV14PermissionFilter.gxTpr_Descripcion), 254, "%");
         /* Using cursor P00DD11 */
         pr_default.execute(9, new Object[] {AV9CacheRepository.gxTpr_Id, AV20User.gxTpr_Guid, AV24ApplicationId, AV14PermissionFilter.gxTpr_Guid, AV14PermissionFilter_gxTpr_Name, AV14PermissionFilter_gxTpr_Name_expression, AV14PermissionFilter_gxTpr_Descripcion});
         // User rows for the application itself come after the parent user rows, so for an entry
         // with the same application id and GUID, the last user row read sets the type.
         while ( (pr_default.getStatus(9) != 101) )
         {
            A1005UserAppPrmToken = P00DD11_A1005UserAppPrmToken[0];
            A596AppPrmGUID = P00DD11_A596AppPrmGUID[0];
            A131AppId = P00DD11_A131AppId[0];
            A286UserGUID = P00DD11_A286UserGUID[0];
            A1RepId = P00DD11_A1RepId[0];
            A876AppPrmDsc = P00DD11_A876AppPrmDsc[0];
            n876AppPrmDsc = P00DD11_n876AppPrmDsc[0];
            A599AppPrmName = P00DD11_A599AppPrmName[0];
            A1006UserAppPrmType = P00DD11_A1006UserAppPrmType[0];
            A1007UserAppPrmInh = P00DD11_A1007UserAppPrmInh[0];
            A1026AppPrmIsGXAuto = P00DD11_A1026AppPrmIsGXAuto[0];
            A1015UserAppPrmCreDate = P00DD11_A1015UserAppPrmCreDate[0];
            n1015UserAppPrmCreDate = P00DD11_n1015UserAppPrmCreDate[0];
            A1016UserAppPrmCreUser = P00DD11_A1016UserAppPrmCreUser[0];
            n1016UserAppPrmCreUser = P00DD11_n1016UserAppPrmCreUser[0];
            A1017UserAppPrmUpdDate = P00DD11_A1017UserAppPrmUpdDate[0];
            n1017UserAppPrmUpdDate = P00DD11_n1017UserAppPrmUpdDate[0];
            A1018UserAppPrmUpdUser = P00DD11_A1018UserAppPrmUpdUser[0];
            n1018UserAppPrmUpdUser = P00DD11_n1018UserAppPrmUpdUser[0];
            A876AppPrmDsc = P00DD11_A876AppPrmDsc[0];
            n876AppPrmDsc = P00DD11_n876AppPrmDsc[0];
            A1026AppPrmIsGXAuto = P00DD11_A1026AppPrmIsGXAuto[0];
            AV27PermissionNew = new SdtPermissionSDT(context);
            AV27PermissionNew.gxTpr_Applicationid = A131AppId;
            AV27PermissionNew.gxTpr_Guid = A596AppPrmGUID;
            AV27PermissionNew.gxTpr_Name = A599AppPrmName;
            AV27PermissionNew.gxTpr_Description = A876AppPrmDsc;
            AV27PermissionNew.gxTpr_Token = A1005UserAppPrmToken;
            AV27PermissionNew.gxTpr_Type = A1006UserAppPrmType;
            AV27PermissionNew.gxTpr_Inherited = A1007UserAppPrmInh;
            AV27PermissionNew.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
            AV27PermissionNew.gxTpr_Datecreated = A1015UserAppPrmCreDate;
            AV27PermissionNew.gxTpr_Usercreated = A1016UserAppPrmCreUser;
            AV27PermissionNew.gxTpr_Dateupdated = A1017UserAppPrmUpdDate;
            AV27PermissionNew.gxTpr_Userupdated = A1018UserAppPrmUpdUser;
            if ( AV14PermissionFilter.gxTpr_Loadproperties )
            {
               /* Using cursor P00DD12 */
               pr_default.execute(10, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
               while ( (pr_default.getStatus(10) != 101) )
               {
                  A1008UserAppPrmPropId = P00DD12_A1008UserAppPrmPropId[0];
                  A1009UserAppPrmPropToken = P00DD12_A1009UserAppPrmPropToken[0];
                  A1010UserAppPrmPropValue = P00DD12_A1010UserAppPrmPropValue[0];
                  n1010UserAppPrmPropValue = P00DD12_n1010UserAppPrmPropValue[0];
                  AV30Property = new SdtPropertySDT(context);
                  AV30Property.gxTpr_Id = A1008UserAppPrmPropId;
                  AV30Property.gxTpr_Token = A1009UserAppPrmPropToken;
                  AV30Property.gxTpr_Value = A1010UserAppPrmPropValue;
                  AV27PermissionNew.gxTpr_Properties.Add(AV30Property, 0);
                  pr_default.readNext(10);
               }
               pr_default.close(10);
            }
            // Merged under the "User" rule.
            S123 ();
            if ( returnInSub )
            {
               pr_default.close(9);
               returnInSub = true;
               return  ;
            }
            pr_default.readNext(9);
         }
         pr_default.close(9);
         // Final pass over everything accumulated so far. It walks from the last index down to 1,
         // so RemoveItem never shifts an item that has yet to be visited. For example, with
         // entries [A, R, D] and access type "D": index 3 stays D, index 2 turns from R into D and
         // stays, and index 1 is A and is removed, leaving [D, D].
         AV32max = AV15Permissions.Count;
         AV31index = AV32max;
         // The pass repeats after every application, over earlier applications' entries too. Those
         // entries were already converted and filtered, so a repeat leaves them as they are.
         while ( AV31index >= 1 )
         {
            AV26PermissionCurrent = ((SdtPermissionSDT)AV15Permissions.Item(AV31index));
            // Every "R" type is reported as "D". The conversion happens before the access-type
            // test, so such an entry survives a "D" filter and is dropped by an "A" filter.
            if ( StringUtil.StrCmp(AV26PermissionCurrent.gxTpr_Type, "R") == 0 )
            {
               AV26PermissionCurrent.gxTpr_Type = "D";
            }
            // A blank access type keeps every entry. ExecutePrivate has already rejected any value
            // other than blank, "A" or "D".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14PermissionFilter.gxTpr_Accesstype)) )
            {
            }
            else if ( StringUtil.StrCmp(AV14PermissionFilter.gxTpr_Accesstype, "A") == 0 )
            {
               if ( StringUtil.StrCmp(AV26PermissionCurrent.gxTpr_Type, "A") != 0 )
               {
                  AV15Permissions.RemoveItem(AV31index);
               }
            }
            else if ( StringUtil.StrCmp(AV14PermissionFilter.gxTpr_Accesstype, "D") == 0 )
            {
               if ( StringUtil.StrCmp(AV26PermissionCurrent.gxTpr_Type, "D") != 0 )
               {
                  AV15Permissions.RemoveItem(AV31index);
               }
            }
            AV31index = (int)(AV31index+-1);
         }
      }

      /// <summary>
      /// Merges AV27PermissionNew into AV15Permissions. The first entry with the same application
      /// id and GUID is updated in place and the new object is not added; the token plays no part
      /// in the match, so two tokens for one permission end up as a single entry. Without a match,
      /// the new object is appended.
      /// </summary>
      protected void S123( )
      {
         /* 'ADDPERMISSION' Routine */
         returnInSub = false;
         // Starts by assuming the permission is new. The scan clears this flag on the first match.
         AV22AddPrm = true;
         AV47GXV2 = 1;
         // A linear scan over the 1-based list. Every row from every cursor triggers one scan, so
         // the work grows with the number of entries already collected.
         while ( AV47GXV2 <= AV15Permissions.Count )
         {
            AV26PermissionCurrent = ((SdtPermissionSDT)AV15Permissions.Item(AV47GXV2));
            if ( ( AV26PermissionCurrent.gxTpr_Applicationid == AV27PermissionNew.gxTpr_Applicationid ) && ( StringUtil.StrCmp(AV26PermissionCurrent.gxTpr_Guid, AV27PermissionNew.gxTpr_Guid) == 0 ) )
            {
               AV22AddPrm = false;
               // User rows override. Whatever type the entry got from application or role rows,
               // the incoming user type replaces it at the end of this branch.
               if ( StringUtil.StrCmp(AV25From, "User") == 0 )
               {
                  // A user "A" appends its properties to the existing entry when properties are
                  // loaded, while any other user type clears the existing properties instead. For
                  // example, an entry that roles made "D" becomes "A" when the user row is "A".
                  if ( StringUtil.StrCmp(AV27PermissionNew.gxTpr_Type, "A") == 0 )
                  {
                     if ( AV14PermissionFilter.gxTpr_Loadproperties )
                     {
                        AV48GXV3 = 1;
                        while ( AV48GXV3 <= AV27PermissionNew.gxTpr_Properties.Count )
                        {
                           AV30Property = ((SdtPropertySDT)AV27PermissionNew.gxTpr_Properties.Item(AV48GXV3));
                           AV26PermissionCurrent.gxTpr_Properties.Add(AV30Property, 0);
                           AV48GXV3 = (int)(AV48GXV3+1);
                        }
                     }
                  }
                  else
                  {
                     if ( AV14PermissionFilter.gxTpr_Loadproperties )
                     {
                        // Clearing happens only when properties are loaded, so a non-"A" user row
                        // leaves behind none of the properties gathered from role rows.
                        AV26PermissionCurrent.gxTpr_Properties.Clear();
                     }
                  }
                  // The user type always wins, whatever the existing entry held.
                  AV26PermissionCurrent.gxTpr_Type = AV27PermissionNew.gxTpr_Type;
               }
               else
               {
                  // Role and application rows never weaken a deny. An existing "A" changes only
                  // when the incoming row is "D": its properties are appended and the type becomes
                  // "D". An existing "D" is left untouched, so a later "A" from another role keeps
                  // it "D".
                  if ( StringUtil.StrCmp(AV26PermissionCurrent.gxTpr_Type, "A") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV27PermissionNew.gxTpr_Type, "D") == 0 )
                     {
                        if ( AV14PermissionFilter.gxTpr_Loadproperties )
                        {
                           AV49GXV4 = 1;
                           while ( AV49GXV4 <= AV27PermissionNew.gxTpr_Properties.Count )
                           {
                              AV30Property = ((SdtPropertySDT)AV27PermissionNew.gxTpr_Properties.Item(AV49GXV4));
                              AV26PermissionCurrent.gxTpr_Properties.Add(AV30Property, 0);
                              AV49GXV4 = (int)(AV49GXV4+1);
                           }
                        }
                        AV26PermissionCurrent.gxTpr_Type = AV27PermissionNew.gxTpr_Type;
                     }
                  }
                  else if ( ( StringUtil.StrCmp(AV26PermissionCurrent.gxTpr_Type, "D") != 0 ) && ( StringUtil.StrCmp(AV26PermissionCurrent.gxTpr_Type, "R") == 0 ) )
                  {
                     // Reached only when the existing entry's type is "R". An incoming "A" or "D"
                     // first appends its properties when they are loaded.
                     if ( StringUtil.StrCmp(AV27PermissionNew.gxTpr_Type, "A") == 0 )
                     {
                        if ( AV14PermissionFilter.gxTpr_Loadproperties )
                        {
                           AV50GXV5 = 1;
                           while ( AV50GXV5 <= AV27PermissionNew.gxTpr_Properties.Count )
                           {
                              AV30Property = ((SdtPropertySDT)AV27PermissionNew.gxTpr_Properties.Item(AV50GXV5));
                              AV26PermissionCurrent.gxTpr_Properties.Add(AV30Property, 0);
                              AV50GXV5 = (int)(AV50GXV5+1);
                           }
                        }
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV27PermissionNew.gxTpr_Type, "D") == 0 )
                        {
                           if ( AV14PermissionFilter.gxTpr_Loadproperties )
                           {
                              AV51GXV6 = 1;
                              while ( AV51GXV6 <= AV27PermissionNew.gxTpr_Properties.Count )
                              {
                                 AV30Property = ((SdtPropertySDT)AV27PermissionNew.gxTpr_Properties.Item(AV51GXV6));
                                 AV26PermissionCurrent.gxTpr_Properties.Add(AV30Property, 0);
                                 AV51GXV6 = (int)(AV51GXV6+1);
                              }
                           }
                        }
                     }
                     // The incoming type replaces "R" whatever it is. For example, R followed by A
                     // gives A, and a later D then turns that A into D through the branch above.
                     AV26PermissionCurrent.gxTpr_Type = AV27PermissionNew.gxTpr_Type;
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The index only advances for non-matching entries, because the break just above
            // leaves the loop on the first match.
            AV47GXV2 = (int)(AV47GXV2+1);
         }
         // The flag is still true only when no entry matched, as with the first row seen for a
         // given application id and GUID.
         if ( AV22AddPrm )
         {
            AV15Permissions.Add(AV27PermissionNew, 0);
         }
      }

      /// <summary>
      /// Closes this procedure's cursors. It closes the context's connections only when this
      /// instance created the context, then calls ExitApp. ExecutePrivate calls it on every return
      /// path, so no data-store work should follow it.
      /// </summary>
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
      /// Allocates all working objects and the one-slot cursor buffers, then builds pr_default from
      /// the cursor definitions and those buffers.
      /// </summary>
      public override void initialize( )
      {
         AV15Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "genexus.security");
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Error = new SdtErrorSDT(context);
         AV17Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         AV12Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         P00DD2_A131AppId = new long[1] ;
         P00DD2_A1RepId = new int[1] ;
         P00DD2_A436AppParAppId = new long[1] ;
         // Null-indicator buffers start false. The n-prefixed fields copy them on each row.
         P00DD2_n436AppParAppId = new bool[] {false} ;
         AV25From = "";
         A596AppPrmGUID = "";
         A599AppPrmName = "";
         A876AppPrmDsc = "";
         P00DD3_A876AppPrmDsc = new String[] {""} ;
         P00DD3_n876AppPrmDsc = new bool[] {false} ;
         P00DD3_A599AppPrmName = new String[] {""} ;
         P00DD3_A596AppPrmGUID = new String[] {""} ;
         P00DD3_A131AppId = new long[1] ;
         P00DD3_A1RepId = new int[1] ;
         P00DD3_A877AppPrmDefType = new String[] {""} ;
         P00DD3_A1026AppPrmIsGXAuto = new bool[] {false} ;
         A877AppPrmDefType = "";
         AV27PermissionNew = new SdtPermissionSDT(context);
         P00DD4_A876AppPrmDsc = new String[] {""} ;
         P00DD4_n876AppPrmDsc = new bool[] {false} ;
         P00DD4_A599AppPrmName = new String[] {""} ;
         P00DD4_A596AppPrmGUID = new String[] {""} ;
         P00DD4_A131AppId = new long[1] ;
         P00DD4_A1RepId = new int[1] ;
         P00DD4_A877AppPrmDefType = new String[] {""} ;
         P00DD4_A1026AppPrmIsGXAuto = new bool[] {false} ;
         AV16Role = new SdtRoleSDT(context);
         A889RoleAppPrmToken = "";
         P00DD5_A889RoleAppPrmToken = new String[] {""} ;
         P00DD5_A596AppPrmGUID = new String[] {""} ;
         P00DD5_A131AppId = new long[1] ;
         P00DD5_A2RoleId = new long[1] ;
         P00DD5_A1RepId = new int[1] ;
         P00DD5_A876AppPrmDsc = new String[] {""} ;
         P00DD5_n876AppPrmDsc = new bool[] {false} ;
         P00DD5_A599AppPrmName = new String[] {""} ;
         P00DD5_A315RoleAppPrmType = new String[] {""} ;
         P00DD5_A324RoleAppPrmInh = new bool[] {false} ;
         P00DD5_A1026AppPrmIsGXAuto = new bool[] {false} ;
         // Date buffers start at DateTime.MinValue, which is also what the A-prefixed date fields
         // hold before any row is read.
         P00DD5_A428RoleAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P00DD5_n428RoleAppPrmCreDate = new bool[] {false} ;
         P00DD5_A429RoleAppPrmCreUser = new String[] {""} ;
         P00DD5_n429RoleAppPrmCreUser = new bool[] {false} ;
         P00DD5_A430RoleAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00DD5_n430RoleAppPrmUpdDate = new bool[] {false} ;
         P00DD5_A431RoleAppPrmUpdUser = new String[] {""} ;
         P00DD5_n431RoleAppPrmUpdUser = new bool[] {false} ;
         A315RoleAppPrmType = "";
         A428RoleAppPrmCreDate = DateTime.MinValue;
         A429RoleAppPrmCreUser = "";
         A430RoleAppPrmUpdDate = DateTime.MinValue;
         A431RoleAppPrmUpdUser = "";
         P00DD6_A1RepId = new int[1] ;
         P00DD6_A2RoleId = new long[1] ;
         P00DD6_A131AppId = new long[1] ;
         P00DD6_A596AppPrmGUID = new String[] {""} ;
         P00DD6_A889RoleAppPrmToken = new String[] {""} ;
         P00DD6_A316RoleAppPrmPropId = new String[] {""} ;
         P00DD6_A917RoleAppPrmPropToken = new String[] {""} ;
         P00DD6_A318RoleAppPrmPropValue = new String[] {""} ;
         A316RoleAppPrmPropId = "";
         A917RoleAppPrmPropToken = "";
         A318RoleAppPrmPropValue = "";
         AV30Property = new SdtPropertySDT(context);
         P00DD7_A889RoleAppPrmToken = new String[] {""} ;
         P00DD7_A596AppPrmGUID = new String[] {""} ;
         P00DD7_A131AppId = new long[1] ;
         P00DD7_A2RoleId = new long[1] ;
         P00DD7_A1RepId = new int[1] ;
         P00DD7_A324RoleAppPrmInh = new bool[] {false} ;
         P00DD7_A876AppPrmDsc = new String[] {""} ;
         P00DD7_n876AppPrmDsc = new bool[] {false} ;
         P00DD7_A599AppPrmName = new String[] {""} ;
         P00DD7_A315RoleAppPrmType = new String[] {""} ;
         P00DD7_A1026AppPrmIsGXAuto = new bool[] {false} ;
         P00DD7_A428RoleAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P00DD7_n428RoleAppPrmCreDate = new bool[] {false} ;
         P00DD7_A429RoleAppPrmCreUser = new String[] {""} ;
         P00DD7_n429RoleAppPrmCreUser = new bool[] {false} ;
         P00DD7_A430RoleAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00DD7_n430RoleAppPrmUpdDate = new bool[] {false} ;
         P00DD7_A431RoleAppPrmUpdUser = new String[] {""} ;
         P00DD7_n431RoleAppPrmUpdUser = new bool[] {false} ;
         P00DD8_A1RepId = new int[1] ;
         P00DD8_A2RoleId = new long[1] ;
         P00DD8_A131AppId = new long[1] ;
         P00DD8_A596AppPrmGUID = new String[] {""} ;
         P00DD8_A889RoleAppPrmToken = new String[] {""} ;
         P00DD8_A316RoleAppPrmPropId = new String[] {""} ;
         P00DD8_A917RoleAppPrmPropToken = new String[] {""} ;
         P00DD8_A318RoleAppPrmPropValue = new String[] {""} ;
         A286UserGUID = "";
         P00DD9_A1005UserAppPrmToken = new String[] {""} ;
         P00DD9_A596AppPrmGUID = new String[] {""} ;
         P00DD9_A131AppId = new long[1] ;
         P00DD9_A286UserGUID = new String[] {""} ;
         P00DD9_A1RepId = new int[1] ;
         P00DD9_A876AppPrmDsc = new String[] {""} ;
         P00DD9_n876AppPrmDsc = new bool[] {false} ;
         P00DD9_A599AppPrmName = new String[] {""} ;
         P00DD9_A1006UserAppPrmType = new String[] {""} ;
         P00DD9_A1007UserAppPrmInh = new bool[] {false} ;
         P00DD9_A1026AppPrmIsGXAuto = new bool[] {false} ;
         P00DD9_A1015UserAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P00DD9_n1015UserAppPrmCreDate = new bool[] {false} ;
         P00DD9_A1016UserAppPrmCreUser = new String[] {""} ;
         P00DD9_n1016UserAppPrmCreUser = new bool[] {false} ;
         P00DD9_A1017UserAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00DD9_n1017UserAppPrmUpdDate = new bool[] {false} ;
         P00DD9_A1018UserAppPrmUpdUser = new String[] {""} ;
         P00DD9_n1018UserAppPrmUpdUser = new bool[] {false} ;
         A1005UserAppPrmToken = "";
         A1006UserAppPrmType = "";
         A1015UserAppPrmCreDate = DateTime.MinValue;
         A1016UserAppPrmCreUser = "";
         A1017UserAppPrmUpdDate = DateTime.MinValue;
         A1018UserAppPrmUpdUser = "";
         P00DD10_A1RepId = new int[1] ;
         P00DD10_A286UserGUID = new String[] {""} ;
         P00DD10_A131AppId = new long[1] ;
         P00DD10_A596AppPrmGUID = new String[] {""} ;
         P00DD10_A1005UserAppPrmToken = new String[] {""} ;
         P00DD10_A1008UserAppPrmPropId = new String[] {""} ;
         P00DD10_A1009UserAppPrmPropToken = new String[] {""} ;
         P00DD10_A1010UserAppPrmPropValue = new String[] {""} ;
         P00DD10_n1010UserAppPrmPropValue = new bool[] {false} ;
         A1008UserAppPrmPropId = "";
         A1009UserAppPrmPropToken = "";
         A1010UserAppPrmPropValue = "";
         P00DD11_A1005UserAppPrmToken = new String[] {""} ;
         P00DD11_A596AppPrmGUID = new String[] {""} ;
         P00DD11_A131AppId = new long[1] ;
         P00DD11_A286UserGUID = new String[] {""} ;
         P00DD11_A1RepId = new int[1] ;
         P00DD11_A876AppPrmDsc = new String[] {""} ;
         P00DD11_n876AppPrmDsc = new bool[] {false} ;
         P00DD11_A599AppPrmName = new String[] {""} ;
         P00DD11_A1006UserAppPrmType = new String[] {""} ;
         P00DD11_A1007UserAppPrmInh = new bool[] {false} ;
         P00DD11_A1026AppPrmIsGXAuto = new bool[] {false} ;
         P00DD11_A1015UserAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P00DD11_n1015UserAppPrmCreDate = new bool[] {false} ;
         P00DD11_A1016UserAppPrmCreUser = new String[] {""} ;
         P00DD11_n1016UserAppPrmCreUser = new bool[] {false} ;
         P00DD11_A1017UserAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00DD11_n1017UserAppPrmUpdDate = new bool[] {false} ;
         P00DD11_A1018UserAppPrmUpdUser = new String[] {""} ;
         P00DD11_n1018UserAppPrmUpdUser = new bool[] {false} ;
         P00DD12_A1RepId = new int[1] ;
         P00DD12_A286UserGUID = new String[] {""} ;
         P00DD12_A131AppId = new long[1] ;
         P00DD12_A596AppPrmGUID = new String[] {""} ;
         P00DD12_A1005UserAppPrmToken = new String[] {""} ;
         P00DD12_A1008UserAppPrmPropId = new String[] {""} ;
         P00DD12_A1009UserAppPrmPropToken = new String[] {""} ;
         P00DD12_A1010UserAppPrmPropValue = new String[] {""} ;
         P00DD12_n1010UserAppPrmPropValue = new bool[] {false} ;
         AV26PermissionCurrent = new SdtPermissionSDT(context);
         // Each inner array lists the buffers of one cursor index, from 0 for P00DD2 up to 10 for
         // P00DD12. The loops above read slot [0] of these same arrays after each execute or
         // readNext, so a column change has to be made both in this list and in the matching loop.
         pr_default = new DataStoreProvider(context, new usergetallpermissions__default(),
            new Object[][] {
                new Object[] {
               P00DD2_A131AppId, P00DD2_A1RepId, P00DD2_A436AppParAppId, P00DD2_n436AppParAppId
               }
               , new Object[] {
               P00DD3_A876AppPrmDsc, P00DD3_n876AppPrmDsc, P00DD3_A599AppPrmName, P00DD3_A596AppPrmGUID, P00DD3_A131AppId, P00DD3_A1RepId, P00DD3_A877AppPrmDefType, P00DD3_A1026AppPrmIsGXAuto
               }
               , new Object[] {
               P00DD4_A876AppPrmDsc, P00DD4_n876AppPrmDsc, P00DD4_A599AppPrmName, P00DD4_A596AppPrmGUID, P00DD4_A131AppId, P00DD4_A1RepId, P00DD4_A877AppPrmDefType, P00DD4_A1026AppPrmIsGXAuto
               }
               , new Object[] {
               P00DD5_A889RoleAppPrmToken, P00DD5_A596AppPrmGUID, P00DD5_A131AppId, P00DD5_A2RoleId, P00DD5_A1RepId, P00DD5_A876AppPrmDsc, P00DD5_n876AppPrmDsc, P00DD5_A599AppPrmName, P00DD5_A315RoleAppPrmType, P00DD5_A324RoleAppPrmInh,
               P00DD5_A1026AppPrmIsGXAuto, P00DD5_A428RoleAppPrmCreDate, P00DD5_n428RoleAppPrmCreDate, P00DD5_A429RoleAppPrmCreUser, P00DD5_n429RoleAppPrmCreUser, P00DD5_A430RoleAppPrmUpdDate, P00DD5_n430RoleAppPrmUpdDate, P00DD5_A431RoleAppPrmUpdUser, P00DD5_n431RoleAppPrmUpdUser
               }
               , new Object[] {
               P00DD6_A1RepId, P00DD6_A2RoleId, P00DD6_A131AppId, P00DD6_A596AppPrmGUID, P00DD6_A889RoleAppPrmToken, P00DD6_A316RoleAppPrmPropId, P00DD6_A917RoleAppPrmPropToken, P00DD6_A318RoleAppPrmPropValue
               }
               , new Object[] {
               P00DD7_A889RoleAppPrmToken, P00DD7_A596AppPrmGUID, P00DD7_A131AppId, P00DD7_A2RoleId, P00DD7_A1RepId, P00DD7_A324RoleAppPrmInh, P00DD7_A876AppPrmDsc, P00DD7_n876AppPrmDsc, P00DD7_A599AppPrmName, P00DD7_A315RoleAppPrmType,
               P00DD7_A1026AppPrmIsGXAuto, P00DD7_A428RoleAppPrmCreDate, P00DD7_n428RoleAppPrmCreDate, P00DD7_A429RoleAppPrmCreUser, P00DD7_n429RoleAppPrmCreUser, P00DD7_A430RoleAppPrmUpdDate, P00DD7_n430RoleAppPrmUpdDate, P00DD7_A431RoleAppPrmUpdUser, P00DD7_n431RoleAppPrmUpdUser
               }
               , new Object[] {
               P00DD8_A1RepId, P00DD8_A2RoleId, P00DD8_A131AppId, P00DD8_A596AppPrmGUID, P00DD8_A889RoleAppPrmToken, P00DD8_A316RoleAppPrmPropId, P00DD8_A917RoleAppPrmPropToken, P00DD8_A318RoleAppPrmPropValue
               }
               , new Object[] {
               P00DD9_A1005UserAppPrmToken, P00DD9_A596AppPrmGUID, P00DD9_A131AppId, P00DD9_A286UserGUID, P00DD9_A1RepId, P00DD9_A876AppPrmDsc, P00DD9_n876AppPrmDsc, P00DD9_A599AppPrmName, P00DD9_A1006UserAppPrmType, P00DD9_A1007UserAppPrmInh,
               P00DD9_A1026AppPrmIsGXAuto, P00DD9_A1015UserAppPrmCreDate, P00DD9_n1015UserAppPrmCreDate, P00DD9_A1016UserAppPrmCreUser, P00DD9_n1016UserAppPrmCreUser, P00DD9_A1017UserAppPrmUpdDate, P00DD9_n1017UserAppPrmUpdDate, P00DD9_A1018UserAppPrmUpdUser, P00DD9_n1018UserAppPrmUpdUser
               }
               , new Object[] {
               P00DD10_A1RepId, P00DD10_A286UserGUID, P00DD10_A131AppId, P00DD10_A596AppPrmGUID, P00DD10_A1005UserAppPrmToken, P00DD10_A1008UserAppPrmPropId, P00DD10_A1009UserAppPrmPropToken, P00DD10_A1010UserAppPrmPropValue, P00DD10_n1010UserAppPrmPropValue
               }
               , new Object[] {
               P00DD11_A1005UserAppPrmToken, P00DD11_A596AppPrmGUID, P00DD11_A131AppId, P00DD11_A286UserGUID, P00DD11_A1RepId, P00DD11_A876AppPrmDsc, P00DD11_n876AppPrmDsc, P00DD11_A599AppPrmName, P00DD11_A1006UserAppPrmType, P00DD11_A1007UserAppPrmInh,
               P00DD11_A1026AppPrmIsGXAuto, P00DD11_A1015UserAppPrmCreDate, P00DD11_n1015UserAppPrmCreDate, P00DD11_A1016UserAppPrmCreUser, P00DD11_n1016UserAppPrmCreUser, P00DD11_A1017UserAppPrmUpdDate, P00DD11_n1017UserAppPrmUpdDate, P00DD11_A1018UserAppPrmUpdUser, P00DD11_n1018UserAppPrmUpdUser
               }
               , new Object[] {
               P00DD12_A1RepId, P00DD12_A286UserGUID, P00DD12_A131AppId, P00DD12_A596AppPrmGUID, P00DD12_A1005UserAppPrmToken, P00DD12_A1008UserAppPrmPropId, P00DD12_A1009UserAppPrmPropToken, P00DD12_A1010UserAppPrmPropValue, P00DD12_n1010UserAppPrmPropValue
               }
            }
         );
      }

      private int AV9CacheRepository_gxTpr_Id ;
      /// <summary>
      /// Repository id of the current row, from whichever cursor read one last.
      /// </summary>
      private int A1RepId ;
      private int AV38GXV1 ;
      private int AV32max ;
      private int AV31index ;
      private int AV47GXV2 ;
      private int AV48GXV3 ;
      private int AV49GXV4 ;
      private int AV50GXV5 ;
      private int AV51GXV6 ;
      private long AV14PermissionFilter_gxTpr_Applicationid ;
      /// <summary>
      /// Application id of the current row. S111's cursors overwrite the value that the application
      /// cursor put here.
      /// </summary>
      private long A131AppId ;
      private long A436AppParAppId ;
      /// <summary>
      /// The application S111 is processing, copied from the application cursor before each S111
      /// call.
      /// </summary>
      private long AV24ApplicationId ;
      /// <summary>
      /// Parent id of that application. A value of 0 makes S111 skip every parent pass.
      /// </summary>
      private long AV34ApplicationParent ;
      private long AV16Role_gxTpr_Id ;
      private long A2RoleId ;
      /// <summary>
      /// "Role" or "User" while S111 runs. It tells S123 which merge rule applies.
      /// </summary>
      private String AV25From ;
      private String AV14PermissionFilter_gxTpr_Guid ;
      /// <summary>
      /// Padded copies of the filter values, rebuilt just before each execute that uses them.
      /// </summary>
      private String AV14PermissionFilter_gxTpr_Name ;
      private String AV14PermissionFilter_gxTpr_Name_expression ;
      private String AV14PermissionFilter_gxTpr_Descripcion ;
      private String A596AppPrmGUID ;
      private String A599AppPrmName ;
      private String A876AppPrmDsc ;
      private String A877AppPrmDefType ;
      private String AV14PermissionFilter_gxTpr_Token ;
      private String A889RoleAppPrmToken ;
      private String A315RoleAppPrmType ;
      private String A316RoleAppPrmPropId ;
      private String A917RoleAppPrmPropToken ;
      private String AV14PermissionFilter_gxTpr_Inherited ;
      private String AV20User_gxTpr_Guid ;
      private String A286UserGUID ;
      private String A1005UserAppPrmToken ;
      private String A1006UserAppPrmType ;
      private String A1008UserAppPrmPropId ;
      private String A1009UserAppPrmPropToken ;
      private DateTime A428RoleAppPrmCreDate ;
      private DateTime A430RoleAppPrmUpdDate ;
      private DateTime A1015UserAppPrmCreDate ;
      private DateTime A1017UserAppPrmUpdDate ;
      /// <summary>
      /// Null-indicator flags copied from the cursor buffers alongside their values.
      /// </summary>
      private bool n436AppParAppId ;
      /// <summary>
      /// Reset to false at the start of S111 and of S123.
      /// </summary>
      private bool returnInSub ;
      private bool n876AppPrmDsc ;
      private bool A1026AppPrmIsGXAuto ;
      private bool A324RoleAppPrmInh ;
      private bool n428RoleAppPrmCreDate ;
      private bool n429RoleAppPrmCreUser ;
      private bool n430RoleAppPrmUpdDate ;
      private bool n431RoleAppPrmUpdUser ;
      private bool A1007UserAppPrmInh ;
      private bool n1015UserAppPrmCreDate ;
      private bool n1016UserAppPrmCreUser ;
      private bool n1017UserAppPrmUpdDate ;
      private bool n1018UserAppPrmUpdUser ;
      private bool n1010UserAppPrmPropValue ;
      /// <summary>
      /// Set by S123: true until an entry with the same application id and GUID is found.
      /// </summary>
      private bool AV22AddPrm ;
      private String A429RoleAppPrmCreUser ;
      private String A431RoleAppPrmUpdUser ;
      private String A318RoleAppPrmPropValue ;
      private String A1016UserAppPrmCreUser ;
      private String A1018UserAppPrmUpdUser ;
      private String A1010UserAppPrmPropValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT AV20User ;
      private SdtPermissionFilterSDT AV14PermissionFilter ;
      /// <summary>
      /// Result list shared by all S111 calls. S123 appends to it and edits entries in place, and
      /// the final pass in S111 converts types and removes entries.
      /// </summary>
      private GXBaseCollection<SdtPermissionSDT> AV15Permissions ;
      /// <summary>
      /// Errors returned to the caller. The repository-connection call can replace this collection,
      /// and later steps append to it.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtErrorSDT AV10Error ;
      /// <summary>
      /// Roles of the user, of the anonymous user, or the repository defaults. S111 iterates over
      /// them for every application.
      /// </summary>
      private GXBaseCollection<SdtRoleSDT> AV17Roles ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors2 ;
      /// <summary>
      /// Data store provider for the eleven cursors, indexed 0 to 10, built in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers for cursor 0. Slot [0] holds the current application row.
      /// </summary>
      private long[] P00DD2_A131AppId ;
      private int[] P00DD2_A1RepId ;
      private long[] P00DD2_A436AppParAppId ;
      private bool[] P00DD2_n436AppParAppId ;
      private String[] P00DD3_A876AppPrmDsc ;
      private bool[] P00DD3_n876AppPrmDsc ;
      private String[] P00DD3_A599AppPrmName ;
      private String[] P00DD3_A596AppPrmGUID ;
      private long[] P00DD3_A131AppId ;
      private int[] P00DD3_A1RepId ;
      private String[] P00DD3_A877AppPrmDefType ;
      private bool[] P00DD3_A1026AppPrmIsGXAuto ;
      /// <summary>
      /// The permission built from the current row, which S123 reads and may append.
      /// </summary>
      private SdtPermissionSDT AV27PermissionNew ;
      private String[] P00DD4_A876AppPrmDsc ;
      private bool[] P00DD4_n876AppPrmDsc ;
      private String[] P00DD4_A599AppPrmName ;
      private String[] P00DD4_A596AppPrmGUID ;
      private long[] P00DD4_A131AppId ;
      private int[] P00DD4_A1RepId ;
      private String[] P00DD4_A877AppPrmDefType ;
      private bool[] P00DD4_A1026AppPrmIsGXAuto ;
      private SdtRoleSDT AV16Role ;
      private String[] P00DD5_A889RoleAppPrmToken ;
      private String[] P00DD5_A596AppPrmGUID ;
      private long[] P00DD5_A131AppId ;
      private long[] P00DD5_A2RoleId ;
      private int[] P00DD5_A1RepId ;
      private String[] P00DD5_A876AppPrmDsc ;
      private bool[] P00DD5_n876AppPrmDsc ;
      private String[] P00DD5_A599AppPrmName ;
      private String[] P00DD5_A315RoleAppPrmType ;
      private bool[] P00DD5_A324RoleAppPrmInh ;
      private bool[] P00DD5_A1026AppPrmIsGXAuto ;
      private DateTime[] P00DD5_A428RoleAppPrmCreDate ;
      private bool[] P00DD5_n428RoleAppPrmCreDate ;
      private String[] P00DD5_A429RoleAppPrmCreUser ;
      private bool[] P00DD5_n429RoleAppPrmCreUser ;
      private DateTime[] P00DD5_A430RoleAppPrmUpdDate ;
      private bool[] P00DD5_n430RoleAppPrmUpdDate ;
      private String[] P00DD5_A431RoleAppPrmUpdUser ;
      private bool[] P00DD5_n431RoleAppPrmUpdUser ;
      private int[] P00DD6_A1RepId ;
      private long[] P00DD6_A2RoleId ;
      private long[] P00DD6_A131AppId ;
      private String[] P00DD6_A596AppPrmGUID ;
      private String[] P00DD6_A889RoleAppPrmToken ;
      private String[] P00DD6_A316RoleAppPrmPropId ;
      private String[] P00DD6_A917RoleAppPrmPropToken ;
      private String[] P00DD6_A318RoleAppPrmPropValue ;
      /// <summary>
      /// Property built from the current property row, then added to AV27PermissionNew or, in S123,
      /// copied onto an existing entry.
      /// </summary>
      private SdtPropertySDT AV30Property ;
      private String[] P00DD7_A889RoleAppPrmToken ;
      private String[] P00DD7_A596AppPrmGUID ;
      private long[] P00DD7_A131AppId ;
      private long[] P00DD7_A2RoleId ;
      private int[] P00DD7_A1RepId ;
      private bool[] P00DD7_A324RoleAppPrmInh ;
      private String[] P00DD7_A876AppPrmDsc ;
      private bool[] P00DD7_n876AppPrmDsc ;
      private String[] P00DD7_A599AppPrmName ;
      private String[] P00DD7_A315RoleAppPrmType ;
      private bool[] P00DD7_A1026AppPrmIsGXAuto ;
      private DateTime[] P00DD7_A428RoleAppPrmCreDate ;
      private bool[] P00DD7_n428RoleAppPrmCreDate ;
      private String[] P00DD7_A429RoleAppPrmCreUser ;
      private bool[] P00DD7_n429RoleAppPrmCreUser ;
      private DateTime[] P00DD7_A430RoleAppPrmUpdDate ;
      private bool[] P00DD7_n430RoleAppPrmUpdDate ;
      private String[] P00DD7_A431RoleAppPrmUpdUser ;
      private bool[] P00DD7_n431RoleAppPrmUpdUser ;
      private int[] P00DD8_A1RepId ;
      private long[] P00DD8_A2RoleId ;
      private long[] P00DD8_A131AppId ;
      private String[] P00DD8_A596AppPrmGUID ;
      private String[] P00DD8_A889RoleAppPrmToken ;
      private String[] P00DD8_A316RoleAppPrmPropId ;
      private String[] P00DD8_A917RoleAppPrmPropToken ;
      private String[] P00DD8_A318RoleAppPrmPropValue ;
      private String[] P00DD9_A1005UserAppPrmToken ;
      private String[] P00DD9_A596AppPrmGUID ;
      private long[] P00DD9_A131AppId ;
      private String[] P00DD9_A286UserGUID ;
      private int[] P00DD9_A1RepId ;
      private String[] P00DD9_A876AppPrmDsc ;
      private bool[] P00DD9_n876AppPrmDsc ;
      private String[] P00DD9_A599AppPrmName ;
      private String[] P00DD9_A1006UserAppPrmType ;
      private bool[] P00DD9_A1007UserAppPrmInh ;
      private bool[] P00DD9_A1026AppPrmIsGXAuto ;
      private DateTime[] P00DD9_A1015UserAppPrmCreDate ;
      private bool[] P00DD9_n1015UserAppPrmCreDate ;
      private String[] P00DD9_A1016UserAppPrmCreUser ;
      private bool[] P00DD9_n1016UserAppPrmCreUser ;
      private DateTime[] P00DD9_A1017UserAppPrmUpdDate ;
      private bool[] P00DD9_n1017UserAppPrmUpdDate ;
      private String[] P00DD9_A1018UserAppPrmUpdUser ;
      private bool[] P00DD9_n1018UserAppPrmUpdUser ;
      private int[] P00DD10_A1RepId ;
      private String[] P00DD10_A286UserGUID ;
      private long[] P00DD10_A131AppId ;
      private String[] P00DD10_A596AppPrmGUID ;
      private String[] P00DD10_A1005UserAppPrmToken ;
      private String[] P00DD10_A1008UserAppPrmPropId ;
      private String[] P00DD10_A1009UserAppPrmPropToken ;
      private String[] P00DD10_A1010UserAppPrmPropValue ;
      private bool[] P00DD10_n1010UserAppPrmPropValue ;
      private String[] P00DD11_A1005UserAppPrmToken ;
      private String[] P00DD11_A596AppPrmGUID ;
      private long[] P00DD11_A131AppId ;
      private String[] P00DD11_A286UserGUID ;
      private int[] P00DD11_A1RepId ;
      private String[] P00DD11_A876AppPrmDsc ;
      private bool[] P00DD11_n876AppPrmDsc ;
      private String[] P00DD11_A599AppPrmName ;
      private String[] P00DD11_A1006UserAppPrmType ;
      private bool[] P00DD11_A1007UserAppPrmInh ;
      private bool[] P00DD11_A1026AppPrmIsGXAuto ;
      private DateTime[] P00DD11_A1015UserAppPrmCreDate ;
      private bool[] P00DD11_n1015UserAppPrmCreDate ;
      private String[] P00DD11_A1016UserAppPrmCreUser ;
      private bool[] P00DD11_n1016UserAppPrmCreUser ;
      private DateTime[] P00DD11_A1017UserAppPrmUpdDate ;
      private bool[] P00DD11_n1017UserAppPrmUpdDate ;
      private String[] P00DD11_A1018UserAppPrmUpdUser ;
      private bool[] P00DD11_n1018UserAppPrmUpdUser ;
      private int[] P00DD12_A1RepId ;
      private String[] P00DD12_A286UserGUID ;
      private long[] P00DD12_A131AppId ;
      private String[] P00DD12_A596AppPrmGUID ;
      private String[] P00DD12_A1005UserAppPrmToken ;
      private String[] P00DD12_A1008UserAppPrmPropId ;
      private String[] P00DD12_A1009UserAppPrmPropToken ;
      private String[] P00DD12_A1010UserAppPrmPropValue ;
      private bool[] P00DD12_n1010UserAppPrmPropValue ;
      /// <summary>
      /// The list entry under inspection, in S123's scan and in S111's final pass.
      /// </summary>
      private SdtPermissionSDT AV26PermissionCurrent ;
      /// <summary>
      /// Receives the errors out argument in executeUdp.
      /// </summary>
      private GXBaseCollection<SdtPermissionSDT> aP2_Permissions ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
