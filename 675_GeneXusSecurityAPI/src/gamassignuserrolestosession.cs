/*
 * Copies a list of role records into a session object and builds the session's permission token
 * from the role ids. execute stores the inputs in fields, initialize resets the working state, and
 * executePrivate rebuilds the session's role list and token. The updated session is then handed
 * back through the ref parameter. executeSubmit runs the same work on a fresh instance through
 * Submit, and exceptions are written to the event log and rethrown.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamassignuserrolestosession : GXProcedure
   {
      int AV16GXV1;
      string AV15PermissionToken ;
      SdtSessionSDT aP2_Session ;
      GXBaseCollection<SdtRoleSDT> AV13Roles ;
      SdtCacheRepository AV8CacheRepository ;
      SdtSessionSDT AV9Session ;
      SdtSessionRoleSDT AV12RoleItem ;
      SdtRoleSDT AV11Role ;

      /// <summary>
      /// Standalone constructor: it creates and owns its context, so IsMain is true and cleanup
      /// closes the connections.
      /// </summary>
      public gamassignuserrolestosession()
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used when another procedure calls this one and shares its context, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gamassignuserrolestosession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                           ref SdtSessionSDT aP2_Session )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV13Roles = aP1_Roles;
         this.AV9Session = aP2_Session;
         initialize();
         executePrivate();
         aP2_Session=this.AV9Session;
      }

      public SdtSessionSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                       GXBaseCollection<SdtRoleSDT> aP1_Roles )
      {
         execute(aP0_CacheRepository, aP1_Roles, ref aP2_Session);
         return AV9Session ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                                 ref SdtSessionSDT aP2_Session )
      {
         gamassignuserrolestosession objgamassignuserrolestosession;
         objgamassignuserrolestosession = new gamassignuserrolestosession();
         objgamassignuserrolestosession.AV8CacheRepository = aP0_CacheRepository;
         objgamassignuserrolestosession.AV13Roles = aP1_Roles;
         objgamassignuserrolestosession.AV9Session = aP2_Session;
         objgamassignuserrolestosession.context.SetSubmitInitialConfig(context);
         objgamassignuserrolestosession.initialize();
         Submit( executePrivateCatch,objgamassignuserrolestosession);
         aP2_Session=this.AV9Session;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamassignuserrolestosession)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Clearing first makes the result depend only on the given roles, even if the session
         // already held some. With an empty list the session ends with no roles and an empty
         // token.
         AV9Session.gxTpr_Roles.Clear();
         AV15PermissionToken = "";
         if ( AV13Roles.Count > 0 )
         {
            if ( AV13Roles.Count > 1 )
            {
               // Sorting by Id makes the token independent of the order the roles arrive in, so
               // the same set of roles yields the same token.
               AV13Roles.Sort("Id");
            }
            // Collection items are addressed from 1 to Count.
            AV16GXV1 = 1;
            while ( AV16GXV1 <= AV13Roles.Count )
            {
               AV11Role = ((SdtRoleSDT)AV13Roles.Item(AV16GXV1));
               // A new item is made for each role, so every entry added to the session is a
               // separate object and not one object overwritten on each pass.
               AV12RoleItem = new SdtSessionRoleSDT(context);
               AV12RoleItem.gxTpr_Id = AV11Role.gxTpr_Id;
               AV12RoleItem.gxTpr_Name = StringUtil.Trim( AV11Role.gxTpr_Name);
               AV12RoleItem.gxTpr_Guid = StringUtil.Trim( AV11Role.gxTpr_Guid);
               AV12RoleItem.gxTpr_Externalid = StringUtil.Trim( AV11Role.gxTpr_Externalid);
               AV9Session.gxTpr_Roles.Add(AV12RoleItem, 0);
               // Each id is formatted with up to 12 digits, trimmed, prefixed with R: and followed
               // by a comma. For example, ids 7 and 12 in sorted order give R:7,R:12,.
               AV15PermissionToken = AV15PermissionToken + "R:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11Role.gxTpr_Id), 12, 0)) + ",";
               AV16GXV1 = (int)(AV16GXV1+1);
            }
         }
         AV9Session.gxTpr_Permissiontoken = AV15PermissionToken;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context.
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV15PermissionToken = "";
         AV11Role = new SdtRoleSDT(context);
         AV12RoleItem = new SdtSessionRoleSDT(context);
      }

   }

}
