/*
 * Sends an XML document kept in the web session under "DynFormExportarFormulario" to the HTTP
 * client as a downloadable file. A web request enters through webExecute, which makes sure a
 * session cookie exists, reads the FileName parameter and then runs ExecutePrivate. Other programs
 * call execute, executeUdp or executeSubmit instead, which set the file name first. ExecutePrivate
 * depends on initialize having created the response and session objects, and cleanup closes
 * connections only when the parameterless constructor built the instance as the main entry point.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Utils;
using System.Web.SessionState;

namespace GXflow.Programs {
    public class apwfdfexportarformularioarchivo : GeneXus.Http.GXWebProcedure, System.Web.SessionState.IRequiresSessionState
    {
      private short gxcookieaux;
      private short nGotPars;
      private short GxWebError;
      private string GXKey;
      private string gxfirstwebparm;
      private string AV10FileName;
      private bool entryPointCalled;
      private string AV9xml;
      private GeneXus.Http.IGxSession AV11websession;
      private GeneXus.Http.Server.GxHttpResponse AV8Response;
      private string aP0_FileName;
      /// <summary>
      /// The static configuration caches are shared by every instance; each is read from
      /// configuration on first access and falls back to "Default" or an empty string when the key
      /// is missing.
      /// </summary>
      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore==null){
                if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                    _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema==null){
                if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                    _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI==null){
                if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                    _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Appends a dot to a configured schema, so a schema "WF" gives "WF.", while an empty schema
      /// gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema+".";
            else
               return String.Empty;
         }
      }

      public override void webExecute()
      {
         context.SetDefaultTheme("GXflowDS", true);
         initialize();
         // An empty or all-blank GX_SESSION_ID cookie gets a new value: the encryption key
         // encrypted with the server key.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         // The cookie value is decrypted back with the server key into GXKey.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first request parameter becomes the file name unless entryPointCalled was set
            // during GetFirstPar.
            gxfirstwebparm = GetFirstPar( "FileName");
            if (!entryPointCalled)
            {
               AV10FileName = gxfirstwebparm;
            }
         }
         // The export runs only when no web error was recorded, but cleanup runs in both cases.
         if ( ! ( GxWebError != 0 ) )
         {
            ExecutePrivate();
         }
         cleanup();
      }

      public apwfdfexportarformularioarchivo( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and sets IsMain to false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public apwfdfexportarformularioarchivo( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
      }

      /// <summary>
      /// The name is copied back because ExecutePrivate replaces a blank name with the default.
      /// </summary>
      public void execute( ref string aP0_FileName )
      {
         this.AV10FileName = aP0_FileName;
         initialize();
         ExecutePrivate();
         aP0_FileName=this.AV10FileName;
      }

      public string executeUdp( )
      {
         execute(ref aP0_FileName);
         return AV10FileName ;
      }

      public void executeSubmit( ref string aP0_FileName )
      {
         this.AV10FileName = aP0_FileName;
         SubmitImpl();
         aP0_FileName=this.AV10FileName;
      }

      protected override void ExecutePrivate( )
      {
         // Download headers are added only for non-Ajax requests.
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            AV8Response.AppendHeader("Content-Type", "text/xml");
         }
         // A blank name, including one of only spaces, becomes the localized "export.xml" message.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10FileName)) )
         {
            AV10FileName = context.GetMessage( "export.xml", "");
         }
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            AV8Response.AppendHeader("Content-Disposition", "attachment; filename="+AV10FileName+"");
         }
         AV9xml = AV11websession.Get("DynFormExportarFormulario");
         AV8Response.AddString(AV9xml);
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the response and session objects that ExecutePrivate writes to and reads from.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV8Response = new GeneXus.Http.Server.GxHttpResponse( context);
         AV9xml = "";
         AV11websession = context.GetSession();
      }

    }
}
