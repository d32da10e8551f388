/*
 * Builds a signed Authorization header for a request to one of the APIs returned by the services
 * definition procedure. The request's Api and Catalog pick one API entry, and its call template or
 * full URL is cut down to a path. Query values from that path are merged into the request's JSON
 * parameters, which S111 turns into a list sorted by key. ExecutePrivate then joins the HTTP
 * method, four header values and the path with its parameters into a string to sign, has
 * signdigest compute a signature with the secret key, and writes 'Dataplus accessKey:signature'
 * into the request's headers. Problems come back in the message collection, and then no
 * Authorization header is set.
 */
namespace GeneXus.AI.dravador.zprovider.ali.core.utils
{
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Cryptography;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Metadata;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System;
	using System.Data;

	public class dataplusauthorizationheader : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs as its own program: it creates a fresh context, and IsMain
		/// makes cleanup close that context's connections.
		/// </summary>
		public dataplusauthorizationheader( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when called from another procedure: the caller's context is shared, and IsMain
		/// stays false so cleanup leaves its connections open.
		/// </summary>
		public dataplusauthorizationheader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The outputs are bound after ExecutePrivate returns, so an early stop still hands back
		/// the messages gathered so far and the headers as they stood.
		/// </summary>
		public void execute( string aP0_accessKey ,
							 string aP1_secretKey ,
							 GeneXus.AI.dravador.zcommon.http.SdtRequest aP2_request ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out PrireNor aP4_Headers )
		{
			this.AV8accessKey = aP0_accessKey;
			this.AV34secretKey = aP1_secretKey;
			this.AV33request = aP2_request;
			this.AV27Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV20Headers = new PrireNor( ) ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV27Messages;
			aP4_Headers=this.AV20Headers;
		}

		/// <summary>
		/// Function form: the headers become the return value and only the messages stay an out
		/// parameter.
		/// </summary>
		public PrireNor executeUdp( string aP0_accessKey ,
										string aP1_secretKey ,
										GeneXus.AI.dravador.zcommon.http.SdtRequest aP2_request ,
										out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_accessKey, aP1_secretKey, aP2_request, out aP3_Messages, out aP4_Headers);
			return AV20Headers ;
		}

		/// <summary>
		/// Unlike execute, this form does not call initialize before SubmitImpl.
		/// </summary>
		public void executeSubmit( string aP0_accessKey ,
								   string aP1_secretKey ,
								   GeneXus.AI.dravador.zcommon.http.SdtRequest aP2_request ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out PrireNor aP4_Headers )
		{
			this.AV8accessKey = aP0_accessKey;
			this.AV34secretKey = aP1_secretKey;
			this.AV33request = aP2_request;
			this.AV27Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV20Headers = new PrireNor( ) ;
			SubmitImpl();
			aP3_Messages=this.AV27Messages;
			aP4_Headers=this.AV20Headers;
		}

		protected override void ExecutePrivate( )
		{
			AV25logProperties = new PrireNor();
			// Loads every API definition; the loop below takes the first entry whose Name equals
			// the request's Api and whose Catalog equals its Catalog, counting from index 1.
			GXt_objcol_SdtAPI1 = AV11apis;
			new GeneXus.AI.dravador.zprovider.ali.core.definition.services(context ).execute( out  GXt_objcol_SdtAPI1) ;
			AV11apis = GXt_objcol_SdtAPI1;
			AV21isFound = false;
			AV37GXV1 = 1;
			while ( AV37GXV1 <= AV11apis.Count )
			{
				AV10api = ((GeneXus.AI.dravador.zcommon.SdtAPI)AV11apis.Item(AV37GXV1));
				if ( ( StringUtil.StrCmp(AV10api.gxTpr_Name, AV33request.gxTpr_Api) == 0 ) && ( StringUtil.StrCmp(AV10api.gxTpr_Catalog, AV33request.gxTpr_Catalog) == 0 ) )
				{
					AV21isFound = true;
					if (true) break;
				}
				AV37GXV1 = (int)(AV37GXV1+1);
			}
			// An unknown API and catalog pair ends the run with error GXAI5003, with both names
			// put into the text, and leaves Headers without an Authorization entry.
			if ( ! AV21isFound )
			{
				AV26message = new GeneXus.Utils.SdtMessages_Message(context);
				AV26message.gxTpr_Type = 1;
				AV26message.gxTpr_Id = "GXAI5003";
				AV26message.gxTpr_Description = "The '%api' API not declared in '%cat' catalog";
				AV26message.gxTpr_Description = StringUtil.StringReplace( AV26message.gxTpr_Description, "%api", AV33request.gxTpr_Api);
				AV26message.gxTpr_Description = StringUtil.StringReplace( AV26message.gxTpr_Description, "%cat", AV33request.gxTpr_Catalog);
				AV27Messages.Add(AV26message, 0);
				cleanup();
				return  ;
			}
			// RegionId is taken out of the parameters, so it is not part of the signed resource.
			AV29Parameters.FromJSonString(AV33request.gxTpr_Parameters, null);
			AV32regionId = AV29Parameters.Get("RegionId");
			AV29Parameters.Remove("RegionId");
			// A call template is relative, so the catalog's base URL from getbaseurl goes in front
			// of it; with no template the API's full URL is used as is.
			AV36urlPath = AV10api.gxTpr_Calltemplate;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36urlPath)) )
			{
				AV36urlPath = AV10api.gxTpr_Fullurl;
			}
			else
			{
				GXt_char2 = AV12baseUrl;
				new GeneXus.AI.dravador.zprovider.ali.core.definition.getbaseurl(context ).execute( AV10api.gxTpr_Catalog, out  GXt_char2) ;
				AV12baseUrl = GXt_char2;
				AV36urlPath = AV12baseUrl+AV36urlPath;
			}
			AV36urlPath = GxRegex.Replace( AV36urlPath, "^https?:\\/\\/.*?(\\/.*)$", "$1");
			// The greedy match removes everything up to the last '?', so /v1/run?a=1&b=2 yields
			// a=1&b=2; with no '?' the whole path remains, and pieces without exactly one '=' are
			// skipped below.
			AV31queryString = GxRegex.Replace( AV36urlPath, ".*\\?", "");
			AV39GXV3 = 1;
			AV38GXV2 = GxRegex.Split( AV31queryString, "&");
			while ( AV39GXV3 <= AV38GXV2.Count )
			{
				AV28p = AV38GXV2.GetString(AV39GXV3);
				AV23kv = GxRegex.Split( AV28p, "=");
				// A query value is added only when the parameters hold no non-blank value under
				// that key, so values sent in the request's parameters win over ones in the URL.
				if ( ( AV23kv.Count == 2 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV29Parameters.Get(AV23kv.GetString(1)))) )
				{
					AV29Parameters.Set(AV23kv.GetString(1), AV23kv.GetString(2));
				}
				AV39GXV3 = (int)(AV39GXV3+1);
			}
			// The path without its query string becomes the start of the canonical resource.
			AV36urlPath = GxRegex.Replace( AV36urlPath, "^(.*)\\?.*$", "$1");
			AV20Headers.FromJSonString(AV33request.gxTpr_Headers, null);
			AV16gxHTTPVerb = AV10api.gxTpr_Httpmethod;
			// Accept, Content-MD5, Content-Type and Date each add their value, or nothing if
			// absent, followed by a newline, so the four slots keep fixed positions.
			AV18gxSignedHeaders = "";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Headers.Get("Accept"))) )
			{
				AV18gxSignedHeaders += AV20Headers.Get("Accept");
			}
			AV18gxSignedHeaders += StringUtil.Chr( 10);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Headers.Get("Content-MD5"))) )
			{
				AV18gxSignedHeaders += AV20Headers.Get("Content-MD5");
			}
			AV18gxSignedHeaders += StringUtil.Chr( 10);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Headers.Get("Content-Type"))) )
			{
				AV18gxSignedHeaders += AV20Headers.Get("Content-Type");
			}
			AV18gxSignedHeaders += StringUtil.Chr( 10);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Headers.Get("Date"))) )
			{
				AV18gxSignedHeaders += AV20Headers.Get("Date");
			}
			AV18gxSignedHeaders += StringUtil.Chr( 10);
			// Drops the final newline: with only Date set to D the result is three newlines then
			// D, and with no headers it is three newlines.
			AV18gxSignedHeaders = StringUtil.Substring( AV18gxSignedHeaders, 1, StringUtil.Len( AV18gxSignedHeaders)-1);
			AV15gxCanonicalizedResource = AV36urlPath;
			AV30properties = AV29Parameters;
			// S111 fills AV14dictCollection with the parameters sorted by key, which fixes the
			// order in which they are signed.
			S111( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Parameters follow the path after a '?'; a lone trailing '?' is removed again after
			// the loop.
			if ( AV14dictCollection.Count > 0 )
			{
				AV15gxCanonicalizedResource += "?";
			}
			AV40GXV4 = 1;
			while ( AV40GXV4 <= AV14dictCollection.Count )
			{
				AV13dict = ((GeneXus.AI.dravador.zcommon.SdtDictItem)AV14dictCollection.Item(AV40GXV4));
				// A parameter whose key appears in the path as %key fills that placeholder with
				// its raw value and is not added as a query pair; the others are URL-encoded and
				// appended as key=value&. Example: path /items/%id with id=7 and q=x gives
				// /items/7?q=x&.
				if ( StringUtil.StringSearch( AV15gxCanonicalizedResource, "%"+AV13dict.gxTpr_Key, 1) > 0 )
				{
					AV15gxCanonicalizedResource = StringUtil.StringReplace( AV15gxCanonicalizedResource, "%"+AV13dict.gxTpr_Key, AV13dict.gxTpr_Value);
				}
				else
				{
					AV13dict.gxTpr_Key = GXUtil.UrlEncode( AV13dict.gxTpr_Key);
					AV13dict.gxTpr_Value = GXUtil.UrlEncode( AV13dict.gxTpr_Value);
					AV15gxCanonicalizedResource = AV15gxCanonicalizedResource+AV13dict.gxTpr_Key+"="+AV13dict.gxTpr_Value+"&";
				}
				AV40GXV4 = (int)(AV40GXV4+1);
			}
			// Removes the '?' left when every parameter was used as a placeholder, so /items/7?
			// becomes /items/7.
			AV15gxCanonicalizedResource = GxRegex.Replace( AV15gxCanonicalizedResource, "\\?$", "");
			AV15gxCanonicalizedResource = StringUtil.Substring( AV15gxCanonicalizedResource, 1, StringUtil.Len( AV15gxCanonicalizedResource));
			// The string to sign is the method, a newline, the header block, a newline and the
			// resource; GET with no headers and resource /r gives GET, five newlines, then /r.
			AV19gxStringToSing = AV16gxHTTPVerb + StringUtil.Chr( 10) + AV18gxSignedHeaders + StringUtil.Chr( 10);
			AV19gxStringToSing += AV15gxCanonicalizedResource;
			// In the logged copy each newline is replaced by a text marker, so the value stays on
			// one line.
			AV25logProperties.Set("StringToSign", StringUtil.StringReplace( AV19gxStringToSing, StringUtil.Chr( 10), "\\\\nn"));
			// The secret key goes first and the string to sign second, and in this order they are
			// passed to signdigest with the algorithm name HMACSHA1.
			AV35sortedValues.Add(AV34secretKey, 0);
			AV35sortedValues.Add(AV19gxStringToSing, 0);
			GXt_char2 = AV17gxSignature;
			// signdigest replaces AV27Messages with its own collection; any message in it ends the
			// run without an Authorization header.
			new GeneXus.AI.dravador.zcommon.sign.signdigest(context ).execute( AV35sortedValues, "HMACSHA1", false, out  AV27Messages, out  GXt_char2) ;
			AV17gxSignature = GXt_char2;
			if ( AV27Messages.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			AV17gxSignature = StringUtil.Trim( AV17gxSignature);
			AV25logProperties.Set("Signature", AV17gxSignature);
			// The header value is Dataplus, a space, the access key, a colon and the trimmed
			// signature.
			AV9AliAuthHeader = "Dataplus %accessKey:%signature";
			AV9AliAuthHeader = StringUtil.StringReplace( AV9AliAuthHeader, "%accessKey", AV8accessKey);
			AV9AliAuthHeader = StringUtil.StringReplace( AV9AliAuthHeader, "%signature", AV17gxSignature);
			AV20Headers.Set("Authorization", AV9AliAuthHeader);
			AV24logMsg = AV25logProperties.ToJSonString();
			// Logs the string to sign and the signature as JSON, under this procedure's name.
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute( AV24logMsg, AV41Pgmname) ;
			cleanup();
		}

		/// <summary>
		/// Walks AV30properties with GetFirst and GetNext until Eof, copies each key and value into
		/// a new DictItem, then sorts the list by key.
		/// </summary>
		protected void S111( )
		{
			/* 'EXTERNALPARAMETERS' Routine */
			returnInSub = false;
			AV14dictCollection = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtDictItem>( context, "DictItem", "DravaDor");
			AV22item = AV30properties.GetFirst();
			while ( ! ( AV30properties.Eof() ) )
			{
				AV13dict = new GeneXus.AI.dravador.zcommon.SdtDictItem(context);
				AV13dict.gxTpr_Key = AV22item.Key;
				AV13dict.gxTpr_Value = AV22item.Value;
				AV14dictCollection.Add(AV13dict, 0);
				AV22item = AV30properties.GetNext();
			}
			AV14dictCollection.Sort("key");
		}

		/// <summary>
		/// Closes cursors, closes the context's connections only when this procedure created the
		/// context (IsMain), then ends through ExitApp.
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
		/// Resets every working variable so a reused instance starts clean, and sets the program
		/// name used as the log source.
		/// </summary>
		public override void initialize( )
		{
			AV27Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV20Headers = new PrireNor( );
			AV25logProperties = new PrireNor( );
			AV11apis = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor");
			GXt_objcol_SdtAPI1 = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor");
			AV10api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			AV26message = new GeneXus.Utils.SdtMessages_Message(context);
			AV29Parameters = new PrireNor();
			AV32regionId = "";
			AV36urlPath = "";
			AV12baseUrl = "";
			AV31queryString = "";
			AV38GXV2 = new GxSimpleCollection<string>();
			AV28p = "";
			AV23kv = new GxSimpleCollection<string>();
			AV16gxHTTPVerb = "";
			AV18gxSignedHeaders = "";
			AV15gxCanonicalizedResource = "";
			AV30properties = new PrireNor();
			AV14dictCollection = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtDictItem>( context, "DictItem", "DravaDor");
			AV13dict = new GeneXus.AI.dravador.zcommon.SdtDictItem(context);
			AV19gxStringToSing = "";
			AV35sortedValues = new GxSimpleCollection<string>();
			AV17gxSignature = "";
			GXt_char2 = "";
			AV9AliAuthHeader = "";
			AV24logMsg = "";
			AV41Pgmname = "";
			AV22item = new GxKeyValuePair();
			/* GeneXus formulas. */
			AV41Pgmname = "DravaDor.zProvider.ALI.Core.Utils.DataplusAuthorizationHeader";
		}

		private int AV37GXV1 ;
		private int AV39GXV3 ;
		private int AV40GXV4 ;
		private string GXt_char2 ;
		private string AV41Pgmname ;
		private bool AV21isFound ;
		private bool returnInSub ;
		private string AV8accessKey ;
		/// <summary>
		/// Used only as the key passed to signdigest; it is never written into a header.
		/// </summary>
		private string AV34secretKey ;
		private string AV32regionId ;
		private string AV36urlPath ;
		private string AV12baseUrl ;
		private string AV31queryString ;
		private string AV28p ;
		private string AV16gxHTTPVerb ;
		private string AV18gxSignedHeaders ;
		private string AV15gxCanonicalizedResource ;
		private string AV19gxStringToSing ;
		private string AV17gxSignature ;
		private string AV9AliAuthHeader ;
		private string AV24logMsg ;
		/// <summary>
		/// Headers parsed from the request; this same object receives the Authorization entry and
		/// is returned to the caller.
		/// </summary>
		private PrireNor AV20Headers ;
		private PrireNor AV25logProperties ;
		private PrireNor AV29Parameters ;
		private PrireNor AV30properties ;
		private GxKeyValuePair AV22item ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV33request ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV27Messages ;
		private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> AV11apis ;
		private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> GXt_objcol_SdtAPI1 ;
		private GeneXus.AI.dravador.zcommon.SdtAPI AV10api ;
		private GeneXus.Utils.SdtMessages_Message AV26message ;
		private GxSimpleCollection<string> AV38GXV2 ;
		private GxSimpleCollection<string> AV23kv ;
		private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtDictItem> AV14dictCollection ;
		private GeneXus.AI.dravador.zcommon.SdtDictItem AV13dict ;
		private GxSimpleCollection<string> AV35sortedValues ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private PrireNor aP4_Headers ;
	}

}
