/*
 * Builds an AWS Signature Version 4 Authorization header value for a request described by an
 * SdtRequest. The execute entry copies the keys, region and request into fields, resets everything
 * else in initialize, then runs ExecutePrivate. ExecutePrivate looks the request's API up in the
 * declared list, assembles the canonical request and the string to sign, and hands the
 * key-derivation values to signdigest. S111 turns whatever name/value set sits in AV46properties
 * into AV20dictCollection sorted by key, so AV46properties must be set before each call. On any
 * failure the header stays empty and the reasons come back in AV44Messages.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Drawing;
using System.Xml.Serialization;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.http;
using GeneXus.AI.dravador.zcommon.debug;
using GeneXus.AI.dravador.zprovider.aws.core.definition;
using GeneXus.AI.dravador.zcommon.sign;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils
{
	/// <summary>
	/// Every intermediate of a signing run lives in a field, so S111 and ExecutePrivate pass data
	/// through AV46properties, AV19dict and AV20dictCollection rather than through parameters.
	/// </summary>
	public class awsauthorizationheader : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and marks the procedure as main,
		/// which makes cleanup close that context's connections.
		/// </summary>
		public awsauthorizationheader( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

      /// <summary>
      /// Used when called from another procedure: it shares the caller's context and leaves IsMain
      /// false, so cleanup does not close the caller's connections.
      /// </summary>
      public awsauthorizationheader(IGxContext context)
      {
         this.context = context;
         IsMain = false;
      }

		/// <summary>
		/// On success aP5 holds the header and aP4 is empty; when the API is missing or signing
		/// fails, aP5 stays empty and aP4 carries the messages.
		/// </summary>
		public void execute( string aP0_publicKey ,
							 string aP1_SecretKey ,
							 string aP2_Region ,
							 SdtRequest aP3_Request ,
							 out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
							 out string aP5_AwsAuthHeader )
		{
			this.AV47publicKey = aP0_publicKey;
			this.AV50SecretKey = aP1_SecretKey;
			this.AV48Region = aP2_Region;
			this.AV49Request = aP3_Request;
			this.AV44Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV12AwsAuthHeader = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV44Messages;
			aP5_AwsAuthHeader=this.AV12AwsAuthHeader;
		}

		/// <summary>
		/// Function-style wrapper that runs execute and returns the header, handing messages back
		/// through the out parameter.
		/// </summary>
		public string executeUdp( string aP0_publicKey ,
								  string aP1_SecretKey ,
								  string aP2_Region ,
								  SdtRequest aP3_Request ,
								  out GXBaseCollection<SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_publicKey, aP1_SecretKey, aP2_Region, aP3_Request, out aP4_Messages, out aP5_AwsAuthHeader);
			return AV12AwsAuthHeader ;
		}

		/// <summary>
		/// Takes the same inputs as execute but runs through SubmitImpl, and it does not make the
		/// explicit initialize call that execute makes.
		/// </summary>
		public void executeSubmit( string aP0_publicKey ,
								   string aP1_SecretKey ,
								   string aP2_Region ,
								   SdtRequest aP3_Request ,
								   out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
								   out string aP5_AwsAuthHeader )
		{
			this.AV47publicKey = aP0_publicKey;
			this.AV50SecretKey = aP1_SecretKey;
			this.AV48Region = aP2_Region;
			this.AV49Request = aP3_Request;
			this.AV44Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV12AwsAuthHeader = "" ;
			SubmitImpl();
			aP4_Messages=this.AV44Messages;
			aP5_AwsAuthHeader=this.AV12AwsAuthHeader;
		}

		protected override void ExecutePrivate( )
		{
			AV42logProperties = new GeneXus.Utils.PrireNor();

			// These are the SigV4 credential-scope terminator and key prefix; initialize blanks
			// them, so they must be set here on every run.
			AV13awsAuthVer = "aws4_request";
			AV14awsAuthVerShort = "AWS4";
			new dummycalls(context ).execute();
			GXt_objcol_SdtAPI1 = AV11apis;
			// services fills the list of declared APIs that the request has to match.
			new services(context ).execute( out  GXt_objcol_SdtAPI1) ;
			AV11apis = GXt_objcol_SdtAPI1;
			AV36isFound = false;
			AV55GXV1 = 1;
			// Linear search on both name and catalog; the first match stays in AV10api and later
			// supplies the call template, the full URL and the HTTP method.
			while ( AV55GXV1 <= AV11apis.Count )
			{
				AV10api = ((SdtAPI)AV11apis.Item(AV55GXV1));
				if ( ( StringUtil.StrCmp(AV10api.gxTpr_Name, AV49Request.gxTpr_Api) == 0 ) && ( StringUtil.StrCmp(AV10api.gxTpr_Catalog, AV49Request.gxTpr_Catalog) == 0 ) )
				{
					AV36isFound = true;
					if (true) break;
				}
				AV55GXV1 = (int)(AV55GXV1+1);
			}
			// An undeclared API is reported as error GXAI5003 with %api and %cat filled from the
			// request, and the run stops before any signing.
			if ( ! AV36isFound )
			{
				AV43message = new GeneXus.Utils.SdtMessages_Message(context);
				AV43message.gxTpr_Type = 1;
				AV43message.gxTpr_Id = "GXAI5003";
				AV43message.gxTpr_Description = context.GetMessage( "The \'%api\' API not declared in \'%cat\' catalog", "");
				AV43message.gxTpr_Description = StringUtil.StringReplace( AV43message.gxTpr_Description, "%api", AV49Request.gxTpr_Api);
				AV43message.gxTpr_Description = StringUtil.StringReplace( AV43message.gxTpr_Description, "%cat", AV49Request.gxTpr_Catalog);
				AV44Messages.Add(AV43message, 0);
				cleanup();
				return  ;
			}
			AV8AlgHashSha256CryptoHash.Algorithm = "SHA256";
			AV9AlgHMacSha256CryptoHash.Algorithm = "HMACSHA256";
			AV39kPublic = AV47publicKey;
			AV40kSecret = AV50SecretKey;
			// Parameters and headers arrive as JSON strings and are parsed into name/value sets.
			AV45Parameters.FromJSonString(AV49Request.gxTpr_Parameters, null);
			AV35Headers.FromJSonString(AV49Request.gxTpr_Headers, null);
			AV52timestamp = AV35Headers.Get("X-Amz-Date");
			// The date stamp is the first eight digits of a compact X-Amz-Date, so
			// YYYYMMDDTHHMMSSZ becomes YYYYMMDD; a value of any other shape is left unchanged by
			// the regex and goes into the scope as it is.
			AV18datestamp = GxRegex.Replace( AV52timestamp, "^(\\d{8})T\\d{6}Z$", "$1");
			// The path is the call template with any query string cut off; if the template is
			// blank, it is taken from the full URL between the host and the '?'.
			AV51serviceUri = GxRegex.Replace( AV10api.gxTpr_Calltemplate, "\\?.*$", "");
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV51serviceUri), "") == 0 )
			{
				AV51serviceUri = GxRegex.Replace( AV10api.gxTpr_Fullurl, "^https?:\\/\\/.*?(\\/.*)\\?.*$", "$1");
			}
			AV15awsDate = AV18datestamp;
			AV16awsRegion = AV48Region;
			// The lower-cased catalog name is the service in the credential scope, so Translate
			// gives translate.
			AV17awsService = StringUtil.Lower( AV49Request.gxTpr_Catalog);
			// These parameters are dropped before signing so that they do not appear in the
			// canonical query string.
			AV45Parameters.Remove("region");
			AV45Parameters.Remove("Authorization");
			AV45Parameters.Remove("GXAI_SAVE_AS");
			AV29gxHTTPRequestMethod = AV10api.gxTpr_Httpmethod;
			// An empty path is signed as '/'.
			AV25gxCanonicalURI = (string.IsNullOrEmpty(StringUtil.RTrim( AV51serviceUri)) ? "/" : AV51serviceUri);
			AV46properties = AV45Parameters;
			/* Execute user subroutine: 'SORT' */
			S111( ) ;
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			AV23gxCanonicalQueryString = "";
			AV56GXV2 = 1;
			// Each sorted pair is URL-encoded in place and joined with '&'; for example b=2 and
			// a=1 give a=1&b=2&, and the next line trims the trailing '&'.
			while ( AV56GXV2 <= AV20dictCollection.Count )
			{
				AV19dict = ((SdtDictItem)AV20dictCollection.Item(AV56GXV2));
				AV19dict.gxTpr_Key = GXUtil.UrlEncode( AV19dict.gxTpr_Key);
				AV19dict.gxTpr_Value = GXUtil.UrlEncode( AV19dict.gxTpr_Value);
				AV23gxCanonicalQueryString = AV23gxCanonicalQueryString + AV19dict.gxTpr_Key + "=" + AV19dict.gxTpr_Value + "&";
				AV56GXV2 = (int)(AV56GXV2+1);
			}
			AV23gxCanonicalQueryString = StringUtil.Substring( AV23gxCanonicalQueryString, 1, StringUtil.Len( AV23gxCanonicalQueryString)-1);
			// The same sort helper is reused on the headers by pointing AV46properties at them,
			// which replaces the sorted parameter collection.
			AV46properties = AV35Headers;
			/* Execute user subroutine: 'SORT' */
			S111( ) ;
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			AV22gxCanonicalHeaders = "";
			AV33gxSignedHeaders = "";
			AV57GXV3 = 1;
			// Each header becomes a lowercase, trimmed key, then ':' and the trimmed value, ending
			// in a newline, and its key joins the ';' list of signed headers; Host and X-Amz-Date
			// give host;x-amz-date once the trailing ';' is trimmed.
			while ( AV57GXV3 <= AV20dictCollection.Count )
			{
				AV19dict = ((SdtDictItem)AV20dictCollection.Item(AV57GXV3));
				AV19dict.gxTpr_Key = StringUtil.Trim( StringUtil.Lower( AV19dict.gxTpr_Key));
				AV19dict.gxTpr_Value = StringUtil.Trim( AV19dict.gxTpr_Value);
				AV22gxCanonicalHeaders = AV22gxCanonicalHeaders + AV19dict.gxTpr_Key + ":" + AV19dict.gxTpr_Value + StringUtil.Chr( (short)(10));
				AV33gxSignedHeaders = AV33gxSignedHeaders + AV19dict.gxTpr_Key + ";";
				AV57GXV3 = (int)(AV57GXV3+1);
			}
			AV33gxSignedHeaders = StringUtil.Substring( AV33gxSignedHeaders, 1, StringUtil.Len( AV33gxSignedHeaders)-1);
			AV31gxRequestPayload = AV49Request.gxTpr_Body;
			// The body is hashed with SHA-256 and lower-cased, which is the form SigV4 uses for
			// the payload hash.
			AV28gxHashedRequestPayload = AV8AlgHashSha256CryptoHash.Compute(AV31gxRequestPayload, "");
			AV28gxHashedRequestPayload = StringUtil.Lower( AV28gxHashedRequestPayload);
			// The canonical request is method, path, query, headers, signed-header list and
			// payload hash, one per line; the headers block already ends in its own newline, so a
			// blank line follows it.
			AV24gxCanonicalRequest = AV29gxHTTPRequestMethod + StringUtil.Chr( (short)(10));
			AV24gxCanonicalRequest = AV24gxCanonicalRequest + AV25gxCanonicalURI + StringUtil.Chr( (short)(10));
			AV24gxCanonicalRequest = AV24gxCanonicalRequest + AV23gxCanonicalQueryString + StringUtil.Chr( (short)(10));
			AV24gxCanonicalRequest = AV24gxCanonicalRequest + AV22gxCanonicalHeaders + StringUtil.Chr( (short)(10));
			AV24gxCanonicalRequest = AV24gxCanonicalRequest + AV33gxSignedHeaders + StringUtil.Chr( (short)(10));
			AV24gxCanonicalRequest = AV24gxCanonicalRequest + AV28gxHashedRequestPayload;
			// Newlines are replaced before logging so that the value fits in one JSON property.
			AV42logProperties.Set("Cannonical_request", StringUtil.StringReplace( AV24gxCanonicalRequest, StringUtil.Chr( (short)(10)), "\\\\nn"));
			AV21gxAlgorithm = "AWS4-HMAC-SHA256";
			AV30gxRequestDateTime = AV52timestamp;
			// The scope comes out as, for example, date/us-east-1/translate/aws4_request, and is
			// lower-cased as a whole.
			AV26gxCredentialScope = "%Date/%Region/%Service/%AuthVer";
			AV26gxCredentialScope = StringUtil.StringReplace( AV26gxCredentialScope, "%Date", AV15awsDate);
			AV26gxCredentialScope = StringUtil.StringReplace( AV26gxCredentialScope, "%Region", AV16awsRegion);
			AV26gxCredentialScope = StringUtil.StringReplace( AV26gxCredentialScope, "%Service", AV17awsService);
			AV26gxCredentialScope = StringUtil.StringReplace( AV26gxCredentialScope, "%AuthVer", AV13awsAuthVer);
			AV26gxCredentialScope = StringUtil.Lower( AV26gxCredentialScope);
			AV27gxHashedCanonicalRequest = AV8AlgHashSha256CryptoHash.Compute(AV24gxCanonicalRequest, "");
			AV27gxHashedCanonicalRequest = StringUtil.Lower( AV27gxHashedCanonicalRequest);
			// The string to sign is the algorithm, the X-Amz-Date timestamp, the scope and the
			// lowercase hash of the canonical request, separated by newlines.
			AV34gxStringToSigning = AV21gxAlgorithm + StringUtil.Chr( (short)(10));
			AV34gxStringToSigning = AV34gxStringToSigning + AV30gxRequestDateTime + StringUtil.Chr( (short)(10));
			AV34gxStringToSigning = AV34gxStringToSigning + AV26gxCredentialScope + StringUtil.Chr( (short)(10));
			AV34gxStringToSigning = AV34gxStringToSigning + AV27gxHashedCanonicalRequest;
			AV42logProperties.Set("String_to_sign", StringUtil.StringReplace( AV34gxStringToSigning, StringUtil.Chr( (short)(10)), "\\\\nn"));
			// signdigest receives the prefixed secret, then date, region, service and terminator,
			// and finally the string to sign, which is the order of SigV4 key derivation.
			AV38kAwsSecret = AV14awsAuthVerShort + AV40kSecret;
			AV54sortedValues.Add(AV38kAwsSecret, 0);
			AV54sortedValues.Add(AV15awsDate, 0);
			AV54sortedValues.Add(AV16awsRegion, 0);
			AV54sortedValues.Add(AV17awsService, 0);
			AV54sortedValues.Add(AV13awsAuthVer, 0);
			AV54sortedValues.Add(AV34gxStringToSigning, 0);
			GXt_char2 = AV32gxSignature;
			// signdigest's messages replace AV44Messages, and any message there marks the
			// signature as failed.
			new signdigest(context ).execute(  AV54sortedValues,  "HMACSHA256",  true, out  AV44Messages, out  GXt_char2) ;
			AV32gxSignature = GXt_char2;
			// The log records FAIL instead of the signature when signing reported messages.
			AV42logProperties.Set("Signature", (AV44Messages.Count > 0 ? context.GetMessage( "FAIL", "") : AV32gxSignature));
			AV41logMsg = AV42logProperties.ToJSonString();
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV41logMsg,  AV58Pgmname) ;
			if ( AV44Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The header takes the shape AWS4-HMAC-SHA256 Credential=<public key>/<scope>,
			// SignedHeaders=<list>, Signature=<signature>.
			AV12AwsAuthHeader = "AWS4-HMAC-SHA256 Credential=%PublicKey/%CredentialScope, SignedHeaders=%SignedHeaders, Signature=%Signature";
			AV12AwsAuthHeader = StringUtil.StringReplace( AV12AwsAuthHeader, "%PublicKey", AV39kPublic);
			AV12AwsAuthHeader = StringUtil.StringReplace( AV12AwsAuthHeader, "%CredentialScope", AV26gxCredentialScope);
			AV12AwsAuthHeader = StringUtil.StringReplace( AV12AwsAuthHeader, "%SignedHeaders", AV33gxSignedHeaders);
			AV12AwsAuthHeader = StringUtil.StringReplace( AV12AwsAuthHeader, "%Signature", AV32gxSignature);
			cleanup();
		}

		/// <summary>
		/// Copies each key/value pair of AV46properties into a fresh AV20dictCollection and sorts
		/// it by key; it only ever sets returnInSub to false, so the checks after each call never
		/// stop the run.
		/// </summary>
		protected void S111( )
		{
			/* 'SORT' Routine */
			returnInSub = false;
			AV20dictCollection = new GeneXus.Utils.GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtDictItem>( context, "DictItem", "DravaDor");
			AV37item = AV46properties.GetFirst();
			while ( ! AV46properties.Eof() )
			{
				AV19dict = new GeneXus.AI.dravador.zcommon.SdtDictItem(context);
				AV19dict.gxTpr_Key = AV37item.Key;
				AV19dict.gxTpr_Value = AV37item.Value;
				AV20dictCollection.Add(AV19dict, 0);
				AV37item = AV46properties.GetNext();
			}
			AV20dictCollection.Sort("key");
		}

		/// <summary>
		/// Runs on every exit path: it closes cursors, closes connections only for a standalone
		/// instance, then ends the procedure through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the fields to empty values so that a run starts without data from an earlier one;
		/// the program name set here is the source passed to the log call.
		/// </summary>
		public override void initialize( )
		{
			AV44Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV12AwsAuthHeader = "";
			AV42logProperties = new GeneXus.Utils.PrireNor();
			AV13awsAuthVer = "";
			AV14awsAuthVerShort = "";
			AV11apis = new GXBaseCollection<SdtAPI>( context, "API", "DravaDor");
			GXt_objcol_SdtAPI1 = new GXBaseCollection<SdtAPI>( context, "API", "DravaDor");
			AV10api = new SdtAPI(context);
			AV43message = new GeneXus.Utils.SdtMessages_Message(context);
			AV8AlgHashSha256CryptoHash = new GeneXus.Cryptography.GXHashing();
			AV9AlgHMacSha256CryptoHash = new GeneXus.Cryptography.GXHashing();
			AV39kPublic = "";
			AV40kSecret = "";
			AV45Parameters = new GeneXus.Utils.PrireNor();
			AV35Headers = new GeneXus.Utils.PrireNor();
			AV52timestamp = "";
			AV18datestamp = "";
			AV51serviceUri = "";
			AV15awsDate = "";
			AV16awsRegion = "";
			AV17awsService = "";
			AV29gxHTTPRequestMethod = "";
			AV25gxCanonicalURI = "";
			AV46properties = new GeneXus.Utils.PrireNor();
			AV23gxCanonicalQueryString = "";
			AV20dictCollection = new GXBaseCollection<SdtDictItem>( context, "DictItem", "DravaDor");
			AV19dict = new GeneXus.AI.dravador.zcommon.SdtDictItem(context);
			AV22gxCanonicalHeaders = "";
			AV33gxSignedHeaders = "";
			AV31gxRequestPayload = "";
			AV28gxHashedRequestPayload = "";
			AV24gxCanonicalRequest = "";
			AV21gxAlgorithm = "";
			AV30gxRequestDateTime = "";
			AV26gxCredentialScope = "";
			AV27gxHashedCanonicalRequest = "";
			AV34gxStringToSigning = "";
			AV38kAwsSecret = "";
			AV54sortedValues = new GxSimpleCollection<string>();
			AV32gxSignature = "";
			GXt_char2 = "";
			AV41logMsg = "";
			AV58Pgmname = "";
			AV37item = new GeneXus.Utils.GxKeyValuePair();
			AV58Pgmname = "DravaDor.zProvider.AWS.Core.Utils.AwsAuthorizationHeader";
			/* GeneXus formulas. */
			AV58Pgmname = "DravaDor.zProvider.AWS.Core.Utils.AwsAuthorizationHeader";
		}

		private int AV55GXV1 ;
		private int AV56GXV2 ;
		private int AV57GXV3 ;
		private string GXt_char2 ;
		private string AV58Pgmname ;
		private bool AV36isFound ;
		private bool returnInSub ;
		private string AV31gxRequestPayload ;
		private string AV41logMsg ;
		private string AV47publicKey ;
		private string AV50SecretKey ;
		private string AV48Region ;
		private string AV12AwsAuthHeader ;
		private string AV13awsAuthVer ;
		private string AV14awsAuthVerShort ;
		private string AV39kPublic ;
		private string AV40kSecret ;
		private string AV52timestamp ;
		private string AV18datestamp ;
		private string AV51serviceUri ;
		private string AV15awsDate ;
		private string AV16awsRegion ;
		private string AV17awsService ;
		private string AV29gxHTTPRequestMethod ;
		private string AV25gxCanonicalURI ;
		private string AV23gxCanonicalQueryString ;
		private string AV22gxCanonicalHeaders ;
		private string AV33gxSignedHeaders ;
		private string AV28gxHashedRequestPayload ;
		private string AV24gxCanonicalRequest ;
		private string AV21gxAlgorithm ;
		private string AV30gxRequestDateTime ;
		private string AV26gxCredentialScope ;
		private string AV27gxHashedCanonicalRequest ;
		private string AV34gxStringToSigning ;
		private string AV38kAwsSecret ;
		private string AV32gxSignature ;
		/// <summary>
		/// Set to SHA256 in ExecutePrivate and used for both the payload hash and the
		/// canonical-request hash.
		/// </summary>
		private GXHashing AV8AlgHashSha256CryptoHash ;
		private GXHashing AV9AlgHMacSha256CryptoHash ;
		private GeneXus.Utils.PrireNor AV42logProperties ;
		private GeneXus.Utils.PrireNor AV45Parameters ;
		private GeneXus.Utils.PrireNor AV35Headers ;
		private GeneXus.Utils.PrireNor AV46properties ;
		private GeneXus.Utils.GxKeyValuePair AV37item ;
		private SdtRequest AV49Request ;
		private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
		private GXBaseCollection<SdtMessages_Message> AV44Messages ;
		private GXBaseCollection<SdtAPI> AV11apis ;
		private GXBaseCollection<SdtAPI> GXt_objcol_SdtAPI1 ;
		private SdtAPI AV10api ;
		private GeneXus.Utils.SdtMessages_Message AV43message ;
		private GXBaseCollection<SdtDictItem> AV20dictCollection ;
		private GeneXus.AI.dravador.zcommon.SdtDictItem AV19dict ;
		/// <summary>
		/// Ordered inputs for signdigest; initialize creates it empty and ExecutePrivate fills it
		/// once per run.
		/// </summary>
		private GxSimpleCollection<string> AV54sortedValues ;
		private string aP5_AwsAuthHeader ;
	}

}
