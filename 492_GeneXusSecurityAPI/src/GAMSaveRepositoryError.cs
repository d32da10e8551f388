/*
 * Saves a collection of errors by passing it to gamwebsessionerrorapi with the "set" action. There
 * are no outputs; the execute variants only store the collection and run ExecutePrivate.
 */
namespace GeneXus.Security.API ;
using GeneXus.Application ;
using GeneXus.Data.ADO ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using GeneXus.Programs ;

public class gamsaverepositoryerror : GXProcedure
{
	public gamsaverepositoryerror( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	public gamsaverepositoryerror( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// Nothing is returned. The errors are only handed on to be stored.
	/// </summary>
	public void execute( GXBaseCollection<SdtErrorSDT> aP0_Errors )
	{
		this.AV11Errors = aP0_Errors;
		initialize();
		ExecuteImpl();
	}

	public void executeSubmit( GXBaseCollection<SdtErrorSDT> aP0_Errors )
	{
		this.AV11Errors = aP0_Errors;
		SubmitImpl();
	}

	protected override void ExecutePrivate( )
	{
		// The collection is passed by ref, so the called procedure may replace the field. The
		// caller's own reference is not updated by this class.
		new gamwebsessionerrorapi(context ).execute(  "set", ref  AV11Errors) ;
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
	/// Left empty because the only state is the input collection, which execute assigns.
	/// </summary>
	public override void initialize( )
	{
	}

	private GXBaseCollection<SdtErrorSDT> AV11Errors ;
}
