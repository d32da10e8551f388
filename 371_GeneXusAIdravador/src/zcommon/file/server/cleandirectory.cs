/*
 * Deletes a directory together with everything beneath it. After converting backslashes to forward
 * slashes, it deletes each file and then recurses into each subdirectory with a new instance that
 * shares the same context. The directory itself is deleted last. A blank path or a directory that
 * does not exist ends the call silently, with no error reported.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zcommon.file.server
{
   public class cleandirectory : GeneXus.Procedure.GXProcedure
   {
      public cleandirectory( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public cleandirectory( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_path )
      {
         this.AV11path = aP0_path;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_path )
      {
         this.AV11path = aP0_path;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Blank or whitespace-only input returns before anything is touched on disk.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11path)) )
         {
            cleanup();
            if (true) return;
         }
         // Backslashes become forward slashes, for example "C:\tmp\out" becomes "C:/tmp/out".
         AV8directory.Source = StringUtil.StringReplace( AV11path, "\\", "/");
         if ( ! AV8directory.Exists() )
         {
            cleanup();
            if (true) return;
         }
         // The collections are 1-based, so the index runs from 1 up to and including ItemCount.
         AV13GXV2 = 1;
         AV12GXV1 = AV8directory.GetFiles("");
         while ( AV13GXV2 <= AV12GXV1.ItemCount )
         {
            AV9file = AV12GXV1.Item(AV13GXV2);
            AV9file.Delete();
            AV13GXV2 = (int)(AV13GXV2+1);
         }
         AV15GXV4 = 1;
         AV14GXV3 = AV8directory.GetDirectories();
         while ( AV15GXV4 <= AV14GXV3.ItemCount )
         {
            AV10subDirectory = AV14GXV3.Item(AV15GXV4);
            // Each nested call gets the shared context, so IsMain is false in it and its cleanup
            // leaves the connections open for this call.
            new GeneXus.AI.dravador.zcommon.file.server.cleandirectory(context ).execute(  AV10subDirectory.GetAbsoluteName()) ;
            AV15GXV4 = (int)(AV15GXV4+1);
         }
         // This runs only after files and subdirectories are gone. For example, for a/x.txt and
         // a/b/y.txt it removes x.txt, then y.txt and b through the nested call, and finally a.
         AV8directory.Delete();
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8directory = new GxDirectory(context.GetPhysicalPath());
         AV12GXV1 = new GxFileCollection();
         AV9file = new GxFile(context.GetPhysicalPath());
         AV14GXV3 = new GxDirectoryCollection();
         AV10subDirectory = new GxDirectory(context.GetPhysicalPath());
      }

      private int AV13GXV2 ;
      private int AV15GXV4 ;
      private string AV11path ;
      private GxFile AV9file ;
      private GxDirectory AV8directory ;
      private GxDirectory AV10subDirectory ;
      private GxFileCollection AV12GXV1 ;
      private GxDirectoryCollection AV14GXV3 ;
   }

}
