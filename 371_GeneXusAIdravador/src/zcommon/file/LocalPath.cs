/*
 * Builds a file path for a piece of content. The file name is the MD5 hash of the content, the
 * directory comes from directorypath for the requested path type, and the extension comes from
 * mimetoextension for the MIME type. Equal content, MIME type and path type therefore give equal
 * paths, which uritopath relies on when it names downloaded files.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data.Common;
using System.Drawing.Imaging;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zcommon.@file
{
   public class localpath : GXProcedure
   {
      public localpath( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public localpath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Follows the same call pattern as the other procedures here: arguments go into fields,
      /// initialize runs, then ExecutePrivate runs, and the path is copied out.
      /// </summary>
      public void execute( string aP0_content ,
                           string aP1_mimeType ,
                           string aP2_pathType ,
                           out string aP3_FilePath )
      {
         this.AV8content = aP0_content;
         this.AV17mimeType = aP1_mimeType;
         this.AV18pathType = aP2_pathType;
         this.AV15FilePath = "" ;
         initialize();
         ExecutePrivate();
         aP3_FilePath=this.AV15FilePath;
      }

      public string executeUdp( string aP0_content ,
                                string aP1_mimeType ,
                                string aP2_pathType )
      {
         execute(aP0_content, aP1_mimeType, aP2_pathType, out aP3_FilePath);
         return AV15FilePath ;
      }

      public void executeSubmit( string aP0_content ,
                                 string aP1_mimeType ,
                                 string aP2_pathType ,
                                 out string aP3_FilePath )
      {
         this.AV8content = aP0_content;
         this.AV17mimeType = aP1_mimeType;
         this.AV18pathType = aP2_pathType;
         this.AV15FilePath = "" ;
         SubmitImpl();
         aP3_FilePath=this.AV15FilePath;
      }

      protected override void ExecutePrivate( )
      {
         // Hashing the content makes the name repeatable, so the same content gets the same name
         // instead of a new one per call.
         AV9cryptoHash.Algorithm = "MD5";
         AV14fileName = AV9cryptoHash.Compute(AV8content, "");
         GXt_char1 = AV19tempPath;
         new GeneXus.AI.dravador.zcommon.misc.directorypath(context ).execute(  AV18pathType, out  GXt_char1) ;
         AV19tempPath = GXt_char1;
         GXt_char1 = AV13fileExt;
         new GeneXus.AI.dravador.zcommon.media.mimetoextension(context ).execute(  AV17mimeType, out  GXt_char1) ;
         AV13fileExt = GXt_char1;
         // The template is filled in order. Example: directory "/tmp/pub", hash "abc" and
         // extension "png" give "/tmp/pub/abc.png".
         AV15FilePath = "%temp/%fname.%ext";
         AV15FilePath = StringUtil.StringReplace( AV15FilePath, "%temp", AV19tempPath);
         AV15FilePath = StringUtil.StringReplace( AV15FilePath, "%fname", AV14fileName);
         AV15FilePath = StringUtil.StringReplace( AV15FilePath, "%ext", AV13fileExt);
         // When the extension is empty the template leaves a trailing dot, as in "/tmp/pub/abc.",
         // which this removes; only one final dot is stripped.
         AV15FilePath = GxRegex.Replace( AV15FilePath, "\\.$", "");
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when the procedure owns its context, then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The hashing object is recreated each run, and ExecutePrivate sets its algorithm before
      /// computing.
      /// </summary>
      public override void initialize( )
      {
         AV15FilePath = "";
         AV9cryptoHash = new GeneXus.Cryptography.GXHashing();
         AV14fileName = "";
         AV19tempPath = "";
         AV13fileExt = "";
         GXt_char1 = "";
      }

      private string GXt_char1 ;
      private string AV8content ;
      private string AV17mimeType ;
      private string AV18pathType ;
      private string AV15FilePath ;
      private string AV14fileName ;
      private string AV19tempPath ;
      private string AV13fileExt ;
      private GeneXus.Cryptography.GXHashing AV9cryptoHash ;
      private string aP3_FilePath ;
   }

}
