/*
 * Writes text content to a file and returns that file's path. The path comes from localpath, which
 * receives the content, its content type and the "PublicTemp" name. Any file already at that path
 * is deleted, and a fresh file holding the content is created in its place.
 */
using System.Drawing.Printing;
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
   public class datatopath : GeneXus.Procedure.GXProcedure
   {
      public datatopath( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry sharing the caller's context; IsMain false stops cleanup from closing the
      /// caller's connections.
      /// </summary>
      public datatopath( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_content ,
                           string aP1_contentType ,
                           out string aP2_filePath )
      {
         this.AV8content = aP0_content;
         this.AV12contentType = aP1_contentType;
         this.AV10filePath = "" ;
         initialize();
         ExecutePrivate();
         // The path is copied to the caller only after ExecutePrivate has written the file.
         aP2_filePath=this.AV10filePath;
      }

      public string executeUdp( string aP0_content ,
                                string aP1_contentType )
      {
         // The aP2_filePath field only receives the out value; the path is returned from
         // AV10filePath.
         execute(aP0_content, aP1_contentType, out aP2_filePath);
         return AV10filePath ;
      }

      public void executeSubmit( string aP0_content ,
                                 string aP1_contentType ,
                                 out string aP2_filePath )
      {
         this.AV8content = aP0_content;
         this.AV12contentType = aP1_contentType;
         this.AV10filePath = "" ;
         SubmitImpl();
         aP2_filePath=this.AV10filePath;
      }

      protected override void ExecutePrivate( )
      {
         GXt_char1 = AV10filePath;
         // The target path is decided entirely by localpath; the empty value passed in through
         // GXt_char1 is replaced by its out value.
         new GeneXus.AI.dravador.zcommon.file.localpath(context).execute( AV8content, AV12contentType, "PublicTemp", out  GXt_char1) ;
         AV10filePath = GXt_char1;
         AV9file.Source = AV10filePath;
         // An existing file is deleted and then recreated, so the write starts from an empty file
         // rather than adding to old content.
         if ( AV9file.Exists() )
         {
            AV9file.Delete();
         }
         AV9file.Create();
         AV9file.WriteAllText(AV8content, "");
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
         AV10filePath = "" ;
         GXt_char1 = "" ;
         AV9file = new GxFile(context.GetPhysicalPath());
      }

      private string GXt_char1 ;
      private string AV8content ;
      private string AV12contentType ;
      private string AV10filePath ;
      private GxFile AV9file ;
      private string aP2_filePath ;
   }

}
