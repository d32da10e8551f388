// Written from its callers: 182's eventsubscriptionapi of both namespaces runs an event subscription's business component
// (SdtEventSuscription, 131) through it by mode ("Insert", "Update", "Delete" after a "Display", "Display") and reads back
// whether it succeeded and its messages; no part holds it. It is in the form of 182's approlebc. SdtEventSuscription keeps
// no messages of its own, so they are read from its transaction, as 162's records' GetMessages read them.
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class eventsubscriptionbc : GXProcedure
	{
		public eventsubscriptionbc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtEventSuscription aP0_EventSubscriptionBC ,
		                     ref string aP1_APIMode ,
		                     ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
		                     out bool aP3_Return )
		{
			this.AV12EventSubscriptionBC = aP0_EventSubscriptionBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			ExecutePrivate();
			aP0_EventSubscriptionBC=this.AV12EventSubscriptionBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		protected override void ExecutePrivate( )
		{
			if ( ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 ) )
			{
				AV12EventSubscriptionBC.Save();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				AV12EventSubscriptionBC.Load(AV12EventSubscriptionBC.gxTpr_Repid, AV12EventSubscriptionBC.gxTpr_Evesusid);
				if ( AV12EventSubscriptionBC.Success() )
				{
					AV12EventSubscriptionBC.Delete();
				}
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				AV12EventSubscriptionBC.Load(AV12EventSubscriptionBC.gxTpr_Repid, AV12EventSubscriptionBC.gxTpr_Evesusid);
			}
			else
			{
				AV8Return = false;
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
				AV11Messages.Add(AV10Message, 0);
				cleanup();
				return  ;
			}
			AV8Return = AV12EventSubscriptionBC.Success();
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			msglist msgList = AV12EventSubscriptionBC.getTransaction().GetMessages();
			for ( short item = 1 ; item <= msgList.ItemCount ; item++ )
			{
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV10Message.gxTpr_Id = msgList.getItemValue(item);
				AV10Message.gxTpr_Description = msgList.getItemText(item);
				AV10Message.gxTpr_Type = msgList.getItemType(item);
				AV11Messages.Add(AV10Message, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		private string AV9APIMode ;
		private bool AV8Return ;
		private SdtEventSuscription AV12EventSubscriptionBC ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GeneXus.Utils.SdtMessages_Message AV10Message ;
	}

}
