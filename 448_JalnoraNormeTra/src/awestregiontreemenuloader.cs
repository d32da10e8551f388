/*
 * Builds a navigation menu tree and writes it as JSON to the HTTP response. A web request enters
 * through webExecute, which sets up the session cookie and reads the request parameters, while
 * in-process callers use execute or executeUdp; both paths call initialize and then
 * executePrivate. executePrivate adds top-level sections to a single collection in a fixed order.
 * Each section pairs a display node with a data record naming the web panel to open, and some
 * sections are included only when web-config properties, configuration flags or the signed-in
 * user's permission allow it. All working state lives in instance fields that initialize creates,
 * so executePrivate depends on initialize having run first.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Web procedure that also implements the ASP.NET marker interface asking for read/write
	/// session state, so the request handler gets access to the session.
	/// </summary>
	public class awestregiontreemenuloader : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// These three overrides give the base web procedure its security settings: integrated
      /// security switched on, the high security level, and the permission name prefix for
      /// executing this procedure.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get
         {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get
         {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      protected override string ExecutePermissionPrefix
      {
         get
         {
            return "westregiontreemenuloader_Execute" ;
         }
      }

      /// <summary>
      /// Entry point for an HTTP call: theme and fields are set up first, then the session key,
      /// then the parameters, and the menu is built only if no web error was recorded along the
      /// way.
      /// </summary>
      public override void webExecute( )
      {
         Context.SetDefaultTheme( "IDE_WEB", false );
         initialize();
         // When the request carries no GX_SESSION_ID cookie, or only blanks after the right trim,
         // a new one is issued holding the encryption key encrypted with the server key; the
         // secure flag follows whether the connection is secure.
         if ( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")) == "" )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         // The cookie value is decrypted with the server key into GXKey.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Parameters are read only while nGotPars is zero; this class never assigns it, so it
         // keeps its default of zero.
         if ( nGotPars == 0 )
         {
            // entryPointCalled is cleared just before it is tested, so the block below always runs
            // once the first parameter has been taken.
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "parm");
            if ( ! entryPointCalled )
            {
               AV13parm = gxfirstwebparm;
               // StrCmp returns 0 on equality. For parm "viewer" no second parameter is read and
               // AV9gxuiTreeviewNode keeps the empty node from initialize; any other value,
               // including an empty one, reads the next parameter into that node.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV9gxuiTreeviewNode);
               }
            }
         }
         // cleanup runs whether or not executePrivate ran, so connections are released even when a
         // web error stops the menu from being built.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      public override bool UseBigStack( )
      {
         return true;
      }

      /// <summary>
      /// Standalone construction: the instance owns a fresh context and loads its data stores, and
      /// IsMain true makes cleanup close that context's connections.
      /// </summary>
      public awestregiontreemenuloader( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         Context.SetDefaultTheme( "IDE_WEB", false );
      }

      /// <summary>
      /// Construction inside another program: the caller's context is shared, and IsMain false
      /// keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public awestregiontreemenuloader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// In-process entry point. The out parameter receives the new empty tree-view node created
      /// here, because executePrivate does not assign AV9gxuiTreeviewNode; the menu JSON itself
      /// goes to the HTTP response.
      /// </summary>
      public void execute( string aP0_parm ,
                           out SdtgxuiTreeviewNode aP1_gxuiTreeviewNode )
      {
         this.AV13parm = aP0_parm;
         this.AV9gxuiTreeviewNode = new SdtgxuiTreeviewNode(context) ;
         initialize();
         executePrivate();
         aP1_gxuiTreeviewNode=this.AV9gxuiTreeviewNode;
      }

      /// <summary>
      /// Function-style wrapper around execute. The out value lands in a field and the same node is
      /// returned through AV9gxuiTreeviewNode.
      /// </summary>
      public SdtgxuiTreeviewNode executeUdp( string aP0_parm )
      {
         execute(aP0_parm, out aP1_gxuiTreeviewNode);
         return AV9gxuiTreeviewNode ;
      }

      /// <summary>
      /// Builds the whole menu in one pass. AV10ModelTreeNodeMainTree holds the current top-level
      /// section and AV27ModelTreeNodeMainTreeItem the current child, and both are replaced with
      /// fresh instances before each use, so no section writes into an object that has already been
      /// added. The sections are Dashboard, My Account, Knowledge Bases, Configuration, Security,
      /// Continuous Integration, License, and then module nodes. Example: with a non-secure server,
      /// HideCreateKB and LoadIndexer unset and no license tab, the result holds only Dashboard,
      /// Knowledge Bases with four children and Configuration with three.
      /// </summary>
      void executePrivate( )
      {
         AV12node = AV18HttpRequest.GetValue("Node");
         AV16tree = "";
         // Emptying the collection keeps nodes from an earlier run on this instance out of the
         // result.
         AV11ModelTreeNodeCollection.Clear();
         // Every node follows the same pattern: a display node with Id, Text, Leaf, Icon and Cls,
         // plus an SdtSDTMainTreeViewInfo data record. The record repeats the Id and Leaf flag and
         // adds the web panel name, the caller "tree", and a page name and prefix; the visible
         // texts are resolved through context.GetMessage.
         AV10ModelTreeNodeMainTree = new SdtModelTreeNode(context);
         AV10ModelTreeNodeMainTree.gxTpr_Id = "WestRegionTreeDashboard";
         AV10ModelTreeNodeMainTree.gxTpr_Text = context.GetMessage( "DASHBOARD", "");
         AV10ModelTreeNodeMainTree.gxTpr_Leaf = true;
         AV10ModelTreeNodeMainTree.gxTpr_Icon = "";
         // The data record's Id and Isleaf must match the display node, because both objects
         // describe the same menu entry.
         AV8data = new SdtSDTMainTreeViewInfo(context);
         AV8data.gxTpr_Isleaf = true;
         AV8data.gxTpr_Webpanel = "Dashboard";
         AV8data.gxTpr_Id = "WestRegionTreeDashboard";
         AV8data.gxTpr_Caller = "tree";
         AV8data.gxTpr_Pagename = context.GetMessage( "Dashboard", "");
         AV8data.gxTpr_Pageprefix = context.GetMessage( "none", "");
         AV10ModelTreeNodeMainTree.gxTpr_Data = AV8data;
         // Cls marks the node kind: WestRegionMainTreeLeaf for a top-level entry with no children,
         // WestRegionMainTreeNoLeaf for a section with children, and WestRegionMainTreeSubitem for
         // a child.
         AV10ModelTreeNodeMainTree.gxTpr_Cls = "WestRegionMainTreeLeaf";
         AV11ModelTreeNodeCollection.Add(AV10ModelTreeNodeMainTree, 0);
         // My Account appears only when a freshly created configuration object reports a secure
         // server; later checks read the same flag from the AV23GenexusConfiguration field
         // instead.
         if ( new SdtGenexusConfiguration(context).gxTpr_Issecureserver )
         {
            AV10ModelTreeNodeMainTree = new SdtModelTreeNode(context);
            AV10ModelTreeNodeMainTree.gxTpr_Id = "WestRegionTreeMyAccount";
            AV10ModelTreeNodeMainTree.gxTpr_Text = context.GetMessage( "MY ACCOUNT", "");
            AV10ModelTreeNodeMainTree.gxTpr_Leaf = false;
            AV10ModelTreeNodeMainTree.gxTpr_Icon = "";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = false;
            // Parent sections use the web panel and page name "none", so selecting the section
            // header opens no page of its own.
            AV8data.gxTpr_Webpanel = "none";
            AV8data.gxTpr_Id = "WestRegionTreeMyAccount";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "none", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "none", "");
            AV10ModelTreeNodeMainTree.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Cls = "WestRegionMainTreeNoLeaf";
            // Children set no Icon. Their page prefix names the parent section, here "My Account",
            // while the page name repeats the child's text.
            AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
            AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeMyAccountFavoritesKBS";
            AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Favorite KBs", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
            AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = true;
            AV8data.gxTpr_Webpanel = "FavoritesKBs";
            AV8data.gxTpr_Id = "WestRegionTreeMyAccountFavoritesKBS";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "Favorite KBs", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "My Account", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
            AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
            AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeMyAccountMyActivity";
            AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Activity", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
            AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = true;
            AV8data.gxTpr_Webpanel = "myactivity";
            AV8data.gxTpr_Id = "WestRegionTreeMyAccountMyActivity";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "Activity", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "My Account", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
            AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
            AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeMyAccountInformation";
            AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Information", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
            AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = true;
            AV8data.gxTpr_Webpanel = "information";
            AV8data.gxTpr_Id = "WestRegionTreeMyAccountInformation";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "Information", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "My Account", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
            // The section is added only after all three of its children are attached.
            AV11ModelTreeNodeCollection.Add(AV10ModelTreeNodeMainTree, 0);
         }
         // Knowledge Bases is always present, with All, Recently Used and Recently Changed as
         // fixed children.
         AV10ModelTreeNodeMainTree = new SdtModelTreeNode(context);
         AV10ModelTreeNodeMainTree.gxTpr_Id = "WestRegionTreeKnowledgeBases";
         AV10ModelTreeNodeMainTree.gxTpr_Text = context.GetMessage( "KNOWLEDGE BASES", "");
         AV10ModelTreeNodeMainTree.gxTpr_Leaf = false;
         AV10ModelTreeNodeMainTree.gxTpr_Icon = "";
         AV8data = new SdtSDTMainTreeViewInfo(context);
         AV8data.gxTpr_Isleaf = false;
         AV8data.gxTpr_Webpanel = "none";
         AV8data.gxTpr_Id = "WestRegionTreeKnowledgeBases";
         AV8data.gxTpr_Caller = "tree";
         AV8data.gxTpr_Pagename = context.GetMessage( "none", "");
         AV8data.gxTpr_Pageprefix = context.GetMessage( "none", "");
         AV10ModelTreeNodeMainTree.gxTpr_Data = AV8data;
         AV10ModelTreeNodeMainTree.gxTpr_Cls = "WestRegionMainTreeNoLeaf";
         AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
         AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeKnowledgeBasesAll";
         AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "All", "");
         AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
         AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
         AV8data = new SdtSDTMainTreeViewInfo(context);
         AV8data.gxTpr_Isleaf = true;
         AV8data.gxTpr_Webpanel = "all";
         AV8data.gxTpr_Id = "WestRegionTreeKnowledgeBasesAll";
         AV8data.gxTpr_Caller = "tree";
         AV8data.gxTpr_Pagename = context.GetMessage( "All", "");
         AV8data.gxTpr_Pageprefix = context.GetMessage( "Knowledge Bases", "");
         AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
         AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
         AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
         AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeKnowledgeBasesRecentlyUsed";
         AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Recently Used", "");
         AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
         AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
         AV8data = new SdtSDTMainTreeViewInfo(context);
         AV8data.gxTpr_Isleaf = true;
         AV8data.gxTpr_Webpanel = "recentlyused";
         AV8data.gxTpr_Id = "WestRegionTreeKnowledgeBasesRecentlyUsed";
         AV8data.gxTpr_Caller = "tree";
         AV8data.gxTpr_Pagename = context.GetMessage( "Recently Used", "");
         AV8data.gxTpr_Pageprefix = context.GetMessage( "Knowledge Bases", "");
         AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
         AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
         AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
         AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeKnowledgeBasesRecentlyChanged";
         AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Recently Changed", "");
         AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
         AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
         AV8data = new SdtSDTMainTreeViewInfo(context);
         AV8data.gxTpr_Isleaf = true;
         AV8data.gxTpr_Webpanel = "KnowledgeBasesRecentlyChanged";
         AV8data.gxTpr_Id = "WestRegionTreeKnowledgeBasesRecentlyChanged";
         AV8data.gxTpr_Caller = "tree";
         AV8data.gxTpr_Pagename = context.GetMessage( "Recently Changed", "");
         AV8data.gxTpr_Pageprefix = context.GetMessage( "Knowledge Bases", "");
         AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
         AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
         // The section goes into the collection before the optional Create child is attached
         // below.
         AV11ModelTreeNodeCollection.Add(AV10ModelTreeNodeMainTree, 0);
         // Create is shown unless the HideCreateKB web-config property is set; the test is
         // negated, so an unset property shows the entry.
         if ( ! Gxwebconfig.checkproperty("HideCreateKB") )
         {
            AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
            AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeKnowledgeBasesNew";
            AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Create", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
            AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = true;
            AV8data.gxTpr_Webpanel = "createKB";
            AV8data.gxTpr_Id = "WestRegionTreeKnowledgeBasesNew";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "Create", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "Knowledge Bases", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
         }
         // Configuration is built with three fixed children, then gains optional Indexer Monitor
         // and Server Log children before it is added to the collection.
         AV10ModelTreeNodeMainTree = new SdtModelTreeNode(context);
         AV10ModelTreeNodeMainTree.gxTpr_Id = "WestRegionTreeConfiguration";
         AV10ModelTreeNodeMainTree.gxTpr_Text = context.GetMessage( "CONFIGURATION", "");
         AV10ModelTreeNodeMainTree.gxTpr_Leaf = false;
         AV10ModelTreeNodeMainTree.gxTpr_Icon = "";
         AV8data = new SdtSDTMainTreeViewInfo(context);
         AV8data.gxTpr_Isleaf = false;
         AV8data.gxTpr_Webpanel = "none";
         AV8data.gxTpr_Id = "WestRegionTreeConfiguration";
         AV8data.gxTpr_Caller = "tree";
         AV8data.gxTpr_Pagename = context.GetMessage( "none", "");
         AV8data.gxTpr_Pageprefix = context.GetMessage( "none", "");
         AV10ModelTreeNodeMainTree.gxTpr_Data = AV8data;
         AV10ModelTreeNodeMainTree.gxTpr_Cls = "WestRegionMainTreeNoLeaf";
         AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
         AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeConfigurationExtensions";
         AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Extensions", "");
         AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
         AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
         AV8data = new SdtSDTMainTreeViewInfo(context);
         AV8data.gxTpr_Isleaf = true;
         AV8data.gxTpr_Webpanel = "extensions";
         AV8data.gxTpr_Id = "WestRegionTreeConfigurationExtensions";
         AV8data.gxTpr_Caller = "tree";
         AV8data.gxTpr_Pagename = context.GetMessage( "Extensions", "");
         AV8data.gxTpr_Pageprefix = context.GetMessage( "Configuration", "");
         AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
         AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
         AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
         AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeConfigurationUserControls";
         AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "User Controls", "");
         AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
         AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
         AV8data = new SdtSDTMainTreeViewInfo(context);
         AV8data.gxTpr_Isleaf = true;
         AV8data.gxTpr_Webpanel = "usercontrols";
         AV8data.gxTpr_Id = "WestRegionTreeConfigurationUserControls";
         AV8data.gxTpr_Caller = "tree";
         AV8data.gxTpr_Pagename = context.GetMessage( "User Controls", "");
         AV8data.gxTpr_Pageprefix = context.GetMessage( "Configuration", "");
         AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
         AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
         AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
         AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeConfigurationPatterns";
         AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Patterns", "");
         AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
         AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
         AV8data = new SdtSDTMainTreeViewInfo(context);
         AV8data.gxTpr_Isleaf = true;
         AV8data.gxTpr_Webpanel = "patterns";
         AV8data.gxTpr_Id = "WestRegionTreeConfigurationPatterns";
         AV8data.gxTpr_Caller = "tree";
         AV8data.gxTpr_Pagename = context.GetMessage( "Patterns", "");
         AV8data.gxTpr_Pageprefix = context.GetMessage( "Configuration", "");
         AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
         AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
         // Indexer Monitor appears only when the LoadIndexer property is set.
         if ( Gxwebconfig.checkproperty("LoadIndexer") )
         {
            AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
            AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeConfigurationIndexerMonitor";
            AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Indexer Monitor", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
            AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = true;
            AV8data.gxTpr_Webpanel = "indexermonitor";
            AV8data.gxTpr_Id = "WestRegionTreeConfigurationIndexerMonitor";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "Indexer Monitor", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "Configuration", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
         }
         // The context object is passed to contextget through a temporary that serves as the out
         // argument, and the result is written back to GxContext.
         GXt_SdtGxContext1 = GxContext;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         // Retrieves the current session; any errors are placed in AV28GAMError rather than
         // thrown, and the session's user GUID is used below.
         AV29GAMSession = new SdtGAMSession(context).get(out  AV28GAMError);
         // The flag starts false, so the Server Log entry appears only when the permission check
         // below actually grants it.
         AV26loadKB = false;
         AV22GAMUser.load( AV29GAMSession.gxTpr_User.gxTpr_Guid);
         // Checking the permission requires a secure server and either an administrator user or
         // the LoadSecurity property set; otherwise the flag stays false.
         if ( AV23GenexusConfiguration.gxTpr_Issecureserver && ( new isuseradmin(context).executeUdp( AV22GAMUser) || Gxwebconfig.checkproperty("LoadSecurity") ) )
         {
            // Asks whether this user, identified by authentication type and name, holds
            // ManageSecurity on Gx:Server; the answer lands in AV26loadKB and the failure details
            // in AV21errorText and AV20errorCode.
            new gamuserhaspermissionweb(context ).execute(  AV22GAMUser.gxTpr_Authenticationtypename,  AV22GAMUser.gxTpr_Name,  "Gx:Server",  "ManageSecurity", out  AV26loadKB, out  AV21errorText, out  AV20errorCode) ;
         }
         if ( AV26loadKB )
         {
            AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
            AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeServerLogs";
            AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Server Log", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
            AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = true;
            AV8data.gxTpr_Webpanel = "serverlog";
            AV8data.gxTpr_Id = "WestRegionTreeServerLogs";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "Server Log", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "Configuration", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
         }
         // Configuration is added here, after the conditional Server Log child, so its children
         // are complete when it enters the collection.
         AV11ModelTreeNodeCollection.Add(AV10ModelTreeNodeMainTree, 0);
         // The flag is reset so the Security section depends only on the check that follows, not
         // on the Server Log result.
         AV26loadKB = false;
         // Same condition as the Server Log check; the user is loaded again from the session GUID
         // before the permission call.
         if ( AV23GenexusConfiguration.gxTpr_Issecureserver && ( new isuseradmin(context).executeUdp( AV22GAMUser) || Gxwebconfig.checkproperty("LoadSecurity") ) )
         {
            AV22GAMUser.load( AV29GAMSession.gxTpr_User.gxTpr_Guid);
            new gamuserhaspermissionweb(context ).execute(  AV22GAMUser.gxTpr_Authenticationtypename,  AV22GAMUser.gxTpr_Name,  "Gx:Server",  "ManageSecurity", out  AV26loadKB, out  AV21errorText, out  AV20errorCode) ;
         }
         // Security holds four children: Groups, Users, KB Security Defaults and Advanced.
         if ( AV26loadKB )
         {
            AV10ModelTreeNodeMainTree = new SdtModelTreeNode(context);
            AV10ModelTreeNodeMainTree.gxTpr_Id = "WestRegionTreeSecurity";
            AV10ModelTreeNodeMainTree.gxTpr_Text = context.GetMessage( "SECURITY", "");
            AV10ModelTreeNodeMainTree.gxTpr_Leaf = false;
            AV10ModelTreeNodeMainTree.gxTpr_Icon = "";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = false;
            AV8data.gxTpr_Webpanel = "none";
            AV8data.gxTpr_Id = "WestRegionTreeSecurity";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "none", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "none", "");
            AV10ModelTreeNodeMainTree.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Cls = "WestRegionMainTreeNoLeaf";
            AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
            AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeSecurityServerRoles";
            AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Groups", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
            AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = true;
            AV8data.gxTpr_Webpanel = "groups";
            AV8data.gxTpr_Id = "WestRegionTreeSecurityServerRoles";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "Groups", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "Security", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
            AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
            AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeSecurityUsers";
            AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Users", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
            AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = true;
            AV8data.gxTpr_Webpanel = "users";
            AV8data.gxTpr_Id = "WestRegionTreeSecurityUsers";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "Users", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "Security", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
            AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
            AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeSecurityKBsRoles";
            AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "KB Security Defaults", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
            AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = true;
            AV8data.gxTpr_Webpanel = "kbdefaults";
            AV8data.gxTpr_Id = "WestRegionTreeSecurityKBsRoles";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "KB Security Defaults", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "Security", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
            AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
            AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeSecurityAdvanced";
            AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Advanced", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
            AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = true;
            AV8data.gxTpr_Webpanel = "advanced";
            AV8data.gxTpr_Id = "WestRegionTreeSecurityAdvanced";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "Advanced", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "Security", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
            AV11ModelTreeNodeCollection.Add(AV10ModelTreeNodeMainTree, 0);
         }
         // Continuous Integration is built only when both LoadSecurity and
         // EnableContinuousIntegration are set and a provider check returns true; even then it is
         // added only under the condition further down.
         if ( ( Gxwebconfig.checkproperty("LoadSecurity") ) && ( Gxwebconfig.checkproperty("EnableContinuousIntegration") ) && new existscontinuousintegrationprovider(context).executeUdp( ) )
         {
            AV10ModelTreeNodeMainTree = new SdtModelTreeNode(context);
            AV10ModelTreeNodeMainTree.gxTpr_Id = "WestRegionTreeContinuousIntegration";
            AV10ModelTreeNodeMainTree.gxTpr_Text = context.GetMessage( "CONTINUOUS INTEGRATION", "");
            AV10ModelTreeNodeMainTree.gxTpr_Leaf = false;
            AV10ModelTreeNodeMainTree.gxTpr_Icon = "";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = false;
            AV8data.gxTpr_Webpanel = "none";
            AV8data.gxTpr_Id = "WestRegionTreeContinuousIntegration";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "none", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "none", "");
            AV10ModelTreeNodeMainTree.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Cls = "WestRegionMainTreeNoLeaf";
            AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
            AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "WestRegionTreeContinuousIntegrationPipelines";
            AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Pipelines", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
            AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = true;
            AV8data.gxTpr_Webpanel = "ContinuousIntegrationPipelines";
            AV8data.gxTpr_Id = "WestRegionTreeContinuousIntegrationPipelines";
            AV8data.gxTpr_Caller = "tree";
            // For these children the page name passes the panel identifier itself to GetMessage,
            // and the prefix is "none".
            AV8data.gxTpr_Pagename = context.GetMessage( "ContinuousIntegrationPipelines", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "none", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
            AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
            AV27ModelTreeNodeMainTreeItem.gxTpr_Id = "westregiontreecontinuousintegrationprovider";
            AV27ModelTreeNodeMainTreeItem.gxTpr_Text = context.GetMessage( "Provider configuration", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Leaf = true;
            AV27ModelTreeNodeMainTreeItem.gxTpr_Cls = "WestRegionMainTreeSubitem";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = true;
            AV8data.gxTpr_Webpanel = "ContinuousIntegrationProvider";
            AV8data.gxTpr_Id = "westregiontreecontinuousintegrationprovider";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "ContinuousIntegrationProvider", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "none", "");
            AV27ModelTreeNodeMainTreeItem.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Children.Add(AV27ModelTreeNodeMainTreeItem, 0);
            // This permission call is not guarded by the secure-server test, and it overwrites
            // AV26loadKB with its own result.
            new gamuserhaspermissionweb(context ).execute(  AV22GAMUser.gxTpr_Authenticationtypename,  AV22GAMUser.gxTpr_Name,  "Gx:Server",  "ManageSecurity", out  AV26loadKB, out  AV21errorText, out  AV20errorCode) ;
            AV32Providers = AV31ContinuousIntegration_Provider.getinstances();
            // The section is added if at least one provider instance exists or the user holds
            // ManageSecurity. Example: zero providers and no permission means the built section is
            // dropped; two providers add it regardless of permission.
            if ( ( AV32Providers.Count > 0 ) || ( AV26loadKB ) )
            {
               AV11ModelTreeNodeCollection.Add(AV10ModelTreeNodeMainTree, 0);
            }
         }
         // License is a single top-level leaf, shown only when the configuration's Showlicensetab
         // flag is set.
         if ( new SdtGenexusConfiguration(context).gxTpr_Showlicensetab )
         {
            AV10ModelTreeNodeMainTree = new SdtModelTreeNode(context);
            AV10ModelTreeNodeMainTree.gxTpr_Id = "WestRegionTreeLicense";
            AV10ModelTreeNodeMainTree.gxTpr_Text = context.GetMessage( "LICENSE", "");
            AV10ModelTreeNodeMainTree.gxTpr_Leaf = true;
            AV10ModelTreeNodeMainTree.gxTpr_Icon = "";
            AV8data = new SdtSDTMainTreeViewInfo(context);
            AV8data.gxTpr_Isleaf = true;
            AV8data.gxTpr_Webpanel = "license";
            AV8data.gxTpr_Id = "WestRegionTreeLicense";
            AV8data.gxTpr_Caller = "tree";
            AV8data.gxTpr_Pagename = context.GetMessage( "License", "");
            AV8data.gxTpr_Pageprefix = context.GetMessage( "none", "");
            AV10ModelTreeNodeMainTree.gxTpr_Data = AV8data;
            AV10ModelTreeNodeMainTree.gxTpr_Cls = "WestRegionMainTreeLeaf";
            AV11ModelTreeNodeCollection.Add(AV10ModelTreeNodeMainTree, 0);
         }
         // The flag is reset so module nodes depend only on the next check; unlike the earlier
         // checks, this one does not accept administrator status in place of LoadSecurity.
         AV26loadKB = false;
         // Module nodes require both a secure server and the LoadSecurity property before
         // permission is even checked.
         if ( AV23GenexusConfiguration.gxTpr_Issecureserver && ( Gxwebconfig.checkproperty("LoadSecurity") ) )
         {
            AV22GAMUser.load( AV29GAMSession.gxTpr_User.gxTpr_Guid);
            new gamuserhaspermissionweb(context ).execute(  AV22GAMUser.gxTpr_Authenticationtypename,  AV22GAMUser.gxTpr_Name,  "Gx:Server",  "ManageSecurity", out  AV26loadKB, out  AV21errorText, out  AV20errorCode) ;
         }
         if ( AV26loadKB )
         {
            // westregionaddmodulestotree fills a list through a temporary used as the out
            // argument; each returned node is then appended to the top level.
            GXt_objcol_SdtModelTreeNode2 = AV17nodes;
            new westregionaddmodulestotree(context ).execute( out  GXt_objcol_SdtModelTreeNode2) ;
            AV17nodes = GXt_objcol_SdtModelTreeNode2;
            AV33GXV1 = 1;
            // Collection items are 1-based. Example: with three nodes the index takes 1, 2 and 3
            // and the loop stops at 4; an empty list skips the loop.
            while ( AV33GXV1 <= AV17nodes.Count )
            {
               AV10ModelTreeNodeMainTree = ((SdtModelTreeNode)AV17nodes.Item(AV33GXV1));
               AV11ModelTreeNodeCollection.Add(AV10ModelTreeNodeMainTree, 0);
               AV33GXV1 = (int)(AV33GXV1+1);
            }
         }
         // The finished top-level collection becomes the JSON text written to the response.
         AV16tree = AV11ModelTreeNodeCollection.ToJSonString(false);
         // Only non-Ajax requests get an explicit Content-Type header, and it is set to text/xml.
         if ( ! context.isAjaxRequest( ) )
         {
            AV19HttpResponse.AppendHeader("Content-Type", "text/xml");
         }
         AV19HttpResponse.AddString(AV16tree);
         // A pending redirect is carried out with the stored location, which is then cleared.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         // executePrivate releases resources itself before returning, so webExecute's own cleanup
         // call that follows is a second call.
         cleanup();
      }

      /// <summary>
      /// Order matters: cursors are closed first, then base cleanup runs, then connections are
      /// closed only when this instance owns its context (IsMain), and ExitApp is called last.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Has no body; cleanup still calls it first.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every working field a fresh empty value so executePrivate can use them without null
      /// checks. It must run before executePrivate, and both entry points call it.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV12node = "";
         AV18HttpRequest = new GxHttpRequest( context);
         AV16tree = "";
         // The collection constructors take the item type name and the namespace, which the
         // collection uses to describe its items.
         AV11ModelTreeNodeCollection = new GXBaseCollection<SdtModelTreeNode>( context, "ModelTreeNode", "Jalnora.NormeTra");
         AV10ModelTreeNodeMainTree = new SdtModelTreeNode(context);
         AV8data = new SdtSDTMainTreeViewInfo(context);
         AV27ModelTreeNodeMainTreeItem = new SdtModelTreeNode(context);
         Gxwebconfig = new SdtGxWebconfig( context);
         GxContext = new SdtGxContext( context);
         GXt_SdtGxContext1 = new SdtGxContext( context);
         AV29GAMSession = new SdtGAMSession( context);
         AV28GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV22GAMUser = new SdtGAMUser( context);
         // This configuration instance supplies the secure-server flag for the permission checks
         // in executePrivate.
         AV23GenexusConfiguration = new SdtGenexusConfiguration( context);
         AV21errorText = "";
         // Filled by getinstances; its Count decides whether the Continuous Integration section is
         // added.
         AV32Providers = new GXExternalCollection<SdtProviderEO>( context, "SdtProviderEO", "Jalnora.NormeTra");
         AV31ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
         AV17nodes = new GXBaseCollection<SdtModelTreeNode>( context, "ModelTreeNode", "Jalnora.NormeTra");
         GXt_objcol_SdtModelTreeNode2 = new GXBaseCollection<SdtModelTreeNode>( context, "ModelTreeNode", "Jalnora.NormeTra");
         AV19HttpResponse = new GxHttpResponse( context);
      }

      private short gxcookieaux ;
      /// <summary>
      /// Never assigned in this class, so the parameter-reading branch in webExecute runs on every
      /// web call.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short AV20errorCode ;
      /// <summary>
      /// Loop index over AV17nodes, starting at 1.
      /// </summary>
      private int AV33GXV1 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV13parm ;
      private string AV12node ;
      private string AV16tree ;
      private string AV21errorText ;
      private bool entryPointCalled ;
      /// <summary>
      /// Shared permission flag reused for Server Log, Security, Continuous Integration and module
      /// nodes; it is reset or overwritten before each use.
      /// </summary>
      private bool AV26loadKB ;
      private GxHttpRequest AV18HttpRequest ;
      private SdtContinuousIntegration_Provider AV31ContinuousIntegration_Provider ;
      private SdtgxuiTreeviewNode aP1_gxuiTreeviewNode ;
      private GxHttpResponse AV19HttpResponse ;
      private GXExternalCollection<SdtProviderEO> AV32Providers ;
      private GXExternalCollection<SdtGAMError> AV28GAMError ;
      /// <summary>
      /// The top-level menu collection that is serialized into the response.
      /// </summary>
      private GXBaseCollection<SdtModelTreeNode> AV11ModelTreeNodeCollection ;
      private GXBaseCollection<SdtModelTreeNode> AV17nodes ;
      /// <summary>
      /// Temporary used as the out argument for the module list, copied into AV17nodes afterwards.
      /// </summary>
      private GXBaseCollection<SdtModelTreeNode> GXt_objcol_SdtModelTreeNode2 ;
      private SdtSDTMainTreeViewInfo AV8data ;
      private SdtGAMSession AV29GAMSession ;
      private SdtGAMUser AV22GAMUser ;
      private SdtGenexusConfiguration AV23GenexusConfiguration ;
      private SdtGxContext GxContext ;
      /// <summary>
      /// Temporary used as the out argument for contextget.
      /// </summary>
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtgxuiTreeviewNode AV9gxuiTreeviewNode ;
      private SdtGxWebconfig Gxwebconfig ;
      /// <summary>
      /// Current top-level section being built; reassigned to a new instance for each section.
      /// </summary>
      private SdtModelTreeNode AV10ModelTreeNodeMainTree ;
      /// <summary>
      /// Current child entry being built; reassigned to a new instance for each child.
      /// </summary>
      private SdtModelTreeNode AV27ModelTreeNodeMainTreeItem ;
   }

}
