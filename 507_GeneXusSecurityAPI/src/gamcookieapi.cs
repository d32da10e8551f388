/*
 * Reads, writes or removes a named HTTP cookie, chosen by the mode string "get", "set" or "rem".
 * ExecutePrivate first asks gamiswebapplication whether this is a web application, and it does
 * nothing otherwise. Cookies it writes are HttpOnly, are marked Secure when the request is, and
 * are scoped to the path returned by getscriptpathtocookie. The string parameter carries the value
 * to write and, in get mode, returns the value read; errors are appended to the caller's
 * collection.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Data.Common;
using System.IO;
namespace GeneXus.Security.API
{
	public class gamcookieapi : GXProcedure
	{
		public gamcookieapi( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamcookieapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Errors is passed by ref, so entries are added to the collection the caller supplies
		/// rather than to a new one.
		/// </summary>
		public void execute( string aP0_GAMCookieMode ,
							 string aP1_GAMCookieName ,
							 ref string aP2_String ,
							 DateTime aP3_Date ,
							 ref GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV12GAMCookieMode = aP0_GAMCookieMode;
			this.AV13GAMCookieName = aP1_GAMCookieName;
			this.AV16String = aP2_String;
			this.AV8Date = aP3_Date;
			this.AV11Errors = aP4_Errors;
			initialize();
			ExecuteImpl();
			aP2_String=this.AV16String;
			aP4_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GAMCookieMode ,
														 string aP1_GAMCookieName ,
														 ref string aP2_String ,
														 DateTime aP3_Date )
		{
			execute(aP0_GAMCookieMode, aP1_GAMCookieName, ref aP2_String, aP3_Date, ref aP4_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( string aP0_GAMCookieMode ,
								   string aP1_GAMCookieName ,
								   ref string aP2_String ,
								   DateTime aP3_Date ,
								   ref GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV12GAMCookieMode = aP0_GAMCookieMode;
			this.AV13GAMCookieName = aP1_GAMCookieName;
			this.AV16String = aP2_String;
			this.AV8Date = aP3_Date;
			this.AV11Errors = aP4_Errors;
			SubmitImpl();
			aP2_String=this.AV16String;
			aP4_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			GXt_boolean1 = AV19isWebApplication;
			// When this is not a web application, every mode is skipped and the string comes back
			// unchanged.
			new gamiswebapplication(context ).execute( out  GXt_boolean1) ;
			AV19isWebApplication = GXt_boolean1;
			if ( AV19isWebApplication )
			{
				// The value and the cookie object's name are trimmed, but the get and set lookups
				// below still use the untrimmed name argument.
				AV16String = StringUtil.Trim( AV16String);
				AV18Cookie.Name = StringUtil.Trim( AV13GAMCookieName);
				AV18Cookie.HttpOnly = true;
				// The Secure flag follows the current request: it is set only when the request
				// reports Secure as 1.
				if ( AV23HTTPRequest.Secure == 1 )
				{
					AV18Cookie.Secure = true;
				}
				if ( StringUtil.StrCmp(AV12GAMCookieMode, "get") == 0 )
				{
					// Get mode overwrites the in/out string with the cookie value from the
					// request.
					AV16String = context.GetCookie( AV13GAMCookieName);
				}
				else if ( StringUtil.StrCmp(AV12GAMCookieMode, "set") == 0 )
				{
					AV20OldString = context.GetCookie( AV13GAMCookieName);
					// A write happens only when the value differs from the trimmed current cookie,
					// so setting "abc" when the cookie holds "abc " does nothing.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV20OldString), AV16String) != 0 )
					{
						// The path comes from getscriptpathtocookie, which is given the repository
						// object created in initialize.
						new getscriptpathtocookie(context ).execute( AV21CacheRepository, ref  AV22ScriptPath) ;
						AV18Cookie.CurrentValue = AV16String;
						// DateTime.MinValue means no date was given, so no expiration is set on
						// the cookie.
						if ( DateTime.MinValue != AV8Date )
						{
							AV18Cookie.ExpirationDate = AV8Date;
						}
						AV18Cookie.Path = AV22ScriptPath;
						AV15Ok = AV14HttpResponse.SetCookie( AV18Cookie);
						// Only a failed write of GAMRememberUser is reported, as error 86. Its
						// message is formatted with the cookie's domain description and the
						// nonzero SetCookie result.
						if ( ( StringUtil.StrCmp(AV13GAMCookieName, "GAMRememberUser") == 0 ) && ( AV15Ok != 0 ) )
						{
							AV10Error = new SdtErrorSDT(context);
							AV10Error.gxTpr_Code = 86;
							AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
							AV10Error.gxTpr_Message = StringUtil.Format( AV10Error.gxTpr_Message, gxdomaingamcookies.getDescription(context,AV13GAMCookieName), StringUtil.LTrimStr( (decimal)(AV15Ok), 2, 0), "", "", "", "", "", "", "");
							AV11Errors.Add(AV10Error, 0);
						}
					}
				}
				else if ( StringUtil.StrCmp(AV12GAMCookieMode, "rem") == 0 )
				{
					// Removal writes an empty value that expires today, under the same path that
					// set mode uses; the SetCookie result is not checked.
					new getscriptpathtocookie(context ).execute( AV21CacheRepository, ref  AV22ScriptPath) ;
					AV18Cookie.CurrentValue = "";
					AV18Cookie.ExpirationDate = Gx_date;
					AV18Cookie.Path = AV22ScriptPath;
					AV15Ok = AV14HttpResponse.SetCookie( AV18Cookie);
				}
			}
			cleanup();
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

		/// <summary>
		/// Gx_date is set to today here, and rem mode uses it as the expiration date.
		/// </summary>
		public override void initialize( )
		{
			AV18Cookie = new GxHttpCookie();
			AV23HTTPRequest = new GxHttpRequest( context);
			AV20OldString = "";
			AV21CacheRepository = new SdtCacheRepository(context);
			AV22ScriptPath = "";
			AV14HttpResponse = new GxHttpResponse( context);
			AV10Error = new SdtErrorSDT(context);
			AV17Text = "";
			Gx_date = DateTime.MinValue;
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
		}

		private short AV15Ok ;
		private string AV12GAMCookieMode ;
		private string AV13GAMCookieName ;
		private string AV16String ;
		private string AV20OldString ;
		private string AV17Text ;
		private DateTime AV8Date ;
		private DateTime Gx_date ;
		private bool AV19isWebApplication ;
		private bool GXt_boolean1 ;
		private string AV22ScriptPath ;
		private string aP2_String ;
		private GxHttpResponse AV14HttpResponse ;
		private GxHttpCookie AV18Cookie ;
		private GxHttpRequest AV23HTTPRequest ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private SdtCacheRepository AV21CacheRepository ;
		private SdtErrorSDT AV10Error ;
	}

}
