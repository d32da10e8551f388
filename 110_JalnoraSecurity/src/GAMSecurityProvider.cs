/*
 * Implements ISecurityProvider by forwarding each call to a matching Jalnora.Security.API
 * procedure built on the caller's context. Methods that report errors convert the procedure's
 * error collection with gamErrorToGxResult, which gives null when there are no errors. Methods
 * that issue tokens turn the procedure's authentication output into OutData through
 * gamoutToOutData. The provider holds no fields, so calls share no state.
 */
using System;
using System.ComponentModel;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Utils;

namespace Jalnora.Security
{
	#region GAMSecurityProvider
	/// <summary>
	/// The attribute carries this class's full type name as a string, so renaming or moving the
	/// class means updating it too.
	/// </summary>
	[ExportsSecurityProviderAttribute("Jalnora.Security.GAMSecurityProvider")]
	public class GAMSecurityProvider : ISecurityProvider
	{
		/// <summary>
		/// The token SDT is passed by ref and filled by the procedure, but it is not returned:
		/// callers get only isOK and the converted errors.
		/// </summary>
		public GxResult checkaccesstoken(IGxContext context, string token, out bool isOK)
		{
			GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GAMErrors;
			Jalnora.Security.API.SdtOAuthAccessTokenSDT AccessToken = new Jalnora.Security.API.SdtOAuthAccessTokenSDT(context);
			Jalnora.Security.API.gamcheckaccesstoken cmd = new Jalnora.Security.API.gamcheckaccesstoken(context);
			cmd.execute(token, ref AccessToken, out isOK, out GAMErrors);
			return gamErrorToGxResult(GAMErrors); 
		}

		/// <summary>
		/// Session validity and the permission check for permissionPrefix come back as separate
		/// flags.
		/// </summary>
		public GxResult checkaccesstokenprm(IGxContext context, string token, string permissionPrefix, out bool sessionOk, out bool permissionOk)
		{
			Jalnora.Security.API.gamcheckaccesstokenprm cmd = new Jalnora.Security.API.gamcheckaccesstokenprm(context);
			GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GAMErrors;
			Jalnora.Security.API.SdtOAuthAccessTokenSDT AccessToken = new Jalnora.Security.API.SdtOAuthAccessTokenSDT(context);
			cmd.execute(token, permissionPrefix, out AccessToken, out sessionOk, out permissionOk, out GAMErrors);
			return gamErrorToGxResult(GAMErrors); 
		}

		/// <summary>
		/// Reports only a flag; session checks return no GxResult and no error details.
		/// </summary>
		public void checksession(IGxContext context, string CleanAbsoluteUri, out bool isOK)
		{
			Jalnora.Security.API.gamgxchecksession cmd = new Jalnora.Security.API.gamgxchecksession(context);
			cmd.execute(CleanAbsoluteUri, out isOK);
		}

		public void checksessionprm(IGxContext context, string pathAndQuery, string permissionPrefix, out bool isOK, out bool isPermissionOK)
		{
			Jalnora.Security.API.gamgxchecksessionprm cmd = new Jalnora.Security.API.gamgxchecksessionprm(context);
			cmd.execute(pathAndQuery, permissionPrefix, out isOK, out isPermissionOK);
		}
		/// <summary>
		/// flag is forwarded as the procedure set it; outData stays empty if the procedure produced
		/// no output object.
		/// </summary>
		public GxResult refreshtoken(IGxContext context, string clientId, string clientSecret, string refreshToken, out OutData outData, out bool flag)
		{
			GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aux_GAMErrors;
			Jalnora.Security.API.SdtGAMOauthAuthentication_out gamout;
			Jalnora.Security.API.gamrefreshtoken cmd = new Jalnora.Security.API.gamrefreshtoken(context);
			cmd.execute(clientId, clientSecret, refreshToken, out gamout, out flag, out aux_GAMErrors);
			outData = gamoutToOutData(gamout); 
			return gamErrorToGxResult(aux_GAMErrors); 
		}

		public GxResult logindevice(IGxContext context, string clientId, string clientSecret, out OutData outData, out bool flag)
		{
			GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aux_GAMErrors;
			Jalnora.Security.API.SdtGAMOauthAuthentication_out gamout;
			Jalnora.Security.API.gamlogindevice cmd = new Jalnora.Security.API.gamlogindevice(context);
			cmd.execute(clientId, clientSecret, out gamout, out flag, out aux_GAMErrors);
			outData = gamoutToOutData(gamout); 
			return gamErrorToGxResult(aux_GAMErrors); 
		}

		/// <summary>
		/// scope is passed by ref, so any value the procedure writes back reaches the caller.
		/// </summary>
		public GxResult externalauthenticationfromsdusingtoken(IGxContext context, string grantType, string nativeToken, string nativeVerifier, string clientId, string clientSecret, ref string scope, out OutData outData, out bool flag)
		{
			GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aux_GAMErrors = null;
			Jalnora.Security.API.SdtGAMOauthAuthentication_out gamout = null;
			Jalnora.Security.API.gamexternalauthenticationfromsdusingtoken cmd = new Jalnora.Security.API.gamexternalauthenticationfromsdusingtoken(context);
			cmd.execute(grantType, nativeToken, nativeVerifier, clientId, clientSecret, ref scope, out gamout, out flag, out aux_GAMErrors);
			outData = gamoutToOutData(gamout);
			return gamErrorToGxResult(aux_GAMErrors);
		}

		/// <summary>
		/// This overload parses additionalParameters as JSON into an input SDT and calls
		/// gamgxoauthauthentication; the overload without it calls gamoauthauthentication and sends
		/// no input SDT.
		/// </summary>
		public GxResult oauthauthentication(IGxContext context, string grantType, string userName, string userPassword, string clientId, string clientSecret, string scope, string additionalParameters, out OutData outData, out string URL, out bool flag)
		{
			GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aux_GAMErrors;
			Jalnora.Security.API.SdtGAMOauthAuthentication_out gamout;
			Jalnora.Security.API.SdtGAMOauthAuthentication_in gamin = gaminToInData(additionalParameters);
			Jalnora.Security.API.gamgxoauthauthentication cmd = new Jalnora.Security.API.gamgxoauthauthentication(context);
			cmd.execute(grantType, userName, userPassword, clientId, clientSecret, scope, gamin, out gamout, out URL, out flag, out aux_GAMErrors);
			outData = gamoutToOutData(gamout); 
			return gamErrorToGxResult(aux_GAMErrors); 
		}

		public GxResult oauthauthentication(IGxContext context, string grantType, string userName, string userPassword, string clientId, string clientSecret, string scope, out OutData outData, out string URL, out bool flag)
		{
			GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aux_GAMErrors;
			Jalnora.Security.API.SdtGAMOauthAuthentication_out gamout;
			Jalnora.Security.API.gamoauthauthentication cmd = new Jalnora.Security.API.gamoauthauthentication(context);
			cmd.execute(grantType, userName, userPassword, clientId, clientSecret, scope, out gamout, out URL, out flag, out aux_GAMErrors);
			outData = gamoutToOutData(gamout); 
			return gamErrorToGxResult(aux_GAMErrors); 
		}

		/// <summary>
		/// The user SDT is serialized to JSON for the caller; no error details are returned, only
		/// isOK.
		/// </summary>
		public void oauthgetuser(IGxContext context, out string userJson, out bool isOK)
		{
			Jalnora.Security.API.SdtUserSDT gamout;
			Jalnora.Security.API.gamoauthgetuser cmd = new Jalnora.Security.API.gamoauthgetuser(context);
			cmd.execute(out gamout, out isOK);
			userJson = gamout.ToJSonString();
		}

		public void oauthlogout(IGxContext context)
		{
			Jalnora.Security.API.gamoauthlogout cmd = new Jalnora.Security.API.gamoauthlogout(context);
			cmd.execute();
		}

		/// <summary>
		/// Fills OutData in two ways: the whole output as one JSON string, plus each property that
		/// TypeDescriptor finds, stored under its own name. A null output yields an empty OutData.
		/// </summary>
		private OutData gamoutToOutData(Jalnora.Security.API.SdtGAMOauthAuthentication_out gamout)
		{
			var res = new OutData();
			if (gamout != null)
			{
				res.JsonString = gamout.ToJSonString();
				PropertyDescriptorCollection propsColl = TypeDescriptor.GetProperties(gamout);
				foreach (PropertyDescriptor prop in propsColl)
					res[prop.Name] = prop.GetValue(gamout);
			}
			return res;
		}
		/// <summary>
		/// A null or empty string skips parsing and returns a default input SDT.
		/// </summary>
		private Jalnora.Security.API.SdtGAMOauthAuthentication_in gaminToInData(string stringDataIn)
		{
			var gamdataIn = new Jalnora.Security.API.SdtGAMOauthAuthentication_in();
			if (!String.IsNullOrEmpty(stringDataIn))
				gamdataIn.FromJSonString(stringDataIn);
			return gamdataIn;
		}
		/// <summary>
		/// Only the first error counts, read as Item(1) because the collections are 1-based: with
		/// two errors, only the first one's code (via ToString) and message are reported. A null or
		/// empty collection returns null, so callers must treat null as no error.
		/// </summary>
		private GxResult gamErrorToGxResult(GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> errors)
		{
			GxResult res = null;
			if (errors != null && errors.Count > 0)
			{
				res = new GxResult { Code = ((Jalnora.Security.API.SdtErrorSDT)(errors.Item(1))).gxTpr_Code.ToString(),
					Description = ((Jalnora.Security.API.SdtErrorSDT)(errors.Item(1))).gxTpr_Message
				};
			}
			return res;
		}
	}
	#endregion
}
