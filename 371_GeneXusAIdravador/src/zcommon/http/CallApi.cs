/*
 * Sends one HTTP call described by a request object to a provider API and returns status,
 * description and payload in a response object. ExecutePrivate loads the provider's API list
 * through a class named at run time and finds the entry matching the request's API and catalog. It
 * then builds the URL from a base address, a call template and %-placeholders, picks one
 * authorization scheme, and attaches headers, body, files and form fields before executing the
 * call. Token schemes go through subroutines that read a token cache file, build a
 * provider-specific token request and call this same class recursively for a fresh token. The
 * subroutines share state through instance fields; those that can stop the call set returnInSub,
 * which every caller checks before going on.
 */
using System;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Web.UI;
using System.IO;
using System.Web.UI.WebControls;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zcommon.http
{
   /// <summary>
   /// Holds all working state of one call in instance fields; execute reinitializes them, and the
   /// S-numbered subroutines read and write those fields instead of taking parameters.
   /// </summary>
   public class callapi : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads data stores, and marks itself main so
      /// cleanup also closes the context's connections.
      /// </summary>
      public callapi( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry, used for the token request inside S211: it shares the caller's context and
      /// leaves IsMain false, so cleanup here keeps the shared connections open.
      /// </summary>
      public callapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the request before initialize, which resets every other field but not AV33Request,
      /// then runs the whole call and hands back the response filled by ExecutePrivate or by
      /// whichever early exit stopped it.
      /// </summary>
      public void execute( SdtRequest aP0_Request ,
                           out SdtResponse aP1_Response )
      {
         this.AV33Request = aP0_Request;
         this.AV34Response = new SdtResponse(context ) ;
         initialize();
         ExecutePrivate();
         aP1_Response=this.AV34Response;
      }

      /// <summary>
      /// Function-style wrapper over execute; the out value lands in a field, and the same response
      /// object is returned.
      /// </summary>
      public SdtResponse executeUdp( SdtRequest aP0_Request )
      {
         execute(aP0_Request, out aP1_Response);
         return AV34Response ;
      }

      /// <summary>
      /// Runs through SubmitImpl and does not call initialize here.
      /// </summary>
      public void executeSubmit( SdtRequest aP0_Request ,
                                 out SdtResponse aP1_Response )
      {
         this.AV33Request = aP0_Request;
         this.AV34Response = new SdtResponse(context ) ;
         SubmitImpl();
         aP1_Response=this.AV34Response;
      }

      protected override void ExecutePrivate( )
      {
         new dummycalls(context ).execute( ) ;
         // Builds the provider's Services class name from the request's provider code, e.g.
         // provider "P1" gives "DravaDor.zProvider.P1.Core.Definition.Services"; the class is
         // loaded by name at run time, so an unknown provider surfaces as a
         // GxClassLoaderException.
         AV69dyncall = StringUtil.Format( "DravaDor.zProvider.%1.Core.Definition.Services", AV33Request.gxTpr_Provider, "", "", "", "", "", "", "", "");
         try
         {
            // The API collection travels in an argument array; the loaded procedure may replace
            // it, and the result is read back only when the array still has its single element.
            args = new Object[] {AV9apis} ;
            ClassLoader.WebExecute(AV69dyncall, "GeneXus.AI", AV69dyncall.ToLower().Trim(), new Object[] {context}, "execute", args);
            if ( ( args != null ) && ( args.Length == 1 ) )
            {
               AV9apis = (GXBaseCollection<SdtAPI>)(args[0]) ;
            }
         }
         catch (GxClassLoaderException)
         {
            // On a load failure a redirect location is set instead, with ".aspx" appended unless
            // the name already ends with it; execution then goes on with the empty collection from
            // initialize, so the search below finds nothing and the call ends with status 5003.
            if ( ( AV69dyncall.Trim().Length < 6 ) || ( AV69dyncall.Substring(AV69dyncall.Trim().Length - 5, 5) != ".aspx" ) )
            {
               context.wjLoc = formatLink(AV69dyncall + ".aspx");
            }
            else
            {
               context.wjLoc = formatLink(AV69dyncall);
            }
         }
         AV26isFound = false;
         AV74GXV1 = 1;
         // One-based linear search for the first API whose name and catalog both equal the
         // request's exactly; AV8api keeps the match and later supplies method, call template,
         // full URL and timeout.
         while ( AV74GXV1 <= AV9apis.Count )
         {
            AV8api = ((SdtAPI)AV9apis.Item(AV74GXV1));
            if ( StringUtil.StrCmp(AV8api.gxTpr_Name, AV33Request.gxTpr_Api) == 0 && StringUtil.StrCmp(AV8api.gxTpr_Catalog, AV33Request.gxTpr_Catalog) == 0 )
            {
               AV26isFound = true;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            AV74GXV1 = (int)(AV74GXV1+1);
         }
         if ( ! AV26isFound )
         {
            // Status 5003 marks an API not declared for the catalog; the message placeholders %api
            // and %cat are filled from the request.
            AV34Response.gxTpr_Status = 5003;
            AV34Response.gxTpr_Description = context.GetMessage( "The '%api' API not declared in '%cat' catalog", "");
            AV34Response.gxTpr_Description = StringUtil.StringReplace( AV34Response.gxTpr_Description, "%api", AV33Request.gxTpr_Api);
            AV34Response.gxTpr_Description = StringUtil.StringReplace( AV34Response.gxTpr_Description, "%cat", AV33Request.gxTpr_Catalog);
            cleanup();
            if (true) return;
         }
         // Parameters, headers, forms and local files arrive as JSON strings; they are parsed into
         // key/value collections that the steps below read and that the authorization subroutines
         // change.
         AV32Parameters.FromJSonString(AV33Request.gxTpr_Parameters, null);
         AV24Headers.FromJSonString(AV33Request.gxTpr_Headers, null);
         AV23Forms.FromJSonString(AV33Request.gxTpr_Forms, null);
         AV28LocalFiles.FromJSonString(AV33Request.gxTpr_Localfiles, null);
         AV29httpProperties = new GeneXus.Utils.PrireNor();
         // A Host header overrides the provider's base URL; without one, the provider's GetBaseUrl
         // procedure supplies the URL and may also rewrite the request's catalog.
         AV51url = AV24Headers.Get("Host");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51url)) )
         {
            AV69dyncall = StringUtil.Format( "DravaDor.zProvider.%1.Core.Definition.GetBaseUrl", AV33Request.gxTpr_Provider, "", "", "", "", "", "", "", "");
            try
            {
               args = new Object[] {AV33Request.gxTpr_Catalog, AV51url} ;
               ClassLoader.WebExecute(AV69dyncall, "GeneXus.AI", AV69dyncall.ToLower().Trim(), new Object[] {context}, "execute", args);
               if ( ( args != null ) && ( args.Length == 2 ) )
               {
                  AV33Request.gxTpr_Catalog = (string)(args[0]) ;
                  AV51url = (string)(args[1]) ;
               }
            }
            catch (GxClassLoaderException)
            {
               if ( ( AV69dyncall.Trim().Length < 6 ) || ( AV69dyncall.Substring(AV69dyncall.Trim().Length - 5, 5) != ".aspx" ) )
               {
                  context.wjLoc = formatLink(AV69dyncall + ".aspx", new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV33Request.gxTpr_Catalog)), GXUtil.UrlEncode(StringUtil.RTrim(AV51url))}, new string[] {});
               }
               else
               {
                  context.wjLoc = formatLink(AV69dyncall, new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV33Request.gxTpr_Catalog)), GXUtil.UrlEncode(StringUtil.RTrim(AV51url))}, new string[] {});
               }
            }
         }
         else
         {
            if ( ! AV51url.StartsWith("http") )
            {
               AV51url = StringUtil.Format( "https://%1", AV51url, "", "", "", "", "", "", "", "");
            }
         }
         // The API's call template is appended to the base; a non-blank full URL on the API then
         // replaces the result entirely, so base and template are ignored.
         AV51url = AV51url + AV8api.gxTpr_Calltemplate;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8api.gxTpr_Fullurl)) )
         {
            AV51url = AV8api.gxTpr_Fullurl;
         }
         // A non-blank Authorization parameter asks for a query-string token, except the value
         // "0", which several token requests built in S231 set so the nested call does not fetch a
         // token itself.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV32Parameters.Get("Authorization"))) || GxRegex.IsMatch(AV32Parameters.Get("Authorization"),"^0$") ) )
         {
            /* Execute user subroutine: 'SET QUERYSTRING AUTHORIZATION' */
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Fills URL placeholders: a key like "region" replaces the text "%region", while a key
         // already starting with "%", such as "%v", replaces the bare text "v". Example: template
         // "/%region/x" with region=w1 gives "/w1/x". Tokens added by S171 take part, since it ran
         // just before.
         AV27item = AV32Parameters.GetFirst();
         while ( ! AV32Parameters.Eof() )
         {
            if ( AV27item.Key.StartsWith("%") )
            {
               AV51url = StringUtil.StringReplace( AV51url, StringUtil.Trim( GxRegex.Replace(AV27item.Key, "^%", "")), StringUtil.Trim( AV27item.Value));
            }
            else
            {
               AV51url = StringUtil.StringReplace( AV51url, "%"+StringUtil.Trim( AV27item.Key), StringUtil.Trim( AV27item.Value));
            }
            AV27item = AV32Parameters.GetNext();
         }
         // The log bag records the HTTP method as key and the final URL as value.
         AV29httpProperties.Set(StringUtil.Trim( AV8api.gxTpr_Httpmethod), AV51url);
         // The timeout is logged in seconds, e.g. 30 becomes "30s".
         AV29httpProperties.Set("Timeout", StringUtil.Trim( StringUtil.Str( (decimal)(AV8api.gxTpr_Timeout), 4, 0))+"s");
         AV25httpClient = new GeneXus.Http.Client.GxHttpClient( context);
         // A proxy is used only when its host is non-blank and its port is nonzero.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV33Request.gxTpr_Proxy.gxTpr_Host)) || 0 == AV33Request.gxTpr_Proxy.gxTpr_Port ) )
         {
            AV25httpClient.ProxyServerHost = StringUtil.Trim( AV33Request.gxTpr_Proxy.gxTpr_Host);
            AV25httpClient.ProxyServerPort = (int)(AV33Request.gxTpr_Proxy.gxTpr_Port);
            /* Execute user subroutine: 'SET PROXY AUTHENTICATION' */
            S191 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV29httpProperties.Set("Proxy", AV33Request.gxTpr_Proxy.ToJSonString(false, true));
         }
         // Exactly one authorization branch runs, tested in this order: an Authorization
         // parameter, a Bearer header, an "X-" header, any other Authorization header, username
         // plus password, a credential key, and a form-urlencoded body already holding "&sign="
         // followed by an uppercase letter or digit. If none matches, the call stops with status
         // 5001.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32Parameters.Get("Authorization"))) )
         {
            /* Execute user subroutine: 'SET AUTHORIZATION CUSTOM' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( AV24Headers.Get("Authorization").StartsWith("Bearer") )
         {
            /* Execute user subroutine: 'SET AUTHORIZATION BEARER' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( AV24Headers.Get("Authorization").StartsWith("X-") )
         {
            // "X-" headers fetch a token as Bearer does, but S151 places it through the API-key
            // subroutine instead of the Authorization header.
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24Headers.Get("Authorization"))) )
         {
            /* Execute user subroutine: 'SET AUTHORIZATION CUSTOM' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV33Request.gxTpr_Credentials.gxTpr_Username)) || String.IsNullOrEmpty(StringUtil.RTrim( AV33Request.gxTpr_Credentials.gxTpr_Password)) ) )
         {
            /* Execute user subroutine: 'SET AUTHORIZATION BASIC' */
            S181 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33Request.gxTpr_Credentials.gxTpr_Key)) )
         {
            /* Execute user subroutine: 'SET AUTHORIZATION API-KEY' */
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( ! ( ! AV24Headers.Get("Content-Type").EndsWith("x-www-form-urlencoded") || ! GxRegex.IsMatch(AV33Request.gxTpr_Body,"&sign=[A-Z0-9]") ) )
         {
            /* Execute user subroutine: 'SET AUTHORIZATION CUSTOM' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            // Status 5001: no usable authorization for the catalog, and nothing is sent.
            AV34Response.gxTpr_Status = 5001;
            AV34Response.gxTpr_Description = "Authorization for '%cat' not found.";
            AV34Response.gxTpr_Description = StringUtil.StringReplace( AV34Response.gxTpr_Description, "%cat", AV33Request.gxTpr_Catalog);
            cleanup();
            if (true) return;
         }
         // Copies headers to the client, skipping any value starting with "Basic", since S181
         // already attached those credentials through AddAuthentication, and the Host header,
         // which only served to build the URL.
         AV27item = AV24Headers.GetFirst();
         while ( ! AV24Headers.Eof() )
         {
            if ( ! ( StringUtil.Trim( AV27item.Value).StartsWith("Basic") || StringUtil.Trim( AV27item.Key).StartsWith("Host") ) )
            {
               AV25httpClient.AddHeader(StringUtil.Trim( AV27item.Key), StringUtil.Trim( AV27item.Value));
            }
            AV27item = AV24Headers.GetNext();
         }
         // Logs the headers with secret values masked: the value of each listed key becomes "***",
         // e.g. "Authorization":"Bearer abc" is logged as "Authorization":"***". The listed names
         // match the headers set in S161, so a new key header there needs adding here to stay
         // masked.
         AV29httpProperties.Set("Headers", GxRegex.Replace(AV24Headers.ToJSonString(), "(\"(?:Authorization|X-NLS-Token|X-Goog-Api-Key|apiKey|Ocp-Apim-Subscription-Key|APIKey)\"\\s*:\\s*\")[^\"]*\"", "$1***\""));
         // The body is sent trimmed and only when non-blank; the log keeps it as given.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33Request.gxTpr_Body)) )
         {
            AV25httpClient.AddString(StringUtil.Trim( AV33Request.gxTpr_Body));
         }
         AV29httpProperties.Set("Body", AV33Request.gxTpr_Body);
         // Each local-file entry is passed to AddFile with its value as the file and its key as
         // the name.
         AV27item = AV28LocalFiles.GetFirst();
         while ( ! AV28LocalFiles.Eof() )
         {
            AV25httpClient.AddFile(StringUtil.Trim( AV27item.Value), StringUtil.Trim( AV27item.Key));
            AV27item = AV28LocalFiles.GetNext();
         }
         AV29httpProperties.Set("Files", AV28LocalFiles.ToJSonString());
         AV27item = AV23Forms.GetFirst();
         while ( ! AV23Forms.Eof() )
         {
            AV25httpClient.AddVariable(StringUtil.Trim( AV27item.Key), StringUtil.Trim( AV27item.Value));
            AV27item = AV23Forms.GetNext();
         }
         AV29httpProperties.Set("Forms", AV23Forms.ToJSonString());
         // Sets the process-wide ServicePointManager protocol to TLS 1.2 before sending, which
         // also affects other connections made in the same process.
         System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
         AV55httpPropertiesJson = AV29httpProperties.ToJSonString();
         // The request is logged to both loggers with the tag "<program name> < Request"; the
         // response later uses "> Response".
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV55httpPropertiesJson,  StringUtil.Format( "%1 < Request", AV75Pgmname, "", "", "", "", "", "", "", "")) ;
         new GeneXus.AI.dravador.zcommon.debug.custom.log(context ).execute(  AV55httpPropertiesJson,  StringUtil.Format( "%1 < Request", AV75Pgmname, "", "", "", "", "", "", "", "")) ;
         // tic and toc bracket only the Execute call, so the logged Elapsed value excludes
         // building and logging.
         AV57tic = DateTimeUtil.NowMS( context);
         AV25httpClient.Timeout = (int)(AV8api.gxTpr_Timeout);
         /* HTTP [METHOD] */
         AV25httpClient.Execute(StringUtil.Trim( AV8api.gxTpr_Httpmethod), AV51url);
         AV58toc = DateTimeUtil.NowMS( context);
         // A fresh bag starts the response log so the request entries are not repeated in it.
         AV29httpProperties = new GeneXus.Utils.PrireNor();
         // Status and error description are copied from the client before the payload is chosen.
         AV34Response.gxTpr_Status = AV25httpClient.StatusCode;
         AV34Response.gxTpr_Description = AV25httpClient.ErrDescription;
         AV72tenc = AV25httpClient.GetHeader(context.GetMessage( "Transfer-Encoding", ""));
         AV52ctype = AV25httpClient.GetHeader("Location");
         AV52ctype = AV25httpClient.GetHeader("Content-Type");
         AV73cenc = AV25httpClient.GetHeader("Content-Encoding");
         AV29httpProperties.Set("Status", StringUtil.Trim( StringUtil.Str( (decimal)(AV34Response.gxTpr_Status), 8, 0)));
         AV29httpProperties.Set("Description", AV34Response.gxTpr_Description);
         AV29httpProperties.Set("Content-Type", AV52ctype);
         AV29httpProperties.Set("Content-Encoding", AV73cenc);
         AV29httpProperties.Set("Transfer-Encoding", AV72tenc);
         AV29httpProperties.Set("Return", "Raw");
         // GXAI_SAVE_AS names an extension for saving the body; without it, an audio content type
         // is mapped to an extension, and the mapper's "tmp" result is read as no match, so the
         // body is returned as text.
         AV19fileExt = AV32Parameters.Get("GXAI_SAVE_AS");
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV19fileExt)) ) && ( GxRegex.IsMatch(AV52ctype,"^audio") ) )
         {
            GXt_char1 = AV19fileExt;
            new GeneXus.AI.dravador.zcommon.media.mimetoextension(context ).execute( AV52ctype, out  GXt_char1) ;
            AV19fileExt = GXt_char1;
            AV19fileExt = (StringUtil.StrCmp(AV19fileExt, "tmp")==0 ? "" : AV19fileExt);
         }
         // A file is written only for status 200 with an extension; every other case returns the
         // body text.
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19fileExt)) ) && ( AV25httpClient.StatusCode == 200 ) )
         {
            /* Execute user subroutine: 'RETURN FILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            AV34Response.gxTpr_Payload = AV25httpClient.ToString( );
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52ctype)) )
            {
               // With a known content type, the body's trailing "}" is replaced by a "Localtion"
               // property holding that content type plus "}"; a body not ending in "}" is left
               // unchanged.
               AV34Response.gxTpr_Payload = GxRegex.Replace(AV34Response.gxTpr_Payload, "}$", StringUtil.Format( ",\"Localtion\":\"%1\"}", AV52ctype, "", "", "", "", "", "", "", ""));
            }
            AV29httpProperties.Set("Payload", AV34Response.gxTpr_Payload);
         }
         AV29httpProperties.Set("Elapsed", StringUtil.Format( "%1ms", StringUtil.LTrimStr( (decimal)(((int)(DateTimeUtil.TDiffMs( AV58toc, AV57tic)*1000 % NumberUtil.Int( (long)(Math.Round(Convert.ToDecimal(Math.Pow(10, 5)), 18, MidpointRounding.ToEven)))))), 15, 0), "", "", "", "", "", "", "", ""));
         AV55httpPropertiesJson = AV29httpProperties.ToJSonString();
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV55httpPropertiesJson,  StringUtil.Format( "%1 > Response", AV75Pgmname, "", "", "", "", "", "", "", "")) ;
         new GeneXus.AI.dravador.zcommon.debug.custom.log(context ).execute(  AV55httpPropertiesJson,  StringUtil.Format( "%1 > Response", AV75Pgmname, "", "", "", "", "", "", "", "")) ;
         // Normal end; cleanup also runs at every early return above.
         cleanup();
      }

      /// <summary>
      /// Saves the response body in the public temp folder and returns either its text, for "gbk"
      /// extensions, or a URI to the file in the payload.
      /// </summary>
      protected void S111( )
      {
         /* 'RETURN FILE' Routine */
         returnInSub = false;
         // The file name is the MD5 hash of the whole request JSON, so an identical request writes
         // to the same file and overwrites it.
         AV20fileName = AV71hashing.dohash("MD5", AV33Request.ToJSonString(false, true));
         GXt_char1 = AV35tempPath;
         new GeneXus.AI.dravador.zcommon.misc.directorypath(context ).execute( "PublicTemp", out  GXt_char1) ;
         AV35tempPath = GXt_char1;
         // The template is filled in order, then "/" becomes the platform separator; e.g. temp
         // "T", hash "ab" and extension "mp3" give "T/GXAI_ab.mp3" before that switch.
         AV21filePath = "%tempPath/GXAI_%filename.%ext";
         AV21filePath = StringUtil.StringReplace( AV21filePath, "%tempPath", AV35tempPath);
         AV21filePath = StringUtil.StringReplace( AV21filePath, "%filename", AV20fileName);
         AV21filePath = StringUtil.StringReplace( AV21filePath, "%ext", AV19fileExt);
         AV21filePath = StringUtil.StringReplace( AV21filePath, "/", AV53file.Separator);
         AV25httpClient.ToFile(AV21filePath);
         AV29httpProperties.Set("File", AV21filePath);
         AV53file.Source = AV21filePath;
         // Extensions starting with "gbk" are decoded as GBK text and returned inline instead of
         // as a file.
         if ( GxRegex.IsMatch(AV19fileExt,"^gbk") )
         {
            AV34Response.gxTpr_Payload = AV53file.ReadAllText("GBK");
            AV29httpProperties.Set("Payload", AV34Response.gxTpr_Payload);
            AV29httpProperties.Set("Return", "Raw Gbk-encoded");
         }
         else
         {
            GXt_char1 = AV22fileUri;
            new GeneXus.AI.dravador.zcommon.file.pathtouri(context ).execute( AV21filePath, ref  AV31Messages, out  GXt_char1) ;
            AV22fileUri = GXt_char1;
            if ( AV31Messages.Count > 0 )
            {
               // Status comes from the first message Id with "GXAI" removed, e.g. "GXAI4001"
               // becomes 4001, and the payload carries all messages as JSON.
               AV34Response.gxTpr_Status = (int)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( ((SdtMessages_Message)AV31Messages.Item(1)).gxTpr_Id, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
               AV34Response.gxTpr_Payload = AV31Messages.ToJSonString(false);
               AV29httpProperties.Set("Payload", AV34Response.gxTpr_Payload);
            }
            else
            {
               AV34Response.gxTpr_Status = 200;
               AV34Response.gxTpr_Payload = AV22fileUri;
               // On success the log gets the file's text while the caller gets only the URI.
               AV29httpProperties.Set("Payload", AV53file.ReadAllText(""));
               AV29httpProperties.Set("Return", "File");
            }
         }
      }

      /// <summary>
      /// Labels the access as custom and sends nothing extra; an earlier label, such as the
      /// query-string one from S171, is kept.
      /// </summary>
      protected void S121( )
      {
         /* 'SET AUTHORIZATION CUSTOM' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29httpProperties.Get("Access"))) )
         {
            AV29httpProperties.Set("Access", "Custom");
         }
      }

      /// <summary>
      /// Fetches or reuses a token, then rewrites the Authorization header to "Bearer
      /// &lt;token&gt;"; if S141 failed, returnInSub stays true and the caller stops with the
      /// status S141 set.
      /// </summary>
      protected void S131( )
      {
         /* 'SET AUTHORIZATION BEARER' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'SET AUTHORIZATION TOKEN' */
         S141 ();
         if ( returnInSub )
         {
            return  ;
         }
         AV24Headers.Set("Authorization", "Bearer "+StringUtil.Trim( AV39token));
         AV29httpProperties.Set("Access", "Bearer ("+AV42tokenDesc+")");
      }

      /// <summary>
      /// Fetches a token into AV39token, then lets S161 place it, or the credential key, in a
      /// provider-specific header.
      /// </summary>
      protected void S151( )
      {
         returnInSub = false;
         /* Execute user subroutine: 'SET AUTHORIZATION TOKEN' */
         S141 ();
         if ( returnInSub )
         {
            return  ;
         }
         /* Execute user subroutine: 'SET AUTHORIZATION API-KEY' */
         S161 ();
      }

      /// <summary>
      /// Attaches basic credentials to the client and also writes an Authorization header, e.g.
      /// "u:p" becomes "Basic dTpw"; the header loop in ExecutePrivate skips it, so it only reaches
      /// the masked log. A user or password containing "*" yields "***" instead.
      /// </summary>
      protected void S181( )
      {
         /* 'SET AUTHORIZATION BASIC' Routine */
         returnInSub = false;
         AV25httpClient.AddAuthentication(0, "", AV33Request.gxTpr_Credentials.gxTpr_Username, AV33Request.gxTpr_Credentials.gxTpr_Password);
         AV42tokenDesc = AV33Request.gxTpr_Credentials.gxTpr_Username+":"+AV33Request.gxTpr_Credentials.gxTpr_Password;
         AV39token = (StringUtil.Contains( AV42tokenDesc, "*") ? "***" : StringUtil.ToBase64( AV42tokenDesc));
         AV24Headers.Set("Authorization", "Basic "+StringUtil.Trim( AV39token));
         AV29httpProperties.Set("Access", "Basic ("+AV33Request.gxTpr_Credentials.gxTpr_Username+")");
      }

      /// <summary>
      /// Puts the credential in the header each provider code expects; for some codes no header is
      /// added, yet Access is still labelled "API-Key header". The ALI branch uses the fetched
      /// token instead: it sets X-NLS-Token, fills "%token" in the body and drops the Authorization
      /// header.
      /// </summary>
      protected void S161( )
      {
         /* 'SET AUTHORIZATION API-KEY' Routine */
         returnInSub = false;
         if ( ! ( StringUtil.StrCmp(AV33Request.gxTpr_Provider, "AWS") == 0 ) )
         {
            if ( StringUtil.StrCmp(AV33Request.gxTpr_Provider, "ALI") == 0 )
            {
               AV24Headers.Set("X-NLS-Token", AV39token);
               AV33Request.gxTpr_Body = StringUtil.StringReplace( AV33Request.gxTpr_Body, "%token", AV39token);
               AV24Headers.Remove("Authorization");
            }
            else if ( StringUtil.StrCmp(AV33Request.gxTpr_Provider, "BDU") == 0 )
            {
            }
            else if ( StringUtil.StrCmp(AV33Request.gxTpr_Provider, "GCS") == 0 )
            {
               AV24Headers.Set("X-Goog-Api-Key", AV33Request.gxTpr_Credentials.gxTpr_Key);
            }
            else if ( StringUtil.StrCmp(AV33Request.gxTpr_Provider, "IBM") == 0 )
            {
               AV24Headers.Set("apiKey", AV33Request.gxTpr_Credentials.gxTpr_Key);
            }
            else if ( StringUtil.StrCmp(AV33Request.gxTpr_Provider, "BRANELOR") == 0 )
            {
               AV24Headers.Set("Ocp-Apim-Subscription-Key", AV33Request.gxTpr_Credentials.gxTpr_Key);
            }
            else if ( StringUtil.StrCmp(AV33Request.gxTpr_Provider, "SAP") == 0 )
            {
               AV24Headers.Set("APIKey", AV33Request.gxTpr_Credentials.gxTpr_Key);
            }
            else if ( StringUtil.StrCmp(AV33Request.gxTpr_Provider, "TCN") == 0 )
            {
            }
         }
         AV29httpProperties.Set("Access", "API-Key header");
      }

      /// <summary>
      /// Proxy credentials are added only when user and password are both non-blank.
      /// </summary>
      protected void S191( )
      {
         /* 'SET PROXY AUTHENTICATION' Routine */
         returnInSub = false;
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV33Request.gxTpr_Proxy.gxTpr_Authorization.gxTpr_Username)) || String.IsNullOrEmpty(StringUtil.RTrim( AV33Request.gxTpr_Proxy.gxTpr_Authorization.gxTpr_Password)) ) )
         {
            AV25httpClient.AddProxyAuthentication(0, AV33Request.gxTpr_Proxy.gxTpr_Authorization.gxTpr_Realm, AV33Request.gxTpr_Proxy.gxTpr_Authorization.gxTpr_Username, AV33Request.gxTpr_Proxy.gxTpr_Authorization.gxTpr_Password);
         }
         // Backslashes in the certificate path become forward slashes; a certificate is attached
         // only if that file exists, with its password when one is given.
         AV63certPath = StringUtil.StringReplace( AV33Request.gxTpr_Proxy.gxTpr_Certificate.gxTpr_Filepath, "\\", "/");
         AV62certPass = AV33Request.gxTpr_Proxy.gxTpr_Certificate.gxTpr_Password;
         if ( context.FileExists( AV63certPath) > 0 )
         {
            /* Execute user subroutine: 'TEST CERTIFICATE' */
            S201 ();
            if ( returnInSub )
            {
               return  ;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62certPass)) )
            {
               AV25httpClient.AddCertificate(AV63certPath, AV62certPass);
            }
            else
            {
               AV25httpClient.AddCertificate(AV63certPath);
            }
         }
      }

      /// <summary>
      /// Only clears returnInSub, so its caller always goes on to attach the certificate.
      /// </summary>
      protected void S201( )
      {
         /* 'TEST CERTIFICATE' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Gets the token through S151, then exposes it as a parameter whose name depends on the
      /// catalog, plus "token" in every case; these parameters feed the URL placeholder loop that
      /// runs afterwards, and for the two speech catalogs the token also fills "%token" in the
      /// body.
      /// </summary>
      protected void S171( )
      {
         /* 'SET QUERYSTRING AUTHORIZATION' Routine */
         returnInSub = false;
         S151 ();
         if ( returnInSub )
         {
            return  ;
         }
         if ( StringUtil.StrCmp(AV33Request.gxTpr_Catalog, "VideoIndexer") == 0 )
         {
            AV32Parameters.Set("accessToken", AV39token);
         }
         else if ( ( StringUtil.StrCmp(AV33Request.gxTpr_Catalog, "FaceDetection") == 0 ) || ( StringUtil.StrCmp(AV33Request.gxTpr_Catalog, "ImageClassify") == 0 ) || ( StringUtil.StrCmp(AV33Request.gxTpr_Catalog, "NLP") == 0 ) || ( StringUtil.StrCmp(AV33Request.gxTpr_Catalog, "OCR") == 0 ) )
         {
            AV32Parameters.Set("access_token", AV39token);
         }
         else if ( ( StringUtil.StrCmp(AV33Request.gxTpr_Catalog, "SpeechRecognition") == 0 ) || ( StringUtil.StrCmp(AV33Request.gxTpr_Catalog, "SpeechSynthesis") == 0 ) )
         {
            AV33Request.gxTpr_Body = StringUtil.StringReplace( AV33Request.gxTpr_Body, "%token", AV39token);
         }
         AV32Parameters.Set("token", AV39token);
         AV29httpProperties.Set("Access", "Query-string token ("+AV42tokenDesc+")");
      }

      /// <summary>
      /// Obtains AV39token through S211 and logs whether it succeeded and how (Created, Cached or
      /// Refreshed). An empty token sets status 5001 when the token call returned 200 and 5002
      /// otherwise, with description "code::message", and sets returnInSub so callers stop.
      /// </summary>
      protected void S141( )
      {
         /* 'SET AUTHORIZATION TOKEN' Routine */
         returnInSub = false;
         AV47tokenProperties = new GeneXus.Utils.PrireNor();
         /* Execute user subroutine: 'TOKEN REQUEST' */
         S211 ();
         if ( returnInSub )
         {
            return  ;
         }
         AV47tokenProperties.Set("Success", StringUtil.Format( "%1", StringUtil.BoolToStr( !String.IsNullOrEmpty(StringUtil.RTrim( AV40tokenData.gxTpr_Value))), "", "", "", "", "", "", "", ""));
         AV47tokenProperties.Set("Action", AV42tokenDesc);
         AV60tokenPropertiesJson = AV47tokenProperties.ToJSonString();
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV60tokenPropertiesJson,  StringUtil.Format( "%1 - Token", AV75Pgmname, "", "", "", "", "", "", "", "")) ;
         new GeneXus.AI.dravador.zcommon.debug.custom.log(context ).execute(  AV60tokenPropertiesJson,  StringUtil.Format( "%1 - Token", AV75Pgmname, "", "", "", "", "", "", "", "")) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV40tokenData.gxTpr_Value)) )
         {
            AV34Response.gxTpr_Status = (int)((AV14authResponse.gxTpr_Status==200 ? 5001 : 5002));
            AV34Response.gxTpr_Description = AV40tokenData.gxTpr_Code+"::"+AV40tokenData.gxTpr_Message;
            returnInSub = true;
         }
         else
         {
            AV39token = AV40tokenData.gxTpr_Value;
         }
      }

      protected void S211( )
      {
         /* 'TOKEN REQUEST' Routine */
         returnInSub = false;
         GXt_char1 = "";
         new GeneXus.AI.dravador.zcommon.misc.directorypath(context ).execute( "WebApp", out  GXt_char1) ;
         // The cache is the file dravador.tok in the web app directory, created empty if absent;
         // its JSON array of token entries is read whole and later written back whole.
         AV43tokenFile.Source = GXt_char1+"/dravador.tok";
         if ( ! AV43tokenFile.Exists() )
         {
            AV43tokenFile.Create();
         }
         AV41tokenDataCollection.FromJSonString(AV43tokenFile.ReadAllText(""), null);
         AV38timestamp = DateTimeUtil.Now( context);
         /* Execute user subroutine: 'TOKEN KEY' */
         S221 ();
         if ( returnInSub )
         {
            return  ;
         }
         AV47tokenProperties.Set("Key", AV46tokenKey);
         AV26isFound = false;
         AV42tokenDesc = "Created";
         AV78GXV4 = 1;
         // Finds the entry for this key; values are stored encrypted with the server key and
         // decrypted here. An entry whose expiration is still later than now is reused and the
         // routine returns; an expired one marks the token Refreshed, and no match leaves Created.
         while ( AV78GXV4 <= AV41tokenDataCollection.Count )
         {
            AV40tokenData = ((SdtTokenData)AV41tokenDataCollection.Item(AV78GXV4));
            if ( StringUtil.StrCmp(AV40tokenData.gxTpr_Key, AV46tokenKey) == 0 )
            {
               AV40tokenData.gxTpr_Value = this.Decrypt64( AV40tokenData.gxTpr_Value, Crypto.GetServerKey( ));
               AV26isFound = true;
               if ( DateTimeUtil.TDiff(AV40tokenData.gxTpr_Expiration, AV38timestamp) > 0 )
               {
                  AV42tokenDesc = "Cached";
                  // Re-encrypts only to log the entry without the plain token, then decrypts it
                  // again for use.
                  AV40tokenData.gxTpr_Value = this.Encrypt64( AV40tokenData.gxTpr_Value, Crypto.GetServerKey( ));
                  AV47tokenProperties.Set("Token", new GeneXus.AI.dravador.zcommon.json.jsonformat(context).executeUdp(  AV40tokenData.ToJSonString(false, true)));
                  AV40tokenData.gxTpr_Value = this.Decrypt64( AV40tokenData.gxTpr_Value, Crypto.GetServerKey( ));
                  return  ;
               }
               else
               {
                  AV42tokenDesc = "Refreshed";
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            AV78GXV4 = (int)(AV78GXV4+1);
         }
         // Arriving here with isFound true means the matched entry had expired, so it is removed
         // before a new entry replaces it.
         AV41tokenDataCollection.RemoveItem(AV26isFound ? AV41tokenDataCollection.IndexOf(AV40tokenData) : 0);
         AV40tokenData = new SdtTokenData(context);
         /* Execute user subroutine: 'TOKEN AUTHORIZATION' */
         S231 ();
         if ( returnInSub )
         {
            return  ;
         }
         GXt_SdtResponse2 = AV14authResponse;
         // A recursive call of this same procedure, sharing the context, sends the token request
         // built by S231; IsMain is false there, so its cleanup keeps the connections open.
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV13authRequest, out  GXt_SdtResponse2) ;
         AV14authResponse = GXt_SdtResponse2;
         /* Execute user subroutine: 'TOKEN PARSE' */
         S241 ();
         if ( returnInSub )
         {
            return  ;
         }
         // Only a non-empty token is cached: encrypted, logged, added to the collection and the
         // whole file rewritten; AV40tokenData is then decrypted again for S141.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40tokenData.gxTpr_Value)) )
         {
            AV40tokenData.gxTpr_Value = this.Encrypt64( AV40tokenData.gxTpr_Value, Crypto.GetServerKey( ));
            AV47tokenProperties.Set("Token", new GeneXus.AI.dravador.zcommon.json.jsonformat(context).executeUdp(  AV40tokenData.ToJSonString(false, true)));
            AV41tokenDataCollection.Add(AV40tokenData, 0);
            AV43tokenFile.WriteAllText(AV41tokenDataCollection.ToJSonString(false), "");
            AV40tokenData.gxTpr_Value = this.Decrypt64( AV40tokenData.gxTpr_Value, Crypto.GetServerKey( ));
         }
      }

      /// <summary>
      /// Builds the cache key. For example, provider "BRANELOR", api "IssueToken" and catalog "Vision"
      /// give "BRANELOR:IssueToken:Vision".
      /// </summary>
      protected void S221( )
      {
         /* 'TOKEN KEY' Routine */
         returnInSub = false;
         // VideoIndexer tokens are keyed by provider and catalog only, e.g. "P:VideoIndexer", so
         // every API of that catalog shares one token.
         if ( StringUtil.StrCmp(AV33Request.gxTpr_Catalog, "VideoIndexer") == 0 )
         {
            AV46tokenKey = StringUtil.Format( "%1:%2", AV33Request.gxTpr_Provider, AV33Request.gxTpr_Catalog, "", "", "", "", "", "", "");
         }
         else if ( ( AV33Request.gxTpr_Credentials.gxTpr_Password.StartsWith("Custom:") ) || ( AV33Request.gxTpr_Credentials.gxTpr_Key.StartsWith("Custom:") ) )
         {
            AV33Request.gxTpr_Credentials.gxTpr_Password = GxRegex.Replace(AV33Request.gxTpr_Credentials.gxTpr_Password, "^Custom:", "");
            AV33Request.gxTpr_Credentials.gxTpr_Key = GxRegex.Replace(AV33Request.gxTpr_Credentials.gxTpr_Key, "^Custom:", "");
            AV46tokenKey = StringUtil.Format( "%1:%2:%3:Custom", AV33Request.gxTpr_Provider, AV33Request.gxTpr_Api, AV33Request.gxTpr_Catalog, "", "", "", "", "", "");
         }
         else
         {
            AV46tokenKey = StringUtil.Format( "%1:%2:%3", AV33Request.gxTpr_Provider, AV33Request.gxTpr_Api, AV33Request.gxTpr_Catalog, "", "", "", "", "", "");
         }
      }

      /// <summary>
      /// Builds AV13authRequest, the token request for the current provider and catalog, from the
      /// main request's credentials and parameters; several branches then blank credentials on the
      /// main request, so later steps find them empty.
      /// </summary>
      protected void S231( )
      {
         /* 'TOKEN AUTHORIZATION' Routine */
         returnInSub = false;
         AV13authRequest.gxTpr_Provider = AV33Request.gxTpr_Provider;
         // The credentials are cloned, so blanking them on the main request below leaves the token
         // request's copy intact.
         AV13authRequest.gxTpr_Credentials = (SdtCredentials)(AV33Request.gxTpr_Credentials.Clone());
         AV11authHeaders.Set("Content-Type", "application/x-www-form-urlencoded");
         if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "AWS") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "ALI") == 0 )
         {
            // Only the Stream catalog uses tokens under ALI: a provider helper signs the headers
            // and returns the set that replaces AV11authHeaders, and because the headers JSON is
            // stored again at the end of this routine, the signed set is what gets sent. Other
            // catalogs stop with 5003.
            if ( StringUtil.StrCmp(AV33Request.gxTpr_Catalog, "Stream") == 0 )
            {
               AV13authRequest.gxTpr_Api = "StreamAccessToken";
               AV13authRequest.gxTpr_Catalog = "StreamAccessToken";
               AV11authHeaders.Set("Accept", "application/json");
               AV11authHeaders.Set("Accept-Encoding", "identity, gzip;q=0, x-gzip;q=0, compress;q=0, x-compress;q=0");
               AV11authHeaders.Set("Date", new GeneXus.AI.dravador.zcommon.time.timestamprfc2616(context ).executeUdp(  150));
               AV11authHeaders.Remove("Content-Type");
               AV11authHeaders.Set("x-acs-version", "2018-05-18");
               AV12authParameters.Set("RegionId", AV32Parameters.Get("RegionId"));
               AV12authParameters.Set("Version", "2018-05-18");
               AV13authRequest.gxTpr_Parameters = AV12authParameters.ToJSonString();
               AV13authRequest.gxTpr_Headers = AV11authHeaders.ToJSonString();
               GXt_properties3 = AV11authHeaders;
               new GeneXus.AI.dravador.zprovider.ali.core.utils.acsauthorizationheader(context ).execute( AV33Request.gxTpr_Credentials.gxTpr_Username, AV33Request.gxTpr_Credentials.gxTpr_Password, AV13authRequest, out  AV31Messages, out  GXt_properties3) ;
               AV11authHeaders = GXt_properties3;
               AV13authRequest.gxTpr_Body = "";
               // Authorization "0" in the token request's parameters makes the nested call skip
               // the query-string branch yet still take the custom branch, so it does not fetch a
               // token of its own.
               AV12authParameters.Set("Authorization", "0");
               AV33Request.gxTpr_Credentials.gxTpr_Username = "";
               AV33Request.gxTpr_Credentials.gxTpr_Password = "";
               AV32Parameters.Remove("Authorization");
            }
            else
            {
               AV34Response.gxTpr_Status = 5003;
               AV34Response.gxTpr_Description = context.GetMessage( "The '%cat' catalog does not need token authentication", "");
               AV34Response.gxTpr_Description = StringUtil.StringReplace( AV34Response.gxTpr_Description, "%api", AV33Request.gxTpr_Api);
               AV34Response.gxTpr_Description = StringUtil.StringReplace( AV34Response.gxTpr_Description, "%cat", AV33Request.gxTpr_Catalog);
               returnInSub = true;
               return  ;
            }
         }
         else if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "BDU") == 0 )
         {
            // Client-credentials form body using the main request's user as client id and password
            // as secret, substituted without URL encoding.
            AV13authRequest.gxTpr_Api = "GetToken";
            AV13authRequest.gxTpr_Catalog = "OAuth";
            AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "grant_type=client_credentials&";
            AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "client_id=%client_id&";
            AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "client_secret=%client_secret";
            AV13authRequest.gxTpr_Body = StringUtil.StringReplace( AV13authRequest.gxTpr_Body, "%client_id", AV33Request.gxTpr_Credentials.gxTpr_Username);
            AV13authRequest.gxTpr_Body = StringUtil.StringReplace( AV13authRequest.gxTpr_Body, "%client_secret", AV33Request.gxTpr_Credentials.gxTpr_Password);
            AV12authParameters.Set("Authorization", "0");
            AV33Request.gxTpr_Credentials.gxTpr_Username = "";
            AV33Request.gxTpr_Credentials.gxTpr_Password = "";
         }
         else if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "GCS") == 0 )
         {
            AV13authRequest.gxTpr_Api = "Token";
            AV13authRequest.gxTpr_Catalog = "OAuth2";
            // AutoML builds a signed assertion from the serviceAccountJson parameter; a helper
            // error stops the call with the status taken from the first message Id, as in S111,
            // and that message's description as payload.
            if ( StringUtil.StrCmp(AV33Request.gxTpr_Catalog, "AutoML") == 0 )
            {
               GXt_char1 = AV39token;
               new GeneXus.AI.dravador.zprovider.gcs.core.utils.grantassertion(context ).execute( AV32Parameters.Get("serviceAccountJson"), out  AV31Messages, out  GXt_char1) ;
               AV39token = GXt_char1;
               if ( AV31Messages.Count > 0 )
               {
                  AV34Response.gxTpr_Status = (int)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( ((SdtMessages_Message)AV31Messages.Item(1)).gxTpr_Id, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
                  AV34Response.gxTpr_Payload = ((SdtMessages_Message)AV31Messages.Item(1)).gxTpr_Description;
                  returnInSub = true;
                  return;
               }
               AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "assertion=%assertion&";
               AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "grant_type=%grant_type";
               AV13authRequest.gxTpr_Body = StringUtil.StringReplace( AV13authRequest.gxTpr_Body, "%assertion", GXUtil.UrlEncode( AV39token));
               AV13authRequest.gxTpr_Body = StringUtil.StringReplace( AV13authRequest.gxTpr_Body, "%grant_type", GXUtil.UrlEncode( "urn:ietf:params:oauth:grant-type:jwt-bearer"));
               AV12authParameters.Set("Authorization", "0");
            }
            else
            {
               // Other catalogs of this provider build a form body that uses the credential key as
               // client id.
               AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "scope=%scope&";
               AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "include_granted_scopes=true&";
               AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "state=state_parameter_passthrough_value&";
               AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "redirect_uri=%redirect_uri&";
               AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "response_type=token&";
               AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "client_id=%client_id";
               AV13authRequest.gxTpr_Body = StringUtil.StringReplace( AV13authRequest.gxTpr_Body, "%redirect_uri", GXUtil.UrlEncode( "http://oauth2.example.com/callback"));
               AV13authRequest.gxTpr_Body = StringUtil.StringReplace( AV13authRequest.gxTpr_Body, "%scope", GXUtil.UrlEncode( "https://www.googleapis.com/auth/drive.metadata.readonly"));
               AV13authRequest.gxTpr_Body = StringUtil.StringReplace( AV13authRequest.gxTpr_Body, "%client_id", AV33Request.gxTpr_Credentials.gxTpr_Key);
               AV11authHeaders.Set("Content-Lenght", "0");
            }
            // The key is cleared on the main request for both catalogs.
            AV33Request.gxTpr_Credentials.gxTpr_Key = "";
         }
         else if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "IBM") == 0 )
         {
            // Sends the password as the key in the form body with fixed user and password on the
            // token request, then moves the password into the main request's key and clears user
            // and password.
            AV13authRequest.gxTpr_Api = "IamToken";
            AV13authRequest.gxTpr_Catalog = "Identity";
            AV13authRequest.gxTpr_Body = "grant_type=urn:ibm:params:oauth:grant-type:apikey&";
            AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "apikey=%key";
            AV13authRequest.gxTpr_Body = StringUtil.StringReplace( AV13authRequest.gxTpr_Body, "%key", AV33Request.gxTpr_Credentials.gxTpr_Password);
            AV13authRequest.gxTpr_Credentials.gxTpr_Username = "bx";
            AV13authRequest.gxTpr_Credentials.gxTpr_Password = "bx";
            AV33Request.gxTpr_Credentials.gxTpr_Key = AV33Request.gxTpr_Credentials.gxTpr_Password;
            AV33Request.gxTpr_Credentials.gxTpr_Username = "";
            AV33Request.gxTpr_Credentials.gxTpr_Password = "";
            AV11authHeaders.Set("Accept", "application/json");
         }
         else if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "BRANELOR") == 0 )
         {
            // The token request's API and catalog depend on the main catalog; VideoIndexer also
            // forwards location and accountId and clears the token request's user and password.
            if ( StringUtil.StrCmp(AV33Request.gxTpr_Catalog, "VideoIndexer") == 0 )
            {
               AV13authRequest.gxTpr_Api = "GetAccountAccessToken";
               AV13authRequest.gxTpr_Catalog = "VideoIndexer";
               AV13authRequest.gxTpr_Credentials.gxTpr_Username = "";
               AV13authRequest.gxTpr_Credentials.gxTpr_Password = "";
               AV12authParameters.Set("location", AV32Parameters.Get("location"));
               AV12authParameters.Set("accountId", AV32Parameters.Get("accountId"));
               AV12authParameters.Set("allowEdit", "true");
            }
            else if ( StringUtil.StrCmp(AV33Request.gxTpr_Catalog, "Speech") == 0 )
            {
               AV13authRequest.gxTpr_Api = "IssueTokenWestUs";
               AV13authRequest.gxTpr_Catalog = "SecurityTokenService";
            }
            else
            {
               AV13authRequest.gxTpr_Api = "IssueToken";
               AV13authRequest.gxTpr_Catalog = "SecurityTokenService";
            }
            // The credential key fills both "%key" placeholders, as client id and as secret.
            AV13authRequest.gxTpr_Body = "grant_type=client_credentials&";
            AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "client_id=%key&";
            AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "client_secret=%key&";
            AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "scope=scope";
            AV13authRequest.gxTpr_Body = StringUtil.StringReplace( AV13authRequest.gxTpr_Body, "%scope", GXUtil.UrlEncode( "https://www.bing.com"));
            AV13authRequest.gxTpr_Body = StringUtil.StringReplace( AV13authRequest.gxTpr_Body, "%key", AV33Request.gxTpr_Credentials.gxTpr_Key);
            // A region parameter is forwarded when one is given.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32Parameters.Get("region"))) )
            {
               AV12authParameters.Set("region", AV32Parameters.Get("region"));
            }
            else
            {
               AV12authParameters.Set("region.", "");
            }
            AV11authHeaders.Set("Content-Lenght", "0");
         }
         else if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "SAP") == 0 )
         {
            // Client id and secret are URL-encoded from user and password; all three main
            // credentials are then cleared and identityZone is forwarded.
            AV13authRequest.gxTpr_Api = "JWToken";
            AV13authRequest.gxTpr_Catalog = "OAuthToken";
            AV13authRequest.gxTpr_Body = "grant_type=client_credentials&";
            AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "client_id=%client_id&";
            AV13authRequest.gxTpr_Body = AV13authRequest.gxTpr_Body + "client_secret=%client_secret";
            AV13authRequest.gxTpr_Body = StringUtil.StringReplace( AV13authRequest.gxTpr_Body, "%client_id", GXUtil.UrlEncode( AV33Request.gxTpr_Credentials.gxTpr_Username));
            AV13authRequest.gxTpr_Body = StringUtil.StringReplace( AV13authRequest.gxTpr_Body, "%client_secret", GXUtil.UrlEncode( AV33Request.gxTpr_Credentials.gxTpr_Password));
            AV12authParameters.Set("Authorization", "0");
            AV33Request.gxTpr_Credentials.gxTpr_Username = "";
            AV33Request.gxTpr_Credentials.gxTpr_Password = "";
            AV33Request.gxTpr_Credentials.gxTpr_Key = "";
            AV11authHeaders.Set("Accept", "*/*");
            AV12authParameters.Set("identityZone", AV32Parameters.Get("identityZone"));
         }
         else if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "TCN") == 0 )
         {
         }
         // Parameters and headers are stored as JSON only here, after every branch has changed
         // them.
         AV13authRequest.gxTpr_Parameters = AV12authParameters.ToJSonString();
         AV13authRequest.gxTpr_Headers = AV11authHeaders.ToJSonString();
      }

      /// <summary>
      /// Parses the token response into AV40tokenData under the cache key: value, absolute
      /// expiration as AV38timestamp plus the lifetime in seconds, and error code and message.
      /// </summary>
      protected void S241( )
      {
         /* 'TOKEN PARSE' Routine */
         returnInSub = false;
         AV40tokenData = new SdtTokenData(context);
         AV40tokenData.gxTpr_Key = AV46tokenKey;
         if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "AWS") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "ALI") == 0 )
         {
            if ( StringUtil.StrCmp(AV33Request.gxTpr_Catalog, "Stream") == 0 )
            {
               AV61tokenStreamAli.FromJSonString(AV14authResponse.gxTpr_Payload, null);
               // The expiretime is treated as seconds since 1970: subtracting the UTC seconds
               // since then gives the remaining seconds, and the local offset in minutes times 60
               // is added. Example: now plus 3600 with offset 0 leaves 3600, so expiration is one
               // hour after the timestamp.
               AV61tokenStreamAli.gxTpr_Token.gxTpr_Expiretime = AV61tokenStreamAli.gxTpr_Token.gxTpr_Expiretime - DateTimeUtil.TDiff( DateTimeUtil.toUniversalTime(DateTimeUtil.Now(context), context), DateTimeUtil.toUniversalTime(context.localUtil.YMDHMSMToT( 1970, 1, 1, 0, 0, 0, 0), context));
               AV61tokenStreamAli.gxTpr_Token.gxTpr_Expiretime = AV61tokenStreamAli.gxTpr_Token.gxTpr_Expiretime + (DateTimeUtil.CurrentOffset( context)*60);
               AV40tokenData.gxTpr_Value = AV61tokenStreamAli.gxTpr_Token.gxTpr_Id;
               AV40tokenData.gxTpr_Expiration = DateTimeUtil.TAdd( AV38timestamp, (int)(AV61tokenStreamAli.gxTpr_Token.gxTpr_Expiretime));
               // The same payload is also read as XML to get the error code and message.
               AV61tokenStreamAli.gxTpr_Error.FromXml(AV14authResponse.gxTpr_Payload, null, "", "");
               AV40tokenData.gxTpr_Code = AV61tokenStreamAli.gxTpr_Error.gxTpr_Code;
               AV40tokenData.gxTpr_Message = AV61tokenStreamAli.gxTpr_Error.gxTpr_Message;
            }
            else
            {
               AV34Response.gxTpr_Status = 5003;
               AV34Response.gxTpr_Description = context.GetMessage( "The '%cat' catalog unnecesary executed token authentication", "");
               AV34Response.gxTpr_Description = StringUtil.StringReplace( AV34Response.gxTpr_Description, "%api", AV33Request.gxTpr_Api);
               AV34Response.gxTpr_Description = StringUtil.StringReplace( AV34Response.gxTpr_Description, "%cat", AV33Request.gxTpr_Catalog);
               returnInSub = true;
               return  ;
            }
         }
         else if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "BDU") == 0 )
         {
            AV59tokenBdu.FromJSonString(AV14authResponse.gxTpr_Payload, null);
            AV40tokenData.gxTpr_Value = AV59tokenBdu.gxTpr_Access_token;
            // expires_in is rounded to whole seconds with banker's rounding, e.g. 3599.6 becomes
            // 3600.
            AV40tokenData.gxTpr_Expiration = DateTimeUtil.TAdd( AV38timestamp, (int)(Math.Round(AV59tokenBdu.gxTpr_Expires_in, 18, MidpointRounding.ToEven)));
            AV40tokenData.gxTpr_Code = AV59tokenBdu.gxTpr_Error;
            AV40tokenData.gxTpr_Message = AV59tokenBdu.gxTpr_Error_description;
         }
         else if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "GCS") == 0 )
         {
            AV44tokenGcs.FromJSonString(AV14authResponse.gxTpr_Payload, null);
            AV40tokenData.gxTpr_Value = AV44tokenGcs.gxTpr_Access_token;
            AV40tokenData.gxTpr_Expiration = DateTimeUtil.TAdd( AV38timestamp, (int)(Math.Round(AV44tokenGcs.gxTpr_Expires_in, 18, MidpointRounding.ToEven)));
            AV40tokenData.gxTpr_Code = AV44tokenGcs.gxTpr_Error.gxTpr_Status;
            AV40tokenData.gxTpr_Message = AV44tokenGcs.gxTpr_Error.gxTpr_Message;
         }
         else if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "BRANELOR") == 0 )
         {
            AV49tokenBranelor.FromJSonString(AV14authResponse.gxTpr_Payload, null);
            // Without a message field, the payload is taken as a quoted string and its surrounding
            // quotes stripped, so a payload of "abc" with quotes gives abc; the lifetime is fixed
            // at 600 seconds.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49tokenBranelor.gxTpr_Message)) )
            {
               AV49tokenBranelor.gxTpr_Token = GxRegex.Replace(AV14authResponse.gxTpr_Payload, "^\"(.*)\"$", "$1");
            }
            AV40tokenData.gxTpr_Value = AV49tokenBranelor.gxTpr_Token;
            AV40tokenData.gxTpr_Expiration = DateTimeUtil.TAdd( AV38timestamp, 600);
            AV40tokenData.gxTpr_Code = AV49tokenBranelor.gxTpr_Error;
            AV40tokenData.gxTpr_Message = AV49tokenBranelor.gxTpr_Message;
         }
         else if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "IBM") == 0 )
         {
            AV45tokenIbm.FromJSonString(AV14authResponse.gxTpr_Payload, null);
            AV40tokenData.gxTpr_Value = AV45tokenIbm.gxTpr_Access_token;
            AV40tokenData.gxTpr_Expiration = DateTimeUtil.TAdd( AV38timestamp, (int)(Math.Round(AV45tokenIbm.gxTpr_Expires_in, 18, MidpointRounding.ToEven)));
            AV40tokenData.gxTpr_Code = AV45tokenIbm.gxTpr_Errorcode;
            AV40tokenData.gxTpr_Message = AV45tokenIbm.gxTpr_Errordetails;
            // errordetails is preferred, and errormessage fills in when it is blank.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV40tokenData.gxTpr_Message)) )
            {
               AV40tokenData.gxTpr_Message = AV45tokenIbm.gxTpr_Errormessage;
            }
         }
         else if ( StringUtil.StrCmp(AV13authRequest.gxTpr_Provider, "SAP") == 0 )
         {
            AV50tokenSap.FromJSonString(AV14authResponse.gxTpr_Payload, null);
            AV40tokenData.gxTpr_Value = AV50tokenSap.gxTpr_Access_token;
            AV40tokenData.gxTpr_Expiration = DateTimeUtil.TAdd( AV38timestamp, (int)(Math.Round(AV50tokenSap.gxTpr_Expires_in, 18, MidpointRounding.ToEven)));
            AV40tokenData.gxTpr_Code = AV50tokenSap.gxTpr_Error;
            AV40tokenData.gxTpr_Message = AV50tokenSap.gxTpr_Error_description;
         }
         // With no parsed error message, the call's status and description become code and
         // message, and for a non-200 status with an empty description the raw payload becomes the
         // message; S141 reports these when no token was found.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV40tokenData.gxTpr_Message)) )
         {
            AV40tokenData.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV14authResponse.gxTpr_Status), 8, 0));
            AV40tokenData.gxTpr_Message = AV14authResponse.gxTpr_Description;
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV40tokenData.gxTpr_Message)) ) && ( AV14authResponse.gxTpr_Status != 200 ) )
            {
               AV40tokenData.gxTpr_Message = AV14authResponse.gxTpr_Payload;
            }
         }
      }

      /// <summary>
      /// Closes cursors, and closes connections only when this instance created its own context;
      /// every return path of ExecutePrivate passes through here.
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
      /// Resets every working field to an empty value; AV33Request is not touched, which is why
      /// execute assigns it first.
      /// </summary>
      public override void initialize( )
      {
         AV34Response = new SdtResponse(context);
         AV69dyncall = "";
         AV9apis = new GXBaseCollection<SdtAPI>( context, "API", "DravaDor");
         AV8api = new SdtAPI(context);
         AV32Parameters = new PrireNor();
         AV24Headers = new PrireNor();
         AV23Forms = new PrireNor();
         AV28LocalFiles = new PrireNor();
         AV29httpProperties = new PrireNor();
         AV51url = "";
         AV27item = new GxKeyValuePair();
         AV25httpClient = new GxHttpClient( context);
         AV55httpPropertiesJson = "";
         AV75Pgmname = "";
         AV57tic = (DateTime)(DateTime.MinValue);
         AV76GXV2 = new GxUnknownObjectCollection();
         AV64regexMatch = new GxRegexMatch();
         AV56prot = "";
         AV54host = "";
         AV58toc = (DateTime)(DateTime.MinValue);
         AV72tenc = "";
         AV52ctype = "";
         AV73cenc = "";
         AV19fileExt = "";
         AV20fileName = "";
         AV71hashing = new GeneXus.Programs.genexuscryptography.SdtHashing(context);
         AV35tempPath = "";
         AV21filePath = "";
         AV53file = new GxFile( context.GetPhysicalPath( ));
         AV22fileUri = "";
         AV31Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV42tokenDesc = "";
         AV39token = "";
         AV63certPath = "";
         AV62certPass = "";
         AV67command = "";
         AV47tokenProperties = new PrireNor();
         AV40tokenData = new SdtTokenData(context);
         AV60tokenPropertiesJson = "";
         AV14authResponse = new SdtResponse(context);
         AV43tokenFile = new GxFile( context.GetPhysicalPath( ));
         AV41tokenDataCollection = new GXBaseCollection<SdtTokenData>( context, "TokenData", "DravaDor");
         AV38timestamp = (DateTime)(DateTime.MinValue);
         AV46tokenKey = "";
         GXt_SdtResponse2 = new SdtResponse(context);
         AV13authRequest = new SdtRequest(context);
         AV11authHeaders = new PrireNor();
         AV12authParameters = new PrireNor();
         GXt_properties3 = new PrireNor();
         GXt_char1 = "";
         AV61tokenStreamAli = new SdtTokenStreamAli(context);
         AV59tokenBdu = new SdtTokenBdu(context);
         AV44tokenGcs = new SdtTokenGcs(context);
         AV49tokenBranelor = new SdtTokenBranelor(context);
         AV45tokenIbm = new SdtTokenIbm(context);
         AV50tokenSap = new SdtTokenSap(context);
         /* GeneXus formulas. */
         AV75Pgmname = "DravaDor.zCommon.HTTP.CallApi";
         AV75Pgmname = "DravaDor.zCommon.HTTP.CallApi";
      }

      private int AV74GXV1 ;
      private int AV77GXV3 ;
      private int AV78GXV4 ;
      private string AV75Pgmname ;
      private string GXt_char1 ;
      private string AV69dyncall ;
      private string AV51url ;
      private string AV55httpPropertiesJson ;
      private string AV56prot ;
      private string AV54host ;
      private string AV72tenc ;
      private string AV52ctype ;
      private string AV73cenc ;
      private string AV19fileExt ;
      private string AV20fileName ;
      private string AV35tempPath ;
      private string AV21filePath ;
      private string AV22fileUri ;
      /// <summary>
      /// Created, Cached or Refreshed from S211, or user:password in S181; it appears in the logged
      /// Access label.
      /// </summary>
      private string AV42tokenDesc ;
      /// <summary>
      /// The current token, or in the basic scheme the encoded or masked credentials; written by
      /// S141, S181 and the assertion step of S231, and read by S131, S161 and S171.
      /// </summary>
      private string AV39token ;
      private string AV63certPath ;
      private string AV62certPass ;
      private string AV67command ;
      private string AV60tokenPropertiesJson ;
      private string AV46tokenKey ;
      private DateTime AV57tic ;
      private DateTime AV58toc ;
      private DateTime AV38timestamp ;
      private bool AV26isFound ;
      /// <summary>
      /// Set true by a subroutine that has stopped the call with a status in AV34Response; each
      /// caller checks it right after the call and returns.
      /// </summary>
      private bool returnInSub ;
      private GeneXus.Http.Client.GxHttpClient AV25httpClient ;
      private GxFile AV53file ;
      private GxFile AV43tokenFile ;
      /// <summary>
      /// Request parameters: they fill URL placeholders and carry options such as Authorization,
      /// GXAI_SAVE_AS and region.
      /// </summary>
      private GeneXus.Utils.PrireNor AV32Parameters ;
      private GeneXus.Utils.PrireNor AV24Headers ;
      private GeneXus.Utils.PrireNor AV23Forms ;
      private GeneXus.Utils.PrireNor AV28LocalFiles ;
      /// <summary>
      /// Key/value bag logged as JSON, first describing the request and then replaced to describe
      /// the response.
      /// </summary>
      private GeneXus.Utils.PrireNor AV29httpProperties ;
      private GeneXus.Utils.PrireNor AV47tokenProperties ;
      private GeneXus.Utils.PrireNor AV11authHeaders ;
      private GeneXus.Utils.PrireNor AV12authParameters ;
      private GeneXus.Utils.PrireNor GXt_properties3 ;
      /// <summary>
      /// Shared iterator over whichever key/value collection a loop is walking.
      /// </summary>
      private GeneXus.Utils.GxKeyValuePair AV27item ;
      private GeneXus.Utils.GxRegexMatch AV64regexMatch ;
      private GeneXus.Utils.GxUnknownObjectCollection AV76GXV2 ;
      private SdtRequest AV33Request ;
      private SdtResponse AV34Response ;
      private GXBaseCollection<SdtAPI> AV9apis ;
      /// <summary>
      /// Argument array for the procedures loaded by name, reused for both the Services and
      /// GetBaseUrl calls.
      /// </summary>
      private object[] args ;
      private SdtAPI AV8api ;
      private GeneXus.Programs.genexuscryptography.SdtHashing AV71hashing ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV31Messages ;
      private SdtTokenData AV40tokenData ;
      private SdtResponse AV14authResponse ;
      private GXBaseCollection<SdtTokenData> AV41tokenDataCollection ;
      private SdtResponse GXt_SdtResponse2 ;
      private SdtRequest AV13authRequest ;
      private SdtTokenStreamAli AV61tokenStreamAli ;
      private SdtTokenBdu AV59tokenBdu ;
      private SdtTokenGcs AV44tokenGcs ;
      private SdtTokenBranelor AV49tokenBranelor ;
      private SdtTokenIbm AV45tokenIbm ;
      private SdtTokenSap AV50tokenSap ;
      private SdtResponse aP1_Response ;
   }

}
