/*
 * Maps a user record to a single status word by checking its flags in a fixed order, and returns
 * it through execute's out parameter or executeUdp's return value.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
public class gamgetuserstatus : GXProcedure
{
	public gamgetuserstatus( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	/// <summary>
	/// Nested use keeps the caller's context, so cleanup leaves its connections open.
	/// </summary>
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
		ExecutePrivate();
		aP1_UserStatus=this.AV9UserStatus;
	}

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
		// The first matching check wins. A deleted user reads Deleted even if also blocked, and a
		// user who is both blocked and inactive reads Blocked. Active is reported only when none
		// of the four checks match.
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

}
