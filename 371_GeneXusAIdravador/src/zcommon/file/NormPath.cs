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
   public class normpath : GXProcedure
   {
      public normpath( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public normpath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_inFileUri ,
                           out string aP1_outFileUri )
      {
         this.AV8inFileUri = aP0_inFileUri;
         this.AV9outFileUri = "" ;
         initialize();
         ExecutePrivate();
         aP1_outFileUri=this.AV9outFileUri;
      }

      public string executeUdp( string aP0_inFileUri )
      {
         execute(aP0_inFileUri, out aP1_outFileUri);
         return AV9outFileUri ;
      }

      public void executeSubmit( string aP0_inFileUri ,
                                 out string aP1_outFileUri )
      {
         this.AV8inFileUri = aP0_inFileUri;
         this.AV9outFileUri = "" ;
         SubmitImpl();
         aP1_outFileUri=this.AV9outFileUri;
      }

      protected override void ExecutePrivate( )
      {
         AV9outFileUri = AV8inFileUri;
         // Done first so that the regex below only has to deal with forward slashes.
         AV9outFileUri = StringUtil.StringReplace( AV9outFileUri, "\\", "/");
         // The lazy group stops before an optional final "/bin" and slash. Example: "C:\app\bin\"
         // becomes "C:/app/bin/" and then "C:/app", while a "/bin" inside the path is kept.
         AV9outFileUri = GxRegex.Replace( AV9outFileUri, "^(.*?)(?:/bin)?/?$", "$1");
         AV9outFileUri = StringUtil.StringReplace( AV9outFileUri, "file://", "");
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
         AV9outFileUri = "";
      }

      private string AV8inFileUri ;
      private string AV9outFileUri ;
      private string aP1_outFileUri ;
   }

}
