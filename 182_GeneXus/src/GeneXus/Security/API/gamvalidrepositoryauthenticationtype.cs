/*
 * Checks whether an authentication type name is configured for a repository and returns the
 * matching authentication entry. The name is normalized first, or taken from the repository
 * default when empty, and handed back to the caller by ref. The repository's own entry list is
 * searched, except when the caller asks for master-repository validation and the repository names
 * a master authentication repository. In that case the master's GUID is resolved and the master
 * repository is loaded, and its list is used only when both namespaces match. A missing name, an
 * unresolved or unloadable master and a namespace mismatch are written to the general log, and
 * each leaves isValidAuthType false with an empty entry.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamvalidrepositoryauthenticationtype : GXProcedure
	{
		public gamvalidrepositoryauthenticationtype( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamvalidrepositoryauthenticationtype( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// aP3_UserAuthTypeName is in-out: the caller gets back the normalized or default name.
		/// aP2_MasterAuthRepositoryGUID is filled only on the master path and may be non-empty even
		/// when the type is not valid.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_ValidIsMarterAuthRepository ,
                           out string aP2_MasterAuthRepositoryGUID ,
                           ref string aP3_UserAuthTypeName ,
                           out SdtCacheRepository_Authentication aP4_AuthenticationType ,
                           out bool aP5_isValidAuthType )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV16ValidIsMarterAuthRepository = aP1_ValidIsMarterAuthRepository;
			this.AV17MasterAuthRepositoryGUID = "" ;
			this.AV12UserAuthTypeName = aP3_UserAuthTypeName;
			this.AV9AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			this.AV8isValidAuthType = false ;
			initialize();
			ExecutePrivate();
			aP2_MasterAuthRepositoryGUID=this.AV17MasterAuthRepositoryGUID;
			aP3_UserAuthTypeName=this.AV12UserAuthTypeName;
			aP4_AuthenticationType=this.AV9AuthenticationType;
			aP5_isValidAuthType=this.AV8isValidAuthType;
		}

		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              bool aP1_ValidIsMarterAuthRepository ,
                              out string aP2_MasterAuthRepositoryGUID ,
                              ref string aP3_UserAuthTypeName ,
                              out SdtCacheRepository_Authentication aP4_AuthenticationType )
		{
			execute(aP0_CacheRepository, aP1_ValidIsMarterAuthRepository, out aP2_MasterAuthRepositoryGUID, ref aP3_UserAuthTypeName, out aP4_AuthenticationType, out aP5_isValidAuthType);
			return AV8isValidAuthType ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_ValidIsMarterAuthRepository ,
                                 out string aP2_MasterAuthRepositoryGUID ,
                                 ref string aP3_UserAuthTypeName ,
                                 out SdtCacheRepository_Authentication aP4_AuthenticationType ,
                                 out bool aP5_isValidAuthType )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV16ValidIsMarterAuthRepository = aP1_ValidIsMarterAuthRepository;
			this.AV17MasterAuthRepositoryGUID = "" ;
			this.AV12UserAuthTypeName = aP3_UserAuthTypeName;
			this.AV9AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			this.AV8isValidAuthType = false ;
			SubmitImpl();
			aP2_MasterAuthRepositoryGUID=this.AV17MasterAuthRepositoryGUID;
			aP3_UserAuthTypeName=this.AV12UserAuthTypeName;
			aP4_AuthenticationType=this.AV9AuthenticationType;
			aP5_isValidAuthType=this.AV8isValidAuthType;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			AV8isValidAuthType = false ;
			// Example: "  Local " becomes "local". A blank name takes the repository default as
			// stored, without lowercasing or trimming; the comparisons below lowercase and trim
			// both sides, so either form matches.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV12UserAuthTypeName), "") == 0 )
			{
				AV12UserAuthTypeName = AV10CacheRepository.gxTpr_Defaultauthenticationtypename ;
			}
			else
			{
				AV12UserAuthTypeName = StringUtil.Trim( StringUtil.Lower( AV12UserAuthTypeName)) ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMValidRepositoryAuthenticationType - &UserAuthTypeName:"+AV12UserAuthTypeName );
			}
			// If the default is also empty there is nothing to look up, and only the log line
			// below is produced.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV12UserAuthTypeName), "") != 0 )
			{
				// Without master validation, the repository's own entries are scanned in order and
				// the first name match wins. AV9AuthenticationType is left pointing at the last
				// entry examined, which is why it is reset after the search when nothing matched.
				if ( ! AV16ValidIsMarterAuthRepository )
				{
					AV18GXV1 = 1 ;
					while ( AV18GXV1 <= AV10CacheRepository.gxTpr_Authentications.Count )
					{
						AV9AuthenticationType = ((SdtCacheRepository_Authentication)AV10CacheRepository.gxTpr_Authentications.Item(AV18GXV1));
						if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9AuthenticationType.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV12UserAuthTypeName))) == 0 ) )
						{
							AV8isValidAuthType = true ;
							if (true) break;
						}
						AV18GXV1 = (int)(AV18GXV1+1) ;
					}
				}
				else
				{
					// A master id of zero means this repository holds its own authentication
					// types, so the same local scan applies, and the repository's own Id is
					// traced.
					if ( (0==AV10CacheRepository.gxTpr_Authenticationmasterrepositoryid) )
					{
						if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMValidRepositoryAuthenticationType - Local Authentication Repository Id:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0)));
						}
						AV19GXV2 = 1 ;
						while ( AV19GXV2 <= AV10CacheRepository.gxTpr_Authentications.Count )
						{
							AV9AuthenticationType = ((SdtCacheRepository_Authentication)AV10CacheRepository.gxTpr_Authentications.Item(AV19GXV2));
							if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9AuthenticationType.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV12UserAuthTypeName))) == 0 ) )
							{
								AV8isValidAuthType = true ;
								if (true) break;
							}
							AV19GXV2 = (int)(AV19GXV2+1) ;
						}
					}
					else
					{
						if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMValidRepositoryAuthenticationType - Master Authentication Repository Id:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Authenticationmasterrepositoryid), 9, 0)));
						}
						// Resolves the master's GUID first; an empty GUID is logged together with
						// the configured master id. Otherwise the master repository is loaded by
						// that GUID, and load errors are logged in their JSON form instead of
						// searching.
						new gamvalidauthenticationmasterrepository(context ).execute( AV10CacheRepository, out  AV17MasterAuthRepositoryGUID, out  AV15Errors) ;
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV17MasterAuthRepositoryGUID), "") != 0 )
						{
							new gamgetcacherepository(context ).execute(  AV17MasterAuthRepositoryGUID, out  AV14CacheMasterRepository, out  AV15Errors) ;
							if ( AV15Errors.Count > 0 )
							{
								new gamgenerategenerallog(context ).execute(  AV20Pgmname,  "valid authentication type, could not load master repository - Errors:"+AV15Errors.ToJSonString(false)) ;
							}
							else
							{
								// Namespaces are compared case-insensitively but without trimming.
								// Only when they match is the master's entry list searched, with
								// the same first-match scan as the local one.
								if ( StringUtil.StrCmp(StringUtil.Lower( AV10CacheRepository.gxTpr_Namespace), StringUtil.Lower( AV14CacheMasterRepository.gxTpr_Namespace)) == 0 )
								{
									AV21GXV3 = 1 ;
									while ( AV21GXV3 <= AV14CacheMasterRepository.gxTpr_Authentications.Count )
									{
										AV9AuthenticationType = ((SdtCacheRepository_Authentication)AV14CacheMasterRepository.gxTpr_Authentications.Item(AV21GXV3));
										if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9AuthenticationType.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV12UserAuthTypeName))) == 0 ) )
										{
											AV8isValidAuthType = true ;
											if (true) break;
										}
										AV21GXV3 = (int)(AV21GXV3+1) ;
									}
								}
								else
								{
									new gamgenerategenerallog(context ).execute(  AV20Pgmname,  "valid namespace authentication type ("+StringUtil.Trim( AV10CacheRepository.gxTpr_Namespace)+"<>"+StringUtil.Trim( AV14CacheMasterRepository.gxTpr_Namespace)+").") ;
								}
							}
						}
						else
						{
							new gamgenerategenerallog(context ).execute(  AV20Pgmname,  "valid authentication type, master respository not found (ID:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Authenticationmasterrepositoryid), 9, 0))+").") ;
						}
					}
				}
			}
			else
			{
				new gamgenerategenerallog(context ).execute(  AV20Pgmname,  "valid authentication type, authentication type name is missing.") ;
			}
			// When no match was found, a fresh empty entry replaces whatever the last loop step
			// left, so the caller never receives a non-matching entry.
			if ( ! AV8isValidAuthType )
			{
				AV9AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			}
			// Tracing is on if either repository enables it. When the master was not loaded,
			// AV14CacheMasterRepository is still the empty object created in initialize.
			if ( ( AV10CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV14CacheMasterRepository.gxTpr_Enabletracing > 0 ) )
			{
				context.StatusMessage( "GAMTrace-GAMValidRepositoryAuthenticationType"+"   &isValidAuthType:"+StringUtil.BoolToStr( AV8isValidAuthType)+context.GetMessage( "   AuthenticationTypeName:", "")+AV9AuthenticationType.gxTpr_Name+context.GetMessage( "   AuthenticationTypeImpersonate:", "")+AV9AuthenticationType.gxTpr_Impersonate );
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
		/// AV20Pgmname is the source name passed to each gamgenerategenerallog call.
		/// </summary>
		public override void initialize( )
		{
			AV17MasterAuthRepositoryGUID = "" ;
			AV9AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV15Errors = new GXBaseCollection<SdtErrorSDT> (context, "ErrorSDT", "genexus.security");
			AV14CacheMasterRepository = new SdtCacheRepository(context);
			AV20Pgmname = "" ;
			AV20Pgmname = "GAMValidRepositoryAuthenticationType";
			/* GeneXus formulas. */
			AV20Pgmname = "GAMValidRepositoryAuthenticationType";
		}

		private int AV18GXV1 ;
		private int AV19GXV2 ;
		private int AV21GXV3 ;
		private string AV17MasterAuthRepositoryGUID ;
		private string AV12UserAuthTypeName ;
		private string AV20Pgmname ;
		private bool AV16ValidIsMarterAuthRepository ;
		private bool AV8isValidAuthType ;
		private SdtCacheRepository AV10CacheRepository ;
		private string aP3_UserAuthTypeName ;
		private SdtCacheRepository_Authentication AV9AuthenticationType ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private SdtCacheRepository AV14CacheMasterRepository ;
		private string aP2_MasterAuthRepositoryGUID ;
		private SdtCacheRepository_Authentication aP4_AuthenticationType ;
		private bool aP5_isValidAuthType ;
	}

}
