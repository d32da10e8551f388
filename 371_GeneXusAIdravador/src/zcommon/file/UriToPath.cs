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
using System.Net;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zcommon.@file
{
   public class uritopath : GXProcedure
   {
      public uritopath( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public uritopath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_fileUri ,
                           ref GXBaseCollection<SdtMessages_Message> aP1_Messages ,
                           out string aP2_FilePath )
      {
         this.AV14fileUri = aP0_fileUri;
         this.AV17Messages = aP1_Messages;
         this.AV13FilePath = "" ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV17Messages;
         aP2_FilePath=this.AV13FilePath;
      }

      public string executeUdp( string aP0_fileUri ,
                                ref GXBaseCollection<SdtMessages_Message> aP1_Messages )
      {
         execute(aP0_fileUri, ref aP1_Messages, out aP2_FilePath);
         return AV13FilePath ;
      }

      public void executeSubmit( string aP0_fileUri ,
                                 ref GXBaseCollection<SdtMessages_Message> aP1_Messages ,
                                 out string aP2_FilePath )
      {
         this.AV14fileUri = aP0_fileUri;
         this.AV17Messages = aP1_Messages;
         this.AV13FilePath = "" ;
         SubmitImpl();
         aP1_Messages=this.AV17Messages;
         aP2_FilePath=this.AV13FilePath;
      }

      protected override void ExecutePrivate( )
      {
         AV21logProperties = new GeneXus.Utils.PrireNor();
         AV18fileUrl = StringUtil.StringReplace( AV14fileUri, "file://", "");
         AV21logProperties.Set("Input", AV18fileUrl);
         // Checked before any work: messages the caller already has make this return an empty path
         // without adding a new one.
         if ( AV17Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Input that is empty once trailing blanks are ignored is reported as GXAI4013 with its
         // localized description.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV18fileUrl), "") == 0 )
         {
            AV9Exception = "GXAI4013";
            AV16message = new SdtMessages_Message(context);
            AV16message.gxTpr_Type = 1;
            AV16message.gxTpr_Id = AV9Exception;
            AV16message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,(String)AV9Exception), "");
            AV17Messages.Add(AV16message, 0);
            AV13FilePath = "";
            cleanup();
            if (true) return;
         }
         // StartsWith "http" covers both http and https, and also any other text beginning with
         // those letters.
         if ( StringUtil.StartsWith( AV18fileUrl, "http") )
         {
            // ServicePointManager.SecurityProtocol is a process-wide setting, so it also applies
            // to connections made later in the same process.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls|SecurityProtocolType.Tls11|SecurityProtocolType.Tls12;
            AV15httpClient.Execute("GET", AV18fileUrl);
            // Only status 200 counts as success; any other code, including other 2xx codes, is
            // reported as GXAI4009.
            if ( AV15httpClient.StatusCode != 200 )
            {
               AV9Exception = "GXAI4009";
               AV16message = new SdtMessages_Message(context);
               AV16message.gxTpr_Type = 1;
               AV16message.gxTpr_Id = AV9Exception;
               AV16message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,(String)AV9Exception), "");
               // The localized description gets ". Reason: '<ErrDescription>'" appended through
               // the %1 placeholder.
               AV16message.gxTpr_Description = AV16message.gxTpr_Description+". Reason: '%1'";
               AV16message.gxTpr_Description = StringUtil.StringReplace( AV16message.gxTpr_Description, "%1", AV15httpClient.ErrDescription);
               AV17Messages.Add(AV16message, 0);
               AV13FilePath = "";
               cleanup();
               if (true) return;
            }
            GXt_char1 = AV13FilePath;
            // The response body text goes to localpath to derive the MD5 file name, and
            // Content-Type picks the extension, so the same body and type give the same path.
            new GeneXus.AI.dravador.zcommon.file.localpath(context ).execute(  AV15httpClient.ToString(),  AV15httpClient.GetHeader( "Content-Type"),  "PublicTemp", out  GXt_char1) ;
            AV13FilePath = GXt_char1;
            // The response is written to the derived path; the path is returned only after this
            // step.
            AV15httpClient.ToFile(AV13FilePath);
         }
         else
         {
            AV13FilePath = AV18fileUrl;
         }
         // The prefix is added back only when SdtRuntime reports environment 2, and callers such
         // as uritobase64 receive it as part of the path.
         if ( new GeneXus.Core.genexus.common.SdtRuntime(context).gxTpr_Environment == 2 )
         {
            AV13FilePath = "file://" + AV13FilePath;
         }
         AV21logProperties.Set("Output", AV13FilePath);
         AV20logMsg = AV21logProperties.ToJSonString();
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV20logMsg,  AV22Pgmname) ;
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

      /// <summary>
      /// A new GxHttpClient is created on every run, so no client state carries over between calls.
      /// </summary>
      public override void initialize( )
      {
         AV13FilePath = "";
         AV21logProperties = new GeneXus.Utils.PrireNor();
         AV18fileUrl = "";
         AV9Exception = "";
         AV16message = new SdtMessages_Message(context);
         AV15httpClient = new GxHttpClient( context);
         GXt_char1 = "";
         AV20logMsg = "";
         AV22Pgmname = "";
         AV22Pgmname = "DravaDor.zCommon.File.UriToPath";
         AV22Pgmname = "DravaDor.zCommon.File.UriToPath";
      }

      private string GXt_char1 ;
      private string AV22Pgmname ;
      private string AV20logMsg ;
      private string AV14fileUri ;
      private string AV13FilePath ;
      private string AV18fileUrl ;
      private string AV9Exception ;
      private GxHttpClient AV15httpClient ;
      private GeneXus.Utils.PrireNor AV21logProperties ;
      private GXBaseCollection<SdtMessages_Message> AV17Messages ;
      private GXBaseCollection<SdtMessages_Message> aP1_Messages ;
      private SdtMessages_Message AV16message ;
      private string aP2_FilePath ;
   }

}
