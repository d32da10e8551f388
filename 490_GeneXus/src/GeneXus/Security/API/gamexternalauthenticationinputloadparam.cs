/*
 * Classifies an incoming external-authentication HTTP request and returns its parameters. The
 * query string is split on "&" into a list of name=value strings, and for POST requests selected
 * form fields are appended to that list as lowercase-name=value. The list is then scanned to
 * choose an origin type and value, such as oauth/auth, oauth/signout, saml/auth or saml/signout,
 * or a raw oauth, saml or cache entry. When the scan leaves the value empty, the request URL path
 * and the OAuth state prefix decide it. All stages share private fields, and each writes a debug
 * log entry when tracing is enabled in the cache repository and debug logging is on.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Web;
using System.Web.Services;
namespace GeneXus.Security.API
{
	public class gamexternalauthenticationinputloadparam : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores. IsMain is set so that
		/// cleanup also closes the database connections this instance opened.
		/// </summary>
		public gamexternalauthenticationinputloadparam( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context. IsMain stays false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gamexternalauthenticationinputloadparam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields and resets the outputs. It then runs initialize and
		/// ExecutePrivate and copies the fields back out. The incoming Response value is always
		/// replaced, because ExecutePrivate overwrites it with the request query string.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 ref string aP1_Response ,
							 out bool aP2_isOAuthExternal ,
							 out string aP3_OriginType ,
							 out string aP4_OriginTypeValue ,
							 out GxSimpleCollection<string> aP5_aParameters )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV24Response = aP1_Response;
			this.AV16isOAuthExternal = false ;
			this.AV19OriginType = "" ;
			this.AV20OriginTypeValue = "" ;
			this.AV8aParameters = new GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP1_Response=this.AV24Response;
			aP2_isOAuthExternal=this.AV16isOAuthExternal;
			aP3_OriginType=this.AV19OriginType;
			aP4_OriginTypeValue=this.AV20OriginTypeValue;
			aP5_aParameters=this.AV8aParameters;
		}

		/// <summary>
		/// Same as execute, but the parameter list is given as the return value instead of an out
		/// argument.
		/// </summary>
		public GxSimpleCollection<string> executeUdp( SdtCacheRepository aP0_CacheRepository ,
													  ref string aP1_Response ,
													  out bool aP2_isOAuthExternal ,
													  out string aP3_OriginType ,
													  out string aP4_OriginTypeValue )
		{
			execute(aP0_CacheRepository, ref aP1_Response, out aP2_isOAuthExternal, out aP3_OriginType, out aP4_OriginTypeValue, out aP5_aParameters);
			return AV8aParameters ;
		}

		/// <summary>
		/// Same field setup and copy-back as execute, but the work is run through SubmitImpl, and
		/// initialize is not called here.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   ref string aP1_Response ,
								   out bool aP2_isOAuthExternal ,
								   out string aP3_OriginType ,
								   out string aP4_OriginTypeValue ,
								   out GxSimpleCollection<string> aP5_aParameters )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV24Response = aP1_Response;
			this.AV16isOAuthExternal = false ;
			this.AV19OriginType = "" ;
			this.AV20OriginTypeValue = "" ;
			this.AV8aParameters = new GxSimpleCollection<string>() ;
			SubmitImpl();
			aP1_Response=this.AV24Response;
			aP2_isOAuthExternal=this.AV16isOAuthExternal;
			aP3_OriginType=this.AV19OriginType;
			aP4_OriginTypeValue=this.AV20OriginTypeValue;
			aP5_aParameters=this.AV8aParameters;
		}

		protected override void ExecutePrivate( )
		{
			// Reads the query string from the live request, whatever Response held on entry.
			AV24Response = AV12HttpRequest.QueryString;
			// For example, "oauth=gettoken&repository=abc" becomes two entries, "oauth=gettoken"
			// and "repository=abc". Later steps scan these entries in this order.
			AV8aParameters = GxRegex.Split(AV24Response,"&") ;
			// Tracing needs both switches: the repository's Enabletracing above zero and the
			// logger's debug level enabled.
			if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				AV32GAMDictionary = new SdtGAMDictionary(context);
				AV32GAMDictionary.set("HTTPRequest", AV24Response);
				new GeneXus.Core.genexus.common.SdtLog(context).write("QueryString", "$genexus.security.api." + AV33Pgmname, (short)(5), AV32GAMDictionary.tojsonstring());
			}
			// Form fields are only merged for POST. A GET request relies on the query string
			// alone.
			if ( StringUtil.StrCmp(AV12HttpRequest.Method, "POST") == 0 )
			{
				/* Execute user subroutine: 'GETPOSTPARAMETERS' */
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				AV32GAMDictionary = new SdtGAMDictionary(context);
				AV32GAMDictionary.set("aParameters", AV8aParameters);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Method", "$genexus.security.api." + AV33Pgmname, (short)(5), AV32GAMDictionary.tojsonstring());
			}
			/* Execute user subroutine: 'GETAUTHORIZATIONTYPE' */
			S131 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				AV32GAMDictionary = new SdtGAMDictionary(context);
				AV32GAMDictionary.set("isOAuthExternal", AV16isOAuthExternal);
				AV32GAMDictionary.set("OriginType", AV19OriginType);
				AV32GAMDictionary.set("OriginTypeValue", AV20OriginTypeValue);
				AV32GAMDictionary.set("aParameters", AV8aParameters);
				new GeneXus.Core.genexus.common.SdtLog(context).write("End_Method", "$genexus.security.api." + AV33Pgmname, (short)(5), AV32GAMDictionary.tojsonstring());
			}
			this.cleanup();
		}

		/// <summary>
		/// Appends the known POST fields to the parameter list through GETPOSTVALUE, which reads
		/// the field named in AV28VariableName and leaves its value in AV29VariableValue. The
		/// fields are read in a fixed order, and that order is the order they are appended.
		/// SAMLResponse and RelayState are always requested. A non-empty RelayState selects the
		/// SAML signature fields; otherwise the OAuth field set is read.
		/// </summary>
		protected void S111( )
		{
			/* 'GETPOSTPARAMETERS' Routine */
			returnInSub = false;
			AV28VariableName = "SAMLResponse";
			/* Execute user subroutine: 'GETPOSTVALUE' */
			S121 ();
			if (returnInSub) return;
			AV28VariableName = "RelayState";
			/* Execute user subroutine: 'GETPOSTVALUE' */
			S121 ();
			if (returnInSub) return;
			// AV29VariableValue still holds RelayState here, because it was the last field read.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29VariableValue)) )
			{
				AV28VariableName = "Signature";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "SigAlg";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				AV28VariableName = "state";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				// The state value is kept in AV27State for the prefix checks here and in
				// GETAUTHORIZATIONTYPE. On the GET path it stays empty.
				AV27State = AV29VariableValue;
				AV28VariableName = "oauth";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "code";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "id_token";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "error";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				// Any state that does not start with "APP" or "SLO" marks an external OAuth
				// sign-in. For example, a POST with state "X1" gives isOAuthExternal true and
				// oauth/auth. An empty state also qualifies, since it matches neither prefix.
				// GETAUTHORIZATIONTYPE may still overwrite these values later.
				if ( ! ( StringUtil.StartsWith( AV27State, "APP") || StringUtil.StartsWith( AV27State, "SLO") ) )
				{
					AV16isOAuthExternal = true;
					AV19OriginType = "oauth";
					AV20OriginTypeValue = "auth";
				}
				AV28VariableName = "code_method";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "code_challenge";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "repository";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "client_id";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "client_secret";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "redirect_uri";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "scope";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "initial_properties";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "key";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "repository_ssorest";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "nonce";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
				AV28VariableName = "token";
				/* Execute user subroutine: 'GETPOSTVALUE' */
				S121 ();
				if (returnInSub) return;
			}
			if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				context.StatusMessage( "GAMTrace-" + AV33Pgmname + ": POST &aParameters: "+AV8aParameters.ToJSonString(false));
			}
		}

		/// <summary>
		/// Reads one form field. Empty or whitespace-only values are skipped, so an absent field
		/// adds nothing to the list.
		/// </summary>
		protected void S121( )
		{
			/* 'GETPOSTVALUE' Routine */
			returnInSub = false;
			AV29VariableValue = AV12HttpRequest.GetValue(AV28VariableName);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29VariableValue)) )
			{
				// The name is lowercased but the value is kept as sent. For example, SAMLResponse
				// with value "PHNh..." becomes "samlresponse=PHNh...". That is the spelling the
				// scan in GETAUTHORIZATIONTYPE compares against.
				AV21Parameter = StringUtil.Lower( AV28VariableName) + "=" + AV29VariableValue;
				AV8aParameters.Add(AV21Parameter, 0);
			}
		}

		/// <summary>
		/// Scans the parameter list to set OriginType and OriginTypeValue, then falls back to the
		/// URL and state when the value is still empty. The first matching oauth, saml or cache
		/// entry stops the scan. The response_type and code entries do not stop it, so later
		/// entries can still change the result.
		/// </summary>
		protected void S131( )
		{
			/* 'GETAUTHORIZATIONTYPE' Routine */
			returnInSub = false;
			AV19OriginType = "";
			AV17isSignout = false;
			// The count is taken once before the loop. It is stored as a short, and the loop
			// variable is a short as well.
			AV10CountParameters = (short)(AV8aParameters.Count);
			AV13i = 1;
			// The list is read with 1-based indexes. Setting AV13i to the count makes the
			// increment at the end of the loop exceed the count, which ends the scan early.
			while ( ( AV13i <= AV10CountParameters ) )
			{
				AV11FullParam = ((string)AV8aParameters.Item(AV13i));
				GXt_objcol_svchar1 = AV30VarReg;
				new gamsplitparm(context ).execute(  AV11FullParam, out  GXt_objcol_svchar1) ;
				AV30VarReg = GXt_objcol_svchar1;
				// Entries that gamsplitparm does not split into at least two pieces, such as a
				// bare "flag", are ignored. Piece 1 is taken as the name and piece 2 as the value.
				if ( AV30VarReg.Count > 1 )
				{
					AV22ParmName = StringUtil.Lower( ((string)AV30VarReg.Item(1)));
					AV23ParmValue = ((string)AV30VarReg.Item(2));
					if ( StringUtil.StrCmp(AV22ParmName, "oauth") == 0 )
					{
						// The origin is copied with its original case. For "oauth=gettoken" the
						// result is OriginType "oauth" and OriginTypeValue "gettoken".
						AV19OriginType = ((string)AV30VarReg.Item(1));
						AV20OriginTypeValue = ((string)AV30VarReg.Item(2));
						AV13i = (short)(AV10CountParameters);
					}
					else if ( StringUtil.StrCmp(AV22ParmName, "saml") == 0 )
					{
						AV19OriginType = ((string)AV30VarReg.Item(1));
						AV20OriginTypeValue = ((string)AV30VarReg.Item(2));
						AV13i = (short)(AV10CountParameters);
					}
					else if ( StringUtil.StrCmp(AV22ParmName, "response_type") == 0 )
					{
						// Only response_type=code marks an external OAuth request from a client.
						// Any other response_type value leaves the state unchanged.
						if ( StringUtil.StrCmp(AV23ParmValue, "code") == 0 )
						{
							AV16isOAuthExternal = true;
							AV19OriginType = "oauth";
							AV20OriginTypeValue = "auth";
							if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
							{
								context.StatusMessage( "GAMTrace-" + AV33Pgmname + ": Authentication IDP from client");
							}
						}
					}
					else if ( StringUtil.StrCmp(AV22ParmName, "code") == 0 )
					{
						// A code entry implies oauth/auth but does not set isOAuthExternal and
						// does not stop the scan.
						AV19OriginType = "oauth";
						AV20OriginTypeValue = "auth";
					}
					else if ( StringUtil.StrCmp(AV22ParmName, "token") == 0 )
					{
						// Remembers that a token was seen and stops the scan. It becomes
						// oauth/signout after the loop only if no origin type was set.
						AV17isSignout = true;
						AV13i = (short)(AV10CountParameters);
					}
					else if ( StringUtil.StrCmp(AV22ParmName, "cache") == 0 )
					{
						AV19OriginType = ((string)AV30VarReg.Item(1));
						AV20OriginTypeValue = ((string)AV30VarReg.Item(2));
						AV13i = (short)(AV10CountParameters);
					}
					else if ( StringUtil.StrCmp(AV22ParmName, "samlresponse") == 0 )
					{
						// A SAML response is read according to the HTTP method. A GET is always
						// treated as a logout. The origin type is filled in only if nothing
						// earlier set it.
						AV14isAuthSaml = true;
						AV26samlResponse = AV23ParmValue;
						if ( StringUtil.StrCmp(AV12HttpRequest.Method, "GET") == 0 )
						{
							if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
							{
								new GeneXus.Core.genexus.common.SdtLog(context).write("Authentication-SAML-IDP-signout-GET", "$genexus.security.api." + AV33Pgmname, (short)(5));
							}
							AV15isLogout = true;
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19OriginType)) )
							{
								AV19OriginType = "saml";
								AV20OriginTypeValue = "signout";
							}
						}
						else if ( StringUtil.StrCmp(AV12HttpRequest.Method, "POST") == 0 )
						{
							if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
							{
								new GeneXus.Core.genexus.common.SdtLog(context).write("Authentication-SAML-IDP-signout-POST", "$genexus.security.api." + AV33Pgmname, (short)(5));
							}
							// On POST, a state starting with "SLO" means logout without parsing
							// the SAML payload. AV27State is only filled on the POST path.
							if ( StringUtil.StartsWith( AV27State, "SLO") )
							{
								AV15isLogout = true;
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19OriginType)) )
								{
									AV19OriginType = "saml";
									AV20OriginTypeValue = "signout";
								}
							}
							else
							{
								// Otherwise the Base64 payload is decoded and loaded into a SAML
								// POST binding. The binding's logout check chooses between
								// saml/signout and saml/auth, overwriting any earlier origin.
								AV31xmlresponse = StringUtil.FromBase64( AV26samlResponse);
								if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
								{
									AV32GAMDictionary = new SdtGAMDictionary(context);
									AV32GAMDictionary.set("samlResponse", AV26samlResponse);
									new GeneXus.Core.genexus.common.SdtLog(context).write("AutoDetectRequestOriginType", "$genexus.security.api." + AV33Pgmname, (short)(5), AV32GAMDictionary.tojsonstring());
								}
								AV25SamlPostBinding = new SdtSAMLPostBinding(context);
								AV25SamlPostBinding.init(AV31xmlresponse);
								AV15isLogout = AV25SamlPostBinding.islogout();
								if ( AV15isLogout )
								{
									AV19OriginType = "saml";
									AV20OriginTypeValue = "signout";
								}
								else
								{
									AV19OriginType = "saml";
									AV20OriginTypeValue = "auth";
								}
							}
						}
						else
						{
						}
						if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
						{
							AV32GAMDictionary = new SdtGAMDictionary(context);
							AV32GAMDictionary.set("isLogout", AV15isLogout);
							new GeneXus.Core.genexus.common.SdtLog(context).write("Authentication-SAML-IDP-signout-isLogout", "$genexus.security.api." + AV33Pgmname, (short)(5), AV32GAMDictionary.tojsonstring());
						}
						// A SAML response stops the scan only when a state value is present.
						// Without one, later entries are still examined.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27State)) )
						{
							AV13i = (short)(AV10CountParameters);
						}
					}
				}
				AV13i = (short)(AV13i+1);
			}
			// A token entry counts as an OAuth sign-out only when nothing else set an origin type.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV19OriginType)) ) && ( AV17isSignout ) )
			{
				AV19OriginType = "oauth";
				AV20OriginTypeValue = "signout";
			}
			// The X-Original-URL header is used only if it contains "/oauth/gam/". Otherwise the
			// URL is rebuilt from the request's base URL and script name.
			AV18OriginalURL = AV12HttpRequest.GetHeader("X-Original-URL");
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV18OriginalURL) ) ) || ( StringUtil.StringSearch( ((string)AV18OriginalURL), "/oauth/gam/", 1) == 0 ) )
			{
				AV18OriginalURL = StringUtil.Trim( AV12HttpRequest.BaseURL) + AV12HttpRequest.ScriptName;
			}
			// Path-based fallback, used only when no value has been chosen yet. For example,
			// ".../oauth/gam/signout" gives oauth/signout and ".../oauth/gam/signin" gives
			// oauth/auth. Failing both, a state starting with "SLO" gives oauth/signout.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20OriginTypeValue)) )
			{
				if ( StringUtil.StringSearch( AV18OriginalURL, "/oauth/gam/signout", 1) > 0 )
				{
					AV19OriginType = "oauth";
					AV20OriginTypeValue = "signout";
				}
				else
				{
					if ( StringUtil.StringSearch( AV18OriginalURL, "/oauth/gam/signin", 1) > 0 )
					{
						AV19OriginType = "oauth";
						AV20OriginTypeValue = "auth";
					}
					else
					{
						if ( StringUtil.StartsWith( AV27State, "SLO") )
						{
							AV19OriginType = "oauth";
							AV20OriginTypeValue = "signout";
						}
					}
				}
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone instance, then exits the
		/// procedure. ExecutePrivate calls this on every exit path.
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
		/// Resets all working fields so a reused instance starts with an empty parameter list,
		/// empty strings and a fresh request wrapper. It must run before ExecutePrivate, which
		/// reads the request through AV12HttpRequest.
		/// </summary>
		public override void initialize( )
		{
			AV19OriginType = "" ;
			AV20OriginTypeValue = "" ;
			AV8aParameters = new GxSimpleCollection<string>();
			AV12HttpRequest = new GxHttpRequest( context);
			AV32GAMDictionary = new SdtGAMDictionary(context);
			AV33Pgmname = "" ;
			AV28VariableName = "" ;
			AV29VariableValue = "" ;
			AV27State = "" ;
			AV21Parameter = "" ;
			AV11FullParam = "" ;
			AV30VarReg = new GxSimpleCollection<string>();
			GXt_objcol_svchar1 = new GxSimpleCollection<string>();
			AV22ParmName = "" ;
			AV23ParmValue = "" ;
			AV26samlResponse = "" ;
			AV31xmlresponse = "" ;
			AV25SamlPostBinding = new SdtSAMLPostBinding(context);
			AV18OriginalURL = "" ;
			// The program name is appended to each log category and trace message written by this
			// procedure.
			AV33Pgmname = "GAMExternalAuthenticationInputLoadParam" ;
			/* GeneXus formulas. */
			AV33Pgmname = "GAMExternalAuthenticationInputLoadParam";
		}

		private short AV10CountParameters ;
		private short AV13i ;
		private string AV33Pgmname ;
		/// <summary>
		/// Holds the POST state field. It is shared between GETPOSTPARAMETERS and
		/// GETAUTHORIZATIONTYPE for the APP and SLO prefix checks.
		/// </summary>
		private string AV27State ;
		private bool AV16isOAuthExternal ;
		/// <summary>
		/// Each subroutine resets this flag on entry, and callers check it after every subroutine
		/// call to decide whether to return early.
		/// </summary>
		private bool returnInSub ;
		private bool AV17isSignout ;
		private bool AV14isAuthSaml ;
		private bool AV15isLogout ;
		private string AV24Response ;
		private string AV19OriginType ;
		private string AV20OriginTypeValue ;
		private string AV28VariableName ;
		private string AV29VariableValue ;
		private string AV21Parameter ;
		private string AV11FullParam ;
		private string AV22ParmName ;
		private string AV23ParmValue ;
		private string AV26samlResponse ;
		private string AV31xmlresponse ;
		private string AV18OriginalURL ;
		private GxHttpRequest AV12HttpRequest ;
		private SdtCacheRepository AV9CacheRepository ;
		private string aP1_Response ;
		private GxSimpleCollection<string> AV8aParameters ;
		private SdtGAMDictionary AV32GAMDictionary ;
		private GxSimpleCollection<string> AV30VarReg ;
		private GxSimpleCollection<string> GXt_objcol_svchar1 ;
		private SdtSAMLPostBinding AV25SamlPostBinding ;
		private bool aP2_isOAuthExternal ;
		private string aP3_OriginType ;
		private string aP4_OriginTypeValue ;
		private GxSimpleCollection<string> aP5_aParameters ;
	}

}
