/*
 * Answers a web request with an XML document that lists workflow users for a grid. webExecute
 * makes sure a GX_SESSION_ID cookie exists, decrypts it into GXKey, reads the first web parameter,
 * and then calls executePrivate unless GxWebError is nonzero. executePrivate reads the grid filter
 * and order from the request through wfgetgridparams and passes them, with the GXflowUsrSH session
 * value, to pwflistusers. It then writes a Response element that holds either a Total and one Item
 * per user, or a success="false" attribute and an error code. initialize must run before
 * executePrivate, because it creates the response, writer, session, request and collection objects
 * that executePrivate uses.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GXflow.Programs {
   /// <summary>
   /// Implements the ASP.NET IRequiresSessionState marker so the session is available to the
   /// context.GetSession call in initialize.
   /// </summary>
   public class awfusersdataprovider : GXWebProcedure, IRequiresSessionState
   {
      public override void webExecute( )
      {
         context.SetDefaultTheme("gxflow_default");
         initialize();
         // When the cookie is missing or blank, a new one is set holding the encryption key,
         // encrypted with the server key; the next line decrypts whatever cookie value it reads.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // nGotPars is never assigned in this class, so it stays 0 and this block runs on every
         // request.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            toggleJsOutput = isJsOutputEnabled( );
         }
         // This class never assigns GxWebError, so it keeps its default of 0 here.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Creates its own context and loads the data stores; IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public awfusersdataprovider( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the caller's connections open in cleanup.
      /// </summary>
      public awfusersdataprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the work on a fresh instance that copies the submit configuration from this context,
      /// through Submit with executePrivateCatch as the callback.
      /// </summary>
      public void executeSubmit( )
      {
         awfusersdataprovider procedure;
         procedure = new awfusersdataprovider();
         procedure.context.SetSubmitInitialConfig(context);
         procedure.initialize();
         Submit( executePrivateCatch,procedure);
      }

      /// <summary>
      /// Logs the exception to the event log and rethrows it, so a failure in the submitted run is
      /// not swallowed.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((awfusersdataprovider)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV31ok = (short)(context.SetTheme("gxflow_default"));
         // The Content-Type header is set only for non-Ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV21response.AppendHeader("Content-Type", "text/xml");
         }
         // The writer must be opened on the response before any element is written; the Response
         // root opened here is the first element.
         AV30xmlWriter.OpenResponse(AV21response);
         AV30xmlWriter.WriteStartDocument("UTF-8", 0);
         AV30xmlWriter.WriteStartElement("Response");
         AV29UsrSH = AV22session.Get("GXflowUsrSH");
         AV28UsrCod = AV22session.Get("GXFlowUsrCod");
         // wfgetgridparams turns the request into a filter object and an order string;
         // pwflistusers returns the users, a count and an error code, where 0 means success.
         new wfgetgridparams(context ).execute(  AV20request, out  AV11filter, out  AV18order) ;
         new pwflistusers(context ).execute(  AV29UsrSH,  AV11filter,  AV18order, out  AV27users, out  AV8count, out  AV10error) ;
         if ( AV10error == 0 )
         {
            // The count is formatted with 10 digits and no decimals and then trimmed, so 42 is
            // written as "42".
            AV30xmlWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(AV8count), 10, 0)));
            AV30xmlWriter.WriteStartElement("Items");
            // The collection is indexed from 1, so the loop runs from 1 to Count inclusive.
            AV34GXV1 = 1;
            while ( AV34GXV1 <= AV27users.Count )
            {
               AV26user = ((SdtWFSDTUsers_WFSDTUser)AV27users.Item(AV34GXV1));
               AV30xmlWriter.WriteStartElement("Item");
               AV30xmlWriter.WriteElement("id", StringUtil.Trim( AV26user.gxTpr_Id));
               AV30xmlWriter.WriteElement("name", StringUtil.Trim( AV26user.gxTpr_Name));
               AV30xmlWriter.WriteElement("email", StringUtil.Trim( AV26user.gxTpr_Email));
               AV30xmlWriter.WriteElement("blocked", StringUtil.Trim( StringUtil.Str( (decimal)(AV26user.gxTpr_Blocked), 10, 0)));
               AV30xmlWriter.WriteElement("outOfOffice", StringUtil.Trim( StringUtil.Str( (decimal)(AV26user.gxTpr_Outofoffice), 10, 0)));
               // A date equal to DateTime.MinValue counts as no date and is written as an empty
               // string; any other date is formatted with the language's date_fmt and "/" as
               // separator.
               AV30xmlWriter.WriteElement("outOfOfficeStart", ((DateTime.MinValue==AV26user.gxTpr_Outofofficestart) ? "" : StringUtil.Trim( context.localUtil.DToC( AV26user.gxTpr_Outofofficestart, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/"))));
               AV30xmlWriter.WriteElement("outOfOfficeEnd", ((DateTime.MinValue==AV26user.gxTpr_Outofofficeend) ? "" : StringUtil.Trim( context.localUtil.DToC( AV26user.gxTpr_Outofofficeend, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/"))));
               // These two values are written as they come, without the trimming applied to the
               // other fields.
               AV30xmlWriter.WriteElement("outOfOfficeMsg", AV26user.gxTpr_Oufofofficemsg);
               AV30xmlWriter.WriteElement("substitute", AV26user.gxTpr_Substitutename);
               // The image path is looked up by its identifier in the current theme and converted
               // to a URL on every iteration.
               AV25url = context.convertURL( context.GetImagePath( "3539baf4-e1cf-477b-9fa1-2cdfc9923943", "GXflow", context.GetTheme( )));
               // A Blocked value of 1 yields the plain gx-grid-icon class; any other value also
               // adds gx-grid-inactive. %1 in the template is replaced by the URL.
               if ( AV26user.gxTpr_Blocked == 1 )
               {
                  AV14image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV25url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV14image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV25url, "", "", "", "", "", "", "", "");
               }
               AV30xmlWriter.WriteElement("imgBlocked", StringUtil.Trim( AV14image));
               AV25url = context.convertURL( context.GetImagePath( "7cb0f132-5946-4279-a208-a2e6650e805c", "GXflow", context.GetTheme( )));
               // Same pattern as the blocked icon: only an OutOfOffice value of 1 leaves out
               // gx-grid-inactive.
               if ( AV26user.gxTpr_Outofoffice == 1 )
               {
                  AV14image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV25url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV14image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV25url, "", "", "", "", "", "", "", "");
               }
               AV30xmlWriter.WriteElement("imgOutOfOffice", StringUtil.Trim( AV14image));
               // Closes the Item element opened at the start of this iteration.
               AV30xmlWriter.WriteEndElement();
               AV34GXV1 = (int)(AV34GXV1+1);
            }
         }
         else
         {
            // The attribute attaches to Response because nothing has been written inside it on
            // this path yet.
            AV30xmlWriter.WriteAttribute("success", "false");
            AV30xmlWriter.WriteElement("error", StringUtil.Trim( StringUtil.Str( (decimal)(AV10error), 10, 0)));
         }
         // On the success path these two calls close Items and then Response.
         AV30xmlWriter.WriteEndElement();
         AV30xmlWriter.WriteEndElement();
         AV30xmlWriter.Close();
         // A pending redirect is carried out, and wjLoc is cleared afterwards.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working field and creates fresh request, response, writer, filter and
      /// collection objects for this run.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV21response = new GxHttpResponse( context);
         AV30xmlWriter = new GXXMLWriter( context.GetPhysicalPath());
         AV29UsrSH = "";
         AV22session = context.GetSession();
         AV28UsrCod = "";
         AV20request = new GxHttpRequest( context);
         AV11filter = new SdtWFSDTFilter(context);
         AV18order = "";
         AV27users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "kbaux");
         AV26user = new SdtWFSDTUsers_WFSDTUser(context);
         AV25url = "";
         AV14image = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reads the GXflowDataStore setting once and keeps it in a static field shared by all
      /// instances; "Default" is used when the setting is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Empty when the GXflowDBSchema setting is absent; like the data store name, it is cached
      /// statically after the first read.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// A schema "wf" gives the prefix "wf."; an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private short AV31ok ;
      private short AV10error ;
      /// <summary>
      /// One-based loop index over the user collection.
      /// </summary>
      private int AV34GXV1 ;
      private long AV8count ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV18order ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private string AV29UsrSH ;
      private string AV28UsrCod ;
      private string AV25url ;
      private string AV14image ;
      private IGxSession AV22session ;
      private GXXMLWriter AV30xmlWriter ;
      private GxHttpRequest AV20request ;
      private GxHttpResponse AV21response ;
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> AV27users ;
      private SdtWFSDTFilter AV11filter ;
      private SdtWFSDTUsers_WFSDTUser AV26user ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
