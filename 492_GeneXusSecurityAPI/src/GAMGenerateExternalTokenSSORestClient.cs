/*
 * Reports whether an external token is an SSO REST token by returning the token itself when it is
 * one and an empty string otherwise. The execute entry points store the inputs and run the
 * procedure; ExecutePrivate asks gamspecialtokenisssorest to classify the token, then cleanup
 * releases resources.
 */
namespace GeneXus.Security.API ;
using System ;
using GeneXus.Application ;
using GeneXus.Data.ADO ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using GeneXus.Programs ;

public class gamgenerateexternaltokenssorestclient : GXProcedure
{
	private String AV20ServerToken ;
	private bool AV16isSSORest ;
	private bool GXt_boolean1 ;

	/// <summary>
	/// Standalone constructor: it builds its own context and loads the data stores. IsMain true
	/// makes cleanup close the connections as well.
	/// </summary>
	public gamgenerateexternaltokenssorestclient( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	/// <summary>
	/// Nested constructor: it reuses the caller's context. IsMain false makes cleanup leave the
	/// shared connections open.
	/// </summary>
	public gamgenerateexternaltokenssorestclient( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( SdtCacheRepository aP0_Cacherepository ,
                        String aP1_ExternalToken ,
                        out String aP2_TokenSSORestFull )
	{
		this.AV10Cacherepository = aP0_Cacherepository;
		this.AV11ExternalToken = aP1_ExternalToken;
		this.AV21TokenSSORestFull = "" ;
		initialize();
		ExecuteImpl();
		aP2_TokenSSORestFull=this.AV21TokenSSORestFull;
	}

	/// <summary>
	/// Returns the result directly; the out argument lands in the aP2_TokenSSORestFull field, which
	/// is only a receiver.
	/// </summary>
	public String executeUdp( SdtCacheRepository aP0_Cacherepository ,
                             String aP1_ExternalToken )
	{
		execute(aP0_Cacherepository, aP1_ExternalToken, out aP2_TokenSSORestFull);
		return AV21TokenSSORestFull ;
	}

	/// <summary>
	/// Unlike execute, this does not call initialize before SubmitImpl. The out value is read from
	/// the field as soon as SubmitImpl returns.
	/// </summary>
	public void executeSubmit( SdtCacheRepository aP0_Cacherepository ,
                              String aP1_ExternalToken ,
                              out String aP2_TokenSSORestFull )
	{
		this.AV10Cacherepository = aP0_Cacherepository;
		this.AV11ExternalToken = aP1_ExternalToken;
		this.AV21TokenSSORestFull = "" ;
		SubmitImpl();
		aP2_TokenSSORestFull=this.AV21TokenSSORestFull;
	}

	protected override void ExecutePrivate( )
	{
		// The result is cleared first, so a blank token or a token that is not SSO REST yields an
		// empty string.
		AV21TokenSSORestFull = "";
		// RTrim makes a whitespace-only token count as empty, and then the classification call is
		// skipped.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ExternalToken)) )
		{
			GXt_boolean1 = AV16isSSORest;
			// Besides the flag, the call also fills the server token, the SSO token and the
			// special-token array. This procedure keeps none of them.
			new gamspecialtokenisssorest(context ).execute(  AV11ExternalToken, out  AV20ServerToken, out  AV15TokenSSORest, out  AV19GAMArraySpecialToken, out  GXt_boolean1) ;
			AV16isSSORest = GXt_boolean1;
			if ( AV16isSSORest )
			{
				// The whole external token is echoed back, not any part extracted from it.
				AV21TokenSSORestFull = AV11ExternalToken;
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
		AV21TokenSSORestFull = "";
		AV20ServerToken = "";
		AV15TokenSSORest = "";
		AV19GAMArraySpecialToken = new GxSimpleCollection<String>();
	}

	private String AV11ExternalToken ;
	private String AV21TokenSSORestFull ;
	private String AV15TokenSSORest ;
	private SdtCacheRepository AV10Cacherepository ;
	private GxSimpleCollection<String> AV19GAMArraySpecialToken ;
	private String aP2_TokenSSORestFull ;
}
