/*
 * Builds the start-menu tree for the query tool as a collection of tree-view nodes, choosing which
 * entries appear from role checks and from the supplied query context and permission flag. Each
 * public entry point stores its inputs in fields, creates an empty root collection of tree-view
 * nodes, calls initialize and then runs executePrivate. executePrivate appends one node per
 * visible entry and ends by calling cleanup. The "Security" entry is the only branch with nested
 * child nodes. executeSubmit instead prepares a separate instance and builds its tree on a
 * thread-pool thread.
 */
using GeneXus;
using System;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class startmenutreedp : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates and owns its own context, loads the data stores and
      /// applies the "GXquery" theme. IsMain set to true makes cleanup close that context's
      /// connections.
      /// </summary>
      public startmenutreedp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public startmenutreedp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: the collection must exist before executePrivate runs, because every
      /// branch adds nodes to Gxm2rootcol.
      /// </summary>
      public void execute( SdtGXqueryContext aP0_GXqueryContext ,
                           bool aP1_HasNewQueryPermission ,
                           out IGxCollection aP2_Gxm2rootcol )
      {
         this.AV5GXqueryContext = aP0_GXqueryContext;
         this.AV6HasNewQueryPermission = aP1_HasNewQueryPermission;
         this.Gxm2rootcol = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Same sequence as execute, but returns the built collection instead of using an out
      /// parameter.
      /// </summary>
      public IGxCollection executeUdp( SdtGXqueryContext aP0_GXqueryContext ,
                                       bool aP1_HasNewQueryPermission )
      {
         this.AV5GXqueryContext = aP0_GXqueryContext;
         this.AV6HasNewQueryPermission = aP1_HasNewQueryPermission;
         this.Gxm2rootcol = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP2_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Builds the tree asynchronously on a fresh instance created with the parameterless
      /// constructor, so that instance gets its own context.
      /// </summary>
      public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
                                 bool aP1_HasNewQueryPermission ,
                                 out IGxCollection aP2_Gxm2rootcol )
      {
         startmenutreedp objstartmenutreedp;
         objstartmenutreedp = new startmenutreedp();
         objstartmenutreedp.AV5GXqueryContext = aP0_GXqueryContext;
         objstartmenutreedp.AV6HasNewQueryPermission = aP1_HasNewQueryPermission;
         objstartmenutreedp.Gxm2rootcol = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
         // Applies this instance's context to the worker's context as its initial configuration
         // before the worker runs.
         objstartmenutreedp.context.SetSubmitInitialConfig(context);
         objstartmenutreedp.initialize();
         // Returns without waiting for the queued work item to finish building the tree.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objstartmenutreedp);
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Thread-pool callback: stateInfo must be the startmenutreedp instance queued by
      /// executeSubmit.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((startmenutreedp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under a fixed source name before rethrowing it, so a failure in
            // the background build is recorded.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      /// <summary>
      /// Adds entries in a fixed sequence. The first two entries have no condition, and each later
      /// one is added only when its guard passes. For example, a user who is not an only-query
      /// administrator, has a non-empty CurrentMetaId and has no new-query permission gets
      /// "ExportQueries" but not "ImportQueries".
      /// </summary>
      void executePrivate( )
      {
         Gxm1gxuitreeviewnode = new SdtgxuiTreeviewNode(context);
         Gxm2rootcol.Add(Gxm1gxuitreeviewnode, 0);
         Gxm1gxuitreeviewnode.gxTpr_Id = "UserPreferences";
         // Captions go through GetMessage so they are localized. Some captions are literal text
         // and some, such as the one for Security, are message keys.
         Gxm1gxuitreeviewnode.gxTpr_Text = context.GetMessage( "User preferences", "");
         Gxm1gxuitreeviewnode.gxTpr_Icon = context.convertURL( context.GetImagePath( "01a89eec-ec56-4798-8370-22dd2c2de1b8", "", context.GetTheme( )));
         // Leaf marks an entry with no children, unlike Security below.
         Gxm1gxuitreeviewnode.gxTpr_Leaf = true;
         Gxm1gxuitreeviewnode = new SdtgxuiTreeviewNode(context);
         Gxm2rootcol.Add(Gxm1gxuitreeviewnode, 0);
         Gxm1gxuitreeviewnode.gxTpr_Id = "ChangePassword";
         Gxm1gxuitreeviewnode.gxTpr_Text = context.GetMessage( "Change password", "");
         Gxm1gxuitreeviewnode.gxTpr_Icon = context.convertURL( context.GetImagePath( "739a4afb-dc66-4231-8ba7-53d34a4d096e", "", context.GetTheme( )));
         Gxm1gxuitreeviewnode.gxTpr_Leaf = true;
         // Only metadata administrators see the Security branch.
         if ( new currentuserismetadataadministrator(context).executeUdp( ) )
         {
            Gxm1gxuitreeviewnode = new SdtgxuiTreeviewNode(context);
            Gxm2rootcol.Add(Gxm1gxuitreeviewnode, 0);
            Gxm1gxuitreeviewnode.gxTpr_Id = "Security";
            Gxm1gxuitreeviewnode.gxTpr_Text = context.GetMessage( "GXQUERY_MSG_Security", "");
            GXt_boolean1 = false;
            // The external-property lookup is run twice. Only the second result, GXt_boolean2, is
            // used to choose the Security icon.
            new getuseexternalgampropvalue(context ).execute( out  GXt_boolean1) ;
            GXt_boolean2 = false;
            new getuseexternalgampropvalue(context ).execute( out  GXt_boolean2) ;
            Gxm1gxuitreeviewnode.gxTpr_Icon = (GXt_boolean2 ? context.convertURL( context.GetImagePath( "11239fbc-90dd-4b2a-9671-b24c9b85593b", "", context.GetTheme( ))) : context.convertURL( context.GetImagePath( "db047d41-2c45-4f9a-8dfb-f07d7f2522c2", "", context.GetTheme( ))));
            // Security is the one non-leaf entry. Its Users and Roles children go into its own
            // Children collection, not into the root collection.
            Gxm1gxuitreeviewnode.gxTpr_Leaf = false;
            // Gxm3gxuitreeviewnode_children is reused for each child node, just as
            // Gxm1gxuitreeviewnode is reused for each top-level node.
            Gxm3gxuitreeviewnode_children = new SdtgxuiTreeviewNode(context);
            Gxm1gxuitreeviewnode.gxTpr_Children.Add(Gxm3gxuitreeviewnode_children, 0);
            Gxm3gxuitreeviewnode_children.gxTpr_Id = "Users";
            Gxm3gxuitreeviewnode_children.gxTpr_Text = context.GetMessage( "Users", "");
            Gxm3gxuitreeviewnode_children.gxTpr_Icon = context.convertURL( context.GetImagePath( "1889f9e5-e6b7-4c49-af55-74c5145e344e", "", context.GetTheme( )));
            Gxm3gxuitreeviewnode_children.gxTpr_Leaf = true;
            Gxm3gxuitreeviewnode_children = new SdtgxuiTreeviewNode(context);
            Gxm1gxuitreeviewnode.gxTpr_Children.Add(Gxm3gxuitreeviewnode_children, 0);
            Gxm3gxuitreeviewnode_children.gxTpr_Id = "Roles";
            Gxm3gxuitreeviewnode_children.gxTpr_Text = context.GetMessage( "Roles", "");
            Gxm3gxuitreeviewnode_children.gxTpr_Icon = context.convertURL( context.GetImagePath( "4142eada-6845-45e5-83ab-0a0ea3a6ba19", "", context.GetTheme( )));
            Gxm3gxuitreeviewnode_children.gxTpr_Leaf = true;
         }
         // Import requires all three conditions: the user is not only a query administrator, a
         // current metadata id is set (non-empty), and new-query permission is granted.
         if ( ! new currentuserisonlygxqueryadministrator(context).executeUdp( ) && StringUtil.StrCmp(AV5GXqueryContext.gxTpr_Currentmetaid, "") != 0 && AV6HasNewQueryPermission )
         {
            Gxm1gxuitreeviewnode = new SdtgxuiTreeviewNode(context);
            Gxm2rootcol.Add(Gxm1gxuitreeviewnode, 0);
            Gxm1gxuitreeviewnode.gxTpr_Id = "ImportQueries";
            Gxm1gxuitreeviewnode.gxTpr_Text = context.GetMessage( "Import queries", "");
            Gxm1gxuitreeviewnode.gxTpr_Icon = context.convertURL( context.GetImagePath( "16b72a88-1ed2-464c-a12d-917b8032c45a", "", context.GetTheme( )));
            Gxm1gxuitreeviewnode.gxTpr_Leaf = true;
         }
         // Export uses the same checks as Import minus the permission flag, so any user who sees
         // Import also sees Export.
         if ( ! new currentuserisonlygxqueryadministrator(context).executeUdp( ) && StringUtil.StrCmp(AV5GXqueryContext.gxTpr_Currentmetaid, "") != 0 )
         {
            Gxm1gxuitreeviewnode = new SdtgxuiTreeviewNode(context);
            Gxm2rootcol.Add(Gxm1gxuitreeviewnode, 0);
            Gxm1gxuitreeviewnode.gxTpr_Id = "ExportQueries";
            Gxm1gxuitreeviewnode.gxTpr_Text = context.GetMessage( "Export queries", "");
            Gxm1gxuitreeviewnode.gxTpr_Icon = context.convertURL( context.GetImagePath( "1f79f7ea-2967-41c9-a6a4-9f551d5a843f", "", context.GetTheme( )));
            Gxm1gxuitreeviewnode.gxTpr_Leaf = true;
         }
         // Needs both the metadata-administrator role and a non-empty current metadata id.
         if ( new currentuserismetadataadministrator(context).executeUdp( ) && StringUtil.StrCmp(AV5GXqueryContext.gxTpr_Currentmetaid, "") != 0 )
         {
            Gxm1gxuitreeviewnode = new SdtgxuiTreeviewNode(context);
            Gxm2rootcol.Add(Gxm1gxuitreeviewnode, 0);
            Gxm1gxuitreeviewnode.gxTpr_Id = "UserDefinedAttributes";
            Gxm1gxuitreeviewnode.gxTpr_Text = context.GetMessage( "User defined attributes", "");
            Gxm1gxuitreeviewnode.gxTpr_Icon = context.convertURL( context.GetImagePath( "85b98e63-f874-4937-8c08-b9176e34e488", "", context.GetTheme( )));
            Gxm1gxuitreeviewnode.gxTpr_Leaf = true;
         }
         // Any user type other than the exact string "SimpleUser" sees Metadatas. The same test
         // gates Settings below.
         if ( StringUtil.StrCmp(AV5GXqueryContext.gxTpr_Usertype, "SimpleUser") != 0 )
         {
            Gxm1gxuitreeviewnode = new SdtgxuiTreeviewNode(context);
            Gxm2rootcol.Add(Gxm1gxuitreeviewnode, 0);
            Gxm1gxuitreeviewnode.gxTpr_Id = "Metadatas";
            Gxm1gxuitreeviewnode.gxTpr_Text = context.GetMessage( "Metadatas", "");
            Gxm1gxuitreeviewnode.gxTpr_Icon = context.convertURL( context.GetImagePath( "e433eb9e-fca9-497d-967b-4aa1f0506703", "", context.GetTheme( )));
            Gxm1gxuitreeviewnode.gxTpr_Leaf = true;
         }
         // Repositories appears only when the check for being only a query administrator passes,
         // which is the reverse of the Import and Export guards.
         if ( new currentuserisonlygxqueryadministrator(context).executeUdp( ) )
         {
            Gxm1gxuitreeviewnode = new SdtgxuiTreeviewNode(context);
            Gxm2rootcol.Add(Gxm1gxuitreeviewnode, 0);
            Gxm1gxuitreeviewnode.gxTpr_Id = "Repositories";
            Gxm1gxuitreeviewnode.gxTpr_Text = context.GetMessage( "Repositories", "");
            Gxm1gxuitreeviewnode.gxTpr_Icon = context.convertURL( context.GetImagePath( "460dbbe5-27b2-4403-ab9a-10d4e00eaeb0", "", context.GetTheme( )));
            Gxm1gxuitreeviewnode.gxTpr_Leaf = true;
         }
         if ( StringUtil.StrCmp(AV5GXqueryContext.gxTpr_Usertype, "SimpleUser") != 0 )
         {
            Gxm1gxuitreeviewnode = new SdtgxuiTreeviewNode(context);
            Gxm2rootcol.Add(Gxm1gxuitreeviewnode, 0);
            Gxm1gxuitreeviewnode.gxTpr_Id = "Settings";
            Gxm1gxuitreeviewnode.gxTpr_Text = context.GetMessage( "Settings", "");
            Gxm1gxuitreeviewnode.gxTpr_Icon = context.convertURL( context.GetImagePath( "1c50eb00-4c80-4678-b78d-e36a58e1fe83", "", context.GetTheme( )));
            Gxm1gxuitreeviewnode.gxTpr_Leaf = true;
         }
         // Licenses uses a different check from the only-administrator one used above.
         if ( new currentuserisgxqueryadministrator(context).executeUdp( ) )
         {
            Gxm1gxuitreeviewnode = new SdtgxuiTreeviewNode(context);
            Gxm2rootcol.Add(Gxm1gxuitreeviewnode, 0);
            Gxm1gxuitreeviewnode.gxTpr_Id = "LicenseManager";
            Gxm1gxuitreeviewnode.gxTpr_Text = context.GetMessage( "Licenses", "");
            Gxm1gxuitreeviewnode.gxTpr_Icon = context.convertURL( context.GetImagePath( "b8a920e8-e292-4090-80bf-cd7df9e90ae3", "", context.GetTheme( )));
            Gxm1gxuitreeviewnode.gxTpr_Leaf = true;
         }
         // Runs after every entry is built. With a shared context it closes no connections.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this object created its own context (IsMain). The call to
      /// exitApplication follows in both cases.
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
      /// Pre-creates the node fields and resets the context error code to 0 before a build starts.
      /// The entry points call it after setting inputs and before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuitreeviewnode = new SdtgxuiTreeviewNode(context);
         Gxm3gxuitreeviewnode_children = new SdtgxuiTreeviewNode(context);
         context.Gx_err = 0;
      }

      private bool AV6HasNewQueryPermission ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      /// <summary>
      /// The query context supplied by the caller; its CurrentMetaId and UserType fields drive
      /// several entry guards.
      /// </summary>
      private SdtGXqueryContext AV5GXqueryContext ;
      private IGxCollection aP2_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
      private IGxCollection Gxm2rootcol ;
      /// <summary>
      /// Holds the top-level node currently being filled in and is replaced for each new entry.
      /// </summary>
      private SdtgxuiTreeviewNode Gxm1gxuitreeviewnode ;
      private SdtgxuiTreeviewNode Gxm3gxuitreeviewnode_children ;
   }

}
