/*
 * Fills a caller-supplied SMTP session from configuration properties read through SdtGxWebconfig:
 * the host, port, sender, security level, authentication mode and, when needed, the user and
 * password. It reports the outcome through a success flag and an error text. The execute entry
 * point copies the arguments into fields, runs initialize and then ExecutePrivate, and copies the
 * fields back out. A missing host or a missing authentication setting stops the setup with an
 * error message.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System;
namespace Jalnora.NormeTra
{
	public class configuresmtpsession : GXProcedure
	{
		/// <summary>
		/// Builds its own context, so IsMain is true and cleanup closes the context's connections.
		/// </summary>
		public configuresmtpsession( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves the connections open.
		/// </summary>
		public configuresmtpsession( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( ref GeneXus.Mail.GXSMTPSession aP0_SMTPSession ,
                           out bool aP1_isOk ,
                           out string aP2_TextError )
		{
			this.AV8SMTPSession = aP0_SMTPSession ;
			this.AV11isOk = false ;
			this.AV12TextError = "" ;
			initialize();
			ExecutePrivate();
			aP0_SMTPSession=this.AV8SMTPSession;
			aP1_isOk=this.AV11isOk;
			aP2_TextError=this.AV12TextError;
		}

		public string executeUdp( ref GeneXus.Mail.GXSMTPSession aP0_SMTPSession ,
                                 out bool aP1_isOk )
		{
			// The text error goes to the aP2_TextError field as a throwaway out target and is
			// returned from AV12TextError.
			execute(ref aP0_SMTPSession, out aP1_isOk, out aP2_TextError) ;
			return AV12TextError ;
		}

		public void executeSubmit( ref GeneXus.Mail.GXSMTPSession aP0_SMTPSession ,
                                  out bool aP1_isOk ,
                                  out string aP2_TextError )
		{
			this.AV8SMTPSession = aP0_SMTPSession ;
			this.AV11isOk = false ;
			this.AV12TextError = "" ;
			SubmitImpl();
			aP0_SMTPSession=this.AV8SMTPSession;
			aP1_isOk=this.AV11isOk;
			aP2_TextError=this.AV12TextError;
		}

		protected override void ExecutePrivate( )
		{
			// The remaining settings are read only when the host is not blank after
			// right-trimming.
			AV13Host = GxWebConfig.getproperty("smtphost");
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV13Host)) ) )
			{
				AV14Port = GxWebConfig.getproperty("smtpport");
				AV8SMTPSession.Host = StringUtil.Lower( StringUtil.Trim( AV13Host));
				// The port is parsed with "." as the decimal point and rounded half to even, so
				// "587" gives 587.
				AV8SMTPSession.Port = (int)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV14Port), "."), 18, MidpointRounding.ToEven));
				// The property key itself is passed through GetMessage before lookup.
				AV9SenderAddress = GxWebConfig.getproperty(context.GetMessage( "senderaddress", ""));
				AV8SMTPSession.Sender.Name = context.GetMessage( "NormeTra", "");
				AV8SMTPSession.Sender.Address = StringUtil.Lower( StringUtil.Trim( AV9SenderAddress));
				AV15SmtpAuthenticacation = GxWebConfig.getproperty(context.GetMessage( "smtpauthentication", ""));
				AV8SMTPSession.Secure = (short)(Math.Round(NumberUtil.Val( GxWebConfig.getproperty(context.GetMessage( "smtpsecure", "")), "."), 18, MidpointRounding.ToEven));
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15SmtpAuthenticacation)) ) )
				{
					AV8SMTPSession.Authentication = (short)(Math.Round(NumberUtil.Val( AV15SmtpAuthenticacation, "."), 18, MidpointRounding.ToEven));
					// Any non-blank authentication value counts as success, so "0" finishes here
					// with no credentials, while "1" goes on to require a user and a password.
					AV11isOk = true;
					if ( NumberUtil.Val( AV15SmtpAuthenticacation, ".") != Convert.ToDecimal( 0 ) )
					{
						AV16SmtpUser = GxWebConfig.getproperty(context.GetMessage( "smtpuser", ""));
						AV17SmtpPassword = GxWebConfig.getproperty(context.GetMessage( "smtppassword", ""));
						AV11isOk = !String.IsNullOrEmpty(StringUtil.RTrim( AV16SmtpUser));
						if ( AV11isOk )
						{
							// The password is checked only when a user was found, and both cases
							// share one error message.
							AV11isOk = !String.IsNullOrEmpty(StringUtil.RTrim( AV17SmtpPassword));
						}
						if ( AV11isOk )
						{
							AV8SMTPSession.UserName = AV16SmtpUser;
							AV8SMTPSession.Password = AV17SmtpPassword;
						}
						else
						{
							AV12TextError = context.GetMessage( "No SMTP user or password was found in the web.config file", "");
						}
					}
				}
				else
				{
					AV11isOk = false;
					AV12TextError = context.GetMessage( "No SMTP authentication was found in the web.config file", "");
				}
			}
			else
			{
				AV11isOk = false;
				AV12TextError = context.GetMessage( "No SMTP server was found in the web.config file", "");
			}
			// Runs at the end of every branch, after the output fields are set.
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

		public override void initialize( )
		{
			AV12TextError = "";
			AV13Host = "";
			// Must be created before ExecutePrivate, which reads every setting through it.
			GxWebConfig = new SdtGxWebconfig(context);
			AV14Port = "";
			AV9SenderAddress = "";
			AV15SmtpAuthenticacation = "";
			AV16SmtpUser = "";
			AV17SmtpPassword = "";
		}

		private string AV12TextError ;
		private string AV13Host ;
		private string AV14Port ;
		private string AV9SenderAddress ;
		private string AV15SmtpAuthenticacation ;
		private string AV16SmtpUser ;
		private string AV17SmtpPassword ;
		private bool AV11isOk ;
		private GeneXus.Mail.GXSMTPSession AV8SMTPSession ;
		private GeneXus.Mail.GXSMTPSession aP0_SMTPSession ;
		private SdtGxWebconfig GxWebConfig ;
		private bool aP1_isOk ;
		private string aP2_TextError ;
	}

}
