/*
 * Serves a list of workflow documents as an XML HTTP response. The mode (cliapp) and the process
 * instance, work item and document instance ids come from the URL in webExecute or from the
 * arguments of execute or executeSubmit. executePrivate then builds an SdtWFSDTFilter from the
 * request's grid parameters, the session user and the session's document attributes, and passes it
 * to pwflistdocuments. It writes a Response element holding a Total and one Item per document, or
 * success="false" and the error code when the listing fails. initialize must run before
 * executePrivate, because it creates the response, XML writer, session, request, filter and
 * collection that executePrivate uses.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using System.Threading;
using System.Web.SessionState;
using System;
using Microsoft.SqlServer.Server;
using System.Data.SqlTypes;
using System.Data.Common;
namespace GXflow.Programs {
   public class awfdocumentsdataprovider : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private short AV37ok ;
      private short AV16error ;
      private int AV40GXV1 ;
      private long AV26processInstanceId ;
      private long AV35workitemId ;
      private long AV13documentInstanceId ;
      private long AV11count ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV10cliapp ;
      private string AV24order ;
      private bool entryPointCalled ;
      private string AV9attributes_xml ;
      private string AV34UsrSH ;
      private string AV33UsrCod ;
      private string AV32url ;
      private string AV20image ;
      private IGxSession AV29session ;
      private GXXMLWriter AV36xmlWriter ;
      private GxHttpRequest AV27request ;
      private GxHttpResponse AV28response ;
      private GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> AV14documents ;
      private SdtWFSDTDocuments_WFSDTDocument AV12document ;
      private SdtWFSDTFilter AV17filter ;

      /// <summary>
      /// Read from configuration on first use and cached in a static field, so every instance in
      /// the process shares the value; falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns the configured schema into a qualifier. For example, schema "X" gives "X." and an
      /// empty schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema+"." ;
            else
               return string.Empty ;
         }
      }

      public override void webExecute( )
      {
         this.context.SetDefaultTheme("gxflow_default");
         initialize();
         // Creates the GX_SESSION_ID cookie when it is missing or blank, so the decrypt on the
         // next line always has a cookie value to work on.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         // Request parameters are parsed only when nGotPars is 0. The first parameter is the mode
         // and the three ids follow it.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "cliapp");
            if ( ! entryPointCalled )
            {
               AV10cliapp = gxfirstwebparm;
               // In "viewer" mode the three ids are not read from the request and keep their
               // current values.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV26processInstanceId = (long)(NumberUtil.Val( GetPar( "processInstanceId"), "."));
                  AV35workitemId = (long)(NumberUtil.Val( GetPar( "workitemId"), "."));
                  AV13documentInstanceId = (long)(NumberUtil.Val( GetPar( "documentInstanceId"), "."));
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
      /// A standalone instance owns a new context and is main, so cleanup closes that context's
      /// connections.
      /// </summary>
      public awfdocumentsdataprovider( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public awfdocumentsdataprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// In-process entry point. The four fields are set before initialize, which does not reset
      /// them, so their values reach executePrivate.
      /// </summary>
      public void execute( string aP0_cliapp ,
                           long aP1_processInstanceId ,
                           long aP2_workitemId ,
                           long aP3_documentInstanceId )
      {
         this.AV10cliapp = aP0_cliapp;
         this.AV26processInstanceId = aP1_processInstanceId;
         this.AV35workitemId = aP2_workitemId;
         this.AV13documentInstanceId = aP3_documentInstanceId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance on the thread pool and returns at once. The new instance has its own
      /// context, which gets the caller's submit configuration before initialize runs.
      /// </summary>
      public void executeSubmit( string aP0_cliapp ,
                                 long aP1_processInstanceId ,
                                 long aP2_workitemId ,
                                 long aP3_documentInstanceId )
      {
         awfdocumentsdataprovider objawfdocumentsdataprovider;
         objawfdocumentsdataprovider = new awfdocumentsdataprovider();
         objawfdocumentsdataprovider.AV10cliapp = aP0_cliapp;
         objawfdocumentsdataprovider.AV26processInstanceId = aP1_processInstanceId;
         objawfdocumentsdataprovider.AV35workitemId = aP2_workitemId;
         objawfdocumentsdataprovider.AV13documentInstanceId = aP3_documentInstanceId;
         objawfdocumentsdataprovider.context.SetSubmitInitialConfig(context);
         objawfdocumentsdataprovider.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objawfdocumentsdataprovider);
      }

      /// <summary>
      /// Thread-pool callback. It writes any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((awfdocumentsdataprovider)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV37ok = (short)(context.SetTheme("gxflow_default"));
         // The text/xml content type is set only for non-Ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV28response.AppendHeader("Content-Type", "text/xml");
         }
         // Binds the writer to the HTTP response, so every element below goes straight into the
         // response body.
         AV36xmlWriter.OpenResponse(AV28response);
         AV36xmlWriter.WriteStartDocument("UTF-8", 0);
         AV36xmlWriter.WriteStartElement("Response");
         AV34UsrSH = AV29session.Get("GXflowUsrSH");
         AV33UsrCod = AV29session.Get("GXFlowUsrCod");
         // wfgetgridparams fills the filter and the sort order from the incoming request. The
         // fields set after it override what it produced.
         new wfgetgridparams(context ).execute(  AV27request, out  AV17filter, out  AV24order) ;
         AV17filter.gxTpr_Language = "IND";
         // These ids apply to every mode. The branches below only add to them or override them.
         AV17filter.gxTpr_Processinstanceid = AV26processInstanceId;
         AV17filter.gxTpr_Workitemid = AV35workitemId;
         AV9attributes_xml = AV29session.Get("GXFlowDocumentAttributes");
         // The attributes filter is loaded only when the session holds non-blank WFSDTAttributes
         // XML.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9attributes_xml)) )
         {
            AV17filter.gxTpr_Attributes.FromXml(AV9attributes_xml, null, "WFSDTAttributes", "kbaux");
         }
         // MY_DOCUMENTS limits the list to the session user as author. DOCUMENT_VERSIONS selects
         // one document instance and zeroes the process definition and work item, but the process
         // instance id set above stays. Any other mode keeps the general filter.
         if ( StringUtil.StrCmp(AV10cliapp, "MY_DOCUMENTS") == 0 )
         {
            AV17filter.gxTpr_Author = AV33UsrCod;
         }
         else if ( StringUtil.StrCmp(AV10cliapp, "WORK_WITH_DOCUMENTS") == 0 )
         {
            AV17filter.gxTpr_Processinstanceid = AV26processInstanceId;
            AV17filter.gxTpr_Workitemid = AV35workitemId;
         }
         else if ( StringUtil.StrCmp(AV10cliapp, "DOCUMENT_VERSIONS") == 0 )
         {
            AV17filter.gxTpr_Documentinstanceid = AV13documentInstanceId;
            AV17filter.gxTpr_Processdefinitionid = 0;
            AV17filter.gxTpr_Workitemid = 0L;
         }
         // pwflistdocuments returns the page of documents, a total count and an error code. A code
         // of 0 means success.
         new pwflistdocuments(context ).execute( AV34UsrSH,  AV17filter,  AV24order, out  AV14documents, out  AV11count, out  AV16error) ;
         if ( AV16error == 0 )
         {
            // Total comes from the count that pwflistdocuments returned, not from the number of
            // items in the collection.
            AV36xmlWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(AV11count), 10, 0)));
            AV36xmlWriter.WriteStartElement("Items");
            // The collection is 1-based, so the loop reads Item(1) through Item(Count). An empty
            // collection writes an empty Items element.
            AV40GXV1 = 1;
            while ( AV40GXV1 <= AV14documents.Count )
            {
               AV12document = ((SdtWFSDTDocuments_WFSDTDocument)AV14documents.Item(AV40GXV1));
               AV36xmlWriter.WriteStartElement("Item");
               // Joins id and version into a composite key. For example, id 12 and version 3 give
               // "12@3".
               AV36xmlWriter.WriteElement("uid", StringUtil.Trim( StringUtil.Str( (decimal)(AV12document.gxTpr_Id), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12document.gxTpr_Version), 10, 0)));
               AV36xmlWriter.WriteElement("id", StringUtil.Trim( StringUtil.Str( (decimal)(AV12document.gxTpr_Id), 10, 0)));
               AV36xmlWriter.WriteElement("name", StringUtil.Trim( AV12document.gxTpr_Name));
               AV36xmlWriter.WriteElement("version", StringUtil.Trim( StringUtil.Str( (decimal)(AV12document.gxTpr_Version), 10, 0)));
               AV36xmlWriter.WriteElement("documentType", StringUtil.Trim( AV12document.gxTpr_Typename));
               // The checked-out flag is written as a single digit.
               AV36xmlWriter.WriteElement("checkedOut", StringUtil.Str( (decimal)(AV12document.gxTpr_Checkedout), 1, 0));
               AV36xmlWriter.WriteElement("checkoutResponsible", StringUtil.Trim( AV12document.gxTpr_Checkoutresponsable));
               // The timestamp is formatted with the language's date_fmt and uses a 12-hour clock
               // only when time_fmt is "12". The created and updated values below use the same
               // format.
               AV36xmlWriter.WriteElement("checkoutTime", context.localUtil.TToC( AV12document.gxTpr_Checkouttime, 8, 5, 0, (((short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0))), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
               AV36xmlWriter.WriteElement("author", StringUtil.Trim( AV12document.gxTpr_Authorname));
               AV36xmlWriter.WriteElement("created", context.localUtil.TToC( AV12document.gxTpr_Created, 8, 5, 0, (((short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0))), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
               AV36xmlWriter.WriteElement("updated", context.localUtil.TToC( AV12document.gxTpr_Updated, 8, 5, 0, (((short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0))), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
               AV36xmlWriter.WriteElement("signed", StringUtil.Trim( StringUtil.Str( (decimal)(AV12document.gxTpr_Signed), 10, 0)));
               // The comments, signed and checked-out icons share one image markup. The
               // gx-grid-inactive class is added when the flag is off. Comments count as on when
               // the text is non-blank, and signed and checked-out count as on only when their
               // value is 1.
               AV32url = context.convertURL( context.GetImagePath( "261fa566-db95-4c40-a42d-fd2ea1b074f4", "GXflow", context.GetTheme( )));
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12document.gxTpr_Comments)) )
               {
                  AV20image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV32url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV20image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV32url, "", "", "", "", "", "", "", "");
               }
               AV36xmlWriter.WriteElement("imgComments", StringUtil.Trim( AV20image));
               AV32url = context.convertURL( context.GetImagePath( "91359d29-1c18-426f-912e-23559cffa0bf", "GXflow", context.GetTheme( )));
               if ( AV12document.gxTpr_Signed == 1 )
               {
                  AV20image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV32url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV20image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV32url, "", "", "", "", "", "", "", "");
               }
               AV36xmlWriter.WriteElement("imgSigned", StringUtil.Trim( AV20image));
               AV32url = context.convertURL( context.GetImagePath( "2a300bc3-0a3c-4734-afe0-6606a2d91c7f", "GXflow", context.GetTheme( )));
               if ( AV12document.gxTpr_Checkedout == 1 )
               {
                  AV20image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV32url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV20image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV32url, "", "", "", "", "", "", "", "");
               }
               AV36xmlWriter.WriteElement("imgCheckedOut", StringUtil.Trim( AV20image));
               // The document-type icon is chosen by gxTpr_Catypeid. Values 1, 2 and 20 each have
               // their own image, and any other value gets a default. This icon never carries the
               // inactive class.
               if ( AV12document.gxTpr_Catypeid == 1 )
               {
                  AV32url = context.convertURL( context.GetImagePath( "ce268377-0062-4475-b137-057550f8a601", "GXflow", context.GetTheme( )));
               }
               else if ( AV12document.gxTpr_Catypeid == 2 )
               {
                  AV32url = context.convertURL( context.GetImagePath( "779cb36f-97cf-4cb7-91f3-c187fa63cfad", "GXflow", context.GetTheme( )));
               }
               else if ( AV12document.gxTpr_Catypeid == 20 )
               {
                  AV32url = context.convertURL( context.GetImagePath( "3c2fcfd0-7bd9-4f27-bfce-1be6b2353780", "GXflow", context.GetTheme( )));
               }
               else
               {
                  AV32url = context.convertURL( context.GetImagePath( "fa14584b-2c73-42bb-b195-2ca9ab2db5da", "GXflow", context.GetTheme( )));
               }
               AV20image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV32url, "", "", "", "", "", "", "", "");
               AV36xmlWriter.WriteElement("imgDocumentType", StringUtil.Trim( AV20image));
               // Closes the current Item element.
               AV36xmlWriter.WriteEndElement();
               AV40GXV1 = (int)(AV40GXV1+1);
            }
         }
         else
         {
            // Nothing has been written inside Response yet at this point, so the success attribute
            // lands on the Response element itself.
            AV36xmlWriter.WriteAttribute("success", "false");
            AV36xmlWriter.WriteElement("error", StringUtil.Trim( StringUtil.Str( (decimal)(AV16error), 10, 0)));
         }
         AV36xmlWriter.WriteEndElement();
         AV36xmlWriter.WriteEndElement();
         AV36xmlWriter.Close();
         // Performs any redirect the context has queued and then clears the target location.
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
         base.cleanup( );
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
      /// Creates the objects that executePrivate writes through, bound to the current context, and
      /// resets Gx_err.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV28response = new GxHttpResponse( context);
         AV36xmlWriter = new GXXMLWriter( context.GetPhysicalPath( ));
         AV34UsrSH = "";
         AV29session = context.GetSession();
         AV33UsrCod = "";
         AV27request = new GxHttpRequest( context);
         AV17filter = new SdtWFSDTFilter(context);
         AV24order = "";
         AV9attributes_xml = "";
         AV14documents = new GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument>( context, "WFSDTDocument", "kbaux");
         AV12document = new SdtWFSDTDocuments_WFSDTDocument(context);
         AV32url = "";
         AV20image = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static caches behind the configuration properties above, shared by every instance.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
   }

}
