/*
 * Runs one action on a Role business component, chosen by a mode string: Insert, Update, Delete,
 * Display or Clone. The role, the mode and the message list arrive by reference and are written
 * back after executePrivate, so the caller sees the loaded, saved or cloned role and the
 * component's messages. Every supported branch sets the return flag from the component's Success
 * and replaces the message list with the component's own messages. An unknown mode returns false
 * and adds one message to the caller's list.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security.API;

namespace Jalnora.Security.API
{
	[SerializableAttribute()]
	public class rolebc : GXProcedure
	{
		public rolebc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			
			context.SetDefaultTheme(  "Modern" );
		}

		public rolebc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The role object can be replaced, as Clone does, so it is passed by reference and copied
		/// back after the run.
		/// </summary>
		public void execute( ref SdtRole aP0_RoleBC ,
							 ref string aP1_APIMode ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out bool aP3_Return )
		{
			this.AV12RoleBC = aP0_RoleBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			executePrivate();
			aP0_RoleBC=this.AV12RoleBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		public bool executeUdp( ref SdtRole aP0_RoleBC ,
								ref string aP1_APIMode ,
								ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			this.AV12RoleBC = aP0_RoleBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			executePrivate();
			aP0_RoleBC=this.AV12RoleBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
			return AV8Return ;
		}

		/// <summary>
		/// Queues the action on a new instance that takes the caller's context settings, then
		/// returns at once.
		/// </summary>
		public void executeSubmit( ref SdtRole aP0_RoleBC ,
								   ref string aP1_APIMode ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Return )
		{
			rolebc objrolebc;
			objrolebc = new rolebc();
			objrolebc.AV12RoleBC = aP0_RoleBC;
			objrolebc.AV9APIMode = aP1_APIMode;
			objrolebc.AV11Messages = aP2_Messages;
			objrolebc.AV8Return = false ;
			objrolebc.context.SetSubmitInitialConfig(context);
			objrolebc.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrolebc);
			aP0_RoleBC=this.AV12RoleBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rolebc)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas */
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				// Insert and Update both just call Save, so the data in the role decides what the
				// component does.
				AV12RoleBC.Save();
				AV8Return = AV12RoleBC.Success();
				// The caller's message list is replaced by the component's messages, not appended
				// to.
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleBC.GetMessages();
			}
			else if ( ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 ) )
			{
				AV12RoleBC.Save();
				AV8Return = AV12RoleBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleBC.GetMessages();
			}
			else if ( ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 ) )
			{
				// Delete first loads the role by repository id and role id. The delete runs only
				// if that load succeeded, and a failed load is reported through Success and the
				// messages.
				AV12RoleBC.Load(AV12RoleBC.gxTpr_Repid, AV12RoleBC.gxTpr_Roleid);
				if ( AV12RoleBC.Success() )
				{
					AV12RoleBC.Delete();
				}
				AV8Return = AV12RoleBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleBC.GetMessages();
			}
			else if ( ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 ) )
			{
				// Display only loads the role; the loaded data reaches the caller through the ref
				// role.
				AV12RoleBC.Load(AV12RoleBC.gxTpr_Repid, AV12RoleBC.gxTpr_Roleid);
				AV8Return = AV12RoleBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleBC.GetMessages();
			}
			else if ( ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 ) )
			{
				// Loads the source role into a new object that replaces the one passed in. Its
				// role id is then zeroed before the copy is saved.
				new roleloader(context ).execute( AV12RoleBC.gxTpr_Repid, AV12RoleBC.gxTpr_Roleid, out  AV12RoleBC) ;
				AV12RoleBC.gxTpr_Roleid = 0;
				AV12RoleBC.Save();
				AV8Return = AV12RoleBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RoleBC.GetMessages();
			}
			else
			{
				AV8Return = false;
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				// A type 1 message carrying the localized text "Action not supported." This branch
				// adds to the list the caller passed instead of replacing it.
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
				AV11Messages.Add(AV10Message, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
			context.Gx_err = 0;
		}

		private bool AV8Return ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GeneXus.Utils.SdtMessages_Message AV10Message ;
		private SdtRole AV12RoleBC ;
		private SdtRole aP0_RoleBC ;
		private string AV9APIMode ;
		private string aP1_APIMode ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private bool aP3_Return ;
	}

}
