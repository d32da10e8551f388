/*
 * Reads the file behind a URI and returns it as a data URI. uritopath resolves the URI to a local
 * path, downloading http URLs first. The extension after the last dot picks the MIME type through
 * extensiontomime, and GxFile encodes the contents. Errors go into the shared messages collection
 * and leave the result empty; a successful run logs its input and output.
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
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zcommon.@file
{
   public class uritobase64 : GXProcedure
   {
      public uritobase64( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public uritobase64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Messages is read as well as written: any message already present before the call stops the
      /// run with an empty result.
      /// </summary>
      public void execute( string aP0_fileUri ,
                           ref GXBaseCollection<SdtMessages_Message> aP1_Messages ,
                           out string aP2_Base64 )
      {
         this.AV9fileUri = aP0_fileUri;
         this.AV8Messages = aP1_Messages;
         this.AV14Base64 = "" ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV8Messages;
         aP2_Base64=this.AV14Base64;
      }

      public string executeUdp( string aP0_fileUri ,
                                ref GXBaseCollection<SdtMessages_Message> aP1_Messages )
      {
         execute(aP0_fileUri, ref aP1_Messages, out aP2_Base64);
         return AV14Base64 ;
      }

      public void executeSubmit( string aP0_fileUri ,
                                 ref GXBaseCollection<SdtMessages_Message> aP1_Messages ,
                                 out string aP2_Base64 )
      {
         this.AV9fileUri = aP0_fileUri;
         this.AV8Messages = aP1_Messages;
         this.AV14Base64 = "" ;
         SubmitImpl();
         aP1_Messages=this.AV8Messages;
         aP2_Base64=this.AV14Base64;
      }

      protected override void ExecutePrivate( )
      {
         AV17logProperties = new GeneXus.Utils.PrireNor();
         AV17logProperties.Set("Input", AV9fileUri);
         GXt_char1 = AV13filePath;
         new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute(  AV9fileUri, ref  AV8Messages, out  GXt_char1) ;
         AV13filePath = GXt_char1;
         // This test also sees messages the caller passed in, not only ones added by uritopath.
         if ( AV8Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // StringSearchRev finds the last ".", and Substring with length -1 takes the rest;
         // example: "/tmp/a.b/c.png" gives "png".
         AV16fileExt = StringUtil.Substring( AV13filePath, StringUtil.StringSearchRev( AV13filePath, ".", -1)+1, -1);
         GXt_char1 = AV15ctype;
         new GeneXus.AI.dravador.zcommon.media.extensiontomime(context ).execute(  AV16fileExt, out  GXt_char1) ;
         AV15ctype = GXt_char1;
         AV12file.Source = AV13filePath;
         try
         {
            // AV14Base64 is still empty if this throws, so the error path returns an empty string.
            AV14Base64 = AV12file.ToBase64() ;
         }
         catch ( System.Exception )
         {
            // A read failure becomes message GXAI6003 naming the path, and the exception is not
            // rethrown.
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI6003",  1,  StringUtil.Format( "Could not read '%1'", AV13filePath, "", "", "", "", "", "", "", ""), ref  AV8Messages) ;
            cleanup();
            if (true) return;
         }
         // Example: MIME "image/png" and encoded content "<data>" give
         // "data:image/png;base64,<data>".
         AV14Base64 = StringUtil.Format( "data:%1;base64,%2", AV15ctype, AV14Base64, "", "", "", "", "", "", "");
         // The whole data URI is logged under Output, not a shortened form.
         AV17logProperties.Set("Output", AV14Base64);
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV17logProperties.ToJSonString(),  AV19Pgmname) ;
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
         AV14Base64 = "";
         AV17logProperties = new GeneXus.Utils.PrireNor();
         AV13filePath = "";
         AV16fileExt = "";
         AV15ctype = "";
         GXt_char1 = "";
         AV12file = new GxFile(context.GetPhysicalPath( ));
         AV19Pgmname = "";
         AV19Pgmname = "DravaDor.zCommon.File.UriToBase64";
         AV19Pgmname = "DravaDor.zCommon.File.UriToBase64";
      }

      private string GXt_char1 ;
      private string AV19Pgmname ;
      private string AV14Base64 ;
      private string AV9fileUri ;
      private string AV13filePath ;
      private string AV16fileExt ;
      private string AV15ctype ;
      private GxFile AV12file ;
      private GeneXus.Utils.PrireNor AV17logProperties ;
      private GXBaseCollection<SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<SdtMessages_Message> aP1_Messages ;
      private string aP2_Base64 ;
   }

}
