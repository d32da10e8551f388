/*
 * Sends a user the email that lets them activate their account, or reports why it could not.
 * ExecutePrivate first loads the repository connection and then asks for the user's activation
 * key, and errors from either step are returned without sending. When the repository's email
 * settings allow activation mail, it fills in the application, takes the subject and body from
 * language-specific texts or repository defaults, and passes them with the key-bearing URL to
 * gamsendemail. The error collection is the only output.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Xml;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
	public class usersendemailtoactivateaccount : GXProcedure
	{
		private short AV16PosCode ;
		private short AV17PosCode2 ;
		private string AV13Key ;
		private string AV23LanguageCulture ;
		private string GXt_char1 ;
		private string AV24MailMessageSubject ;
		private string AV8ActivateUserURL ;
		private string AV19TextToRepalceSubject ;
		private string AV18TextToRepalceBody ;
		private string AV14MailMessageBody ;
		private string AV15OLDUserEmail ;
		private SdtUserSDT AV20User ;
		private SdtApplicationSDT AV9Application ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private SdtErrorSDT AV21Error ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;

		/// <summary>
		/// Standalone use: owns a new context, and IsMain makes cleanup close its connections.
		/// </summary>
		public usersendemailtoactivateaccount( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, and cleanup leaves that context's connections open.
		/// </summary>
		public usersendemailtoactivateaccount( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtUserSDT aP0_User ,
							 SdtApplicationSDT aP1_Application ,
							 string aP2_ActivateUserURL ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV20User = aP0_User;
			this.AV9Application = aP1_Application;
			this.AV8ActivateUserURL = aP2_ActivateUserURL;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 SdtApplicationSDT aP1_Application ,
														 string aP2_ActivateUserURL )
		{
			execute(aP0_User, aP1_Application, aP2_ActivateUserURL, out aP3_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   SdtApplicationSDT aP1_Application ,
								   string aP2_ActivateUserURL ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV20User = aP0_User;
			this.AV9Application = aP1_Application;
			this.AV8ActivateUserURL = aP2_ActivateUserURL;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Starts from the empty repository made in initialize and fills it through ref.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The key is used only if this call reports no errors; otherwise those errors are
			// returned unchanged and no mail is sent.
			new getuseractivationkey(context ).execute(  AV11CacheRepository,  AV20User, out  AV13Key, out  AV12Errors) ;
			if ( AV12Errors.Count == 0 )
			{
				if ( AV11CacheRepository.gxTpr_Email.gxTpr_Sendemailwhenuseractivateaccount )
				{
					// A caller may pass an application without a GUID, in which case the current
					// application is looked up so that its name is available.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Guid)) )
					{
						new getcurrentapplication(context ).execute(  AV11CacheRepository, out  AV9Application) ;
					}
					AV19TextToRepalceSubject = StringUtil.Trim( AV9Application.gxTpr_Name);
					AV18TextToRepalceBody = StringUtil.Format( AV8ActivateUserURL, AV13Key, "", "", "", "", "", "", "", "");
					GXt_char1 = AV23LanguageCulture;
					// The culture goes through a temporary before it lands in AV23LanguageCulture.
					new usergetlanguageculturebyguid(context ).execute(  AV20User.gxTpr_Guid, out  GXt_char1) ;
					AV23LanguageCulture = GXt_char1;
					// Each call from here on assigns AV12Errors anew, so the collection finally
					// returned is the one from gamsendemail.
					new repositorygetemailtext(context ).execute(  "ActivateAccount",  AV23LanguageCulture, out  AV24MailMessageSubject, out  AV14MailMessageBody, out  AV12Errors) ;
					// Blank texts from the language-specific lookup fall back to the repository's
					// configured subject and body.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24MailMessageSubject)) )
					{
						AV24MailMessageSubject = StringUtil.Trim( AV11CacheRepository.gxTpr_Email.gxTpr_Subjectwhenuseractivateaccount);
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14MailMessageBody)) )
					{
						AV14MailMessageBody = StringUtil.Trim( AV11CacheRepository.gxTpr_Email.gxTpr_Bodywhenuseractivateaccount);
					}
					// A position above 0 means the marker was found. %1 is replaced by the
					// application name only when the body has both %1 and %2. %2 is rewritten as
					// itself, so it stays in the body. For example, "Join %1 here: %2" becomes
					// "Join Sales here: %2", while a body with %1 but no %2 keeps its %1.
					AV16PosCode = (short)(StringUtil.StringSearch( AV14MailMessageBody, "%1", 1));
					if ( AV16PosCode > 0 )
					{
						AV17PosCode2 = (short)(StringUtil.StringSearch( AV14MailMessageBody, "%2", 1));
						if ( AV17PosCode2 > 0 )
						{
							AV14MailMessageBody = StringUtil.Format( AV14MailMessageBody, StringUtil.Trim( AV9Application.gxTpr_Name), "%2", "", "", "", "", "", "", "");
						}
					}
					new gamsendemail(context ).execute(  AV11CacheRepository,  "ActivateAccount",  AV15OLDUserEmail,  AV20User,  AV24MailMessageSubject,  AV14MailMessageBody,  AV19TextToRepalceSubject,  AV18TextToRepalceBody, out  AV12Errors) ;
				}
				else
				{
					// Activation email is turned off in the repository settings, so no mail goes
					// out and a single error with code 463 and its domain description is added.
					AV21Error = new SdtErrorSDT(context);
					AV21Error.gxTpr_Code = 463;
					AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV21Error.gxTpr_Code));
					AV12Errors.Add(AV21Error, 0);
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

		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV13Key = "";
			AV19TextToRepalceSubject = "";
			AV18TextToRepalceBody = "";
			AV23LanguageCulture = "";
			GXt_char1 = "";
			AV24MailMessageSubject = "";
			AV14MailMessageBody = "";
			AV15OLDUserEmail = "";
			AV21Error = new SdtErrorSDT(context);
		}

	}

}
