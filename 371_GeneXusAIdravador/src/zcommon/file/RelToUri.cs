/*
 * Turns a relative file reference into an absolute URI or path. Empty input, http(s) URLs and
 * drive-letter paths pass through unchanged. Otherwise a prefix is chosen from the request's base
 * URL: the WebApp directory for local or private hosts, or else the base URL cut to its first path
 * segment. The part of the input from the WEB_IMAGE_DIR folder onward is then appended, and
 * "dir/../" and "./" segments are collapsed.
 */
using GeneXus;
using GeneXus.Application;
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
   public class reltouri : GXProcedure
   {
      public reltouri( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public reltouri( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_relPath ,
                           out string aP1_FileUri )
      {
         this.AV14relPath = aP0_relPath;
         this.AV10FileUri = "" ;
         initialize();
         ExecutePrivate();
         aP1_FileUri=this.AV10FileUri;
      }

      public string executeUdp( string aP0_relPath )
      {
         execute(aP0_relPath, out aP1_FileUri);
         return AV10FileUri ;
      }

      public void executeSubmit( string aP0_relPath ,
                                 out string aP1_FileUri )
      {
         this.AV14relPath = aP0_relPath;
         this.AV10FileUri = "" ;
         SubmitImpl();
         aP1_FileUri=this.AV10FileUri;
      }

      protected override void ExecutePrivate( )
      {
         AV10FileUri = AV14relPath;
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV10FileUri), "")==0) || GxRegex.IsMatch( AV10FileUri, "^(https?|[A-Za-z]:)") )
         {
            cleanup();
            if (true) return;
         }
         AV8baseUrl = AV11httpRequest.BaseURL;
         // A base URL that is empty, or whose host part starts with a port, "localhost", "10." or
         // "192.168", takes the WebApp directory as prefix.
         if ( GxRegex.IsMatch( AV8baseUrl, "^$|^https?:\\/\\/(?::\\d+|localhost|10\\.|192\\.168)") )
         {
            GXt_char1 = AV12preffix;
            new GeneXus.AI.dravador.zcommon.misc.directorypath(context ).execute(  "WebApp", out  GXt_char1) ;
            AV12preffix = GXt_char1;
         }
         else
         {
            AV12preffix = GxRegex.Replace( AV8baseUrl, "^(https?:\\/\\/.*?(?::\\d+)?\\/.*?)\\/.*$", "$1");
         }
         AV16static = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue("WEB_IMAGE_DIR");
         // Leading and trailing slashes are trimmed so that the folder name can sit between the
         // slashes of the patterns below.
         AV16static = GxRegex.Replace( AV16static, "^\\/", "");
         AV16static = GxRegex.Replace( AV16static, "\\/$", "");
         // Drops a leading slash and everything before the last "/<folder>/" while keeping the
         // folder. With folder "Resources", "/a/b/Resources/img.png" becomes "Resources/img.png";
         // without that folder only the leading slash goes.
         AV15suffix = GxRegex.Replace( AV10FileUri, StringUtil.Format( "^\\/?(?:.*\\/(%1\\/))?", StringUtil.StringReplace( AV16static, "/", "\\/"), "", "", "", "", "", "", "", ""), "$1");
         // When the prefix is not an http URL (the WebApp directory case) the folder name is
         // removed as well, giving "C:/web/img.png" rather than "C:/web/Resources/img.png".
         if ( ! GxRegex.IsMatch( AV12preffix, "^https?") )
         {
            AV15suffix = GxRegex.Replace( AV15suffix, StringUtil.Format( "^%1\\/?", StringUtil.StringReplace( AV16static, "/", "\\/"), "", "", "", "", "", "", "", ""), "");
         }
         AV10FileUri = AV12preffix + "/" + AV15suffix;
         // Repeated because one pass can expose a new pair: "/x/a/b/../../c" becomes "/x/a/../c"
         // and then "/x/c".
         while ( GxRegex.IsMatch( AV10FileUri, "\\/[^\\/]+\\/\\.\\.\\/") )
         {
            AV10FileUri = GxRegex.Replace( AV10FileUri, "\\/[^\\/]+\\/\\.\\.\\/", "/");
         }
         // Any "./" left after collapsing is deleted.
         while ( GxRegex.IsMatch( AV10FileUri, "\\.\\/") )
         {
            AV10FileUri = GxRegex.Replace( AV10FileUri, "\\.\\/", "");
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
         AV10FileUri = "";
         AV8baseUrl = "";
         AV11httpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
         AV12preffix = "";
         GXt_char1 = "";
         AV16static = "";
         AV15suffix = "";
      }

      private string GXt_char1 ;
      private string AV14relPath ;
      private string AV10FileUri ;
      private string AV8baseUrl ;
      private string AV12preffix ;
      private string AV16static ;
      private string AV15suffix ;
      private GeneXus.Http.Server.GxHttpRequest AV11httpRequest ;
      private string aP1_FileUri ;
   }

}
