/*
 * Builds the URL of the GXflowResources folder by getting the static content base URL from
 * pwfgetstaticcontentbaseurl and appending the folder name.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;

namespace GXflow.Programs
{
   public class pwfgetgxflowresourcesurl : GXProcedure
   {
      /// <summary>
      /// IsMain is true only when this instance builds its own context, and that is the only case
      /// in which cleanup closes connections.
      /// </summary>
      public pwfgetgxflowresourcesurl( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfgetgxflowresourcesurl( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_baseUrl )
      {
         this.AV8baseUrl = "" ;
         initialize();
         ExecutePrivate();
         aP0_baseUrl=this.AV8baseUrl;
      }

      /// <summary>
      /// Function-style entry: it runs execute and returns the URL. The aP0_baseUrl field only
      /// receives the out argument.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_baseUrl);
         return AV8baseUrl ;
      }

      public void executeSubmit( out string aP0_baseUrl )
      {
         this.AV8baseUrl = "" ;
         SubmitImpl();
         aP0_baseUrl=this.AV8baseUrl;
      }

      /// <summary>
      /// The folder name is appended with no separator check, so the base is expected to end in a
      /// slash. A base of "/static/" gives "/static/GXflowResources/".
      /// </summary>
      protected override void ExecutePrivate( )
      {
         GXt_char1 = AV8baseUrl;
         new pwfgetstaticcontentbaseurl(context ).execute( out  GXt_char1) ;
         AV8baseUrl = GXt_char1;
         AV8baseUrl += "GXflowResources/";
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8baseUrl = "";
         GXt_char1 = "";
      }

      /// <summary>
      /// The config value is cached statically on first use and falls back to "Default" when it is
      /// not set.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )  {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )  {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )  {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private string GXt_char1 ;
      private string AV8baseUrl ;
      private string aP0_baseUrl ;
   }

}
