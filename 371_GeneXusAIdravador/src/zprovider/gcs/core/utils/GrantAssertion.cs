/*
 * Builds a signed RS256 JWT assertion from a service-account JSON string, using a PKCS#12 file as
 * the signing key. ExecutePrivate parses the credentials and fills the JWT headers and claims. It
 * then calls S111 to find or create the p12 file, and S111 reports failures only by adding to the
 * shared Messages collection. Encoding runs only while that collection is empty, and the log
 * properties S111 gathered are written out afterwards either way. All state passes between these
 * steps through instance fields, so execute stores the inputs before initialize and ExecutePrivate
 * run.
 */
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Cryptography;
using System;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.gcs.core.utils
{
	public class grantassertion : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry point: creates its own context and sets IsMain, so cleanup also closes
		/// that context's connections.
		/// </summary>
		public grantassertion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry point: reuses the caller's context, and IsMain false keeps cleanup from
		/// closing the caller's connections.
		/// </summary>
		public grantassertion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize runs after the inputs are stored and resets Messages and Assertion again, but
		/// it leaves AV35saJson alone, so the JSON input survives.
		/// </summary>
		public void execute( string aP0_saJson ,
							out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
							out string aP2_Assertion )
		{
			this.AV35saJson = aP0_saJson;
			this.AV24Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV8Assertion = "" ;
			initialize();
			ExecutePrivate();
			aP1_Messages=this.AV24Messages;
			aP2_Assertion=this.AV8Assertion;
		}

		public string executeUdp( string aP0_saJson ,
								 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
		{
			// The out argument is written to the aP2_Assertion field, and the caller gets
			// AV8Assertion, which holds the same value.
			execute(aP0_saJson, out aP1_Messages, out aP2_Assertion);
			return AV8Assertion ;
		}

		public void executeSubmit( string aP0_saJson ,
								  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
								  out string aP2_Assertion )
		{
			this.AV35saJson = aP0_saJson;
			this.AV24Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV8Assertion = "" ;
			SubmitImpl();
			aP1_Messages=this.AV24Messages;
			aP2_Assertion=this.AV8Assertion;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			/* Output device settings */
			AV13credentials.FromJSonString(AV35saJson, null);
			// kid carries the service account's private_key_id, the same id S111 uses to name its
			// files and to look up the certificate.
			AV17headers.Set("typ", "JWT");
			AV17headers.Set("alg", "RS256");
			AV17headers.Set("kid", AV13credentials.Get("private_key_id"));
			AV25now = DateTimeUtil.toUniversalTime( DateTimeUtil.NowMS( context), context);
			// Token lifetime is 3600 seconds, so if iat is N, exp is N + 3600.
			AV15expiry = DateTimeUtil.TAdd(AV25now, (long)(3600));
			// Str with 0 decimals writes the seconds as a whole number.
			AV29payload.Set("iat", StringUtil.Str( (decimal)(new GeneXus.AI.dravador.zcommon.time.datetimetosec(context).executeUdp( AV25now)), 10, 0));
			AV29payload.Set("exp", StringUtil.Str( (decimal)(new GeneXus.AI.dravador.zcommon.time.datetimetosec(context).executeUdp( AV15expiry)), 10, 0));
			AV29payload.Set("iss", AV13credentials.Get("client_email"));
			AV29payload.Set("aud", AV13credentials.Get("token_uri"));
			AV29payload.Set("scope", AV13credentials.Get("scopes"));
			/* Execute user subroutine: 'GENERATECERTS' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Signing happens only when S111 added no error; encode receives the p12 path and
			// password chosen there and may add messages of its own.
			if ( AV24Messages.Count == 0 )
			{
				GXt_char1 = AV8Assertion;
				new GeneXus.AI.dravador.zcommon.jwt.encode(context ).execute(  AV17headers,  AV29payload,  AV28p12FilePath,  AV27p12FilePass, out  AV24Messages, out  GXt_char1) ;
				AV8Assertion = GXt_char1;
			}
			// Log properties are written even when an error was recorded, so the key, pem and
			// command entries show how far S111 got.
			AV22logPropertiesJson = AV21logProperties.ToJSonString();
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV22logPropertiesJson,  StringUtil.Format( "%1 : %2", AV38Pgmname, "generate-certs", "", "", "", "", "", "", "")) ;
			new GeneXus.AI.dravador.zcommon.debug.custom.log(context ).execute(  AV22logPropertiesJson,  StringUtil.Format( "%1 : %2", AV38Pgmname, "generate-certs", "", "", "", "", "", "", "")) ;
			cleanup();
		}

		/// <summary>
		/// Resolves AV28p12FilePath. A client_p12_cert_path in the credentials is used as given.
		/// Otherwise the p12 is kept in the private temp folder under the key id and built once
		/// with openssl from a key file and a downloaded pem certificate.
		/// </summary>
		protected void S111( )
		{
			/* 'GENERATECERTS' Routine */
			returnInSub = false;
			AV21logProperties = new GeneXus.Utils.PrireNor();
			AV27p12FilePass = "notasecret";
			AV28p12FilePath = AV13credentials.Get("client_p12_cert_path");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28p12FilePath)) )
			{
				AV33privateKeyId = AV13credentials.Get("private_key_id");
				AV32privateKey = AV13credentials.Get("private_key");
				AV9clientX509CertUrl = AV13credentials.Get("client_x509_cert_url");
				GXt_char1 = AV36tempPath;
				new GeneXus.AI.dravador.zcommon.misc.directorypath(context ).execute( "PrivateTemp", out  GXt_char1) ;
				AV36tempPath = GXt_char1;
				AV16filePath = "%temp/%fname.%ext";
				AV16filePath = StringUtil.StringReplace( AV16filePath, "%temp", AV36tempPath);
				// Only letters, digits, underscore and hyphen are kept in the file name, and a
				// null key id becomes empty: key id "ab.c/1" gives "abc1", so the p12 path is
				// <temp>/abc1.p12, and the key and pem files differ only in extension.
				AV16filePath = StringUtil.StringReplace( AV16filePath, "%fname", System.Text.RegularExpressions.Regex.Replace( AV33privateKeyId ?? "", "[^A-Za-z0-9_-]", ""));
				AV28p12FilePath = StringUtil.StringReplace( AV16filePath, "%ext", "p12");
				AV26p12File.Source = AV28p12FilePath;
				// An existing p12 is reused as is, and nothing below runs: no download and no
				// openssl call.
				if ( ! AV26p12File.Exists() )
				{
					AV20keyFilePath = StringUtil.StringReplace( AV16filePath, "%ext", "key");
					AV19keyFile.Source = AV20keyFilePath;
					if ( ! AV19keyFile.Exists() )
					{
						AV12content = AV32privateKey;
						AV19keyFile.Create();
						AV19keyFile.WriteAllText(AV12content, "");
					}
					AV21logProperties.Set("key.loc", AV20keyFilePath);
					AV31pemFilePath = StringUtil.StringReplace( AV16filePath, "%ext", "pem");
					AV30pemFile.Source = AV31pemFilePath;
					if ( ! AV30pemFile.Exists() )
					{
						// The response is read below as a JSON object, and the certificate is
						// taken from the entry named by the private key id.
						AV18httpClient.Execute("GET", AV9clientX509CertUrl);
						AV21logProperties.Set("pem.get", AV9clientX509CertUrl);
						// Any status other than 200 records an error whose Id is the status code
						// with two decimals (404 gives "404.00") and returns before the p12.loc
						// entry is logged.
						if ( ! ( AV18httpClient.StatusCode == 200 ) )
						{
							AV23message.gxTpr_Type = 1;
							AV23message.gxTpr_Id = StringUtil.Trim( StringUtil.Str( (decimal)(AV18httpClient.StatusCode), 10, 2));
							AV23message.gxTpr_Description = AV18httpClient.ErrDescription;
							AV24Messages.Add(AV23message, 0);
							if (true) return;
						}
						AV34responseProperties.FromJSonString(((System.Object)(AV18httpClient)).ToString(), null);
						AV12content = AV34responseProperties.Get(AV33privateKeyId);
						AV30pemFile.Create();
						AV30pemFile.WriteAllText(AV12content, "");
						AV21logProperties.Set("pem.raw", AV12content);
					}
					AV21logProperties.Set("pem.loc", AV31pemFilePath);
					// Placeholders are replaced one by one; the three paths are quoted in the
					// command, but the password is not.
					AV11command = "openssl pkcs12 -export -inkey \"%key\" -in \"%pem\" -out \"%p12\" -password pass:%pwd";
					AV11command = StringUtil.StringReplace( AV11command, "%key", AV20keyFilePath);
					AV11command = StringUtil.StringReplace( AV11command, "%pem", AV31pemFilePath);
					AV11command = StringUtil.StringReplace( AV11command, "%p12", AV28p12FilePath);
					AV11command = StringUtil.StringReplace( AV11command, "%pwd", AV27p12FilePass);
					AV21logProperties.Set("p12.cmd", AV11command);
					GXt_char1 = AV37prcStatus;
					new GeneXus.AI.dravador.zcommon.process.launch(context ).execute(  AV11command,  false, out  GXt_char1) ;
					AV37prcStatus = GXt_char1;
					// The key and pem files are deleted right after the launch, whatever its
					// status, so only the p12 stays on disk; a later run with no p12 writes and
					// downloads them again.
					AV19keyFile.Delete();
					AV30pemFile.Delete();
					// Any status other than the exact string Completed counts as failure, and the
					// error Id comes from AV10code, formatted as a whole number.
					if ( StringUtil.StrCmp(AV37prcStatus, "Completed") != 0 )
					{
						AV23message.gxTpr_Type = 1;
						AV23message.gxTpr_Id = StringUtil.Trim( StringUtil.Str( (decimal)(AV10code), 4, 0));
						AV23message.gxTpr_Description = "OpenSSL command failed. Is it installed?";
						AV24Messages.Add(AV23message, 0);
						if (true) return;
					}
				}
			}
			AV21logProperties.Set("p12.loc", AV28p12FilePath);
		}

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
			// Every working field is reset here: the three GxFile objects start from the
			// application's physical path, and AV38Pgmname, used as the log prefix, is set last.
			AV24Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV8Assertion = "";
			AV13credentials = new GeneXus.Utils.PrireNor();
			AV17headers = new GeneXus.Utils.PrireNor();
			AV25now = (DateTime)(DateTime.MinValue);
			AV15expiry = (DateTime)(DateTime.MinValue);
			AV29payload = new GeneXus.Utils.PrireNor();
			AV28p12FilePath = "";
			AV27p12FilePass = "";
			AV22logPropertiesJson = "";
			AV21logProperties = new GeneXus.Utils.PrireNor();
			AV38Pgmname = "";
			AV33privateKeyId = "";
			AV32privateKey = "";
			AV9clientX509CertUrl = "";
			AV36tempPath = "";
			AV16filePath = "";
			AV26p12File = new GxFile(context.GetPhysicalPath());
			AV20keyFilePath = "";
			AV19keyFile = new GxFile(context.GetPhysicalPath());
			AV12content = "";
			AV31pemFilePath = "";
			AV30pemFile = new GxFile(context.GetPhysicalPath());
			AV18httpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV23message = new GeneXus.Utils.SdtMessages_Message(context);
			AV34responseProperties = new GeneXus.Utils.PrireNor();
			AV11command = "";
			AV37prcStatus = "";
			GXt_char1 = "";
			/* GeneXus formulas. */
			AV38Pgmname = "DravaDor.zProvider.GCS.Core.Utils.GrantAssertion";
		}

		private short AV10code ;
		private string AV38Pgmname ;
		private string GXt_char1 ;
		private DateTime AV25now ;
		private DateTime AV15expiry ;
		private bool returnInSub ;
		private string AV35saJson ;
		private string AV8Assertion ;
		private string AV28p12FilePath ;
		private string AV27p12FilePass ;
		private string AV22logPropertiesJson ;
		private string AV33privateKeyId ;
		private string AV32privateKey ;
		private string AV9clientX509CertUrl ;
		private string AV36tempPath ;
		private string AV16filePath ;
		private string AV20keyFilePath ;
		private string AV12content ;
		private string AV31pemFilePath ;
		private string AV11command ;
		private string AV37prcStatus ;
		private PrireNor AV21logProperties ;
		private GxHttpClient AV18httpClient ;
		private GxFile AV26p12File ;
		private GxFile AV19keyFile ;
		private GxFile AV30pemFile ;
		private PrireNor AV13credentials ;
		private PrireNor AV17headers ;
		private PrireNor AV29payload ;
		private PrireNor AV34responseProperties ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV24Messages ;
		private GeneXus.Utils.SdtMessages_Message AV23message ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
		private string aP2_Assertion ;
	}

}
