/*
 * Checks a query-language expression sent over HTTP and answers with a JSON object holding an
 * error message and the data type found by the parser. The web entry point reads the meta id,
 * parser type, expression and axis type from the request parameters, or a caller passes them to
 * execute. executePrivate then reads a JSON list of query parameters from the "Data" request value
 * and builds a query object from the design model. It merges those parameters into the query
 * object's structure through loadqueryparameters before asking that structure for a parser. In
 * both classes initialize must run before executePrivate, because it creates every object field
 * that executePrivate uses.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Mime;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Threading;
namespace GeneXus.Programs {
   public class avalidateqestructureajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }

      }

      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }

      }

      /// <summary>
      /// When the request has no GX_SESSION_ID cookie, one is set holding the encryption key
      /// encrypted with the server key, and GXKey is then decrypted back from the cookie.
      /// Parameters are read only while nGotPars is zero.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         if ( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")) == "")
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Crypto.Decrypt64( System.Convert.ToString( context.GetCookie( "GX_SESSION_ID")), Crypto.GetServerKey( ));
         if ( ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV24MetaId = gxfirstwebparm;
               // A first parameter of "viewer" skips the remaining three reads, so parser type,
               // expression and axis type keep the empty values set by initialize.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV20QueryParserType = GetNextPar( );
                  AV16QEStructure = GetNextPar( );
                  AV19AxisType = GetNextPar( );
               }
            }
         }
         // Any web error recorded during parameter reading skips execution, but cleanup still
         // runs.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      public avalidateqestructureajax( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public avalidateqestructureajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the caller's context. The four inputs are assigned before
      /// initialize, which is safe because initialize does not reset them.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_QueryParserType ,
                           string aP2_QEStructure ,
                           string aP3_AxisType )
      {
         this.AV24MetaId = aP0_MetaId;
         this.AV20QueryParserType = aP1_QueryParserType;
         this.AV16QEStructure = aP2_QEStructure;
         this.AV19AxisType = aP3_AxisType;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Builds a separate instance with its own context, copies the caller's submit configuration
      /// into it and queues the work on the thread pool, so this method returns before validation
      /// finishes and the result goes to the new instance's response.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_QueryParserType ,
                                 string aP2_QEStructure ,
                                 string aP3_AxisType )
      {
         avalidateqestructureajax objavalidateqestructureajax;
         objavalidateqestructureajax = new avalidateqestructureajax();
         objavalidateqestructureajax.AV24MetaId = aP0_MetaId;
         objavalidateqestructureajax.AV20QueryParserType = aP1_QueryParserType;
         objavalidateqestructureajax.AV16QEStructure = aP2_QEStructure;
         objavalidateqestructureajax.AV19AxisType = aP3_AxisType;
         objavalidateqestructureajax.context.SetSubmitInitialConfig(context);
         objavalidateqestructureajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objavalidateqestructureajax);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((avalidateqestructureajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the queued run are written to the event log under this tag and then
            // rethrown on the pool thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The plain-text UTF-8 Content-Type header is added only for non-Ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV14HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         // The "Data" request value is expected to be a JSON array of GXqueryParameter items, and
         // it is deserialized into the typed collection.
         AV21QueryParametersJSON = AV23HttpRequest.GetValue("Data");
         AV22QueryParameters.FromJSonString(AV21QueryParametersJSON);
         GXt_SdtGxContext1 = AV10GxContext;
         new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
         AV10GxContext = GXt_SdtGxContext1;
         GXt_SdtGxKBModel2 = AV9DesignModel;
         new getdesignmodel(context ).execute(  AV24MetaId,  AV10GxContext, out  GXt_SdtGxKBModel2) ;
         AV9DesignModel = GXt_SdtGxKBModel2;
         // The knowledge-base object is created from the design model with a fixed type identifier
         // and then wrapped as a query object.
         AV11GxKbObject = AV9DesignModel.create("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", "");
         AV12GxQueryObject = AV12GxQueryObject.fromgxkbobject(AV11GxKbObject);
         // The request's parameters must be merged into the query object before the next line,
         // because the parser is obtained from that object's structure.
         new loadqueryparameters(context ).execute(  AV24MetaId,  AV12GxQueryObject,  AV22QueryParameters) ;
         AV8GxQueryLanguageParser = AV17QueryParserService.getparser(AV12GxQueryObject.gxTpr_Structure, AV20QueryParserType);
         // parse returns the error message, which is empty on success, and writes the expression's
         // data type to the out argument.
         Gx_msg = AV8GxQueryLanguageParser.parse(AV16QEStructure, out  AV7DataType);
         if ( StringUtil.StrCmp(Gx_msg, "") == 0 )
         {
            // An extra rule applies only when a parse succeeds with parser type "queryelement" and
            // axis "Data": the data type must be "I" or "R". For example, a result type "C"
            // replaces the empty message with the localized error, while "I" leaves it empty.
            if ( StringUtil.StrCmp(AV20QueryParserType, "queryelement") == 0 && StringUtil.StrCmp(AV19AxisType, "Data") == 0 && ! ( StringUtil.StrCmp(AV7DataType, "I") == 0 ) && ! ( StringUtil.StrCmp(AV7DataType, "R") == 0 ) )
            {
               Gx_msg = context.GetMessage( "Only numeric elements are allowed here.", "");
            }
         }
         // Param1 carries the message and Param2 the data type. The SDT is pushed to the Ajax
         // response after each assignment, and the body written below is the JSON of both fields.
         AV15NParameters.gxTpr_Param1 = Gx_msg;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15NParameters", AV15NParameters);
         AV15NParameters.gxTpr_Param2 = AV7DataType;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15NParameters", AV15NParameters);
         AV14HttpResponse.AddString(AV15NParameters.ToJSonString(false));
         // A redirect queued on the context during processing is performed here and then cleared
         // so it does not fire again.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is true, which means the parameterless constructor
      /// created this object's own context. A caller's shared context is left open.
      /// </summary>
      public void cleanup( )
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

      /// <summary>
      /// Every object field is recreated and context.Gx_err is reset to zero, so no state carries
      /// over from an earlier call on the same instance.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV14HttpResponse = new GxHttpResponse( context);
         AV21QueryParametersJSON = "";
         AV23HttpRequest = new GxHttpRequest( context);
         AV22QueryParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
         AV10GxContext = new SdtGxContext( context);
         GXt_SdtGxContext1 = new SdtGxContext( context);
         AV9DesignModel = new SdtGxKBModel( context);
         GXt_SdtGxKBModel2 = new SdtGxKBModel( context);
         AV11GxKbObject = new SdtGxKBObject( context);
         AV12GxQueryObject = new SdtGxQueryObject( context);
         AV8GxQueryLanguageParser = new SdtGxQueryLanguageParser( context);
         AV17QueryParserService = new SdtQueryParserService( context);
         Gx_msg = "";
         AV7DataType = "";
         AV15NParameters = new SdtNParameters( context);
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV24MetaId ;
      private string AV20QueryParserType ;
      private string AV16QEStructure ;
      private string AV19AxisType ;
      private string AV21QueryParametersJSON ;
      private string Gx_msg ;
      private string AV7DataType ;
      private bool entryPointCalled ;
      private GxHttpRequest AV23HttpRequest ;
      private SdtQueryParserService AV17QueryParserService ;
      private GxHttpResponse AV14HttpResponse ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV22QueryParameters ;
      private SdtGxKBModel AV9DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel2 ;
      private SdtGxKBObject AV11GxKbObject ;
      private SdtGxContext AV10GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGxQueryLanguageParser AV8GxQueryLanguageParser ;
      private SdtGxQueryObject AV12GxQueryObject ;
      private SdtNParameters AV15NParameters ;
   }

   public class loadqueryparameters : GXProcedure
   {
      public loadqueryparameters( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public loadqueryparameters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Changes are made through the query object passed in, so the caller goes on using the
      /// updated structure. Nothing is returned.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           SdtGxQueryObject aP1_GxQueryObject ,
                           IGxCollection aP2_QueryParameters )
      {
         this.AV15MetaId = aP0_MetaId;
         this.AV12GxQueryObject = aP1_GxQueryObject;
         this.AV9QueryParameters = aP2_QueryParameters;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_MetaId ,
                                 SdtGxQueryObject aP1_GxQueryObject ,
                                 IGxCollection aP2_QueryParameters )
      {
         loadqueryparameters objloadqueryparameters;
         objloadqueryparameters = new loadqueryparameters();
         objloadqueryparameters.AV15MetaId = aP0_MetaId;
         objloadqueryparameters.AV12GxQueryObject = aP1_GxQueryObject;
         objloadqueryparameters.AV9QueryParameters = aP2_QueryParameters;
         objloadqueryparameters.context.SetSubmitInitialConfig(context);
         objloadqueryparameters.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objloadqueryparameters);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((loadqueryparameters)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_SdtGxContext1 = AV10GxContext;
         new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
         AV10GxContext = GXt_SdtGxContext1;
         GXt_char2 = AV16TranslationType;
         // The translation type is looked up once for the meta id and then reused for every
         // parameter description in the loop.
         new gettranslationtype(context ).execute(  AV15MetaId,  AV10GxContext, out  GXt_char2) ;
         AV16TranslationType = GXt_char2;
         AV19GXV1 = 1;
         // The collection is 1-based, so the index runs from 1 up to Count inclusive. For example,
         // two items are visited at indexes 1 and 2, and an empty collection skips the loop.
         while ( AV19GXV1 <= AV9QueryParameters.Count )
         {
            AV8QueryParameter = ((SdtGXqueryParameter)AV9QueryParameters.Item(AV19GXV1));
            // A parameter whose name already exists in the structure is fetched and overwritten
            // field by field. Otherwise a new structure parameter is requested.
            if ( ! AV12GxQueryObject.gxTpr_Structure.existsqueryparameter(AV8QueryParameter.gxTpr_Name) )
            {
               AV14GxQuery_Parameter = AV12GxQueryObject.gxTpr_Structure.newqueryparameter();
            }
            else
            {
               AV14GxQuery_Parameter = AV12GxQueryObject.gxTpr_Structure.getqueryparameter(AV8QueryParameter.gxTpr_Name);
            }
            AV14GxQuery_Parameter.gxTpr_Name = AV8QueryParameter.gxTpr_Name;
            // The description is not assigned directly. It is set through a procedure that is
            // given the meta id, the translation type and the query object as a knowledge-base
            // object.
            new setgxqueryparameterdescription(context ).execute(  AV15MetaId,  AV16TranslationType,  AV12GxQueryObject.asgxkbobject(),  AV14GxQuery_Parameter,  AV8QueryParameter.gxTpr_Description) ;
            AV14GxQuery_Parameter.gxTpr_Type = AV8QueryParameter.gxTpr_Type;
            AV14GxQuery_Parameter.gxTpr_Iscollection = AV8QueryParameter.gxTpr_Iscollection;
            AV14GxQuery_Parameter.gxTpr_Value = AV8QueryParameter.gxTpr_Value;
            AV19GXV1 = (int)(AV19GXV1+1);
         }
         cleanup();
      }

      public void cleanup( )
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

      /// <summary>
      /// Resets only the working fields. The meta id, query object and parameter collection
      /// assigned by execute or executeSubmit are left untouched.
      /// </summary>
      public override void initialize( )
      {
         AV10GxContext = new SdtGxContext( context);
         GXt_SdtGxContext1 = new SdtGxContext( context);
         AV16TranslationType = "";
         GXt_char2 = "";
         AV8QueryParameter = new SdtGXqueryParameter( context);
         AV14GxQuery_Parameter = new SdtGxQuery_Parameter( context);
         context.Gx_err = 0;
      }

      private int AV19GXV1 ;
      private string AV15MetaId ;
      private string AV16TranslationType ;
      private string GXt_char2 ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV9QueryParameters ;
      private SdtGxContext AV10GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGxQueryObject AV12GxQueryObject ;
      private SdtGxQuery_Parameter AV14GxQuery_Parameter ;
      private SdtGXqueryParameter AV8QueryParameter ;
   }

}
