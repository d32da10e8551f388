/*
 * Runs one operation on a Role business component, chosen by the APIMode string, and hands the
 * role, its messages and a success flag back through ref and out parameters. Insert, Update,
 * Delete, Display and Clone each call the role's own Save, Load or Delete, then copy its Success
 * result and message list. Any other mode reports failure with a single added message.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
public class rolebc : GXProcedure
{
	public rolebc( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	public rolebc( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// Because the parameters are ref, the caller gets back the object loaded by roleloader after
	/// Clone. The caller also gets the role's message collection in place of the one passed in,
	/// except for an unsupported mode.
	/// </summary>
	public void execute( ref SdtRole aP0_RoleBC ,
                        ref String aP1_APIMode ,
                        ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                        out bool aP3_Return )
	{
		this.AV12RoleBC = aP0_RoleBC;
		this.AV9APIMode = aP1_APIMode;
		this.AV11Messages = aP2_Messages;
		this.AV8Return = false ;
		initialize();
		ExecutePrivate();
		aP0_RoleBC=this.AV12RoleBC;
		aP1_APIMode=this.AV9APIMode;
		aP2_Messages=this.AV11Messages;
		aP3_Return=this.AV8Return;
	}

	public bool executeUdp( ref SdtRole aP0_RoleBC ,
                           ref String aP1_APIMode ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
	{
		execute(ref aP0_RoleBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
		return AV8Return ;
	}

	public void executeSubmit( ref SdtRole aP0_RoleBC ,
                              ref String aP1_APIMode ,
                              ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                              out bool aP3_Return )
	{
		this.AV12RoleBC = aP0_RoleBC;
		this.AV9APIMode = aP1_APIMode;
		this.AV11Messages = aP2_Messages;
		this.AV8Return = false ;
		SubmitImpl();
		aP0_RoleBC=this.AV12RoleBC;
		aP1_APIMode=this.AV9APIMode;
		aP2_Messages=this.AV11Messages;
		aP3_Return=this.AV8Return;
	}

	protected override void ExecutePrivate( )
	{
		if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
		{
			// Insert and Update take the same path here: both just call Save.
			AV12RoleBC.Save();
			AV8Return = AV12RoleBC.Success();
			AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleBC.GetMessages();
		}
		else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
		{
			AV12RoleBC.Save();
			AV8Return = AV12RoleBC.Success();
			AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleBC.GetMessages();
		}
		else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
		{
			// Delete first loads the role by repository id and role id, and the delete runs only
			// if that load succeeded. Return then reports whichever step ran last.
			AV12RoleBC.Load(AV12RoleBC.gxTpr_Repid, AV12RoleBC.gxTpr_Roleid);
			if ( AV12RoleBC.Success() )
			{
				AV12RoleBC.Delete();
			}
			AV8Return = AV12RoleBC.Success();
			AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleBC.GetMessages();
		}
		else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
		{
			// Display only loads the stored role into the component, keyed the same way.
			AV12RoleBC.Load(AV12RoleBC.gxTpr_Repid, AV12RoleBC.gxTpr_Roleid);
			AV8Return = AV12RoleBC.Success();
			AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleBC.GetMessages();
		}
		else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
		{
			GXt_SdtRole1 = AV12RoleBC;
			// Clone gets the role from roleloader using the current ids, then sets Roleid to 0
			// before Save, so the object passed in is replaced by the loaded one.
			new roleloader(context ).execute( AV12RoleBC.gxTpr_Repid,  AV12RoleBC.gxTpr_Roleid, out  GXt_SdtRole1) ;
			AV12RoleBC = GXt_SdtRole1;
			AV12RoleBC.gxTpr_Roleid = 0;
			AV12RoleBC.Save();
			AV8Return = AV12RoleBC.Success();
			AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleBC.GetMessages();
		}
		else
		{
			// A mode matching none of the five strings adds a message of type 1 to the caller's
			// existing collection rather than replacing it.
			AV8Return = false;
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV10Message.gxTpr_Type = 1;
			AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
			AV11Messages.Add(AV10Message, 0);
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
	/// Fresh temporaries per run; in Clone, roleloader's out parameter overwrites the temporary
	/// role.
	/// </summary>
	public override void initialize( )
	{
		GXt_SdtRole1 = new SdtRole(context);
		AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
	}

	private string AV9APIMode ;
	private bool AV8Return ;
	private SdtRole AV12RoleBC ;
	private SdtRole aP0_RoleBC ;
	private String aP1_APIMode ;
	private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
	private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
	private SdtRole GXt_SdtRole1 ;
	private GeneXus.Utils.SdtMessages_Message AV10Message ;
	private bool aP3_Return ;
}

}
