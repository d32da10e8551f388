/*
 * Serves an XML download that lists the nominated users for a product and version. A request
 * enters through webExecute, which makes sure the session cookie exists and reads the product and
 * version from the URL; in-process callers use execute or executeSubmit instead. All three routes
 * run initialize and then executePrivate. executePrivate checks that the session's user is an
 * administrator through pwfisadministrator. If not, it sends the caller to pwfreturnhttpforbidden;
 * otherwise it streams the users returned by SdtWFProtection as a Users element with one User
 * child each.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Programs;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Http.Server;
namespace GXflow.Programs
{
   public class awfexportlicensenominatedusers : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// The setting is cached in a static field, so it is read from configuration only on first
      /// access and then shared by every instance in the process; it falls back to "Default" when
      /// the key is absent.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore is null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Same caching as above, but an absent key gives an empty schema name.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema is null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI is null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns a configured schema such as "wf" into the prefix "wf.", and gives an empty prefix
      /// when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// HTTP entry point: it initializes, makes sure the session cookie exists, reads the URL
      /// parameters into the product and version fields, then runs the export and always cleans up.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("gxflow_default");
         initialize();
         // A new session gets a GX_SESSION_ID cookie that holds the encryption key, encrypted with
         // the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
         }
         // Reads the cookie back and decrypts it with the same server key, so GXKey holds the
         // session's encryption key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               // The first URL parameter is parsed as the product number. When that parameter is
               // the word "viewer", no version parameter is read and the version stays 0, so
               // executePrivate uses its default.
               AV18parm_product = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV19parm_version = (int)(NumberUtil.Val( GetNextPar( ), "."));
               }
            }
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// A standalone instance owns a fresh context and loads the data stores itself; IsMain makes
      /// cleanup close that context's connections.
      /// </summary>
      public awfexportlicensenominatedusers( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public awfexportlicensenominatedusers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_parm_product ,
                           int aP1_parm_version )
      {
         this.AV18parm_product = aP0_parm_product;
         this.AV19parm_version = aP1_parm_version;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the export on a thread-pool thread using a separate instance. It copies the
      /// parameters and the caller's submit settings onto that instance and initializes it before
      /// queuing, and it does not wait for the result.
      /// </summary>
      public void executeSubmit( int aP0_parm_product ,
                                 int aP1_parm_version )
      {
         awfexportlicensenominatedusers objawfexportlicensenominatedusers;
         objawfexportlicensenominatedusers = new awfexportlicensenominatedusers();
         objawfexportlicensenominatedusers.AV18parm_product = aP0_parm_product;
         objawfexportlicensenominatedusers.AV19parm_version = aP1_parm_version;
         objawfexportlicensenominatedusers.context.SetSubmitInitialConfig(context);
         objawfexportlicensenominatedusers.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objawfexportlicensenominatedusers);
      }

      /// <summary>
      /// Thread-pool wrapper: any exception is written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((awfexportlicensenominatedusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      protected void executePrivate( )
      {
         // A parameter of 0 means "not given", so default values are used: product 0 becomes 121
         // and version 0 becomes 23, while any other value is passed through unchanged.
         if ( 0 == AV18parm_product )
         {
            AV16product = 121;
         }
         else
         {
            AV16product = AV18parm_product;
         }
         if ( 0 == AV19parm_version )
         {
            AV17version = 23;
         }
         else
         {
            AV17version = AV19parm_version;
         }
         AV15UsrSH = AV9session.Get("GXflowUsrSH");
         AV14UsrCod = AV9session.Get("GXFlowUsrCod");
         // Only users that pwfisadministrator reports as administrators may export; the user code
         // comes from the session value GXFlowUsrCod.
         if ( ! new pwfisadministrator(context).executeUdp( AV14UsrCod) )
         {
            // Sends the request to the page that answers with HTTP 403, and no XML is written.
            CallWebObject(formatLink("pwfreturnhttpforbidden.aspx") );
            context.wjLocDisableFrm = 0;
         }
         else
         {
            // The download headers are added only to non-Ajax requests, so a browser request saves
            // the result as export.xml.
            if ( ! context.isAjaxRequest( ) )
            {
               AV8response.AppendHeader("Content-Type", "text/xml");
            }
            if ( ! context.isAjaxRequest( ) )
            {
               AV8response.AppendHeader("Content-Disposition", "attachment; filename=export.xml");
            }
            // The writer streams straight into the HTTP response. Its output looks like
            // <Users><User>a</User><User>b</User></Users> for users "a" and "b", and an empty list
            // gives a Users element with no children.
            AV13xmlWriter.OpenResponse(AV8response);
            AV13xmlWriter.WriteStartDocument("UTF-8", 0);
            AV13xmlWriter.WriteStartElement("Users");
            AV11users = AV12WFProtection.getnominatedusers(AV16product, AV17version);
            // The collection is 1-based, so the loop runs from 1 up to and including Count.
            AV22GXV1 = 1;
            while ( AV22GXV1 <= AV11users.Count )
            {
               AV10user = AV11users.GetString(AV22GXV1);
               AV13xmlWriter.WriteElement("User", AV10user);
               AV22GXV1 = (int)(AV22GXV1+1);
            }
            AV13xmlWriter.WriteEndElement();
            AV13xmlWriter.Close();
         }
         // Carries out any redirect that is still pending, such as the forbidden page set above,
         // and then clears the target.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate: it creates the session, response, XML writer, user
      /// collection and WFProtection objects that the export uses.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV15UsrSH = "";
         AV9session = context.GetSession();
         AV14UsrCod = "";
         AV8response = new GeneXus.Http.Server.GxHttpResponse( context);
         AV13xmlWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV11users = new GxSimpleCollection<string>();
         AV12WFProtection = new SdtWFProtection(context);
         AV10user = "";
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private int AV18parm_product ;
      private int AV19parm_version ;
      private int AV16product ;
      private int AV17version ;
      private int AV22GXV1 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV15UsrSH ;
      private string AV14UsrCod ;
      private string AV10user ;
      private bool entryPointCalled ;
      private GeneXus.Http.IGxSession AV9session ;
      private SdtWFProtection AV12WFProtection ;
      private GeneXus.XML.GXXMLWriter AV13xmlWriter ;
      private GeneXus.Http.Server.GxHttpResponse AV8response ;
      private GxSimpleCollection<string> AV11users ;
   }

}
