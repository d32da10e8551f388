/*
 * Builds a signed Authorization header for an HTTP request to an API declared in a catalog, and
 * returns the updated header set and any error messages. ExecutePrivate looks up the request's API
 * by name and catalog. If it is found, it parses the request's parameter and header JSON, adds
 * Host and x-bce-date, fills path placeholders, and assembles a canonical request from method,
 * path, sorted query parameters and sorted headers. That text is signed with HMAC-SHA256 under a
 * key derived from the secret key, and the result is stored as the Authorization header. S111
 * turns whatever sits in AV38properties into a key-sorted list in AV20dictCollection, so
 * AV38properties must be assigned before each call and the list consumed before the next call.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.AI.dravador.zprovider.bdu.core.utils
{
   public class bceauthorizationheader : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its own context and loads data stores, so IsMain is true
      /// and cleanup closes that context's connections.
      /// </summary>
      public bceauthorizationheader()
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use: runs on the caller's context, and because IsMain is false, cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public bceauthorizationheader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the inputs into fields, runs the signing logic and hands back the message list and
      /// header set through the out parameters. When the API is not found, the headers carry no
      /// Authorization entry and Messages holds one error.
      /// </summary>
      public void execute( string aP0_apiKey ,
                           string aP1_secretKey ,
                           GeneXus.AI.dravador.zcommon.http.SdtRequest aP2_request ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out PrireNor aP4_Headers )
      {
         this.AV10apiKey = aP0_apiKey;
         this.AV42secretKey = aP1_secretKey;
         this.AV41request = aP2_request;
         this.AV36Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV30Headers = new PrireNor( ) ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV36Messages;
         aP4_Headers=this.AV30Headers;
      }

      /// <summary>
      /// Function-style wrapper: calls execute and returns the same header set it wrote to the out
      /// parameter, with messages still returned through aP3_Messages.
      /// </summary>
      public PrireNor executeUdp( string aP0_apiKey ,
                                      string aP1_secretKey ,
                                      GeneXus.AI.dravador.zcommon.http.SdtRequest aP2_request ,
                                      out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_apiKey, aP1_secretKey, aP2_request, out aP3_Messages, out aP4_Headers);
         return AV30Headers ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_apiKey ,
                                 string aP1_secretKey ,
                                 GeneXus.AI.dravador.zcommon.http.SdtRequest aP2_request ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out PrireNor aP4_Headers )
      {
         this.AV10apiKey = aP0_apiKey;
         this.AV42secretKey = aP1_secretKey;
         this.AV41request = aP2_request;
         this.AV36Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV30Headers = new PrireNor( ) ;
         SubmitImpl();
         aP3_Messages=this.AV36Messages;
         aP4_Headers=this.AV30Headers;
      }

      protected override void ExecutePrivate( )
      {
         AV34logProperties = new PrireNor();
         // The version tag and expiry go into the signing-key prefix and again into the final
         // header, so changing either one changes every signature.
         AV15bceAuthVer = "bce-auth-v1";
         AV13bceAuthExpire = "1800";
         AV12bceApiKey = AV10apiKey;
         AV18bceSecretKey = AV42secretKey;
         new GeneXus.AI.dravador.zcommon.dummycalls(context ).execute();
         GXt_objcol_SdtAPI1 = AV11apis;
         // The service definitions return the declared APIs. The loop below scans them from index
         // 1 and stops at the first one whose name and catalog both equal the request's, leaving
         // it in AV9api for the rest of the method.
         new GeneXus.AI.dravador.zprovider.bdu.core.definition.services(context ).execute( out  GXt_objcol_SdtAPI1) ;
         AV11apis = GXt_objcol_SdtAPI1;
         AV31isFound = false;
         AV46GXV1 = 1;
         while ( AV46GXV1 <= AV11apis.Count )
         {
            AV9api = ((GeneXus.AI.dravador.zcommon.SdtAPI)AV11apis.Item(AV46GXV1));
            if ( ( StringUtil.StrCmp(AV9api.gxTpr_Name, AV41request.gxTpr_Api) == 0 ) && ( StringUtil.StrCmp(AV9api.gxTpr_Catalog, AV41request.gxTpr_Catalog) == 0 ) )
            {
               AV31isFound = true;
               if (true) break;
            }
            AV46GXV1 = (int)(AV46GXV1+1);
         }
         // With no match, a type 1 message GXAI5003 is added with %api and %cat replaced by the
         // request's API and catalog, and the method ends without touching the headers.
         if ( ! AV31isFound )
         {
            AV35message = new GeneXus.Utils.SdtMessages_Message(context);
            AV35message.gxTpr_Type = 1;
            AV35message.gxTpr_Id = "GXAI5003";
            AV35message.gxTpr_Description = context.GetMessage( "The '%api' API not declared in '%cat' catalog", "");
            AV35message.gxTpr_Description = StringUtil.StringReplace( AV35message.gxTpr_Description, "%api", AV41request.gxTpr_Api);
            AV35message.gxTpr_Description = StringUtil.StringReplace( AV35message.gxTpr_Description, "%cat", AV41request.gxTpr_Catalog);
            AV36Messages.Add(AV35message, 0);
            cleanup();
         }
         else
         {
            AV8AlgHmacSha256CryptoHash.Algorithm = "HMACSHA256";
            // Parameters and headers arrive as JSON text. The parsed headers are the same
            // collection returned to the caller, so any header sent with the request is both kept
            // and signed.
            AV37parameters.FromJSonString(AV41request.gxTpr_Parameters, null);
            AV30Headers.FromJSonString(AV41request.gxTpr_Headers, null);
            GXt_char2 = AV17bceHost;
            new GeneXus.AI.dravador.zprovider.bdu.core.definition.getbaseurl(context ).execute( AV41request.gxTpr_Catalog, out  GXt_char2) ;
            AV17bceHost = GXt_char2;
            AV17bceHost = GxRegex.Replace(AV17bceHost, "^https?:\\/\\/(.*?)($|\\/.*$)", "$1");
            AV30Headers.Set("Host", AV17bceHost);
            GXt_char2 = AV16bceDatestamp;
            new GeneXus.AI.dravador.zcommon.time.timestampiso8601(context ).execute( out  GXt_char2) ;
            AV16bceDatestamp = GXt_char2;
            // Host and x-bce-date are set before the headers are sorted below, so both appear in
            // the canonical headers and the signed-header list. The same datestamp is reused in
            // the key prefix and in the final header.
            AV30Headers.Set("x-bce-date", AV16bceDatestamp);
            // The path comes from the call template with its query part cut off; only when that is
            // blank is the path taken from the full URL instead.
            AV44urlPath = GxRegex.Replace(AV9api.gxTpr_Calltemplate, "\\?.*$", "");
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV44urlPath)) )
            {
               AV44urlPath = GxRegex.Replace(AV9api.gxTpr_Fullurl, "^https?:\\/\\/.*?(\\/.*)\\?.*$", "$1");
            }
            AV32item = AV37parameters.GetFirst();
            while ( ! AV37parameters.Eof() )
            {
               // Each parameter fills its '%key' placeholder in the path, and a parameter that
               // changed the path is removed so it is not sent again in the query string. Example:
               // path '/v1/%id/items' with id=42 becomes '/v1/42/items', and id is dropped from
               // the parameters.
               AV43tmpUrlPath = StringUtil.StringReplace( AV44urlPath, "%"+StringUtil.Trim( AV32item.Key), StringUtil.Trim( AV32item.Value));
               if ( StringUtil.StrCmp(AV43tmpUrlPath, AV44urlPath) != 0 )
               {
                  AV37parameters.Remove(StringUtil.Trim( AV32item.Key));
               }
               AV44urlPath = AV43tmpUrlPath;
               AV32item = AV37parameters.GetNext();
            }
            AV39queryString = GxRegex.Replace(AV9api.gxTpr_Calltemplate, "^.*?(\\?|$)", "");
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39queryString)) )
            {
               AV39queryString = GxRegex.Replace(AV9api.gxTpr_Fullurl, "^https?:\\/\\/.*?(\\?|$)", "");
            }
            // Removing these two entries keeps them out of the canonical query string.
            AV37parameters.Remove("Authorization");
            AV37parameters.Remove("GXAI_SAVE_AS");
            // The prefix reads version/apiKey/datestamp/expire, e.g. 'bce-auth-v1/K/D/1800' for
            // key K and datestamp D. It is hashed with the secret key under HMACSHA256 to form the
            // signing key, so each new datestamp yields a new signing key.
            AV21gxAuthStringPrefix = "%ver/%apiKey/%datestamp/%expire";
            AV21gxAuthStringPrefix = StringUtil.StringReplace( AV21gxAuthStringPrefix, "%ver", AV15bceAuthVer);
            AV21gxAuthStringPrefix = StringUtil.StringReplace( AV21gxAuthStringPrefix, "%apiKey", AV12bceApiKey);
            AV21gxAuthStringPrefix = StringUtil.StringReplace( AV21gxAuthStringPrefix, "%datestamp", AV16bceDatestamp);
            AV21gxAuthStringPrefix = StringUtil.StringReplace( AV21gxAuthStringPrefix, "%expire", AV13bceAuthExpire);
            AV29gxSigningKey = AV8AlgHmacSha256CryptoHash.Compute( AV21gxAuthStringPrefix, AV18bceSecretKey);
            AV34logProperties.Set("Val", AV21gxAuthStringPrefix);
            AV26gxHTTPRequestMethod = AV9api.gxTpr_Httpmethod;
            // An empty path is signed as '/'.
            AV25gxCanonicalUri = (String.IsNullOrEmpty(StringUtil.RTrim( AV44urlPath)) ? "/" : AV44urlPath);
            // S111 reads AV38properties, so the remaining parameters are assigned here and come
            // back sorted by key in AV20dictCollection.
            AV38properties = AV37parameters;
            /* Execute user subroutine: 'SORTPROPERTIES' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Builds key=value pairs joined by '&' from the sorted parameters, skipping keys
            // spelled exactly 'authorization' or 'access_token'.
            AV23gxCanonicalQueryString = "";
            AV23gxCanonicalQueryString = "";
            AV47GXV2 = 1;
            while ( AV47GXV2 <= AV20dictCollection.Count )
            {
               AV19dict = ((GeneXus.AI.dravador.zcommon.SdtDictItem)AV20dictCollection.Item(AV47GXV2));
               if ( GxRegex.IsMatch(AV19dict.gxTpr_Key,"^(authorization|access_token)$") )
               {
                  AV47GXV2 = (int)(AV47GXV2+1);
                  continue;
               }
               AV19dict.gxTpr_Key = GXUtil.UrlEncode( AV19dict.gxTpr_Key);
               AV19dict.gxTpr_Value = GXUtil.UrlEncode( AV19dict.gxTpr_Value);
               // Undoes double encoding of escapes already present in the value. Example: 'a%2Fb'
               // is encoded to 'a%252Fb', and this replace turns '%252F' back into '%2F'.
               AV19dict.gxTpr_Value = GxRegex.Replace(AV19dict.gxTpr_Value, "%25(\\d[a-zA-Z]|[a-zA-Z]\\d|[a-zA-Z]{2})", "%$1");
               AV23gxCanonicalQueryString = AV23gxCanonicalQueryString+AV19dict.gxTpr_Key+"="+AV19dict.gxTpr_Value+"&";
               AV47GXV2 = (int)(AV47GXV2+1);
            }
            // Drops the trailing '&' left by the loop.
            AV23gxCanonicalQueryString = StringUtil.Substring( AV23gxCanonicalQueryString, 1, StringUtil.Len( AV23gxCanonicalQueryString)-1);
            // The second S111 call sorts the header set and overwrites the sorted parameter list,
            // which is why the query loop has to finish first.
            AV38properties = AV30Headers;
            /* Execute user subroutine: 'SORTPROPERTIES' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV22gxCanonicalHeaders = "";
            AV28gxSignedHeaders = "";
            AV48GXV3 = 1;
            while ( AV48GXV3 <= AV20dictCollection.Count )
            {
               AV19dict = ((GeneXus.AI.dravador.zcommon.SdtDictItem)AV20dictCollection.Item(AV48GXV3));
               if ( GxRegex.IsMatch(AV19dict.gxTpr_Key,"^(authorization|access_token)$") )
               {
                  AV48GXV3 = (int)(AV48GXV3+1);
                  continue;
               }
               // Header names are trimmed and lowercased, and values are trimmed and URL-encoded.
               // Each header becomes a 'name:value' line, and its name is added to the
               // ';'-separated signed-header list, e.g. 'host;x-bce-date'.
               AV19dict.gxTpr_Key = StringUtil.Trim( StringUtil.Lower( AV19dict.gxTpr_Key));
               AV19dict.gxTpr_Value = GXUtil.UrlEncode( StringUtil.Trim( AV19dict.gxTpr_Value));
               AV22gxCanonicalHeaders = AV22gxCanonicalHeaders+AV19dict.gxTpr_Key+":"+AV19dict.gxTpr_Value+StringUtil.Chr( 10);
               AV28gxSignedHeaders = AV28gxSignedHeaders+AV19dict.gxTpr_Key+";";
               AV48GXV3 = (int)(AV48GXV3+1);
            }
            // Removes the trailing newline and the trailing ';' left by the loop.
            AV22gxCanonicalHeaders = StringUtil.Substring( AV22gxCanonicalHeaders, 1, StringUtil.Len( AV22gxCanonicalHeaders)-1);
            AV28gxSignedHeaders = StringUtil.Substring( AV28gxSignedHeaders, 1, StringUtil.Len( AV28gxSignedHeaders)-1);
            // The canonical request has four newline-separated parts: method, path, query string
            // and header lines.
            AV24gxCanonicalRequest = AV26gxHTTPRequestMethod+StringUtil.Chr( 10);
            AV24gxCanonicalRequest = AV24gxCanonicalRequest+AV25gxCanonicalUri+StringUtil.Chr( 10);
            AV24gxCanonicalRequest = AV24gxCanonicalRequest+AV23gxCanonicalQueryString+StringUtil.Chr( 10);
            AV24gxCanonicalRequest = AV24gxCanonicalRequest+AV22gxCanonicalHeaders;
            AV50GXV5 = 1;
            // Every percent escape made of a letter-digit, digit-letter or two-letter pair,
            // matched case-insensitively, is uppercased wherever that text occurs, so '%2f'
            // becomes '%2F'.
            AV49GXV4 = GxRegex.Matches(AV24gxCanonicalRequest, "(?i)%(?:\\d[a-z]|[a-z]\\d|[a-z]{2})");
            while ( AV50GXV5 <= AV49GXV4.Count )
            {
               AV40regexMatch = ((GeneXus.Utils.GxRegexMatch)AV49GXV4.Item(AV50GXV5));
               AV24gxCanonicalRequest = StringUtil.StringReplace( AV24gxCanonicalRequest, AV40regexMatch.Value, StringUtil.Upper( AV40regexMatch.Value));
               AV50GXV5 = (int)(AV50GXV5+1);
            }
            // Newlines are swapped for a literal marker so the canonical request fits in one JSON
            // log entry along with the prefix, signed headers and signature.
            AV34logProperties.Set("Cannonical_request", StringUtil.StringReplace( AV24gxCanonicalRequest, StringUtil.Chr( 10), "\\\\nn"));
            AV34logProperties.Set("Signed_headers", AV28gxSignedHeaders);
            // The signature is the HMAC of the canonical request under the derived signing key,
            // not under the raw secret.
            AV27gxSignature = AV8AlgHmacSha256CryptoHash.Compute( AV24gxCanonicalRequest, AV29gxSigningKey);
            AV34logProperties.Set("Signature", AV27gxSignature);
            AV33logMsg = AV34logProperties.ToJSonString();
            new GeneXus.AI.dravador.zcommon.debug.log(context ).execute( AV33logMsg, AV51Pgmname) ;
            // The header value extends the key prefix with the signed-header list and the
            // signature: version/apiKey/datestamp/expire/headers/signature.
            AV14BceAuthHeader = "%ver/%apiKey/%datestamp/%expire/%headerKeys/%signature";
            AV14BceAuthHeader = StringUtil.StringReplace( AV14BceAuthHeader, "%ver", AV15bceAuthVer);
            AV14BceAuthHeader = StringUtil.StringReplace( AV14BceAuthHeader, "%apiKey", AV12bceApiKey);
            AV14BceAuthHeader = StringUtil.StringReplace( AV14BceAuthHeader, "%datestamp", AV16bceDatestamp);
            AV14BceAuthHeader = StringUtil.StringReplace( AV14BceAuthHeader, "%expire", AV13bceAuthExpire);
            AV14BceAuthHeader = StringUtil.StringReplace( AV14BceAuthHeader, "%headerKeys", AV28gxSignedHeaders);
            AV14BceAuthHeader = StringUtil.StringReplace( AV14BceAuthHeader, "%signature", AV27gxSignature);
            // Overwrites any Authorization header that came with the request.
            AV30Headers.Set("Authorization", AV14BceAuthHeader);
            cleanup();
         }
      }

      /// <summary>
      /// Copies each key/value pair of AV38properties into a fresh DictItem list and sorts it by
      /// 'key'. The result replaces AV20dictCollection, and returnInSub is reset to false.
      /// </summary>
      protected void S111( )
      {
         /* 'SORTPROPERTIES' Routine */
         returnInSub = false;
         AV20dictCollection = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtDictItem>( context, "DictItem", "DravaDor");
         AV32item = AV38properties.GetFirst();
         while ( ! AV38properties.Eof() )
         {
            AV19dict = new GeneXus.AI.dravador.zcommon.SdtDictItem(context);
            AV19dict.gxTpr_Key = AV32item.Key;
            AV19dict.gxTpr_Value = AV32item.Value;
            AV20dictCollection.Add(AV19dict, 0);
            AV32item = AV38properties.GetNext();
         }
         AV20dictCollection.Sort("key");
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, then exits.
      /// </summary>
      public override void cleanup()
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives the working fields fresh empty values but leaves the apiKey, secretKey and request
      /// inputs as assigned. Because execute calls this after creating Messages and Headers, those
      /// two instances are replaced here.
      /// </summary>
      public override void initialize()
      {
         AV36Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV30Headers = new PrireNor( );
         AV34logProperties = new PrireNor( );
         AV15bceAuthVer = "";
         AV13bceAuthExpire = "";
         AV12bceApiKey = "";
         AV18bceSecretKey = "";
         AV11apis = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor");
         GXt_objcol_SdtAPI1 = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor");
         AV9api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         AV35message = new GeneXus.Utils.SdtMessages_Message(context);
         AV8AlgHmacSha256CryptoHash = new GXHashing();
         AV37parameters = new PrireNor();
         AV17bceHost = "";
         AV16bceDatestamp = "";
         GXt_char2 = "";
         AV44urlPath = "";
         AV32item = new GeneXus.Utils.GxKeyValuePair();
         AV43tmpUrlPath = "";
         AV39queryString = "";
         AV21gxAuthStringPrefix = "";
         AV29gxSigningKey = "";
         AV26gxHTTPRequestMethod = "";
         AV25gxCanonicalUri = "";
         AV38properties = new PrireNor();
         AV23gxCanonicalQueryString = "";
         AV20dictCollection = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtDictItem>( context, "DictItem", "DravaDor");
         AV19dict = new GeneXus.AI.dravador.zcommon.SdtDictItem(context);
         AV22gxCanonicalHeaders = "";
         AV28gxSignedHeaders = "";
         AV24gxCanonicalRequest = "";
         AV49GXV4 = new GxUnknownObjectCollection();
         AV40regexMatch = new GeneXus.Utils.GxRegexMatch();
         AV27gxSignature = "";
         AV33logMsg = "";
         AV51Pgmname = "";
         AV14BceAuthHeader = "";
         // Program name passed to the debug log as the source of the entry.
         AV51Pgmname = "DravaDor.zProvider.BDU.Core.Utils.BceAuthorizationHeader";
         /* GeneXus formulas. */
         AV51Pgmname = "DravaDor.zProvider.BDU.Core.Utils.BceAuthorizationHeader";
      }

      private int AV46GXV1 ;
      private int AV47GXV2 ;
      private int AV48GXV3 ;
      private int AV50GXV5 ;
      private string GXt_char2 ;
      private string AV51Pgmname ;
      private bool AV31isFound ;
      private bool returnInSub ;
      private string AV10apiKey ;
      private string AV42secretKey ;
      private string AV15bceAuthVer ;
      private string AV13bceAuthExpire ;
      private string AV12bceApiKey ;
      private string AV18bceSecretKey ;
      private string AV17bceHost ;
      private string AV16bceDatestamp ;
      private string AV44urlPath ;
      private string AV43tmpUrlPath ;
      private string AV39queryString ;
      private string AV21gxAuthStringPrefix ;
      private string AV29gxSigningKey ;
      private string AV26gxHTTPRequestMethod ;
      private string AV25gxCanonicalUri ;
      private string AV23gxCanonicalQueryString ;
      private string AV22gxCanonicalHeaders ;
      private string AV28gxSignedHeaders ;
      private string AV24gxCanonicalRequest ;
      private string AV27gxSignature ;
      private string AV33logMsg ;
      private string AV14BceAuthHeader ;
      /// <summary>
      /// A single hasher is reused for both HMAC steps; its algorithm is set once, before the key
      /// prefix is hashed.
      /// </summary>
      private GXHashing AV8AlgHmacSha256CryptoHash ;
      private PrireNor AV30Headers ;
      private PrireNor AV34logProperties ;
      private PrireNor AV37parameters ;
      private PrireNor AV38properties ;
      private GeneXus.Utils.GxKeyValuePair AV32item ;
      private GeneXus.Utils.GxRegexMatch AV40regexMatch ;
      private GxUnknownObjectCollection AV49GXV4 ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV41request ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV36Messages ;
      private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> AV11apis ;
      private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> GXt_objcol_SdtAPI1 ;
      private GeneXus.AI.dravador.zcommon.SdtAPI AV9api ;
      private GeneXus.Utils.SdtMessages_Message AV35message ;
      /// <summary>
      /// Output of S111, read by both canonical loops in ExecutePrivate.
      /// </summary>
      private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtDictItem> AV20dictCollection ;
      private GeneXus.AI.dravador.zcommon.SdtDictItem AV19dict ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private PrireNor aP4_Headers ;
   }

}
