/*
 * Finds the display name of an authentication type in a cached repository, given the type code.
 * The code is trimmed and compared case-insensitively against each entry's type, and the first
 * match supplies the trimmed name and sets isValid. An empty or blank code, or one with no match,
 * yields an empty name with isValid false.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
public class getauthtypenamegivenauthtypefromcache : GXProcedure
{
	public getauthtypenamegivenauthtypefromcache( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	public getauthtypenamegivenauthtypefromcache( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( SdtCacheRepository aP0_CacheRepository ,
                        String aP1_AutType ,
                        out String aP2_UserAutTypeName ,
                        out bool aP3_isValid )
	{
		this.AV11CacheRepository = aP0_CacheRepository;
		this.AV10AutType = aP1_AutType;
		this.AV9UserAutTypeName = "" ;
		this.AV12isValid = false ;
		initialize();
		ExecutePrivate();
		aP2_UserAutTypeName=this.AV9UserAutTypeName;
		aP3_isValid=this.AV12isValid;
	}

	/// <summary>
	/// Returns isValid, while the name goes to the out parameter.
	/// </summary>
	public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                           String aP1_AutType ,
                           out String aP2_UserAutTypeName )
	{
		execute(aP0_CacheRepository, aP1_AutType, out aP2_UserAutTypeName, out aP3_isValid);
		return AV12isValid ;
	}

	public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                              String aP1_AutType ,
                              out String aP2_UserAutTypeName ,
                              out bool aP3_isValid )
	{
		this.AV11CacheRepository = aP0_CacheRepository;
		this.AV10AutType = aP1_AutType;
		this.AV9UserAutTypeName = "" ;
		this.AV12isValid = false ;
		SubmitImpl();
		aP2_UserAutTypeName=this.AV9UserAutTypeName;
		aP3_isValid=this.AV12isValid;
	}

	protected override void ExecutePrivate( )
	{
		AV12isValid = false;
		// A blank code skips the search; RTrim makes an all-space value count as empty.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AutType)) )
		{
			AV9UserAutTypeName = "";
		}
		else
		{
			AV14GXV1 = 1;
			while ( (AV14GXV1 <= AV11CacheRepository.gxTpr_Authentications.Count) )
			{
				AV8AuthenticationType = ((SdtCacheRepository_Authentication)AV11CacheRepository.gxTpr_Authentications.Item(AV14GXV1));
				AV13AuthenticationTypeType = AV8AuthenticationType.gxTpr_Type;
				// Only the input is trimmed, not the stored type. For example, input ' Custom '
				// matches a stored type 'custom', but a stored type ' custom' with a leading space
				// would not match.
				if ( StringUtil.StrCmp(StringUtil.Lower( AV13AuthenticationTypeType), StringUtil.Lower( StringUtil.Trim( AV10AutType))) == 0 )
				{
					AV9UserAutTypeName = StringUtil.Trim( AV8AuthenticationType.gxTpr_Name);
					AV12isValid = true;
					// Stops at the first match, so with duplicate types the earliest entry's name
					// is used.
					if (true) break;
				}
				AV14GXV1 = (int)(AV14GXV1+1);
			}
		}
		// The trace line is written even when no name was found, in which case it shows an empty
		// value.
		if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-GetAuthTypeNameGivenAuthTypeFromCache  AuthenticationTypeName:"+AV9UserAutTypeName);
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
		AV9UserAutTypeName = "";
		AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
		AV13AuthenticationTypeType = "";
	}

	private int AV14GXV1 ;
	private String AV10AutType ;
	private String AV9UserAutTypeName ;
	private String AV13AuthenticationTypeType ;
	private bool AV12isValid ;
	private SdtCacheRepository AV11CacheRepository ;
	private SdtCacheRepository_Authentication AV8AuthenticationType ;
	private String aP2_UserAutTypeName ;
	private bool aP3_isValid ;
}

}
