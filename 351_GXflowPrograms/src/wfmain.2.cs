/*
 * Makes sure the main page has a valid workflow session handle, using the authentication type read
 * from setting 1070. When the HTTP session holds no handle, it sends the user to sign-in, or
 * connects a Windows or GAM user to get one. When a handle exists, it validates it and may
 * reconnect. Failures redirect to the sign-in or not-authorized page, and the data stores are
 * committed at the end.
 */
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class wfmain : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void S112( )
		{
			this.AV23UsrSH = this.AV17session.Get("GXflowUsrSH");
			this.AV22UsrCod = this.AV17session.Get("GXFlowUsrCod");
			this.GXt_char1 = this.AV6authenticationType;
			new GXflow.Programs.pwfgetsetting(context ).execute(  1070, out  this.GXt_char1) ;
			this.AV6authenticationType = this.GXt_char1;
			// A handle that is empty after right trimming counts as no session.
			if ( StringUtil.IsEmpty( StringUtil.RTrim(this.AV23UsrSH)) )
			{
				if ( StringUtil.StrCmp(this.AV6authenticationType, "GXFLOW") == 0 )
				{
					 this.CallWebObject(formatLink("wfsignin.aspx") );
					context.wjLocDisableFrm = 1;
				}
				else if ( StringUtil.StrCmp(this.AV6authenticationType, "WINDOWS") == 0 )
				{
					this.AV22UsrCod = GXUtil.UserId( "", context, pr_default);
					this.AV15pos = (short)(StringUtil.StringSearchRev( this.AV22UsrCod, "\\", -1));
					this.AV15pos = (short)(this.AV15pos+1);
					this.AV22UsrCod = StringUtil.Substring( this.AV22UsrCod, this.AV15pos, 40);
					// Connects with an empty password. Any positive error sends the user to
					// sign-in.
					new GXflow.Programs.pwfconnect(context ).execute(  this.AV22UsrCod,  "",  (short)(1),  (short)(1), out  this.AV23UsrSH, out  this.AV9error) ;
					if ( this.AV9error > 0 )
					{
						 this.CallWebObject(formatLink("wfsignin.aspx") );
						context.wjLocDisableFrm = 1;
					}
				}
				else if ( StringUtil.StrCmp(this.AV6authenticationType, "GAM") == 0 )
				{
					if ( new GXflow.Programs.pwfexistsvalidgamsession(context).executeUdp( ) )
					{
						this.GXt_char1 = this.AV22UsrCod;
						new GXflow.Programs.pwfgetgamuser(context ).execute( out  this.GXt_char1) ;
						this.AV22UsrCod = this.GXt_char1;
						if ( ! StringUtil.IsEmpty(StringUtil.RTrim( this.AV22UsrCod)) )
						{
							this.GXt_int2 = this.AV9error;
							new GXflow.Programs.pwfconnect(context ).execute(  this.AV22UsrCod,  "",  (short)(1),  (short)(1), out  this.AV23UsrSH, out  this.GXt_int2) ;
							this.AV9error = this.GXt_int2;
							// Unlike the Windows branch, a connect error here causes no redirect.
							// The code is only stored as trimmed text under "GXFlowError" in the
							// session.
							if ( this.AV9error > 0 )
							{
								this.AV17session.Set("GXFlowError", StringUtil.Trim( StringUtil.Str( (decimal)(this.AV9error), 10, 0)));
							}
						}
						else
						{
							// A valid GAM session with no user code is disconnected and sent to
							// not-authorized.
							new GXflow.Programs.pwfdisconnect(context ).execute() ;
							 this.CallWebObject(formatLink("wfnotauthorized.aspx") );
							context.wjLocDisableFrm = 1;
						}
					}
					else
					{
						 this.CallWebObject(formatLink("wfsignin.aspx") );
						context.wjLocDisableFrm = 1;
					}
				}
				else
				{
					 // Any unrecognised authentication type with no handle goes to sign-in.
					 this.CallWebObject(formatLink("wfsignin.aspx") );
					context.wjLocDisableFrm = 1;
				}
			}
			else
			{
				// With an existing handle, only GXFLOW and GAM are checked. Other types keep the
				// handle unvalidated.
				if ( StringUtil.StrCmp(this.AV6authenticationType, "GXFLOW") == 0 )
				{
					new GXflow.Programs.pwfvalidatesh(context ).execute(  this.AV23UsrSH, out  this.AV9error) ;
					if ( this.AV9error > 0 )
					{
						// Error 9990 allows a reconnect only if user setting 1181 is true for this
						// user. Every other positive error goes to sign-in.
						if ( this.AV9error == 9990 )
						{
							if ( new GXflow.Programs.pwfgetusersettingboolean(context).executeUdp(  this.AV22UsrCod,  1181) )
							{
								// The reconnect updates the handle in place. Its error is not
								// checked afterwards.
								new GXflow.Programs.pwfreconnect(context ).execute( ref  this.AV23UsrSH, out  this.AV9error) ;
							}
							else
							{
								 this.CallWebObject(formatLink("wfsignin.aspx") );
								context.wjLocDisableFrm = 1;
							}
						}
						else
						{
							 this.CallWebObject(formatLink("wfsignin.aspx") );
							context.wjLocDisableFrm = 1;
						}
					}
				}
				else if ( StringUtil.StrCmp(this.AV6authenticationType, "GAM") == 0 )
				{
					if ( new GXflow.Programs.pwfexistsvalidgamsession(context).executeUdp( ) )
					{
						this.GXt_char1 = this.AV24GAMUsrCod;
						new GXflow.Programs.pwfgetgamuser(context ).execute( out  this.GXt_char1) ;
						this.AV24GAMUsrCod = this.GXt_char1;
						// The GAM user must equal the user code stored in the session. A mismatch
						// disconnects and redirects to not-authorized.
						if ( StringUtil.StrCmp(this.AV22UsrCod, this.AV24GAMUsrCod) == 0 )
						{
							this.GXt_int2 = this.AV9error;
							new GXflow.Programs.pwfvalidatesh(context ).execute(  this.AV23UsrSH, out  this.GXt_int2) ;
							this.AV9error = this.GXt_int2;
							// Here any validation error triggers a reconnect, with no user-setting
							// check.
							if ( this.AV9error > 0 )
							{
								this.GXt_int2 = this.AV9error;
								new GXflow.Programs.pwfreconnect(context ).execute( ref  this.AV23UsrSH, out  this.GXt_int2) ;
								this.AV9error = this.GXt_int2;
							}
						}
						else
						{
							new GXflow.Programs.pwfdisconnect(context ).execute() ;
							 this.CallWebObject(formatLink("wfnotauthorized.aspx") );
							context.wjLocDisableFrm = 1;
						}
					}
					else
					{
						 this.CallWebObject(formatLink("wfsignin.aspx") );
						context.wjLocDisableFrm = 1;
					}
				}
			}
			// Runs on every path, including after a redirect.
			context.CommitDataStores( "wfmain", pr_default);
		}

	}

}
