/*
 * Creates a directory path one level at a time. If the full path already exists it returns at
 * once. Otherwise it splits the slash-normalized path and checks each growing prefix in turn, so
 * missing parents are created before their children.
 */
using System;
using System.Drawing.Printing;
using System.Data;
using System.Data.SqlTypes;
using System.IO;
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
   public class createdirectory : GeneXus.Procedure.GXProcedure
   {
      public createdirectory( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public createdirectory( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_path )
      {
         this.AV9path = aP0_path;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_path )
      {
         this.AV9path = aP0_path;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The first existence test uses the path exactly as given, before any backslashes are
         // replaced.
         AV8directory.Source = AV9path;
         if ( AV8directory.Exists() )
         {
            cleanup();
            if (true) return;
         }
         AV11dirPath = StringUtil.StringReplace( AV9path, "\\", "/");
         AV10subPath = "";
         AV13GXV2 = 1;
         // The pieces are read 1-based, so the loop runs from 1 up to and including Count.
         AV12GXV1 = GxRegex.Split( AV11dirPath, "/");
         while ( AV13GXV2 <= AV12GXV1.Count )
         {
            AV11dirPath = ((string)AV12GXV1.GetString(AV13GXV2));
            // Builds the cumulative prefix with a trailing slash. For example, "data\in\x" gives
            // "data/", then "data/in/", then "data/in/x/".
            AV10subPath = AV10subPath + StringUtil.Format( "%1/", AV11dirPath, "", "", "", "", "", "", "", "");
            AV8directory.Source = AV10subPath;
            // Levels that already exist are skipped, so only the missing ones are created.
            if ( ! AV8directory.Exists() )
            {
               AV8directory.Create();
            }
            AV13GXV2 = (int)(AV13GXV2+1);
         }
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
         AV11dirPath = "" ;
         AV10subPath = "" ;
         AV12GXV1 = new GeneXus.Utils.GxSimpleCollection<string>();
      }

      private int AV13GXV2 ;
      private string AV9path ;
      private string AV11dirPath ;
      private string AV10subPath ;
      private GxDirectory AV8directory ;
      private GeneXus.Utils.GxSimpleCollection<string> AV12GXV1 ;
   }

}
