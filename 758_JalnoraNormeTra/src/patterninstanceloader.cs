/*
 * Turns a tree of pattern part elements into a matching tree of treeview nodes by walking it depth
 * first. Each node copies the element's key and text, picks an icon and is marked as a leaf or
 * not. Each child element is then converted by a new loader on the same context and appended in
 * order, so the output keeps the input's nesting and child order. The procedure runs with
 * integrated security enabled at the high level.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System.Xml.Serialization;
namespace Jalnora.NormeTra {
   public class patterninstanceloader : GXProcedure
   {
      /// <summary>
      /// Turns on integrated security checking for this procedure, at the level returned below.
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
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      public patterninstanceloader( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public patterninstanceloader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtGxPatternPartElement aP0_GxPatternPartElement ,
                           out SdtgxuiTreeviewNode aP1_Gxm1gxuitreeviewnode )
      {
         this.GxPatternPartElement = aP0_GxPatternPartElement;
         // Each call starts from a new node, so every recursive call fills and returns its own
         // node.
         this.Gxm1gxuitreeviewnode = new SdtgxuiTreeviewNode(context) ;
         initialize();
         executePrivate();
         aP1_Gxm1gxuitreeviewnode=this.Gxm1gxuitreeviewnode;
      }

      public SdtgxuiTreeviewNode executeUdp( SdtGxPatternPartElement aP0_GxPatternPartElement )
      {
         execute(aP0_GxPatternPartElement, out aP1_Gxm1gxuitreeviewnode);
         return Gxm1gxuitreeviewnode ;
      }

      public void executeSubmit( SdtGxPatternPartElement aP0_GxPatternPartElement ,
                                 out SdtgxuiTreeviewNode aP1_Gxm1gxuitreeviewnode )
      {
         patterninstanceloader objpatterninstanceloader;
         objpatterninstanceloader = new patterninstanceloader();
         objpatterninstanceloader.GxPatternPartElement = aP0_GxPatternPartElement;
         objpatterninstanceloader.Gxm1gxuitreeviewnode = new SdtgxuiTreeviewNode(context) ;
         objpatterninstanceloader.context.SetSubmitInitialConfig(context);
         objpatterninstanceloader.initialize();
         Submit( executePrivateCatch,objpatterninstanceloader);
         aP1_Gxm1gxuitreeviewnode=this.Gxm1gxuitreeviewnode;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((patterninstanceloader)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         Gxm1gxuitreeviewnode.gxTpr_Id = GxPatternPartElement.gxTpr_Key;
         Gxm1gxuitreeviewnode.gxTpr_Text = GxPatternPartElement.gxTpr_Text;
         GXt_char1 = "";
         // Gets a default icon path for a fixed descriptor type through the shared context. It is
         // computed on every call, even when the element supplies its own .ico file.
         new geticonurlfromdescriptor(context ).execute( "a51ced48-7bee-0001-ab12-04e9e32123d1", out  GXt_char1) ;
         // StringSearch returns a 1-based position, so a result greater than 0 means the icon path
         // contains ".ico". For example, "x/p.ico" becomes "BinGenexus/Packages/Patterns/x/p.ico";
         // any other path falls back to the default.
         Gxm1gxuitreeviewnode.gxTpr_Icon = (StringUtil.StringSearch( GxPatternPartElement.gxTpr_Iconpath, ".ico", 1)>0 ? "BinGenexus/Packages/Patterns/" + GxPatternPartElement.gxTpr_Iconpath : GXt_char1);
         // Leaf status comes only from the element's Haschildren flag, not from the Children count
         // iterated below.
         Gxm1gxuitreeviewnode.gxTpr_Leaf = !(GxPatternPartElement.gxTpr_Haschildren);
         // The icon class is the text the context's message lookup returns for "none".
         Gxm1gxuitreeviewnode.gxTpr_Iconcls = context.GetMessage( "none", "");
         /* Start For Each Line */
         AV10GXV1 = 1;
         // Children are indexed from 1, and the count is reread on each pass.
         while ( AV10GXV1 <= GxPatternPartElement.gxTpr_Children.Count )
         {
            AV1child = ((SdtGxPatternPartElement)GxPatternPartElement.gxTpr_Children.Item(AV10GXV1));
            // Recursion: the nested loader uses the context constructor, so its cleanup leaves
            // connections open. Call depth equals the depth of the element tree.
            Gxm1gxuitreeviewnode.gxTpr_Children.Add(new patterninstanceloader(context).executeUdp( AV1child), 0);
            AV10GXV1 = (int)(AV10GXV1+1);
         }
         /* End For Each Line */
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         GXt_char1 = "";
         // Gives AV1child a starting value; each pass of the children loop overwrites it.
         AV1child = new SdtGxPatternPartElement(context);
      }

      private int AV10GXV1 ;
      private string GXt_char1 ;
      private SdtGxPatternPartElement GxPatternPartElement ;
      private SdtgxuiTreeviewNode aP1_Gxm1gxuitreeviewnode ;
      private SdtGxPatternPartElement AV1child ;
      private SdtgxuiTreeviewNode Gxm1gxuitreeviewnode ;
   }

}
