/*
 * Builds the list of tree nodes shown in the west region for server modules. executePrivate takes
 * the module service from the architecture services and runs contextget in the same context, which
 * also registers the session. It then walks the module list and adds one leaf node for each module
 * that is both enabled and set to show a tab panel. The nodes come back through the out parameter
 * of execute or as the return value of executeUdp; no qualifying modules gives an empty list.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace Jalnora.NormeTra{
   public class westregionaddmodulestotree : GXProcedure
   {
      public westregionaddmodulestotree( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public westregionaddmodulestotree (IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      public void execute( out GXBaseCollection<SdtModelTreeNode> aP0_nodes )
      {
         // A new node collection is made for each run, so repeated calls do not collect nodes from
         // earlier runs.
         this.AV12nodes = new GXBaseCollection<SdtModelTreeNode>( context, "ModelTreeNode", "Jalnora.NormeTra");
         initialize();
         executePrivate();
         aP0_nodes=this.AV12nodes;
      }

      public GXBaseCollection<SdtModelTreeNode> executeUdp( )
      {
         execute(out aP0_nodes);
         return AV12nodes ;
      }

      public void executeSubmit( out GXBaseCollection<SdtModelTreeNode> aP0_nodes )
      {
         westregionaddmodulestotree objwestregionaddmodulestotree;
         objwestregionaddmodulestotree = new westregionaddmodulestotree();
         objwestregionaddmodulestotree.AV12nodes = new GXBaseCollection<SdtModelTreeNode>( context, "ModelTreeNode", "Jalnora.NormeTra");
         objwestregionaddmodulestotree.context.SetSubmitInitialConfig(context);
         objwestregionaddmodulestotree.initialize();
         Submit( executePrivateCatch,objwestregionaddmodulestotree);
         aP0_nodes=this.AV12nodes;
      }

      void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((westregionaddmodulestotree)stateInfo).executePrivate();
         }
         catch (Exception exception)
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", exception);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Modules are read from the architecture services object created in initialize.
         AV10ModuleService = AV8ArchitectureService.gxTpr_Modules;
         GXt_SdtGxContext1 = GxContext;
         // contextget shares this context, so its nested run leaves the connections open and also
         // registers the session from the current web session.
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         AV24GXV1 = 1;
         // The module list sits two levels deep in the service and is walked 1-based from 1 to
         // Count.
         while ( AV24GXV1 <= AV10ModuleService.gxTpr_Modules.gxTpr_Modules.Count )
         {
            AV13ServerModule = ((SdtServerModule)AV10ModuleService.gxTpr_Modules.gxTpr_Modules.Item(AV24GXV1));
            // A module must have both Enabled and Showtabpanel set; a module with only one of the
            // two is skipped.
            if ( AV13ServerModule.gxTpr_Enabled && AV13ServerModule.gxTpr_Showtabpanel )
            {
               AV11node = new SdtModelTreeNode(context);
               // The tab panel web component name serves as the node Id and also as the Webpanel
               // and Id of the node data.
               AV11node.gxTpr_Id = AV13ServerModule.gxTpr_Tabpanelwebcomponent;
               // The node text is the tab panel text uppercased and passed through GetMessage,
               // while Pagename uses the text unchanged; for tab text "Deploy" the text comes from
               // "DEPLOY" and the page name from "Deploy".
               AV11node.gxTpr_Text = context.GetMessage( StringUtil.Upper( AV13ServerModule.gxTpr_Tabpaneltext), "");
               AV11node.gxTpr_Leaf = true;
               AV11node.gxTpr_Icon = "";
               AV9data = new SdtSDTMainTreeViewInfo(context);
               AV9data.gxTpr_Isleaf = true;
               AV9data.gxTpr_Webpanel = AV13ServerModule.gxTpr_Tabpanelwebcomponent;
               AV9data.gxTpr_Id = AV13ServerModule.gxTpr_Tabpanelwebcomponent;
               // Every node built here is marked with the caller value "module" and an empty page
               // prefix.
               AV9data.gxTpr_Caller = "module";
               AV9data.gxTpr_Pagename = context.GetMessage( AV13ServerModule.gxTpr_Tabpaneltext, "");
               AV9data.gxTpr_Pageprefix = "";
               // Moduleurl receives the raw tab panel text, without the GetMessage call.
               AV9data.gxTpr_Moduleurl = AV13ServerModule.gxTpr_Tabpaneltext;
               AV11node.gxTpr_Data = AV9data;
               // Each node is a leaf with no icon and uses the CSS class "WestRegionMainTreeLeaf".
               AV11node.gxTpr_Cls = "WestRegionMainTreeLeaf";
               AV12nodes.Add(AV11node, 0);
            }
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         cleanup();
      }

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
      /// initialize replaces the node collection and all work objects, which resets the state
      /// before every run.
      /// </summary>
      public override void initialize( )
      {
         AV12nodes = new GXBaseCollection<SdtModelTreeNode>( context, "ModelTreeNode", "Jalnora.NormeTra");
         AV10ModuleService = new SdtModuleService(context);
         AV8ArchitectureService = new SdtArchitectureServices(context);
         GxContext = new SdtGxContext(context);
         GXt_SdtGxContext1 = new SdtGxContext(context);
         AV13ServerModule = new SdtServerModule(context);
         AV11node = new SdtModelTreeNode(context);
         AV9data = new SdtSDTMainTreeViewInfo(context);
      }

      private int AV24GXV1 ;
      private GXBaseCollection<SdtModelTreeNode> aP0_nodes ;
      private GXBaseCollection<SdtModelTreeNode> AV12nodes ;
      private SdtArchitectureServices AV8ArchitectureService ;
      private SdtModuleService AV10ModuleService ;
      private SdtServerModule AV13ServerModule ;
      private SdtSDTMainTreeViewInfo AV9data ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtModelTreeNode AV11node ;
   }

}
