/*
 * Builds a treeview of the permissions on one knowledge-base object, for either a user or a role,
 * and stores it as JSON in the web session under "gxqryPermissionTree". A web request reads its
 * parameters from the request and then runs executePrivate. Other code can call execute to run in
 * the caller's thread, or executeSubmit to queue a separate instance on the thread pool.
 * executePrivate fetches the permissions and, if no errors come back, loads the design model and
 * translation type. It then turns each permission of two specific object types into a node whose
 * "Restrictions" child lists that permission's properties. The node's icon shows the strongest
 * kind of restriction found.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.Compilation;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
   /// <summary>
   /// IRequiresSessionState is the ASP.NET marker that gives the handler read and write access to
   /// session state, which the final setwebsessionvalue call needs.
   /// </summary>
   public class aloadpermissionstreeinwebsessionajax : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// Together with the two properties below, this makes the request go through GAM integrated
      /// security at the high level. Because the permission name is empty, no named permission is
      /// requested here.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh;
         }

      }

      protected override String IntegratedSecurityPermissionName
      {
         get {
            return "";
         }

      }

      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         // If the request has no GX_SESSION_ID cookie, one is created from the encryption key
         // encrypted with the server key, so the decrypt on the next line always has a cookie to
         // read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // Parameters are read in a fixed order: meta id first, then object type, role id and
            // user GUID.
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV8MetaId = gxfirstwebparm;
               // When the first parameter is "viewer", no further parameters are read, so object
               // type, role id and user GUID keep their defaults.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV33ObjectType = GetNextPar( );
                  // The role id is parsed as a number with "." as the decimal separator and then
                  // cast to long, so "15" becomes 15.
                  AV9RoleId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  AV34UserGUID = GetNextPar( );
               }
            }
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// A parameterless instance owns its context, so IsMain is true and cleanup closes its
      /// connections.
      /// </summary>
      public aloadpermissionstreeinwebsessionajax( ) : base()
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// An instance built from a caller's context shares that context and leaves the connections
      /// open on cleanup.
      /// </summary>
      public aloadpermissionstreeinwebsessionajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_ObjectType ,
                           long aP2_RoleId ,
                           string aP3_UserGUID )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV33ObjectType = aP1_ObjectType;
         this.AV9RoleId = aP2_RoleId;
         this.AV34UserGUID = aP3_UserGUID;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the arguments into a new instance with its own context and queues it on the thread
      /// pool, then returns at once. The tree reaches the session only when the queued work
      /// finishes.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_ObjectType ,
                                 long aP2_RoleId ,
                                 string aP3_UserGUID )
      {
         aloadpermissionstreeinwebsessionajax objaloadpermissionstreeinwebsessionajax;
         objaloadpermissionstreeinwebsessionajax = new aloadpermissionstreeinwebsessionajax();
         objaloadpermissionstreeinwebsessionajax.AV8MetaId = aP0_MetaId;
         objaloadpermissionstreeinwebsessionajax.AV33ObjectType = aP1_ObjectType;
         objaloadpermissionstreeinwebsessionajax.AV9RoleId = aP2_RoleId;
         objaloadpermissionstreeinwebsessionajax.AV34UserGUID = aP3_UserGUID;
         objaloadpermissionstreeinwebsessionajax.context.SetSubmitInitialConfig(context);
         objaloadpermissionstreeinwebsessionajax.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objaloadpermissionstreeinwebsessionajax);
      }

      /// <summary>
      /// Runs on a thread-pool thread. An exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aloadpermissionstreeinwebsessionajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Only the exact value "User" selects the user lookup by GUID. Any other object type is
         // looked up as a role by role id.
         if ( StringUtil.StrCmp(AV33ObjectType, "User") == 0 )
         {
            // The collection goes through a temporary because it is passed as an out argument. The
            // result is then copied back into AV18GAMPermissions.
            GXt_objcol_SdtGAMPermission1 = AV18GAMPermissions;
            new getkbobjectuserpermissions(context ).execute(  AV8MetaId,  AV34UserGUID,  "",  true,  false, out  AV40GXqueryErrors, out  GXt_objcol_SdtGAMPermission1) ;
            AV18GAMPermissions = GXt_objcol_SdtGAMPermission1;
         }
         else
         {
            GXt_objcol_SdtGAMPermission1 = AV18GAMPermissions;
            new getkbobjectrolepermissions(context ).execute(  AV8MetaId,  AV9RoleId,  "",  true, out  AV40GXqueryErrors, out  GXt_objcol_SdtGAMPermission1) ;
            AV18GAMPermissions = GXt_objcol_SdtGAMPermission1;
         }
         // If the permission lookup reported any error, no nodes are built, and the empty
         // AV17TreeNodes collection is still serialized into the session below.
         if ( AV40GXqueryErrors.Count == 0 )
         {
            new  GeneXus.Programs.getgxcontext(context ).execute( out  AV23GxContext ) ;
            new  GeneXus.Programs.getdesignmodel(context ).execute(  AV8MetaId,  AV23GxContext, out  AV26DesignModel) ;
            new  GeneXus.Programs.gettranslationtype(context ).execute(  AV8MetaId,  AV23GxContext, out  AV39TranslationType) ;
            // GeneXus collections are 1-based, so the loop runs from 1 to Count inclusive and does
            // nothing when there are no permissions.
            AV43GXV1 = 1;
            while ( AV43GXV1 <= AV18GAMPermissions.Count )
            {
               AV20GAMPermission = ((SdtGAMPermission)AV18GAMPermissions.Item(AV43GXV1));
               // Splits the permission name into an object type, an object name and a permission
               // part. Only the type and the name are used afterwards.
               new  GeneXus.Programs.parsekbobjectpermissionname(context ).execute(  AV20GAMPermission.gxTpr_Name, out  AV21KBObjectTypePermission, out  AV22KBObjectNamePermission, out  AV38KBObjectPermission) ;
               // Permissions for any object type other than these two identifiers are skipped and
               // add no node.
               if ( ( StringUtil.StrCmp(AV21KBObjectTypePermission, "adbb33c9-0906-4971-833c-998de27e0676") == 0 ) || ( StringUtil.StrCmp(AV21KBObjectTypePermission, "00000000-0000-0000-0000-000000000006") == 0 ) )
               {
                  new  GeneXus.Programs.newtreenodepermission(context ).execute(  AV26DesignModel,  AV21KBObjectTypePermission,  AV22KBObjectNamePermission,  AV39TranslationType, out  AV12TreeNodePermission) ;
                  // This relies on newtreenodepermission adding the Restrictions node as the first
                  // child of a freshly built node.
                  AV31RestrictionsNode = ((SdtgxuiTreeviewNode)AV12TreeNodePermission.gxTpr_Children.Item(1));
                  // The three flags are reset for each permission, so restriction kinds never
                  // carry over from one node to the next.
                  AV35AnyTotalRestriction = false;
                  AV36AnyRequiredRestriction = false;
                  AV37AnyNotRequiredRestriction = false;
                  AV44GXV2 = 1;
                  while ( AV44GXV2 <= AV20GAMPermission.gxTpr_Properties.Count )
                  {
                     AV28GAMProperty = ((SdtGAMProperty)AV20GAMPermission.gxTpr_Properties.Item(AV44GXV2));
                     // Each GAM property holds one restriction stored as JSON in its value. The
                     // property id, trimmed, identifies that restriction in the node built next.
                     new  GeneXus.Programs.restrictionpropertiesfromjson(context ).execute(  AV28GAMProperty.gxTpr_Value, out  AV32RestrictionPropertiesSDT) ;
                     new  GeneXus.Programs.newtreenoderestriction(context ).execute(  AV26DesignModel,  AV21KBObjectTypePermission,  AV22KBObjectNamePermission,  StringUtil.Trim( AV28GAMProperty.gxTpr_Id),  AV32RestrictionPropertiesSDT,  AV39TranslationType, out  AV40GXqueryErrors, out  AV29TreeNodeRestriction) ;
                     AV31RestrictionsNode.gxTpr_Children.Add(AV29TreeNodeRestriction, 0);
                     // Each property sets exactly one flag. "Total" is checked first, so a Total
                     // restriction counts as Total even if it is also marked required.
                     if ( StringUtil.StrCmp(AV32RestrictionPropertiesSDT.gxTpr_Type, "Total") == 0 )
                     {
                        AV35AnyTotalRestriction = true;
                     }
                     else if ( AV32RestrictionPropertiesSDT.gxTpr_Required )
                     {
                        AV36AnyRequiredRestriction = true;
                     }
                     else
                     {
                        AV37AnyNotRequiredRestriction = true;
                     }
                     AV44GXV2 = (int)(AV44GXV2+1);
                  }
                  // The icon follows a precedence: any Total restriction wins, then any required
                  // one, then any non-required one. For example, one required and one Total
                  // property give the Total icon. A permission with no properties keeps the icon
                  // set by newtreenodepermission.
                  if ( AV35AnyTotalRestriction )
                  {
                     AV12TreeNodePermission.gxTpr_Icon = context.convertURL( context.GetImagePath( "2d0f4b80-8759-410d-b93a-b1192a746e69", "", context.GetTheme( )));
                     // Also pushes the updated node into the Ajax response under the name
                     // AV12TreeNodePermission.
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TreeNodePermission", AV12TreeNodePermission);
                  }
                  else if ( AV36AnyRequiredRestriction )
                  {
                     AV12TreeNodePermission.gxTpr_Icon = context.convertURL( context.GetImagePath( "c4ffa932-e997-4f3c-bc15-a811db7aca3b", "", context.GetTheme( )));
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TreeNodePermission", AV12TreeNodePermission);
                  }
                  else if ( AV37AnyNotRequiredRestriction )
                  {
                     AV12TreeNodePermission.gxTpr_Icon = context.convertURL( context.GetImagePath( "434e8a0d-6222-42ae-bcb6-f1e55ec1534f", "", context.GetTheme( )));
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TreeNodePermission", AV12TreeNodePermission);
                  }
                  AV17TreeNodes.Add(AV12TreeNodePermission, 0);
               }
               AV43GXV1 = (int)(AV43GXV1+1);
            }
         }
         // Always runs, even when errors stopped the tree from being built, so the session value
         // is replaced on every call.
         new setwebsessionvalue(context ).execute(  "gxqryPermissionTree",  AV17TreeNodes.ToJSonString(false)) ;
         // If a redirect location was set during execution, the response redirects there and the
         // location is cleared.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that owns its context.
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
      /// Runs before each executePrivate and creates fresh collections. As a result, reusing an
      /// instance does not add nodes or permissions from an earlier run.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV18GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
         AV40GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_objcol_SdtGAMPermission1 = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
         AV23GxContext = new SdtGxContext(context);
         AV26DesignModel = new SdtGxKBModel(context);
         AV39TranslationType = "";
         GXt_char3 = "";
         AV20GAMPermission = new SdtGAMPermission(context);
         AV21KBObjectTypePermission = "";
         AV22KBObjectNamePermission = "";
         AV38KBObjectPermission = "";
         AV12TreeNodePermission = new SdtgxuiTreeviewNode(context);
         AV31RestrictionsNode = new SdtgxuiTreeviewNode(context);
         AV28GAMProperty = new SdtGAMProperty(context);
         AV32RestrictionPropertiesSDT = new SdtAttributeRestriction(context);
         AV29TreeNodeRestriction = new SdtgxuiTreeviewNode(context);
         AV17TreeNodes = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// AV43GXV1 is the 1-based index into the permissions, and AV44GXV2 is the 1-based index into
      /// the current permission's properties.
      /// </summary>
      private int AV43GXV1 ;
      private int AV44GXV2 ;
      private long AV9RoleId ;
      private String GXKey ;
      private String gxfirstwebparm ;
      private String AV8MetaId ;
      private String AV33ObjectType ;
      private String AV34UserGUID ;
      private String AV39TranslationType ;
      private String GXt_char3 ;
      private String AV21KBObjectTypePermission ;
      private String AV22KBObjectNamePermission ;
      private String AV38KBObjectPermission ;
      private bool entryPointCalled ;
      /// <summary>
      /// These flags record which kinds of restriction the current permission has, and they drive
      /// the icon choice.
      /// </summary>
      private bool AV35AnyTotalRestriction ;
      private bool AV36AnyRequiredRestriction ;
      private bool AV37AnyNotRequiredRestriction ;
      [ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
      private IGxCollection AV18GAMPermissions ;
      [ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
      private IGxCollection GXt_objcol_SdtGAMPermission1 ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV40GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
      private IGxCollection AV17TreeNodes ;
      private SdtGxKBModel AV26DesignModel ;
      private SdtGAMPermission AV20GAMPermission ;
      private SdtGAMProperty AV28GAMProperty ;
      private SdtGxContext AV23GxContext ;
      private SdtAttributeRestriction AV32RestrictionPropertiesSDT ;
      private SdtgxuiTreeviewNode AV12TreeNodePermission ;
      private SdtgxuiTreeviewNode AV31RestrictionsNode ;
      private SdtgxuiTreeviewNode AV29TreeNodeRestriction ;
   }

}
