using System;
using System.IO;
using System.Text;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
namespace GeneXus.Programs.chatbot.dialogflow
{
	/// <summary>
	/// Gets an access token for the chatbot instance's service account: a token request signed
	/// with the account's private key (a JWT, RS256) is posted to the account's token address, and
	/// its answer is returned. Any failure is returned in the messages, with an empty answer.
	/// </summary>
	public class jwtgetaccesstoken : GXProcedure
	{
		public jwtgetaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ChatbotInstance ,
							 out SdtJWTResponse aP1_JWTResponse ,
							 out GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			aP1_JWTResponse = new SdtJWTResponse(context);
			new GeneXus.Programs.chatbot.dialogflow.getserviceaccountdata(context ).execute(  aP0_ChatbotInstance, out SdtServiceAccount account, out aP2_Messages) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( account.gxTpr_Private_key)) )
			{
				return;
			}
			try
			{
				long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
				string header = Base64Url( "{\"alg\":\"RS256\",\"typ\":\"JWT\"}");
				string claims = Base64Url( "{\"iss\":\"" + account.gxTpr_Client_email + "\",\"scope\":\"https://www.googleapis.com/auth/cloud-platform\",\"aud\":\"" + account.gxTpr_Token_uri + "\",\"iat\":" + now + ",\"exp\":" + (now + 3600) + "}");
				ISigner signer = SignerUtilities.GetSigner("SHA256withRSA");
				signer.Init(true, (AsymmetricKeyParameter)new PemReader(new StringReader(account.gxTpr_Private_key)).ReadObject());
				byte[] unsigned = Encoding.ASCII.GetBytes(header + "." + claims);
				signer.BlockUpdate(unsigned, 0, unsigned.Length);
				string assertion = header + "." + claims + "." + Base64Url(signer.GenerateSignature());
				Uri tokenUri = new Uri(account.gxTpr_Token_uri);
				GxHttpClient client = new GxHttpClient(context);
				client.Host = tokenUri.Host;
				client.Port = tokenUri.Port;
				client.Secure = (short)(tokenUri.Scheme == "https" ? 1 : 0);
				client.AddHeader("Content-type", "application/x-www-form-urlencoded");
				client.AddString("grant_type=" + Uri.EscapeDataString("urn:ietf:params:oauth:grant-type:jwt-bearer") + "&assertion=" + assertion);
				client.Execute("POST", tokenUri.AbsolutePath);
				if ( client.ErrCode != 0 )
				{
					aP2_Messages.Add(Failure(client.ErrDescription));
					return;
				}
				aP1_JWTResponse.FromJSonString(client.ToString(), aP2_Messages);
			}
			catch ( Exception e ) when ( e is IOException || e is InvalidCastException || e is UriFormatException || e is CryptoException )
			{
				aP2_Messages.Add(Failure(e.Message));
			}
		}

		SdtMessages_Message Failure( string reason )
		{
			SdtMessages_Message message = new SdtMessages_Message(context);
			message.gxTpr_Id = "GXCF6008";
			message.gxTpr_Type = 1;
			message.gxTpr_Description = "GXCF6008: Access token request failed: " + reason;
			return message;
		}

		static string Base64Url( string text )
		{
			return Base64Url(Encoding.UTF8.GetBytes(text));
		}

		static string Base64Url( byte[] bytes )
		{
			return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
		}

		public override void initialize( )
		{
		}
	}
}
