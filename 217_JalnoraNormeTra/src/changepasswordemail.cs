/*
 * Sends a user an email containing a link for changing their password, using SMTP settings read
 * from the web configuration. A caller enters through execute, executeUdp or executeSubmit. These
 * copy the user, the key and the flag into fields, then call initialize, which builds the mail,
 * HTTP-request and configuration objects, and then executePrivate. executePrivate builds the
 * message and reads the host, port, sender, authentication and security settings. It then checks
 * the credentials, logs in, sends and logs out. On every path it sets the isOK flag and a readable
 * TextError message, then calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Diagnostics;
using GeneXus.Search;
using Jalnora.NormeTra;
using GeneXus.Mail;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra
{
	public class changepasswordemail : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores. IsMain is set so that cleanup closes
		/// this context's connections.
		/// </summary>
		public changepasswordemail( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Reuses the caller's context. IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public changepasswordemail( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// The incoming isOK value has no effect on the result, because every branch of
		/// executePrivate assigns AV11isOK. TextError always comes back holding either a success
		/// message or an error message.
		/// </summary>
		public void execute( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_User ,
							 string aP1_KeyToChangePassword ,
							 ref bool aP2_isOK ,
							 out string aP3_TextError )
		{
			this.AV23User = aP0_User;
			this.AV12KeyToChangePassword = aP1_KeyToChangePassword;
			this.AV11isOK = aP2_isOK;
			this.AV22TextError = "" ;
			// initialize must run before executePrivate, since it creates the mail, session and
			// configuration objects that executePrivate uses without null checks.
			initialize();
			executePrivate();
			aP2_isOK=this.AV11isOK;
			aP3_TextError=this.AV22TextError;
		}

		/// <summary>
		/// Returns the message text instead of passing it out, while isOK still comes back by
		/// reference.
		/// </summary>
		public string executeUdp( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_User ,
								  string aP1_KeyToChangePassword ,
								  ref bool aP2_isOK )
		{
			execute(aP0_User, aP1_KeyToChangePassword, ref aP2_isOK, out  aP3_TextError);
			return AV22TextError ;
		}

		/// <summary>
		/// Runs the work on a new instance through Submit. Its context takes its initial
		/// configuration from the current one, and it is initialized before being handed over.
		/// </summary>
		public void executeSubmit( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_User ,
								   string aP1_KeyToChangePassword ,
								   ref bool aP2_isOK ,
								   out string aP3_TextError )
		{
			changepasswordemail objchangepasswordemail;
			objchangepasswordemail = new changepasswordemail();
			objchangepasswordemail.AV23User = aP0_User;
			objchangepasswordemail.AV12KeyToChangePassword = aP1_KeyToChangePassword;
			objchangepasswordemail.AV11isOK = aP2_isOK;
			objchangepasswordemail.AV22TextError = "" ;
			objchangepasswordemail.context.SetSubmitInitialConfig(context);
			objchangepasswordemail.initialize();
			Submit( executePrivateCatch,objchangepasswordemail);
			aP2_isOK=this.AV11isOK;
			aP3_TextError=this.AV22TextError;
		}

		/// <summary>
		/// Logs any exception from the submitted run to the event log, then rethrows it so the
		/// failure is not swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((changepasswordemail)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}

		}

		void executePrivate( )
		{
			// Empties all recipient lists before the single recipient is added.
			AV13Mail.To.Clear();
			AV13Mail.CC.Clear();
			AV13Mail.BCC.Clear();
			AV15MailRecipient.Address = StringUtil.Trim( AV23User.gxTpr_Email);
			AV15MailRecipient.Name = AV23User.gxTpr_Firstname + " " + AV23User.gxTpr_Lastname;
			AV14MailMessage.To.Add(AV15MailRecipient);
			AV14MailMessage.Subject = context.GetMessage( "DorveLia password change", "");
			// AV13Mail is the message that is actually sent. The recipient's display name is
			// "First Last", and the address is the user's email.
			AV13Mail.To.New(StringUtil.Format( "%1 %2", AV23User.gxTpr_Firstname, AV23User.gxTpr_Lastname, "", "", "", "", "", "", ""), AV23User.gxTpr_Email);
			AV13Mail.Subject = context.GetMessage( "DorveLia password change", "");
			// The link is BaseURL plus resetpasswordconfirmation.aspx, with the key right-trimmed
			// and URL-encoded as the KeyToChangePassword parameter, and the word "here" as the
			// anchor text.
			AV13Mail.HTMLText = context.GetMessage( "To change your account password click ", "") + StringUtil.Format( context.GetMessage( "<a href=\"%1\">", ""), AV10HttpRequest.BaseURL+formatLink("resetpasswordconfirmation.aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV12KeyToChangePassword))}, new string[] {"KeyToChangePassword"}), "", "", "", "", "", "", "", "") + context.GetMessage( "here", "") + "</a>";
			AV9Host = GxWebConfig.getproperty( "smtphost");
			AV24Port = GxWebConfig.getproperty( "smtpport");
			// The checks are nested in a fixed order: host, then authentication setting, then
			// credentials, then login, then send. The first one that fails sets isOK to false
			// along with its own message.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Host)) )
			{
				AV20SMTPSession.Host = StringUtil.Lower( StringUtil.Trim( AV9Host));
				// The port text is parsed with "." as the decimal separator, so a setting of "587"
				// gives 587.
				AV20SMTPSession.Port = (int)(NumberUtil.Val( StringUtil.Trim( AV24Port), "."));
				AV16SenderAddress = GxWebConfig.getproperty( context.GetMessage( "senderaddress", ""));
				AV20SMTPSession.Sender.Name = context.GetMessage( "NormeTra", "");
				AV20SMTPSession.Sender.Address = StringUtil.Lower( StringUtil.Trim( AV16SenderAddress));
				AV18SmtpAuthenticacation = GxWebConfig.getproperty( context.GetMessage( "smtpauthentication", ""));
				AV20SMTPSession.Secure = (short)(NumberUtil.Val( GxWebConfig.getproperty( context.GetMessage( "smtpsecure", "")), "."));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18SmtpAuthenticacation)) )
				{
					// An authentication value of 0 needs no credentials, so isOK is preset to true
					// and login goes ahead. Any nonzero value requires both the SMTP user and the
					// password to be non-blank.
					AV20SMTPSession.Authentication = (short)(NumberUtil.Val( AV18SmtpAuthenticacation, "."));
					AV11isOK = true;
					if ( NumberUtil.Val( AV18SmtpAuthenticacation, ".") != Convert.ToDecimal(0) )
					{
						AV21SmtpUser = GxWebConfig.getproperty( context.GetMessage( "smtpuser", ""));
						AV19SmtpPassword = GxWebConfig.getproperty( context.GetMessage( "smtppassword", ""));
						AV11isOK = ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SmtpUser));
						if ( AV11isOK )
						{
							AV11isOK = ! String.IsNullOrEmpty(StringUtil.RTrim( AV19SmtpPassword));
						}
						if ( AV11isOK )
						{
							AV20SMTPSession.UserName = AV21SmtpUser;
							AV20SMTPSession.Password = AV19SmtpPassword;
						}
					}
					if ( AV11isOK )
					{
						// The boolean returned by Login is stored, but whether to send is decided
						// by ErrCode.
						AV11isOK = Convert.ToBoolean(AV20SMTPSession.Login());
						if ( AV20SMTPSession.ErrCode == 0 )
						{
							AV20SMTPSession.Send(AV13Mail);
							if ( AV20SMTPSession.ErrCode != 0 )
							{
								AV11isOK = false;
								AV22TextError = context.GetMessage( "Failed to send mail: ", "") + AV20SMTPSession.ErrDescription;
							}
							else
							{
								AV11isOK = true;
								AV22TextError = context.GetMessage( "An email has been sent to ", "") + StringUtil.Trim( StringUtil.Lower( AV23User.gxTpr_Email)) + context.GetMessage( " with instructions to change the password.", "");
							}
							// Logout runs only on the branch where login reported ErrCode 0,
							// whether the send succeeded or not.
							AV20SMTPSession.Logout();
						}
						else
						{
							AV11isOK = false;
							AV22TextError = AV20SMTPSession.ErrDescription;
						}
					}
					else
					{
						AV11isOK = false;
						AV22TextError = context.GetMessage( "No SMTP user or password was found in the web.config file", "");
					}
				}
				else
				{
					AV11isOK = false;
					AV22TextError = context.GetMessage( "No SMTP authentication was found in the web.config file", "");
				}
			}
			else
			{
				AV11isOK = false;
				AV22TextError = context.GetMessage( "No SMTP server was found in the web.config file", "");
			}
			// Reached on every branch, so connections are released and the program exits after
			// each attempt.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this object owns its context. ExitApp always runs.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV22TextError = "";
			AV13Mail = new GeneXus.Mail.GXMailMessage();
			AV15MailRecipient = new GeneXus.Mail.GXMailRecipient();
			AV14MailMessage = new GeneXus.Mail.GXMailMessage();
			AV10HttpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
			AV9Host = "";
			GxWebConfig = new SdtGxWebconfig(context);
			AV24Port = "";
			AV20SMTPSession = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
			AV16SenderAddress = "";
			AV18SmtpAuthenticacation = "";
			AV21SmtpUser = "";
			AV19SmtpPassword = "";
			AV17SMTP = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
		}

		private bool AV11isOK ;
		private bool aP2_isOK ;
		private string AV12KeyToChangePassword ;
		private string AV22TextError ;
		private string AV9Host ;
		private string AV24Port ;
		private string AV16SenderAddress ;
		private string AV18SmtpAuthenticacation ;
		private string AV21SmtpUser ;
		private string AV19SmtpPassword ;
		private string aP3_TextError ;
		private GeneXus.Http.Server.GxHttpRequest AV10HttpRequest ;
		private GeneXus.Mail.GXMailMessage AV13Mail ;
		private GeneXus.Mail.GXMailMessage AV14MailMessage ;
		private GeneXus.Mail.GXMailRecipient AV15MailRecipient ;
		private GeneXus.Mail.GXSMTPSession AV20SMTPSession ;
		private GeneXus.Mail.GXSMTPSession AV17SMTP ;
		private SdtGxWebconfig GxWebConfig ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV23User ;
	}

}
