/*
 * Finds out, for the current GAM session, which authentication type should handle OTP and whether
 * it serves as a second factor, and returns the session's user. It first gets the repository
 * connection and then loads the session, and a failure at either step ends with those errors. Only
 * a non-anonymous session with status "T" reaches S111, which checks the session's authentication
 * type and fills the outputs or adds an error. When repository tracing is on, start and end
 * markers and the final user and errors are written with StatusMessage.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class repositorygetusertootpauthentication : GXProcedure {
		public repositorygetusertootpauthentication()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public repositorygetusertootpauthentication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_AuthenticationTypeName ,
							 out bool aP1_UseTwoFactorAuthentication ,
							 out SdtUserSDT aP2_User ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV23AuthenticationTypeName = "" ;
			this.AV25UseTwoFactorAuthentication = false ;
			this.AV19User = new SdtUserSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP0_AuthenticationTypeName=this.AV23AuthenticationTypeName;
			aP1_UseTwoFactorAuthentication=this.AV25UseTwoFactorAuthentication;
			aP2_User=this.AV19User;
			aP3_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( out string aP0_AuthenticationTypeName ,
														 out bool aP1_UseTwoFactorAuthentication ,
														 out SdtUserSDT aP2_User )
		{
			execute(out aP0_AuthenticationTypeName, out aP1_UseTwoFactorAuthentication, out aP2_User, out aP3_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( out string aP0_AuthenticationTypeName ,
								   out bool aP1_UseTwoFactorAuthentication ,
								   out SdtUserSDT aP2_User ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV23AuthenticationTypeName = "" ;
			this.AV25UseTwoFactorAuthentication = false ;
			this.AV19User = new SdtUserSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP0_AuthenticationTypeName=this.AV23AuthenticationTypeName;
			aP1_UseTwoFactorAuthentication=this.AV25UseTwoFactorAuthentication;
			aP2_User=this.AV19User;
			aP3_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The user is reset to an empty object, so every path that adds an error returns an
			// empty user.
			AV19User = new SdtUserSDT(context) ;
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			// Errors from fetching the repository connection end the run immediately, before any
			// tracing.
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++RepositoryGetUserToOTPAuthentication ====== START  ---") ;
			}
			// From here on, AV12Errors holds the collection that gamloadsession puts out.
			new gamloadsession(context ).execute(  AV10CacheRepository, out  AV15Session, out  AV12Errors) ;
			if ( AV12Errors.Count == 0 )
			{
				// Example: a named user whose session status is "T" goes to S111, while an
				// anonymous session or any other status gets error 7.
				if ( ( ! AV15Session.gxTpr_Isanonymous ) && ( StringUtil.StrCmp(AV15Session.gxTpr_Status, "T") == 0 ) )
				{
					S111 ();
					// S111 clears returnInSub, and this check ends the run early when it is set.
					if (returnInSub) { cleanup(); return; }
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 7;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			// The end trace also runs when gamloadsession reported errors, logging the user and
			// the errors as JSON.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&User...:" + AV19User.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Errors.:" + AV12Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-RepositoryGetUserToOTPAuthentication ====== END !!!") ;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'PROCESS' Routine */
			returnInSub = false;
			GXt_char1 = AV15Session.gxTpr_Authenticationtypename;
			// The type name is passed by ref through GXt_char1 and written back to the session, so
			// later reads see the name as the validator left it.
			new gamvalidrepositoryauthenticationtype(context ).execute(  AV10CacheRepository,  true, out  AV26MasterAuthRepositoryGUID, ref  GXt_char1, out  AV8AuthenticationType, out  AV24isValidAuthType) ;
			AV15Session.gxTpr_Authenticationtypename = GXt_char1;
			if ( AV24isValidAuthType )
			{
				// An OTP type used for the first factor returns its name with two-factor false.
				// Otherwise the type's two-factor setting decides between returning its name with
				// two-factor true and adding error 240.
				if ( AV8AuthenticationType.gxTpr_Useforfirstfactorauthentication && ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Type, "OTP") == 0 ) )
				{
					AV23AuthenticationTypeName = AV15Session.gxTpr_Authenticationtypename;
					AV25UseTwoFactorAuthentication = false;
					AV19User = AV15Session.gxTpr_User;
				}
				else
				{
					if ( AV8AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Enable )
					{
						AV23AuthenticationTypeName = AV15Session.gxTpr_Authenticationtypename;
						AV25UseTwoFactorAuthentication = true;
						AV19User = AV15Session.gxTpr_User;
					}
					else
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 240;
						AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
				}
			}
			else
			{
				// An authentication type that fails validation adds error 3, and the outputs keep
				// the empty values set earlier.
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 3;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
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
		/// Gives every working object a fresh empty instance, so the session, repository and
		/// authentication-type values start blank on each execute.
		/// </summary>
		public override void initialize( )
		{
			AV23AuthenticationTypeName = "";
			AV19User = new SdtUserSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15Session = new SdtSessionSDT(context);
			AV11Error = new SdtErrorSDT(context);
			AV26MasterAuthRepositoryGUID = "";
			GXt_char1 = "";
			AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
		}

		private string AV23AuthenticationTypeName ;
		private string AV26MasterAuthRepositoryGUID ;
		private string GXt_char1 ;
		private bool AV25UseTwoFactorAuthentication ;
		private bool returnInSub ;
		private bool AV24isValidAuthType ;
		private SdtUserSDT AV19User ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtSessionSDT AV15Session ;
		private SdtErrorSDT AV11Error ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private string aP0_AuthenticationTypeName ;
		private bool aP1_UseTwoFactorAuthentication ;
		private SdtUserSDT aP2_User ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
