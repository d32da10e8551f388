/*
 * Fills a tree view node for a parameter string. It loads awestregiontreemenuloader by name at run
 * time, calls its execute, and reads the node back from the argument array. execute and executeUdp
 * do this in process. executeSubmit instead hands the call to awestregiontreemenuloaderQC through
 * a COM+ queue moniker.
 */
using System;
using System.Runtime.InteropServices;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra {
   public class westregiontreemenuloader : GXProcedure
   {
      public westregiontreemenuloader( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context. IsMain stays false, so cleanup leaves that context's
      /// connections open.
      /// </summary>
      public westregiontreemenuloader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_parm ,
                           out SdtgxuiTreeviewNode aP1_gxuiTreeviewNode )
      {
         this.AV2parm = aP0_parm;
         this.AV3gxuiTreeviewNode = new SdtgxuiTreeviewNode(context) ;
         initialize();
         executePrivate();
         aP1_gxuiTreeviewNode=this.AV3gxuiTreeviewNode;
      }

      public SdtgxuiTreeviewNode executeUdp( string aP0_parm )
      {
         execute(aP0_parm, out aP1_gxuiTreeviewNode);
         return AV3gxuiTreeviewNode ;
      }

      public void executeSubmit( string aP0_parm ,
                                 out SdtgxuiTreeviewNode aP1_gxuiTreeviewNode )
      {
         aP1_gxuiTreeviewNode = null ;
         IawestregiontreemenuloaderQC queuedComponent = null ;
         try
         {
            Marshal.BindToMoniker("new:Jalnora.NormeTra.awestregiontreemenuloaderQC");
            // The queue moniker returns a recorder for the queued component. Calls made through it
            // are recorded and delivered later instead of running immediately.
            queuedComponent = (IawestregiontreemenuloaderQC)Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.awestregiontreemenuloaderQC");
            queuedComponent.execute(aP0_parm, aP1_gxuiTreeviewNode);
         }
         finally
         {
            if ( queuedComponent != null )
            {
               // Releasing the reference in finally frees it even when binding or the call throws.
               Marshal.ReleaseComObject(queuedComponent);
            }
         }
         aP1_gxuiTreeviewNode=this.AV3gxuiTreeviewNode;
      }

      protected void executePrivate( )
      {
         args = new Object[] {AV2parm,AV3gxuiTreeviewNode} ;
         // The node is read back from args[1] after the call, which is the position of the
         // callee's out parameter.
         ClassLoader.Execute("awestregiontreemenuloader","Jalnora.NormeTra","awestregiontreemenuloader", new Object[] {context }, "execute", args);
         // Checking for null and a length of two guards the cast against an unexpected array.
         if ( ( args != null ) && ( args.Length == 2 ) )
         {
            AV3gxuiTreeviewNode = (SdtgxuiTreeviewNode)(args[1]) ;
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
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Starts each run with a fresh node, which executePrivate then passes to the callee.
         AV3gxuiTreeviewNode = new SdtgxuiTreeviewNode(context);
      }

      private string AV2parm ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
      private SdtgxuiTreeviewNode aP1_gxuiTreeviewNode ;
      private SdtgxuiTreeviewNode AV3gxuiTreeviewNode ;
   }

}
