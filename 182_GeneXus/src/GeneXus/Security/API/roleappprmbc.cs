/*
 * Runs one operation on a RoleAppPrm business component, chosen by the APIMode string, and returns
 * the component's Success flag and messages. Insert and Update both just call Save. Delete and
 * Display first Load the row by the component's five key properties, Repid, Roleid, Appid,
 * Appprmguid and Roleappprmtoken. Clone loads a copy through roleappprmloader, blanks its
 * Appprmguid and saves it. Any other mode returns false and adds an "Action not supported."
 * message. The component, mode and messages are ref parameters, so the caller gets back the loaded
 * or saved component and the collection from GetMessages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class roleappprmbc : GXProcedure
	{
		public roleappprmbc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public roleappprmbc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtRoleAppPrm aP0_RoleAppPrmBC ,
                             ref string aP1_APIMode ,
                             ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                             out bool aP3_Return )
		{
			this.AV12RoleAppPrmBC = aP0_RoleAppPrmBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			// Return starts false, so it stays false in the unsupported-mode branch, where no
			// Success call replaces it.
			this.AV8Return = false ;
			initialize();
			ExecutePrivate();
			aP0_RoleAppPrmBC=this.AV12RoleAppPrmBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		public bool executeUdp( ref SdtRoleAppPrm aP0_RoleAppPrmBC ,
                                ref string aP1_APIMode ,
                                ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			execute(ref aP0_RoleAppPrmBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return ;
		}

		public void executeSubmit( ref SdtRoleAppPrm aP0_RoleAppPrmBC ,
                                   ref string aP1_APIMode ,
                                   ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                   out bool aP3_Return )
		{
			this.AV12RoleAppPrmBC = aP0_RoleAppPrmBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			SubmitImpl();
			aP0_RoleAppPrmBC=this.AV12RoleAppPrmBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				// Insert and Update take the same path; this method does nothing to tell them
				// apart, and it leaves that to Save on the component as given.
				AV12RoleAppPrmBC.Save();
				AV8Return = AV12RoleAppPrmBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleAppPrmBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				AV12RoleAppPrmBC.Save();
				AV8Return = AV12RoleAppPrmBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleAppPrmBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// The keys come from the component the caller passed in; Load replaces its
				// contents with the stored row.
				AV12RoleAppPrmBC.Load(AV12RoleAppPrmBC.gxTpr_Repid, AV12RoleAppPrmBC.gxTpr_Roleid, AV12RoleAppPrmBC.gxTpr_Appid, AV12RoleAppPrmBC.gxTpr_Appprmguid, AV12RoleAppPrmBC.gxTpr_Roleappprmtoken);
				// Delete runs only if Load succeeded, so a missing row comes back as false with
				// the load's messages and nothing is deleted.
				if ( AV12RoleAppPrmBC.Success() )
				{
					AV12RoleAppPrmBC.Delete();
				}
				AV8Return = AV12RoleAppPrmBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleAppPrmBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				AV12RoleAppPrmBC.Load(AV12RoleAppPrmBC.gxTpr_Repid, AV12RoleAppPrmBC.gxTpr_Roleid, AV12RoleAppPrmBC.gxTpr_Appid, AV12RoleAppPrmBC.gxTpr_Appprmguid, AV12RoleAppPrmBC.gxTpr_Roleappprmtoken);
				AV8Return = AV12RoleAppPrmBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleAppPrmBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				// The out argument of the loader overwrites this temporary, and the loaded copy
				// then replaces the caller's component.
				GXt_SdtRoleAppPrm1 = AV12RoleAppPrmBC;
				new Jalnora.Security.API.roleappprmloader(context ).execute(  AV12RoleAppPrmBC.gxTpr_Repid,  AV12RoleAppPrmBC.gxTpr_Roleid,  AV12RoleAppPrmBC.gxTpr_Appid,  AV12RoleAppPrmBC.gxTpr_Appprmguid,  AV12RoleAppPrmBC.gxTpr_Roleappprmtoken, out  GXt_SdtRoleAppPrm1) ;
				AV12RoleAppPrmBC = GXt_SdtRoleAppPrm1;
				// Blanking Appprmguid before Save means the saved copy does not carry the source
				// row's GUID value.
				AV12RoleAppPrmBC.gxTpr_Appprmguid = "";
				AV12RoleAppPrmBC.Save();
				AV8Return = AV12RoleAppPrmBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleAppPrmBC.GetMessages();
			}
			else
			{
				// Here the caller's messages collection is kept and this message is added to it,
				// whereas every other branch replaces the collection with GetMessages.
				AV8Return = false;
				AV10Message = new SdtMessages_Message(context);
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

		public override void initialize( )
		{
			GXt_SdtRoleAppPrm1 = new SdtRoleAppPrm(context);
			AV10Message = new SdtMessages_Message(context);
		}

		private string AV9APIMode ;
		private bool AV8Return ;
		private SdtRoleAppPrm AV12RoleAppPrmBC ;
		private SdtRoleAppPrm aP0_RoleAppPrmBC ;
		private string aP1_APIMode ;
		private GXBaseCollection<SdtMessages_Message> AV11Messages ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private SdtRoleAppPrm GXt_SdtRoleAppPrm1 ;
		private SdtMessages_Message AV10Message ;
		private bool aP3_Return ;
	}

}
