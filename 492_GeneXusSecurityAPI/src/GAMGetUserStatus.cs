/*
 * Turns a user's flags into one status string. The checks run in a fixed order and the first one
 * that matches wins. The execute variants copy the input user in and return the string.
 */
namespace GeneXus.Security.API ;
using System ;
using GeneXus.Application ;
using GeneXus.Data.ADO ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using GeneXus.Programs ;

public class gamgetuserstatus : GXProcedure
{
	public gamgetuserstatus( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	public gamgetuserstatus( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( SdtUserSDT aP0_User ,
                        out String aP1_UserStatus )
	{
		this.AV8User = aP0_User;
		this.AV9UserStatus = "" ;
		initialize();
		ExecuteImpl();
		aP1_UserStatus=this.AV9UserStatus;
	}

	/// <summary>
	/// Returns the status directly; the out argument is written into the aP1_UserStatus field,
	/// which only receives it.
	/// </summary>
	public String executeUdp( SdtUserSDT aP0_User )
	{
		execute(aP0_User, out aP1_UserStatus);
		return AV9UserStatus ;
	}

	public void executeSubmit( SdtUserSDT aP0_User ,
                              out String aP1_UserStatus )
	{
		this.AV8User = aP0_User;
		this.AV9UserStatus = "" ;
		SubmitImpl();
		aP1_UserStatus=this.AV9UserStatus;
	}

	protected override void ExecutePrivate( )
	{
		// The order of checks sets the priority. For example, a user who is both deleted and
		// blocked gets "Deleted", and a blocked user who is also inactive gets "Blocked".
		if ( AV8User.gxTpr_Isdeleted )
		{
			AV9UserStatus = "Deleted";
		}
		else if ( ! AV8User.gxTpr_Isenabledinrepository )
		{
			AV9UserStatus = "Disabled";
		}
		else if ( AV8User.gxTpr_Isblocked )
		{
			AV9UserStatus = "Blocked";
		}
		else if ( ! AV8User.gxTpr_Isactive )
		{
			AV9UserStatus = "Inactive";
		}
		else
		{
			// "Active" is reached only when the user is not deleted, is enabled in the repository,
			// is not blocked and is active.
			AV9UserStatus = "Active";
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
		AV9UserStatus = "";
	}

	private String AV9UserStatus ;
	private SdtUserSDT AV8User ;
	private String aP1_UserStatus ;
}
