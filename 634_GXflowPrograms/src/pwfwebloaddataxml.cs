/*
 * Loads GXflow data from a data.xml configuration file. The file is read from the local
 * GXflowResources folder when it exists; otherwise it is fetched over HTTP from the server that
 * received the current request. The XML reader is then passed to pwfloaddataxml, the data stores
 * are committed, and cleanup runs. initialize must precede executePrivate, because it creates the
 * reader, the HTTP client, the request wrapper and the data-store providers that executePrivate
 * uses.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   public class pwfwebloaddataxml : GeneXus.Procedure.GXProcedure
   {
      public pwfwebloaddataxml( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Both constructors obtain the "GAM" store and the store named by GXflowDataStore from
         // the context in use.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfwebloaddataxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         pwfwebloaddataxml objpwfwebloaddataxml;
         objpwfwebloaddataxml = new pwfwebloaddataxml();
         objpwfwebloaddataxml.context.SetSubmitInitialConfig(context);
         objpwfwebloaddataxml.initialize();
         // The submitted instance runs executePrivate on a thread-pool thread; executeSubmit
         // returns without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfwebloaddataxml);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfwebloaddataxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e );
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The relative path is resolved against the physical path that the XML reader was created
         // with in initialize.
         AV12file = "GXflowResources/config/data.xml";
         // FileExists reports 1 when the file is present; any other result falls through to the
         // HTTP download.
         if ( context.FileExists( AV12file) == 1 )
         {
            AV23xml.Open(AV12file);
         }
         else
         {
            GXt_char1 = AV9baseUrl;
            // pwfgetgxflowresourcesurl supplies the base URL under which the resources folder is
            // served.
            new pwfgetgxflowresourcesurl(context ).execute( out  GXt_char1) ;
            AV9baseUrl = GXt_char1;
            // Host and port come from the incoming request, so the client calls back into this
            // same server. The GET requests "config/data.xml" relative to BaseURL.
            AV15httpClient.Host = AV21request.ServerHost;
            AV15httpClient.Port = (int)(AV21request.ServerPort);
            AV15httpClient.BaseURL = AV9baseUrl;
            AV15httpClient.Execute("Get","config/data.xml");
            // The reader is opened on the HTTP response body, so both branches leave AV23xml ready
            // to read.
            AV23xml.OpenResponse(AV15httpClient);
         }
         GXt_int2 = AV11e;
         // pwfloaddataxml reads the XML and returns a short code into AV11e.
         new pwfloaddataxml(context ).execute(  AV23xml, out  GXt_int2) ;
         AV11e = GXt_int2;
         // The commit runs after the load, so the writes made during the load are committed on the
         // default store provider.
         context.CommitDataStores( "pwfwebloaddataxml", pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV12file = "";
         // The reader is rooted at the application's physical path.
         AV23xml = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath( ));
         AV9baseUrl = "";
         GXt_char1 = "";
         AV15httpClient = new GeneXus.Http.Client.GxHttpClient( context);
         AV21request = new GeneXus.Http.Server.GxHttpRequest( context);
         // Both providers are built over helpers that define no cursors.
         pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfwebloaddataxml__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfwebloaddataxml__default(),
            new Object[][] {
            }
         );
         context.Gx_err = 0;
      }

      private short AV11e ;
      private short GXt_int2 ;
      private string GXt_char1 ;
      private string AV12file ;
      private string AV9baseUrl ;
      private IDataStoreProvider pr_gam ;
      private IDataStoreProvider pr_default ;
      private GeneXus.XML.GXXMLReader AV23xml ;
      private GeneXus.Http.Client.GxHttpClient AV15httpClient ;
      private GeneXus.Http.Server.GxHttpRequest AV21request ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "." ; else return String.Empty ;
         }
      }

   }

}
