/*
 * Builds the headers for a signed call. It finds the request's API among the declared ones,
 * resolves its URL and merges parameters. It then signs a string made from the HTTP verb, four
 * standard headers, the x-acs- headers and the canonical resource, and sets the result as the
 * Authorization header "acs accessKey:signature" next to the x-acs- and x-sdk- headers. The
 * subroutine S111 turns whatever AV31properties holds into a key-sorted list in
 * AV14dictCollection, so AV31properties must be set before each call. Errors come back in the
 * Messages output, and the string to sign and the signature are logged.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.AI.dravador.zprovider.ali.core.utils
{
   public class acsauthorizationheader : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its context, so cleanup closes its connections.
      /// </summary>
      public acsauthorizationheader( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: runs in the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public acsauthorizationheader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Seeds Messages and Headers, which initialize replaces again before ExecutePrivate. The
      /// outputs are whatever those fields hold at the end, including after an early return.
      /// </summary>
      public void execute( string aP0_accessKey ,
                           string aP1_secretKey ,
                           GeneXus.AI.dravador.zcommon.http.SdtRequest aP2_request ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out PrireNor aP4_Headers )
      {
         this.AV8accessKey = aP0_accessKey;
         this.AV35secretKey = aP1_secretKey;
         this.AV34request = aP2_request;
         this.AV28Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV21Headers = new PrireNor() ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV28Messages;
         aP4_Headers=this.AV21Headers;
      }

      /// <summary>
      /// Returns the headers as a value; the aP4_Headers field only takes the out argument.
      /// </summary>
      public PrireNor executeUdp( string aP0_accessKey ,
                                      string aP1_secretKey ,
                                      GeneXus.AI.dravador.zcommon.http.SdtRequest aP2_request ,
                                      out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_accessKey, aP1_secretKey, aP2_request, out aP3_Messages, out aP4_Headers);
         return AV21Headers ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( string aP0_accessKey ,
                                 string aP1_secretKey ,
                                 GeneXus.AI.dravador.zcommon.http.SdtRequest aP2_request ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out PrireNor aP4_Headers )
      {
         this.AV8accessKey = aP0_accessKey;
         this.AV35secretKey = aP1_secretKey;
         this.AV34request = aP2_request;
         this.AV28Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV21Headers = new PrireNor() ;
         SubmitImpl();
         aP3_Messages=this.AV28Messages;
         aP4_Headers=this.AV21Headers;
      }

      protected override void ExecutePrivate( )
      {
         AV26logProperties = new PrireNor();
         // Loads the declared APIs from the services procedure; the request's API must be among
         // them.
         GXt_objcol_SdtAPI1 = AV11apis;
         new GeneXus.AI.dravador.zprovider.ali.core.definition.services(context ).execute( out  GXt_objcol_SdtAPI1) ;
         AV11apis = GXt_objcol_SdtAPI1;
         AV22isFound = false;
         AV38GXV1 = 1;
         // Linear search over the 1-based collection for an entry whose Name equals the request's
         // Api and whose Catalog equals its Catalog. AV10api keeps the match after the break.
         while ( AV38GXV1 <= AV11apis.Count )
         {
            AV10api = ((GeneXus.AI.dravador.zcommon.SdtAPI)AV11apis.Item(AV38GXV1));
            if ( ( StringUtil.StrCmp(AV10api.gxTpr_Name, AV34request.gxTpr_Api) == 0 ) && ( StringUtil.StrCmp(AV10api.gxTpr_Catalog, AV34request.gxTpr_Catalog) == 0 ) )
            {
               AV22isFound = true;
               if (true) break;
            }
            AV38GXV1 = (int)(AV38GXV1+1);
         }
         // With no match, a GXAI5003 message with both placeholders filled is returned, and no
         // headers are built or signed.
         if ( ! AV22isFound )
         {
            AV27message = new GeneXus.Utils.SdtMessages_Message(context);
            AV27message.gxTpr_Type = 1;
            AV27message.gxTpr_Id = "GXAI5003";
            AV27message.gxTpr_Description = "The '%api' API not declared in '%cat' catalog";
            AV27message.gxTpr_Description = StringUtil.StringReplace( AV27message.gxTpr_Description, "%api", AV34request.gxTpr_Api);
            AV27message.gxTpr_Description = StringUtil.StringReplace( AV27message.gxTpr_Description, "%cat", AV34request.gxTpr_Catalog);
            AV28Messages.Add(AV27message, 0);
            cleanup();
            return  ;
         }
         // Parameters come from the request's JSON. RegionId is taken out for the region header
         // and the resource, and GXAI_SAVE_AS is dropped, so neither is signed as a parameter.
         AV30Parameters.FromJSonString(AV34request.gxTpr_Parameters, null);
         AV33regionId = AV30Parameters.Get("RegionId");
         AV30Parameters.Remove("RegionId");
         AV30Parameters.Remove("GXAI_SAVE_AS");
         AV37urlPath = AV10api.gxTpr_Calltemplate;
         // A call template is relative and is appended to the catalog's base URL. With no
         // template, the API's full URL is used as is. If the catalog has no base URL, the
         // template stands alone.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37urlPath)) )
         {
            AV37urlPath = AV10api.gxTpr_Fullurl;
         }
         else
         {
            new GeneXus.AI.dravador.zprovider.ali.core.definition.getbaseurl(context).execute( AV10api.gxTpr_Catalog, out  GXt_char2) ;
            AV12baseUrl = GXt_char2;
            AV37urlPath = AV12baseUrl+AV37urlPath;
         }
         AV37urlPath = GeneXus.Utils.GxRegex.Replace(AV37urlPath, "^https?:\\/\\/.*?(\\/.*)$", "$1");
         // The greedy pattern removes everything up to the last "?", so "/image/tag?x=1&y=2" gives
         // "x=1&y=2". Without any "?" the whole path remains, and its pieces fail the two-part
         // test below and are ignored.
         AV32queryString = GeneXus.Utils.GxRegex.Replace(AV37urlPath, ".*\\?", "");
         AV40GXV3 = 1;
         AV39GXV2 = GeneXus.Utils.GxRegex.Split(AV32queryString,"&");
         while ( AV40GXV3 <= AV39GXV2.Count )
         {
            AV29p = ((string)AV39GXV2.Item(AV40GXV3));
            AV24kv = GeneXus.Utils.GxRegex.Split(AV29p,"=");
            // Query pairs from the URL act only as defaults. A pair like x=1 is added only when
            // the caller gave no non-blank x, and pieces without exactly one "=" are skipped.
            if ( AV24kv.Count == 2 && String.IsNullOrEmpty(StringUtil.RTrim( AV30Parameters.Get(((string)AV24kv.Item(1))))) )
            {
               AV30Parameters.Set(((string)AV24kv.Item(1)), ((string)AV24kv.Item(2)));
            }
            AV40GXV3 = (int)(AV40GXV3+1);
         }
         // Removes the query from the path now that its pairs live in the parameters, so they
         // reappear only through the sorted parameters below.
         AV37urlPath = GeneXus.Utils.GxRegex.Replace(AV37urlPath, "^(.*)\\?.*$", "$1");
         // Caller headers are loaded first, then the fixed SDK and x-acs- headers are set over
         // them. The exception is x-sdk-invoke-type, which only defaults to common when the caller
         // gave none.
         AV21Headers.FromJSonString(AV34request.gxTpr_Headers, null);
         AV21Headers.Set("x-sdk-core-version", "2.12.0");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21Headers.Get("x-sdk-invoke-type"))) )
         {
            AV21Headers.Set("x-sdk-invoke-type", "common");
         }
         AV21Headers.Set("x-sdk-client", "python/2.0.0");
         AV21Headers.Set("x-acs-region-id", AV33regionId);
         AV21Headers.Set("x-acs-signature-method", "HMAC-SHA1");
         AV21Headers.Set("x-acs-signature-version", "1.0");
         // The nonce is a new GUID without hyphens, so each call signs a different string.
         AV21Headers.Set("x-acs-signature-nonce", StringUtil.Trim( StringUtil.StringReplace( System.Guid.NewGuid().ToString()
                                                                   , "-", "")));
         AV17gxHTTPVerb = AV10api.gxTpr_Httpmethod;
         // Adds Accept, Content-MD5, Content-Type and Date in that fixed order, each followed by a
         // newline even when absent, so a missing header still holds its place.
         AV19gxSignedHeaders = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Headers.Get("Accept"))) )
         {
            AV19gxSignedHeaders += AV21Headers.Get("Accept");
         }
         AV19gxSignedHeaders += StringUtil.Chr( 10);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Headers.Get("Content-MD5"))) )
         {
            AV19gxSignedHeaders += AV21Headers.Get("Content-MD5");
         }
         AV19gxSignedHeaders += StringUtil.Chr( 10);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Headers.Get("Content-Type"))) )
         {
            AV19gxSignedHeaders += AV21Headers.Get("Content-Type");
         }
         AV19gxSignedHeaders += StringUtil.Chr( 10);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Headers.Get("Date"))) )
         {
            AV19gxSignedHeaders += AV21Headers.Get("Date");
         }
         AV19gxSignedHeaders += StringUtil.Chr( 10);
         // Drops the last newline. With only Content-Type "application/json" set,
         // "\n\napplication/json\n\n" becomes "\n\napplication/json\n".
         AV19gxSignedHeaders = StringUtil.Substring( AV19gxSignedHeaders, 1, StringUtil.Len( AV19gxSignedHeaders)-1);
         AV15gxCanonicalizedHeaders = "";
         // S111 reads AV31properties, so it is pointed at the headers first; the result comes back
         // sorted by key.
         AV31properties = AV21Headers;
         /* Execute user subroutine: 'SORTDICT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV41GXV4 = 1;
         while ( AV41GXV4 <= AV14dictCollection.Count )
         {
            AV13dict = ((GeneXus.AI.dravador.zcommon.SdtDictItem)AV14dictCollection.Item(AV41GXV4));
            // Only keys beginning with x-acs- are used, each lower-cased and trimmed as a
            // "key:value" line in key order. The headers set above ensure at least four such
            // lines.
            if ( StringUtil.StartsWith( AV13dict.gxTpr_Key, "x-acs-") )
            {
               AV15gxCanonicalizedHeaders = AV15gxCanonicalizedHeaders + StringUtil.Trim( StringUtil.Lower( AV13dict.gxTpr_Key)) + ":" + StringUtil.Trim( AV13dict.gxTpr_Value) + StringUtil.Chr( 10);
            }
            AV41GXV4 = (int)(AV41GXV4+1);
         }
         // Drops the trailing newline of the last line.
         AV15gxCanonicalizedHeaders = StringUtil.Substring( AV15gxCanonicalizedHeaders, 1, StringUtil.Len( AV15gxCanonicalizedHeaders)-1);
         AV16gxCanonicalizedResource = AV37urlPath;
         // Second S111 pass, now over the parameters, so they are used in key order for the
         // resource.
         AV31properties = AV30Parameters;
         /* Execute user subroutine: 'SORTDICT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // The "?" is added only when parameters remain. It is taken off again below if every
         // parameter was used to fill a path placeholder.
         if ( AV14dictCollection.Count > 0 )
         {
            AV16gxCanonicalizedResource += "?";
         }
         AV42GXV5 = 1;
         while ( AV42GXV5 <= AV14dictCollection.Count )
         {
            AV13dict = ((GeneXus.AI.dravador.zcommon.SdtDictItem)AV14dictCollection.Item(AV42GXV5));
            // A parameter whose key appears as "%key" in the resource fills that placeholder with
            // its raw value. Any other parameter is URL-encoded and appended as key=value&. For
            // example, path "/a/%Id" with Id=7 and Lang=en gives "/a/7?Lang=en&" before trimming.
            if ( StringUtil.StringSearch( AV16gxCanonicalizedResource, "%"+AV13dict.gxTpr_Key, 1) > 0 )
            {
               AV16gxCanonicalizedResource = StringUtil.StringReplace( AV16gxCanonicalizedResource, "%"+AV13dict.gxTpr_Key, AV13dict.gxTpr_Value);
            }
            else
            {
               AV13dict.gxTpr_Key = GXUtil.UrlEncode( AV13dict.gxTpr_Key);
               AV13dict.gxTpr_Value = GXUtil.UrlEncode( AV13dict.gxTpr_Value);
               AV16gxCanonicalizedResource = AV16gxCanonicalizedResource + AV13dict.gxTpr_Key + "=" + AV13dict.gxTpr_Value + "&";
            }
            AV42GXV5 = (int)(AV42GXV5+1);
         }
         // Removes a dangling "?" or "&", so the example ends as "/a/7?Lang=en".
         AV16gxCanonicalizedResource = GeneXus.Utils.GxRegex.Replace(AV16gxCanonicalizedResource, "\\?$", "");
         AV16gxCanonicalizedResource = GeneXus.Utils.GxRegex.Replace(AV16gxCanonicalizedResource, "&$", "");
         // Fills region placeholders that survived as "%25RegionId", the form "%RegionId" takes
         // when a value holding it is URL-encoded.
         AV16gxCanonicalizedResource = StringUtil.StringReplace( AV16gxCanonicalizedResource, "%25RegionId", AV33regionId);
         AV16gxCanonicalizedResource = StringUtil.Substring( AV16gxCanonicalizedResource, 1, StringUtil.Len( AV16gxCanonicalizedResource));
         // The string to sign is the verb, the standard header block, the x-acs- lines and the
         // resource, joined by newlines.
         AV20gxStringToSing = AV17gxHTTPVerb + StringUtil.Chr( 10);
         AV20gxStringToSing = AV20gxStringToSing + AV19gxSignedHeaders + StringUtil.Chr( 10);
         AV20gxStringToSing = AV20gxStringToSing + AV15gxCanonicalizedHeaders + StringUtil.Chr( 10);
         AV20gxStringToSing = AV20gxStringToSing + AV16gxCanonicalizedResource;
         // The logged copy has its newlines replaced by an escape text; the signed string keeps
         // them.
         AV26logProperties.Set("StringToSign", StringUtil.StringReplace( AV20gxStringToSing, StringUtil.Chr( 10), "\\\\nn"));
         // The secret key goes in first and the string to sign second, which is the order
         // signdigest receives them in for the HMACSHA1 call.
         AV36sortedValues.Add(AV35secretKey, 0);
         AV36sortedValues.Add(AV20gxStringToSing, 0);
         new GeneXus.AI.dravador.zcommon.sign.signdigest(context).execute( AV36sortedValues, "HMACSHA1", false, out  AV28Messages, out  GXt_char2) ;
         AV18gxSignature = GXt_char2;
         // AV28Messages now holds what signdigest returned, and any message stops here without
         // setting an Authorization header.
         if ( AV28Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV18gxSignature = StringUtil.Trim( AV18gxSignature);
         AV26logProperties.Set("Signature", AV18gxSignature);
         // Authorization is "acs " followed by the access key, a colon and the trimmed signature.
         AV9AliAuthHeader = "acs %accessKey:%signature";
         AV9AliAuthHeader = StringUtil.StringReplace( AV9AliAuthHeader, "%accessKey", AV8accessKey);
         AV9AliAuthHeader = StringUtil.StringReplace( AV9AliAuthHeader, "%signature", AV18gxSignature);
         AV21Headers.Set("Authorization", AV9AliAuthHeader);
         AV25logMsg = AV26logProperties.ToJSonString();
         // Logs the string to sign and the signature as JSON under this procedure's name.
         new GeneXus.AI.dravador.zcommon.debug.log(context).execute(  AV25logMsg,  AV43Pgmname) ;
         cleanup();
      }

      /// <summary>
      /// Copies every key and value of AV31properties into a fresh DictItem list sorted on key.
      /// Callers read the result from AV14dictCollection, which each call replaces.
      /// </summary>
      protected void S111( )
      {
         /* 'SORTDICT' Routine */
         returnInSub = false;
         AV14dictCollection = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtDictItem>( context, "DictItem", "DravaDor");
         AV23item = AV31properties.GetFirst();
         while ( ! AV31properties.Eof() )
         {
            AV13dict = new GeneXus.AI.dravador.zcommon.SdtDictItem(context);
            AV13dict.gxTpr_Key = AV23item.Key;
            AV13dict.gxTpr_Value = AV23item.Value;
            AV14dictCollection.Add(AV13dict, 0);
            AV23item = AV31properties.GetNext();
         }
         AV14dictCollection.Sort("key");
      }

      /// <summary>
      /// Closes connections only when this instance owns its context.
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

      public override void initialize( )
      {
         AV28Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV21Headers = new PrireNor();
         AV26logProperties = new PrireNor();
         AV11apis = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor");
         GXt_objcol_SdtAPI1 = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor");
         AV10api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         AV27message = new GeneXus.Utils.SdtMessages_Message(context);
         AV30Parameters = new PrireNor();
         AV33regionId = "";
         AV37urlPath = "";
         AV12baseUrl = "";
         AV32queryString = "";
         AV39GXV2 = new GxSimpleCollection<string>();
         AV29p = "";
         AV24kv = new GxSimpleCollection<string>();
         AV17gxHTTPVerb = "";
         AV19gxSignedHeaders = "";
         AV15gxCanonicalizedHeaders = "";
         AV31properties = new PrireNor();
         AV14dictCollection = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtDictItem>( context, "DictItem", "DravaDor");
         AV13dict = new GeneXus.AI.dravador.zcommon.SdtDictItem(context);
         AV16gxCanonicalizedResource = "";
         AV20gxStringToSing = "";
         AV36sortedValues = new GxSimpleCollection<string>();
         AV18gxSignature = "";
         GXt_char2 = "";
         AV9AliAuthHeader = "";
         AV25logMsg = "";
         AV43Pgmname = "";
         AV23item = new GxKeyValuePair();
         // Program name used as the source of the log entry.
         AV43Pgmname = "DravaDor.zProvider.ALI.Core.Utils.AcsAuthorizationHeader";
         /* GeneXus formulas. */
         AV43Pgmname = "DravaDor.zProvider.ALI.Core.Utils.AcsAuthorizationHeader";
      }

      private int AV38GXV1 ;
      private int AV40GXV3 ;
      private int AV41GXV4 ;
      private int AV42GXV5 ;
      private string GXt_char2 ;
      private string AV43Pgmname ;
      private bool AV22isFound ;
      private bool returnInSub ;
      private string AV8accessKey ;
      private string AV35secretKey ;
      private string AV33regionId ;
      private string AV37urlPath ;
      private string AV12baseUrl ;
      private string AV32queryString ;
      private string AV29p ;
      private string AV17gxHTTPVerb ;
      private string AV19gxSignedHeaders ;
      private string AV15gxCanonicalizedHeaders ;
      private string AV16gxCanonicalizedResource ;
      private string AV20gxStringToSing ;
      private string AV18gxSignature ;
      private string AV9AliAuthHeader ;
      private string AV25logMsg ;
      private PrireNor AV21Headers ;
      private PrireNor AV26logProperties ;
      private PrireNor AV30Parameters ;
      private PrireNor AV31properties ;
      private GxKeyValuePair AV23item ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV34request ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV28Messages ;
      private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> AV11apis ;
      private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> GXt_objcol_SdtAPI1 ;
      private GeneXus.AI.dravador.zcommon.SdtAPI AV10api ;
      private GeneXus.Utils.SdtMessages_Message AV27message ;
      private GxSimpleCollection<string> AV39GXV2 ;
      private GxSimpleCollection<string> AV24kv ;
      private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtDictItem> AV14dictCollection ;
      private GeneXus.AI.dravador.zcommon.SdtDictItem AV13dict ;
      private GxSimpleCollection<string> AV36sortedValues ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private PrireNor aP4_Headers ;
   }

}
