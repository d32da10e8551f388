/*
 * Calls a GeneXus REST procedure by its dotted object name and returns the JSON reply as a
 * property object plus messages. ExecutePrivate first fills the output with failure defaults and
 * copies the input properties. UPLOADPROPERTIES then sends local audio, image or video files to
 * the UploadBlob service and swaps their values for returned object ids. The remaining properties
 * are posted as a JSON body to "<server>/rest/<path>?fmt=json". The HTTP client, service URL,
 * method, content type and body fields are overwritten by each request in turn, and LOGREQ/LOGRESP
 * read whatever they hold at that moment; subroutines signal an abort through returnInSub, which
 * each caller checks.
 */
using GeneXus.Core.genexus.common;
using GeneXus.AI.dravador.zcommon.json;
using GeneXus.AI.dravador.zcommon.media;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.Http.Client;
using GeneXus.Utils;
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Http;

namespace GeneXus.AI.dravador.zcommon.http.sd {
   public class callgxrest : GXProcedure {
      /// <summary>
      /// Standalone entry: creates and owns its own context, so cleanup closes that context's
      /// connections.
      /// </summary>
      public callgxrest( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when called from another object; shares the caller's context and leaves its
      /// connections open at cleanup.
      /// </summary>
      public callgxrest( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Messages are passed by ref so errors raised here are appended to the caller's collection;
      /// the output starts as a fresh object.
      /// </summary>
      public void execute( string aP0_objectName ,
                           PrireNor aP1_in ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
                           out PrireNor aP3_Out )
      {
         this.AV16objectName = aP0_objectName;
         this.AV12in = aP1_in;
         this.AV20outMessages = aP2_outMessages;
         this.AV19Out = new PrireNor();
         initialize();
         ExecutePrivate();
         aP2_outMessages=this.AV20outMessages;
         aP3_Out=this.AV19Out;
      }

      /// <summary>
      /// Function-style wrapper: runs execute and returns the output object instead of handing it
      /// through an out parameter.
      /// </summary>
      public PrireNor executeUdp( string aP0_objectName ,
                                      PrireNor aP1_in ,
                                      ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages )
      {
         execute(aP0_objectName, aP1_in, ref aP2_outMessages, out aP3_Out);
         return AV19Out ;
      }

      /// <summary>
      /// Runs the call through SubmitImpl instead of inline; the out values copied back are those
      /// held when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_objectName ,
                                 PrireNor aP1_in ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
                                 out PrireNor aP3_Out )
      {
         this.AV16objectName = aP0_objectName;
         this.AV12in = aP1_in;
         this.AV20outMessages = aP2_outMessages;
         this.AV19Out = new PrireNor();
         SubmitImpl();
         aP2_outMessages=this.AV20outMessages;
         aP3_Out=this.AV19Out;
      }

      protected override void ExecutePrivate( )
      {
         /* Execute user subroutine: 'DEFAULTVALUES' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // A blank or all-space name cannot be turned into a path, so the call stops with a
         // GXAI6003 error and the default output.
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( AV16objectName))) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI6003",  1,  StringUtil.Format( "Missing called object before calling '%1'", AV34Pgmname, "", "", "", "", "", "", "", ""), ref  AV20outMessages) ;
            cleanup();
            return  ;
         }
         // Loads the input into a separate working object, created in initialize, so
         // UPLOADPROPERTIES can replace file values with object ids without touching the caller's
         // input object.
         AV28properties.FromJSonString(AV12in.ToJSonString(), null);
         AV23serverUrl = "";
         /* Execute user subroutine: 'GETSERVICEURL' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // Drops one trailing slash so appending "/rest" yields a single separator.
         AV23serverUrl = GxRegex.Replace(AV23serverUrl, "\\/$", "");
         /* Execute user subroutine: 'UPLOADPROPERTIES' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV17objectPath = AV16objectName;
         // Only a leading "com.dravador." or "DravaDor.Core." prefix is dropped; any other name
         // keeps its full dotted path, e.g. "DravaDor.Core.Vision.Analyze" becomes
         // "Vision/Analyze".
         AV17objectPath = GxRegex.Replace(AV17objectPath, "^(com\\.dravador|DravaDor\\.Core)\\.", "");
         // Dots become slashes and a leading slash is removed, e.g. "com.dravador.Text.Translate"
         // becomes "Text/Translate", so the final URL is "<server>/rest/Text/Translate?fmt=json".
         AV17objectPath = StringUtil.StringReplace( AV17objectPath, ".", "/");
         AV17objectPath = GxRegex.Replace(AV17objectPath, "^\\/", "");
         // These assignments come after UPLOADPROPERTIES because the upload step reuses the same
         // method, URL, client and content-type fields for its own requests.
         AV10httpMethod = "POST";
         AV24serviceUrl = StringUtil.Format( "%1/rest", AV23serverUrl, "", "", "", "", "", "", "", "");
         AV24serviceUrl = StringUtil.Format( "%1/%2?fmt=json", AV24serviceUrl, AV17objectPath, "", "", "", "", "", "", "");
         AV9httpClient = new GxHttpClient(context);
         AV30contentType = "application/json; charset=utf-8";
         AV9httpClient.AddHeader("Content-Type", AV30contentType);
         // Builds the JSON body by hand: a value that starts and ends with braces or brackets is
         // inserted raw as an object or array, and any other value is quoted as a string, e.g.
         // Text=hi and Labels=["a"] give {"Text":"hi","Labels":["a"]}.
         AV8body = "{";
         AV22property = AV28properties.GetFirst();
         while ( ! (AV28properties.Eof()) )
         {
            AV27value = AV22property.Value;
            if ( StringUtil.StartsWith( AV22property.Value, "{") && StringUtil.EndsWith( AV22property.Value, "}") || StringUtil.StartsWith( AV22property.Value, "[") && StringUtil.EndsWith( AV22property.Value, "]") )
            {
               AV8body += StringUtil.Format( "\"%1\":%2,", AV22property.Key, AV27value, "", "", "", "", "", "", "");
            }
            else
            {
               AV8body += StringUtil.Format( "\"%1\":\"%2\",", AV22property.Key, AV27value, "", "", "", "", "", "", "");
            }
            AV22property = AV28properties.GetNext();
         }
         // Cuts the last character, the comma after the final pair, before the closing brace is
         // added; Substring here is 1-based.
         AV8body = StringUtil.Substring( AV8body, 1, StringUtil.Len( AV8body) - 1);
         AV8body += "}";
         AV9httpClient.AddString(AV8body);
         // A status code of 0 means no response was received; the loop repeats only in that case
         // and stops after the third attempt, since the break fires once tries reaches 3.
         AV26tries = 0;
         while ( (AV9httpClient.StatusCode==0) )
         {
            AV26tries = (short)(AV26tries+1);
            /* Execute user subroutine: 'LOGREQ' */
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            // Each attempt is logged before and after, so the log shows one request/response pair
            // per try.
            AV9httpClient.Execute(AV10httpMethod, AV24serviceUrl);
            /* Execute user subroutine: 'LOGRESP' */
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            if ( ! ( AV26tries <= 2 ) )
             break;
         }
         // Only status 200 counts as success: the reply is parsed into the output, and its
         // Messages entry is loaded into the message collection.
         if ( AV9httpClient.StatusCode == 200 )
         {
            AV8body = AV9httpClient.ToString();
            AV19Out.FromJSonString(AV8body, AV20outMessages);
            AV20outMessages.FromJSonString(AV19Out.Get("Messages"), null);
         }
         else
         {
            // Any other status, including 0 after the attempts run out, becomes an error message.
            // Its Id is the status formatted with two decimals and trimmed, e.g. 404 gives
            // "404.00", and its description is the client's error text.
            AV14message = new GeneXus.Utils.SdtMessages_Message(context);
            AV14message.gxTpr_Type = 1;
            AV14message.gxTpr_Id = StringUtil.Trim( StringUtil.Str( (decimal)(AV9httpClient.StatusCode), 10, 2));
            AV14message.gxTpr_Description = AV9httpClient.ErrDescription;
            AV20outMessages.Add(AV14message, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Writes a debug log of the current request, only when the client device type is 1. The
      /// body's double quotes are escaped so it fits inside the template's quoted "body" field, and
      /// the whole is wrapped as {"request": ...} and passed through jsonformat.
      /// </summary>
      protected void S151( )
      {
         /* 'LOGREQ' Routine */
         returnInSub = false;
         if ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 )
         {
            AV13logJson = "{\"url\":\"%url\",\"method\":\"%method\",\"headers\":{\"Content-Type\":\"%content-type\"},\"body\":\"%body\"}";
            AV13logJson = StringUtil.StringReplace( AV13logJson, "%url", AV24serviceUrl);
            AV13logJson = StringUtil.StringReplace( AV13logJson, "%method", AV10httpMethod);
            AV13logJson = StringUtil.StringReplace( AV13logJson, "%content-type", AV30contentType);
            AV13logJson = StringUtil.StringReplace( AV13logJson, "%body", StringUtil.StringReplace( AV8body, "\"", "\\\""));
            AV13logJson = StringUtil.Format( "{\"request\": %1}", AV13logJson, "", "", "", "", "", "", "", "");
            // StringSearchRev finds the last dot, and Substring from one past it with length -1
            // takes the rest, so "DravaDor.zCommon.HTTP.SD.CallGxRest" logs under "CallGxRest".
            new GeneXus.Core.genexus.common.SdtLog(context).debug( new GeneXus.AI.dravador.zcommon.json.jsonformat(context).executeUdp(  AV13logJson), StringUtil.Substring( AV34Pgmname, StringUtil.StringSearchRev( AV34Pgmname, ".", -1)+1, -1));
         }
      }

      /// <summary>
      /// Mirrors LOGREQ for the response: headers are read from the client, status code and byte
      /// count are inserted unquoted as numbers, and the byte count is the UTF-8 length of the
      /// response text. The response data has its double quotes escaped like the request body.
      /// </summary>
      protected void S161( )
      {
         /* 'LOGRESP' Routine */
         returnInSub = false;
         if ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 )
         {
            AV13logJson = "{\"url\":\"%url\",\"statusCode\":%statusCode,\"statusDescription\":\"%statusDescription\",\"headers\":{\"Last-Modified\":\"%last-modified\",\"Content-Type\":\"%content-type\",\"Content-Length\":\"%content-lenght\",\"Date\":\"%date\"},\"bytes\":%bytes,\"data\":\"%data\"}";
            AV13logJson = StringUtil.StringReplace( AV13logJson, "%url", AV24serviceUrl);
            AV13logJson = StringUtil.StringReplace( AV13logJson, "%statusCode", StringUtil.Format( "%1", StringUtil.LTrimStr( (decimal)(AV9httpClient.StatusCode), 3, 0), "", "", "", "", "", "", "", ""));
            AV13logJson = StringUtil.StringReplace( AV13logJson, "%statusDescription", AV9httpClient.ErrDescription);
            AV13logJson = StringUtil.StringReplace( AV13logJson, "%last-modified", AV9httpClient.GetHeader("Last-Modified"));
            AV13logJson = StringUtil.StringReplace( AV13logJson, "%content-type", AV9httpClient.GetHeader("Content-Type"));
            AV13logJson = StringUtil.StringReplace( AV13logJson, "%content-lenght", AV9httpClient.GetHeader("Content-Length"));
            AV13logJson = StringUtil.StringReplace( AV13logJson, "%date", AV9httpClient.GetHeader("Date"));
            AV13logJson = StringUtil.StringReplace( AV13logJson, "%bytes", StringUtil.Format( "%1", StringUtil.LTrimStr( (decimal)(StringUtil.ByteCount( AV9httpClient.ToString(), "UTF-8")), 9, 0), "", "", "", "", "", "", "", ""));
            AV13logJson = StringUtil.StringReplace( AV13logJson, "%data", StringUtil.StringReplace( AV9httpClient.ToString(), "\"", "\\\""));
            AV13logJson = StringUtil.Format( "{\"response\": %1}", AV13logJson, "", "", "", "", "", "", "", "");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( new GeneXus.AI.dravador.zcommon.json.jsonformat(context).executeUdp(  AV13logJson), StringUtil.Substring( AV34Pgmname, StringUtil.StringSearchRev( AV34Pgmname, ".", -1)+1, -1));
         }
      }

      protected void S121( )
      {
         /* 'GETSERVICEURL' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Leaves the token empty, so the upload request adds no Authorization header while it stays
      /// so.
      /// </summary>
      protected void S141( )
      {
         /* 'GETAUTHORIZATIONTOKEN' Routine */
         returnInSub = false;
         AV32token = "";
      }

      /// <summary>
      /// Walks the working properties and uploads each local media file. A key qualifies when its
      /// lowercased name ends in "audio", "image" or "video", e.g. "InputImage", and its value does
      /// not start with "http".
      /// </summary>
      protected void S131( )
      {
         /* 'UPLOADPROPERTIES' Routine */
         returnInSub = false;
         AV22property = AV28properties.GetFirst();
         while ( ! (AV28properties.Eof()) )
         {
            if ( StringUtil.EndsWith( StringUtil.Lower( AV22property.Key), "audio") || StringUtil.EndsWith( StringUtil.Lower( AV22property.Key), "image") || StringUtil.EndsWith( StringUtil.Lower( AV22property.Key), "video") )
            {
               if ( ! StringUtil.StartsWith( AV22property.Value, "http") )
               {
                  AV33uploadPath = "DravaDor.zCommon.HTTP.SD.UploadBlob";
                  // "DravaDor.zCommon" does not match the prefix pattern, so every segment is kept
                  // and the URL becomes
                  // "<server>/rest/DravaDor/zCommon/HTTP/SD/UploadBlob/gxobject".
                  AV33uploadPath = GxRegex.Replace(AV33uploadPath, "^(com\\.dravador|DravaDor\\.Core)\\.", "");
                  AV33uploadPath = StringUtil.StringReplace( AV33uploadPath, ".", "/");
                  AV33uploadPath = GxRegex.Replace(AV33uploadPath, "^\\/", "");
                  AV10httpMethod = "POST";
                  AV24serviceUrl = StringUtil.Format( "%1/rest", AV23serverUrl, "", "", "", "", "", "", "", "");
                  AV24serviceUrl = StringUtil.Format( "%1/%2/gxobject", AV24serviceUrl, AV33uploadPath, "", "", "", "", "", "", "");
                  /* Execute user subroutine: 'GETAUTHORIZATIONTOKEN' */
                  S141 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  AV9httpClient = new GxHttpClient(context);
                  AV27value = AV22property.Value;
                  AV9httpClient.AddHeader("GeneXus-Agent", "SmartDevice Application");
                  // The MIME type comes from the text after the last dot in the value, e.g.
                  // "photo.jpg" gives "jpg", which is mapped by extensiontomime; any "jpg" left in
                  // the result is then changed to "jpeg".
                  AV30contentType = StringUtil.Substring( AV27value, StringUtil.StringSearchRev( AV27value, ".", -1)+1, -1);
                  GXt_char1 = AV30contentType;
                  new GeneXus.AI.dravador.zcommon.media.extensiontomime(context ).execute(  AV30contentType, out  GXt_char1) ;
                  AV30contentType = GXt_char1;
                  AV30contentType = StringUtil.StringReplace( AV30contentType, "jpg", "jpeg");
                  AV9httpClient.AddHeader("Content-Type", AV30contentType);
                  if ( ! (string.IsNullOrEmpty(StringUtil.RTrim( AV32token))) )
                  {
                     AV9httpClient.AddHeader("Authorization", StringUtil.Format( "OAuth %1", AV32token, "", "", "", "", "", "", "", ""));
                  }
                  AV27value = StringUtil.StringReplace( AV27value, "file://", "");
                  AV9httpClient.AddFile(AV27value, "");
                  AV8body = StringUtil.Format( "{\"filename\":\"%1\"}", AV27value, "", "", "", "", "", "", "", "");
                  /* Execute user subroutine: 'LOGREQ' */
                  S151 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  AV9httpClient.Execute(AV10httpMethod, AV24serviceUrl);
                  /* Execute user subroutine: 'LOGRESP' */
                  S161 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  // The upload service must answer 201. Anything else raises GXAI6003 with the
                  // file, status and error text, and sets returnInSub so ExecutePrivate stops
                  // before the main call.
                  if ( AV9httpClient.StatusCode != 201 )
                  {
                     new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI6003",  1,  StringUtil.Format( "Could not upload '%1' to server. Code: '%2'. Detail: %3", AV27value, StringUtil.LTrimStr( (decimal)(AV9httpClient.StatusCode), 3, 0), AV9httpClient.ErrDescription, "", "", "", "", "", ""), ref  AV20outMessages) ;
                     returnInSub = true;
                     return  ;
                  }
                  // The upload reply is parsed into the output object to read its object_id, which
                  // replaces the file path as this property's value, so the main request sends the
                  // id.
                  AV27value = AV9httpClient.ToString();
                  AV19Out.FromJSonString(AV27value, null);
                  AV27value = AV19Out.Get("object_id");
                  AV28properties.Set(AV22property.Key, AV27value);
               }
            }
            AV22property = AV28properties.GetNext();
         }
      }

      /// <summary>
      /// Failure defaults are placed in the output before anything else runs: empty or zero
      /// results, Success "false" and State "ABORTED". A 200 reply is later parsed over them.
      /// </summary>
      protected void S111( )
      {
         /* 'DEFAULTVALUES' Routine */
         returnInSub = false;
         AV19Out.Set("OutputAnalysis", "{}");
         AV19Out.Set("VideoId", "");
         AV19Out.Set("OutputLabel", "{}");
         AV19Out.Set("OutputLabels", "[]");
         AV19Out.Set("OutputText", "{}");
         AV19Out.Set("OutputRegions", "[]");
         AV19Out.Set("Audio", "");
         AV19Out.Set("Labels", "[]");
         AV19Out.Set("Score", "0.0");
         AV19Out.Set("TranslatedText", "");
         AV19Out.Set("Model", "{}");
         AV19Out.Set("Success", "false");
         AV19Out.Set("State", "ABORTED");
      }

      /// <summary>
      /// Closes cursors, closes connections only when this object owns its context (IsMain), then
      /// ends through ExitApp.
      /// </summary>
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
      /// Resets all working fields before each inline run; the program name is the full dotted name
      /// used in error text and as the source of the log topic.
      /// </summary>
      public override void initialize( )
      {
         AV19Out = new PrireNor();
         /* Local Variables */
         AV34Pgmname = "";
         AV28properties = new PrireNor();
         AV23serverUrl = "";
         AV17objectPath = "";
         AV10httpMethod = "";
         AV24serviceUrl = "";
         AV9httpClient = new GxHttpClient(context);
         AV30contentType = "";
         AV8body = "";
         AV22property = new GeneXus.Utils.GxKeyValuePair();
         AV27value = "";
         AV14message = new GeneXus.Utils.SdtMessages_Message(context);
         AV33uploadPath = "";
         GXt_char1 = "";
         AV32token = "";
         AV13logJson = "";
         AV34Pgmname = "DravaDor.zCommon.HTTP.SD.CallGxRest";
         AV34Pgmname = "DravaDor.zCommon.HTTP.SD.CallGxRest";
      }

      /// <summary>
      /// Counts attempts in the send loop; it stops at 3.
      /// </summary>
      private short AV26tries ;
      private string AV34Pgmname ;
      private string AV10httpMethod ;
      private string GXt_char1 ;
      private bool returnInSub ;
      private string AV16objectName ;
      private string AV23serverUrl ;
      private string AV17objectPath ;
      private string AV24serviceUrl ;
      private string AV30contentType ;
      private string AV8body ;
      private string AV27value ;
      private string AV33uploadPath ;
      private string AV32token ;
      private string AV13logJson ;
      private GxHttpClient AV9httpClient ;
      private PrireNor AV12in ;
      private PrireNor AV19Out ;
      private PrireNor AV28properties ;
      private GeneXus.Utils.GxKeyValuePair AV22property ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV20outMessages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ;
      private GeneXus.Utils.SdtMessages_Message AV14message ;
      private PrireNor aP3_Out ;
   }

}
