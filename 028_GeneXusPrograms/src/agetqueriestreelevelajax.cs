/*
 * Holds two GeneXus procedures that share one pattern: a caller sets the inputs, `initialize`
 * creates every working object, `executePrivate` does the work and ends by calling `cleanup`, and
 * `executeSubmit` runs a fresh instance on the thread pool instead. `getuser` loads a GAM user by
 * GUID and converts it into a `SdtGAMObject` through `gamusertogamobject`.
 * `agetqueriestreelevelajax` answers a tree-view request for one level of the GXquery queries
 * tree. It reads the requested node id from the HTTP request, asks `getqueriestreebyparent` for
 * that level's children, and turns them into `gxuiTreeviewNode` items. The result is written to
 * the response as one JSON string. Within a run, `executePrivate` and `S1151` share state through
 * instance fields, mainly `AV34Nodes`, `AV23UserPreferences` and `AV22TreeNodeCollection`.
 */
using System;
using System.Data;
using System.Net.Mail;
using System.Drawing.Imaging;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Caching;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that takes a user GUID and returns the matching GAM user as a generic
   /// `SdtGAMObject`.
   /// </summary>
   public class getuser : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context and loads its data stores, so `IsMain` is true and
      /// `cleanup` will close the connections.
      /// </summary>
      public getuser( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested use: runs on the caller's context, so `IsMain` is false and `cleanup` leaves the
      /// caller's connections open.
      /// </summary>
      public getuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// `initialize` must run before `executePrivate`, because it creates the `AV9GAMUser` object
      /// that `executePrivate` loads into. The out value is read only after `executePrivate` has
      /// replaced `AV8User` with the converted object.
      /// </summary>
      public void execute( string aP0_UserGUID ,
                           out SdtGAMObject aP1_User )
      {
         this.AV10UserGUID = aP0_UserGUID;
         this.AV8User = new SdtGAMObject(context) ;
         initialize();
         executePrivate();
         aP1_User=this.AV8User;
      }

      public SdtGAMObject executeUdp( string aP0_UserGUID )
      {
         // The field `aP1_User` only serves as the out target here; the value returned is read
         // back from `AV8User`, which `execute` has just set.
         execute(aP0_UserGUID, out aP1_User);
         return AV8User ;
      }

      /// <summary>
      /// Builds a separate instance whose context is seeded from this one and queues it on the
      /// thread pool. The call returns without waiting, so `aP1_User` receives this instance's
      /// `AV8User`, not the queued worker's.
      /// </summary>
      public void executeSubmit( string aP0_UserGUID ,
                                 out SdtGAMObject aP1_User )
      {
         getuser objgetuser;
         objgetuser = new getuser();
         objgetuser.AV10UserGUID = aP0_UserGUID;
         objgetuser.AV8User = new SdtGAMObject(context) ;
         objgetuser.context.SetSubmitInitialConfig(context);
         objgetuser.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objgetuser);
         aP1_User=this.AV8User;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getuser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure under a fixed event-log source and then rethrows, so the exception
            // is recorded but not swallowed.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Fills `AV9GAMUser` from the store by GUID before the conversion reads it.
         this.AV9GAMUser.load( AV10UserGUID);
         // The temporary passed as the out argument is overwritten by the callee; copying it back
         // into `AV8User` is what makes the result visible to `execute`.
         GXt_SdtGAMObject1 = AV8User;
         new gamusertogamobject(context ).execute( AV9GAMUser, out  GXt_SdtGAMObject1) ;
         AV8User = GXt_SdtGAMObject1;
         cleanup();
      }

      /// <summary>
      /// Runs at the end of every `executePrivate`, so callers of `execute` must not call it again.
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

      public override void initialize( )
      {
         AV9GAMUser = new SdtGAMUser(context);
         GXt_SdtGAMObject1 = new SdtGAMObject(context);
         // Clears the context error code so a code left by an earlier call does not carry into
         // this run.
         context.Gx_err = 0;
      }

      private string AV10UserGUID ;
      private SdtGAMObject aP1_User ;
      private SdtGAMObject AV8User ;
      private SdtGAMObject GXt_SdtGAMObject1 ;
      private SdtGAMUser AV9GAMUser ;
   }

   /// <summary>
   /// Web entry point that needs session state and returns one level of the queries tree as JSON.
   /// </summary>
   public class agetqueriestreelevelajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Integrated GAM security is switched on at the low level with an empty permission name, so
      /// the check does not depend on a named permission.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }
      }

      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }
      }

      /// <summary>
      /// Order matters here: `initialize` resets all fields, then the session cookie and key are
      /// settled, then the URL parameter is read, and `executePrivate` runs only if no web error
      /// was recorded. `cleanup` is reached on both paths.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         // `RTrim` makes a whitespace-only cookie count as missing. A new cookie then gets the
         // encryption key, encrypted with the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
         }
         // `GXKey` is recovered on every request by decrypting the cookie value with the server
         // key.
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         if ( (0==nGotPars) )
         {
            // The first URL parameter is kept as the meta id unless `entryPointCalled` is true
            // after `GetNextPar` returns.
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV26MetaId = gxfirstwebparm;
            }
         }
         if ( (0==GxWebError) )
         {
            executePrivate();
         }
         cleanup();
      }

      public agetqueriestreelevelajax( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public agetqueriestreelevelajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// In-process entry; `executePrivate` itself writes the HTTP response and calls `cleanup`.
      /// </summary>
      public void execute( string aP0_MetaId )
      {
         this.AV26MetaId = aP0_MetaId;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_MetaId )
      {
         agetqueriestreelevelajax objagetqueriestreelevelajax;
         objagetqueriestreelevelajax = new agetqueriestreelevelajax();
         objagetqueriestreelevelajax.AV26MetaId = aP0_MetaId;
         objagetqueriestreelevelajax.context.SetSubmitInitialConfig(context);
         objagetqueriestreelevelajax.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objagetqueriestreelevelajax);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((agetqueriestreelevelajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      /// <summary>
      /// The node id decides which level is returned. `gxplRootNode` gives the special top nodes,
      /// `gxplSharedQueriesNode` and `gxplMyQueriesNode` give those groups, and any other id is
      /// read as a "type,name" pair built by `S1151`. When there is no current meta id, or the
      /// lookup reports errors, nothing is added and the JSON of an empty collection is sent.
      /// </summary>
      void executePrivate( )
      {
         AV13NodeId = AV16HttpRequest.GetValue("node");
         GXt_SdtGXqueryContext1 = AV39GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV39GXqueryContext = GXt_SdtGXqueryContext1;
         if ( StringUtil.StrCmp(AV39GXqueryContext.gxTpr_Currentmetaid, "") != 0 )
         {
            // Preferences are loaded here because `S1151` later reads `Showobjectsbyname` from
            // them.
            new getloggeduserpreferences(context ).execute( out  AV23UserPreferences) ;
            if ( StringUtil.StrCmp(AV13NodeId, "gxplRootNode") == 0 )
            {
               new getqueriestreebyparent(context ).execute( AV39GXqueryContext, "Root", "", out  AV34Nodes, out  AV35GXqueryErrors) ;
               if ( AV35GXqueryErrors.Count == 0 )
               {
                  GXt_SdtgxuiTreeviewNode2 = AV21TreeNode;
                  new getspecialtreenode(context ).execute( "gxplMyQueriesNode", out  GXt_SdtgxuiTreeviewNode2) ;
                  AV21TreeNode = GXt_SdtgxuiTreeviewNode2;
                  AV22TreeNodeCollection.Add(AV21TreeNode, 0);
                  // "Shared queries" appears only when the root lookup returns more than one node.
                  // For example, a count of 1 gives only "My queries", while a count of 2 gives
                  // both special nodes.
                  if ( AV34Nodes.Count > 1 )
                  {
                     GXt_SdtgxuiTreeviewNode2 = AV21TreeNode;
                     new getspecialtreenode(context ).execute( "gxplSharedQueriesNode", out  GXt_SdtgxuiTreeviewNode2) ;
                     AV21TreeNode = GXt_SdtgxuiTreeviewNode2;
                     AV22TreeNodeCollection.Add(AV21TreeNode, 0);
                  }
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV13NodeId, "gxplSharedQueriesNode") == 0 )
               {
                  new getqueriestreebyparent(context ).execute( AV39GXqueryContext, "SharedQueries", "", out  AV34Nodes, out  AV35GXqueryErrors) ;
                  if ( AV35GXqueryErrors.Count == 0 )
                  {
                     S1151 ();
                     // When set, `cleanup` runs and the method returns before any response is
                     // written.
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(AV13NodeId, "gxplMyQueriesNode") == 0 )
                  {
                     new getqueriestreebyparent(context ).execute( AV39GXqueryContext, "MyQueries", "", out  AV34Nodes, out  AV35GXqueryErrors) ;
                     if ( AV35GXqueryErrors.Count == 0 )
                     {
                        S1151 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
                  else
                  {
                     // Splits an id produced by `S1151`, such as "X,Sales", into type "X" and name
                     // "Sales"; the collection is 1-based. A name that itself contains a comma is
                     // cut at that comma, because only the second piece is kept.
                     AV9ColStrAux = GxRegex.Split(AV13NodeId,",");
                     AV14ObjectName = AV9ColStrAux.GetString(2);
                     AV44ParentNodeType = AV9ColStrAux.GetString(1);
                     // A parent whose type prefix equals the one `S1151` assigns to User nodes is
                     // looked up as a user; every other prefix is treated as a folder.
                     new getqueriestreebyparent(context ).execute( AV39GXqueryContext, (StringUtil.StrCmp(AV44ParentNodeType, "0B5AEDA0-89FF-4809-A7D7-54164D984291")==0) ? "User" : "Folder", AV14ObjectName, out  AV34Nodes, out  AV35GXqueryErrors) ;
                     if ( AV35GXqueryErrors.Count == 0 )
                     {
                        S1151 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
               }
            }
         }
         // Serializes whatever was collected, which is empty when a branch was skipped or reported
         // errors. The content type is set only for non-ajax requests.
         AV20tree = AV22TreeNodeCollection.ToJSonString(false);
         if ( ! context.isAjaxRequest( ) )
         {
            AV17HttpResponse.AppendHeader("Content-Type", "application/json");
         }
         AV17HttpResponse.AddString(AV20tree);
         // A pending redirect location is followed once and then cleared, so it is not reused.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Converts each item of `AV34Nodes` (1-based, index in `AV47GXV1`) into a tree-view node and
      /// appends it to `AV22TreeNodeCollection`. The node id is the type prefix, a comma, then the
      /// node name; `executePrivate` splits that id again when the node is expanded.
      /// </summary>
      protected void S1151( )
      {
         AV47GXV1 = 1;
         while ( AV47GXV1 <= AV34Nodes.Count )
         {
            AV36Node = ((SdtGXQueryQueriesTreeNode)AV34Nodes.Item(AV47GXV1));
            if ( StringUtil.StrCmp(AV36Node.gxTpr_Type, "Query") == 0 )
            {
               // Only the three known types set the prefix. For any other type,
               // `AV37GXKbObjectType` keeps the previous item's value, or "" for the first item,
               // because it is not reset between iterations.
               AV37GXKbObjectType = "926a06b9-3417-4ab4-9f8c-09c2f626bb1c";
            }
            else
            {
               if ( StringUtil.StrCmp(AV36Node.gxTpr_Type, "Folder") == 0 )
               {
                  AV37GXKbObjectType = "00000000-0000-0000-0000-000000000008";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV36Node.gxTpr_Type, "User") == 0 )
                  {
                     AV37GXKbObjectType = "0B5AEDA0-89FF-4809-A7D7-54164D984291";
                  }
               }
            }
            // A new node object is created for every item, so each appended entry starts empty.
            AV21TreeNode = new SdtgxuiTreeviewNode(context);
            AV21TreeNode.gxTpr_Id = AV37GXKbObjectType+","+AV36Node.gxTpr_Name;
            // Each `ajax_rsp_assign_sdt_attri` call reports the current state of `AV21TreeNode` to
            // the ajax response context after a change.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TreeNode", AV21TreeNode);
            // User nodes always show their description. Other nodes show their name only when the
            // user prefers objects by name.
            if ( AV23UserPreferences.gxTpr_Showobjectsbyname && ( StringUtil.StrCmp(AV36Node.gxTpr_Type, "User") != 0 ) )
            {
               AV21TreeNode.gxTpr_Text = AV36Node.gxTpr_Name;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TreeNode", AV21TreeNode);
            }
            else
            {
               AV21TreeNode.gxTpr_Text = AV36Node.gxTpr_Description;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TreeNode", AV21TreeNode);
            }
            AV21TreeNode.gxTpr_Data = AV36Node.gxTpr_Properties;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TreeNode", AV21TreeNode);
            // Folders and users can be expanded; queries are leaves. Only queries and users get an
            // icon, and a node of unknown type gets neither a leaf flag nor an icon.
            if ( StringUtil.StrCmp(AV36Node.gxTpr_Type, "Folder") == 0 )
            {
               AV21TreeNode.gxTpr_Leaf = false;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TreeNode", AV21TreeNode);
            }
            else
            {
               if ( StringUtil.StrCmp(AV36Node.gxTpr_Type, "Query") == 0 )
               {
                  AV21TreeNode.gxTpr_Leaf = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TreeNode", AV21TreeNode);
                  AV21TreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "5aaa60ca-d148-495f-9668-1e1b91c48d37", "", context.GetTheme( )));
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TreeNode", AV21TreeNode);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV36Node.gxTpr_Type, "User") == 0 )
                  {
                     AV21TreeNode.gxTpr_Leaf = false;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TreeNode", AV21TreeNode);
                     AV21TreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "a9a85741-ad4a-4483-9819-c68b82a39d1f", "", context.GetTheme( )));
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TreeNode", AV21TreeNode);
                  }
               }
            }
            // One permission flag drives three settings: editing, dragging and dropping are all
            // allowed exactly when the user may modify the node.
            AV21TreeNode.gxTpr_Editable = AV36Node.gxTpr_Hasmodifypermission;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TreeNode", AV21TreeNode);
            AV21TreeNode.gxTpr_Allowdrag = AV36Node.gxTpr_Hasmodifypermission;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TreeNode", AV21TreeNode);
            AV21TreeNode.gxTpr_Allowdrop = AV36Node.gxTpr_Hasmodifypermission;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TreeNode", AV21TreeNode);
            AV22TreeNodeCollection.Add(AV21TreeNode, 0);
            AV47GXV1 = (int)(AV47GXV1+1);
         }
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

      /// <summary>
      /// Every working object is recreated here. Because both entry points call this before
      /// `executePrivate`, `AV22TreeNodeCollection` starts empty on each run.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV13NodeId = "";
         AV16HttpRequest = new GxHttpRequest( context);
         AV39GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV23UserPreferences = new SdtUserPreferencesSDT(context);
         AV34Nodes = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs");
         AV35GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV21TreeNode = new SdtgxuiTreeviewNode(context);
         AV22TreeNodeCollection = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
         GXt_SdtgxuiTreeviewNode2 = new SdtgxuiTreeviewNode(context);
         AV9ColStrAux = new GxSimpleCollection();
         AV14ObjectName = "";
         AV44ParentNodeType = "";
         AV20tree = "";
         AV17HttpResponse = new GxHttpResponse( context);
         AV36Node = new SdtGXQueryQueriesTreeNode(context);
         AV37GXKbObjectType = "";
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// 1-based loop index into `AV34Nodes`, used by `S1151`.
      /// </summary>
      private int AV47GXV1 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV26MetaId ;
      private string AV13NodeId ;
      private string AV14ObjectName ;
      private string AV44ParentNodeType ;
      private string AV20tree ;
      /// <summary>
      /// Id prefix of the node being built; it carries over between iterations of `S1151`.
      /// </summary>
      private string AV37GXKbObjectType ;
      private bool entryPointCalled ;
      /// <summary>
      /// Checked after each `S1151` call; when true, `executePrivate` stops without writing the
      /// response.
      /// </summary>
      private bool returnInSub ;
      private GxHttpRequest AV16HttpRequest ;
      private GxHttpResponse AV17HttpResponse ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV9ColStrAux ;
      [ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
      private IGxCollection AV22TreeNodeCollection ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV35GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXQueryQueriesTreeNode ))]
      private IGxCollection AV34Nodes ;
      private SdtgxuiTreeviewNode AV21TreeNode ;
      private SdtgxuiTreeviewNode GXt_SdtgxuiTreeviewNode2 ;
      private SdtGXqueryContext AV39GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
      private SdtGXQueryQueriesTreeNode AV36Node ;
      private SdtUserPreferencesSDT AV23UserPreferences ;
   }

}
