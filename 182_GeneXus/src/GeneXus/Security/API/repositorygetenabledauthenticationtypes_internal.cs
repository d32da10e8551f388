/*
 * Builds the list of authentication types offered by a repository from its cached authentications.
 * With a non-blank name, the loop finds the first entry whose trimmed name equals the trimmed,
 * lowercased name and returns only that entry. With a blank name, it returns every entry marked
 * for first-factor authentication and not limited to REST services. For each chosen entry, S111
 * copies the shared current entry AV14RepoAuthenticationType into a new simple SDT and uses a
 * localized description when a language is given. The procedure adds no errors, so Errors comes
 * back empty.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Security;
using GeneXus.Mail;
using System.Web.SessionState;
using System.Web;
using GeneXus.Http;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class repositorygetenabledauthenticationtypes_internal : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public repositorygetenabledauthenticationtypes_internal( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry point that shares the caller's context; IsMain false leaves its connections
		/// open.
		/// </summary>
		public repositorygetenabledauthenticationtypes_internal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The repository is used as given and must not be null, since ExecutePrivate reads its
		/// tracing setting and its authentications. Both output collections start empty.
		/// </summary>
		public void execute( string aP0_Name ,
							 string aP1_Language ,
							 SdtCacheRepository aP2_CacheRepository ,
							 out GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP3_AuthenticationTypes ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV15Name = aP0_Name;
			this.AV13Language = aP1_Language;
			this.AV11CacheRepository = aP2_CacheRepository;
			this.AV9AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>(context, "AuthenticationTypeSimpleSDT", "") ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_AuthenticationTypes=this.AV9AuthenticationTypes;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Returns Errors and passes the authentication types out; the field aP4_Errors only
		/// receives execute's error output.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_Name ,
														 string aP1_Language ,
														 SdtCacheRepository aP2_CacheRepository ,
														 out GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP3_AuthenticationTypes )
		{
			execute(aP0_Name, aP1_Language, aP2_CacheRepository, out aP3_AuthenticationTypes, out aP4_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( string aP0_Name ,
								   string aP1_Language ,
								   SdtCacheRepository aP2_CacheRepository ,
								   out GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP3_AuthenticationTypes ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV15Name = aP0_Name;
			this.AV13Language = aP1_Language;
			this.AV11CacheRepository = aP2_CacheRepository;
			this.AV9AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>(context, "AuthenticationTypeSimpleSDT", "") ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_AuthenticationTypes=this.AV9AuthenticationTypes;
			aP4_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The start trace is logged only when the repository's tracing setting is above zero
			// and debug logging is on. It records the name, the language and the cached
			// authentications as JSON.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				if ( new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
				{
					AV17GAMDictionary = new SdtGAMDictionary(context);
					AV17GAMDictionary.set("Name", AV15Name);
					AV17GAMDictionary.set("Language", AV13Language);
					AV17GAMDictionary.set("Repository.Authentications", AV11CacheRepository.gxTpr_Authentications);
					new GeneXus.Core.genexus.common.SdtLog(context).write( "Start_Method", "$genexus.security.api."+AV18Pgmname, (short)(5), AV17GAMDictionary.tojsonstring()) ;
				}
			}
			// The collection is 1-based, so the index runs from 1 through Count.
			AV19GXV1 = 1;
			while ( AV19GXV1 <= AV11CacheRepository.gxTpr_Authentications.Count )
			{
				AV14RepoAuthenticationType = ((SdtCacheRepository_Authentication)AV11CacheRepository.gxTpr_Authentications.Item(AV19GXV1));
				// A name made only of spaces counts as blank and selects list mode.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15Name)) )
				{
					// Only the argument is lowercased. An entry named 'local' matches the inputs
					// 'Local' or ' LOCAL ', while an entry stored as 'Local' can never match.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV14RepoAuthenticationType.gxTpr_Name), StringUtil.Trim( StringUtil.Lower( AV15Name))) == 0 )
					{
						AV9AuthenticationTypes.Clear();
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
						// Stops at the first match; if no entry matches, the result stays empty.
						if (true) break;
					}
				}
				else
				{
					// List mode keeps an entry only when it is marked for first factor and not
					// REST-only. A REST-only entry is left out even if it is marked for first
					// factor.
					if ( AV14RepoAuthenticationType.gxTpr_Useforfirstfactorauthentication && ! AV14RepoAuthenticationType.gxTpr_Useonlyfromrestservices )
					{
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
				}
				AV19GXV1 = (int)(AV19GXV1+1);
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				if ( new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
				{
					AV17GAMDictionary = new SdtGAMDictionary(context);
					AV17GAMDictionary.set("AuthenticationTypes", AV9AuthenticationTypes);
					AV17GAMDictionary.set("Errors", AV12Errors);
					new GeneXus.Core.genexus.common.SdtLog(context).write( "End_Method", "$genexus.security.api."+AV18Pgmname, (short)(5), AV17GAMDictionary.tojsonstring()) ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Copies the entry held in AV14RepoAuthenticationType, which the loop sets just before the
		/// call, into a fresh SDT so that each added item is a separate object. The nested
		/// two-factor settings are flattened into the twofactorauthentication_* fields.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV8AuthenticationType = new SdtAuthenticationTypeSimpleSDT(context);
			AV8AuthenticationType.gxTpr_Type = AV14RepoAuthenticationType.gxTpr_Type;
			AV8AuthenticationType.gxTpr_Name = AV14RepoAuthenticationType.gxTpr_Name;
			AV8AuthenticationType.gxTpr_Needusername = AV14RepoAuthenticationType.gxTpr_Needusername;
			AV8AuthenticationType.gxTpr_Needuserpassword = AV14RepoAuthenticationType.gxTpr_Needuserpassword;
			AV8AuthenticationType.gxTpr_Redirtoauthenticate = AV14RepoAuthenticationType.gxTpr_Redirtoauthenticate;
			AV8AuthenticationType.gxTpr_Smallimagename = AV14RepoAuthenticationType.gxTpr_Smallimagename;
			AV8AuthenticationType.gxTpr_Bigimagename = AV14RepoAuthenticationType.gxTpr_Bigimagename;
			AV8AuthenticationType.gxTpr_Impersonate = AV14RepoAuthenticationType.gxTpr_Impersonate;
			AV8AuthenticationType.gxTpr_Isotp = AV14RepoAuthenticationType.gxTpr_Isotp;
			AV8AuthenticationType.gxTpr_Istotp = AV14RepoAuthenticationType.gxTpr_Istotp;
			AV8AuthenticationType.gxTpr_Canusersbedefined = AV14RepoAuthenticationType.gxTpr_Canusersbedefined;
			AV8AuthenticationType.gxTpr_Twofactorauthentication_enabled = AV14RepoAuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Enable;
			AV8AuthenticationType.gxTpr_Twofactorauthentication_authenticationtype = AV14RepoAuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Authenticationtype;
			AV8AuthenticationType.gxTpr_Twofactorauthentication_authenticationtypename = AV14RepoAuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Authenticationtypename;
			AV8AuthenticationType.gxTpr_Twofactorauthentication_isotp = AV14RepoAuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Isotp;
			AV8AuthenticationType.gxTpr_Twofactorauthentication_istotp = AV14RepoAuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Istotp;
			AV8AuthenticationType.gxTpr_Twofactorauthentication_forceforallusers = AV14RepoAuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Forceforallusers;
			// The default description is the trimmed repository text; a localized one below may
			// replace it.
			AV8AuthenticationType.gxTpr_Description = StringUtil.Trim( AV14RepoAuthenticationType.gxTpr_Description);
			AV8AuthenticationType.gxTpr_Properties = AV14RepoAuthenticationType.gxTpr_Properties;
			// With a language set, the first description whose trimmed language matches is used.
			// Non-blank text replaces the default untrimmed, blank text keeps the default, and the
			// search ends either way. For example, language 'es' with descriptions ('es', '') then
			// ('es', 'Local') keeps the default.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Language)) )
			{
				if ( AV14RepoAuthenticationType.gxTpr_Descriptions.Count > 0 )
				{
					AV20GXV2 = 1;
					while ( AV20GXV2 <= AV14RepoAuthenticationType.gxTpr_Descriptions.Count )
					{
						AV16Description = ((SdtDescriptionSDT)AV14RepoAuthenticationType.gxTpr_Descriptions.Item(AV20GXV2));
						if ( StringUtil.StrCmp(StringUtil.Trim( AV16Description.gxTpr_Language), StringUtil.Trim( AV13Language)) == 0 )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Description.gxTpr_Text)) )
							{
								AV8AuthenticationType.gxTpr_Description = AV16Description.gxTpr_Text;
							}
							if (true) break;
						}
						AV20GXV2 = (int)(AV20GXV2+1);
					}
				}
			}
			// Adds the copy to the result collection.
			AV9AuthenticationTypes.Add(AV8AuthenticationType, 0);
		}

		public override void cleanup( )
		{
			// Closes cursors; connections are closed only when this procedure owns its context
			// (IsMain).
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working variable and sets AV18Pgmname, the name appended to
		/// '$genexus.security.api.' in trace entries.
		/// </summary>
		public override void initialize( )
		{
			AV9AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>(context, "AuthenticationTypeSimpleSDT", "");
			AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV17GAMDictionary = new SdtGAMDictionary(context);
			AV18Pgmname = "";
			AV14RepoAuthenticationType = new SdtCacheRepository_Authentication(context);
			AV8AuthenticationType = new SdtAuthenticationTypeSimpleSDT(context);
			AV16Description = new SdtDescriptionSDT(context);
			/* GeneXus formulas. */
			AV18Pgmname = "RepositoryGetEnabledAuthenticationTypes_internal";
		}

		/// <summary>
		/// AV19GXV1 and AV20GXV2 are the 1-based loop indexes over the authentications and the
		/// descriptions.
		/// </summary>
		private int AV19GXV1 ;
		private int AV20GXV2 ;
		private string AV15Name ;
		private string AV13Language ;
		private string AV18Pgmname ;
		private bool returnInSub ;
		private SdtCacheRepository AV11CacheRepository ;
		private GXBaseCollection<SdtAuthenticationTypeSimpleSDT> AV9AuthenticationTypes ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtGAMDictionary AV17GAMDictionary ;
		private SdtCacheRepository_Authentication AV14RepoAuthenticationType ;
		private SdtAuthenticationTypeSimpleSDT AV8AuthenticationType ;
		private SdtDescriptionSDT AV16Description ;
		private GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP3_AuthenticationTypes ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

}
