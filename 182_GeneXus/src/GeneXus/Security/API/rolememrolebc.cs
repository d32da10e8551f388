/*
 * Runs a RoleMemRole record through the action named by the mode string. Insert and Update save
 * it. Delete loads it by repository, parent and child keys and deletes it only if the load
 * succeeded. Display only loads it. Clone loads a copy through rolememroleloader, sets its child
 * key to 0 and saves it. Each of these branches sets Return from the record's Success flag and
 * replaces the messages with the record's own. Any other mode appends an "Action not supported."
 * message to the collection passed in. The record, mode and messages are ref parameters, so the
 * caller receives whatever the branch leaves in them.
 */
using GeneXus;
using System;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class rolememrolebc : GXProcedure
	{
		private string AV9APIMode ;
		private bool AV8Return ;
		private SdtRoleMemRole AV12RoleMemRoleBC ;
		private SdtRoleMemRole aP0_RoleMemRoleBC ;
		private string aP1_APIMode ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private SdtRoleMemRole GXt_SdtRoleMemRole1 ;
		private GeneXus.Utils.SdtMessages_Message AV10Message ;
		private bool aP3_Return ;
		public rolememrolebc( )
		{
			/* Constructor for Pure Procedures */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested-call constructor: uses the caller's context, so cleanup leaves its connections
		/// open.
		/// </summary>
		public rolememrolebc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtRoleMemRole aP0_RoleMemRoleBC ,
							 ref string aP1_APIMode ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out bool aP3_Return )
		{
			this.AV12RoleMemRoleBC = aP0_RoleMemRoleBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			ExecutePrivate();
			aP0_RoleMemRoleBC=this.AV12RoleMemRoleBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		public bool executeUdp( ref SdtRoleMemRole aP0_RoleMemRoleBC ,
								ref string aP1_APIMode ,
								ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(ref aP0_RoleMemRoleBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return ;
		}

		public void executeSubmit( ref SdtRoleMemRole aP0_RoleMemRoleBC ,
								   ref string aP1_APIMode ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Return )
		{
			this.AV12RoleMemRoleBC = aP0_RoleMemRoleBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			SubmitImpl();
			aP0_RoleMemRoleBC=this.AV12RoleMemRoleBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		protected override void ExecutePrivate( )
		{
			// Insert and Update branches are identical here: both rely on Save and then read
			// Success and the messages.
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				((GxSilentTrnSdt)(AV12RoleMemRoleBC)).Save() ;
				AV8Return = ((GxSilentTrnSdt)(AV12RoleMemRoleBC)).Success() ;
				// The caller's messages collection is replaced by the record's own, not merged
				// with it.
				AV11Messages = (GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)((GxSilentTrnSdt)(AV12RoleMemRoleBC)).GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				((GxSilentTrnSdt)(AV12RoleMemRoleBC)).Save() ;
				AV8Return = ((GxSilentTrnSdt)(AV12RoleMemRoleBC)).Success() ;
				AV11Messages = (GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)((GxSilentTrnSdt)(AV12RoleMemRoleBC)).GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// Load uses the three key fields already set on the caller's record. If it fails,
				// Delete is skipped and Return reflects the failed load.
				AV12RoleMemRoleBC.Load(AV12RoleMemRoleBC.gxTpr_Repid, AV12RoleMemRoleBC.gxTpr_Rolememroleparent, AV12RoleMemRoleBC.gxTpr_Rolememrolechild);
				if ( ((GxSilentTrnSdt)(AV12RoleMemRoleBC)).Success() )
				{
					((GxSilentTrnSdt)(AV12RoleMemRoleBC)).Delete() ;
				}
				AV8Return = ((GxSilentTrnSdt)(AV12RoleMemRoleBC)).Success() ;
				AV11Messages = (GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)((GxSilentTrnSdt)(AV12RoleMemRoleBC)).GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				AV12RoleMemRoleBC.Load(AV12RoleMemRoleBC.gxTpr_Repid, AV12RoleMemRoleBC.gxTpr_Rolememroleparent, AV12RoleMemRoleBC.gxTpr_Rolememrolechild);
				AV8Return = ((GxSilentTrnSdt)(AV12RoleMemRoleBC)).Success() ;
				AV11Messages = (GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)((GxSilentTrnSdt)(AV12RoleMemRoleBC)).GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				// The loader writes a newly loaded record into this variable, and that record then
				// replaces the caller's one.
				GXt_SdtRoleMemRole1 = AV12RoleMemRoleBC;
				new rolememroleloader(context ).execute( AV12RoleMemRoleBC.gxTpr_Repid, AV12RoleMemRoleBC.gxTpr_Rolememroleparent, AV12RoleMemRoleBC.gxTpr_Rolememrolechild, out  GXt_SdtRoleMemRole1) ;
				AV12RoleMemRoleBC = GXt_SdtRoleMemRole1;
				// Child key is set to 0 before saving, so the save is made with a child key
				// different from the source record's.
				AV12RoleMemRoleBC.gxTpr_Rolememrolechild = 0;
				((GxSilentTrnSdt)(AV12RoleMemRoleBC)).Save() ;
				AV8Return = ((GxSilentTrnSdt)(AV12RoleMemRoleBC)).Success() ;
				AV11Messages = (GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)((GxSilentTrnSdt)(AV12RoleMemRoleBC)).GetMessages();
			}
			else
			{
				// Unknown modes never touch the record. The error (type 1) is added to the
				// collection the caller passed in, not a new one.
				AV8Return = false ;
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "") ;
				AV11Messages.Add(AV10Message, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Placeholders only: the Clone branch overwrites GXt_SdtRoleMemRole1 and the fallback
			// branch creates a new message.
			GXt_SdtRoleMemRole1 = new SdtRoleMemRole(context);
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

	}

}
