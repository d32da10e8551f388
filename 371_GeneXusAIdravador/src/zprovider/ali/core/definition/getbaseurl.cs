/*
 * Maps a catalog name to the base URL of its service, leaving the %RegionId placeholder in the
 * host for the caller to fill. A caller constructs the procedure with its own context or a shared
 * one, then calls execute, executeUdp or executeSubmit. Each of these stores the catalog, resolves
 * it in ExecutePrivate and hands back the URL.
 */
using System.Drawing;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.AI.dravador.zprovider.ali.core.definition
{
   public class getbaseurl : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds and owns a fresh context with its data stores, so cleanup also
      /// closes that context's connections.
      /// </summary>
      public getbaseurl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public getbaseurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Catalog ,
                           out string aP1_baseUrl )
      {
         this.AV9Catalog = aP0_Catalog;
         this.AV8baseUrl = "" ;
         initialize();
         ExecutePrivate();
         aP1_baseUrl=this.AV8baseUrl;
      }

      /// <summary>
      /// Returns the URL as a value; the aP1_baseUrl field only receives the out argument.
      /// </summary>
      public string executeUdp( string aP0_Catalog )
      {
         execute(aP0_Catalog, out aP1_baseUrl);
         return AV8baseUrl ;
      }

      public void executeSubmit( string aP0_Catalog ,
                                 out string aP1_baseUrl )
      {
         this.AV9Catalog = aP0_Catalog;
         this.AV8baseUrl = "" ;
         SubmitImpl();
         aP1_baseUrl=this.AV8baseUrl;
      }

      protected override void ExecutePrivate( )
      {
         // Catalogs are checked in turn against fixed names. For example "Face" yields the face
         // URL with %RegionId still in its host, while "TextRecogntion" (spelled as stored) yields
         // a URL with no placeholder.
         if ( StringUtil.StrCmp(AV9Catalog, "Stream") == 0 )
         {
            AV8baseUrl = "http://nls-gateway.%RegionId.aliyuncs.com/stream";
         }
         else if ( StringUtil.StrCmp(AV9Catalog, "StreamAccessToken") == 0 )
         {
            AV8baseUrl = "http://nls-meta.%RegionId.aliyuncs.com";
         }
         else if ( StringUtil.StrCmp(AV9Catalog, "Image") == 0 )
         {
            AV8baseUrl = "https://dtplus-%RegionId.data.aliyuncs.com/image";
         }
         else if ( StringUtil.StrCmp(AV9Catalog, "Face") == 0 )
         {
            AV8baseUrl = "https://dtplus-%RegionId.data.aliyuncs.com/face";
         }
         else if ( StringUtil.StrCmp(AV9Catalog, "TextRecogntion") == 0 )
         {
            AV8baseUrl = "https://tysbgpu.market.alicloudapi.com/api/predict";
         }
         else if ( StringUtil.StrCmp(AV9Catalog, "NLP") == 0 )
         {
            AV8baseUrl = "http://nlp.%RegionId.aliyuncs.com/nlp/api";
         }
         else if ( StringUtil.StrCmp(AV9Catalog, "ContentSecurity") == 0 )
         {
            AV8baseUrl = "https://green.%RegionId.aliyuncs.com/green";
         }
         else
         {
            // Any other catalog, including an empty one, gives an empty base URL, so a caller that
            // prefixes it to a path gets the path alone.
            AV8baseUrl = "";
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
         AV8baseUrl = "" ;
      }

      private string AV9Catalog ;
      private string AV8baseUrl ;
      private string aP1_baseUrl ;
   }

}
