/*
 * Runs one maintenance action on an app-role record held in an SdtAppRole business component,
 * chosen by the mode string, and hands back success plus the component's messages. execute copies
 * the by-ref arguments into fields, runs initialize and ExecutePrivate, then copies the fields
 * back. The caller therefore sees the component, mode and message list as ExecutePrivate left
 * them. executeUdp wraps execute and returns only the success flag. executeSubmit fills the same
 * fields but runs through SubmitImpl instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
using System.Collections.Generic;namespace GeneXus.Security.API
{
	public class approlebc : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads data stores. IsMain is true, so cleanup
		/// also closes the connections.
		/// </summary>
		public approlebc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern" , false);
		}

		/// <summary>
		/// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public approlebc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtAppRole aP0_AppRoleBC ,
		                     ref string aP1_APIMode ,
		                     ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
		                     out bool aP3_Return )
		{
			this.AV12AppRoleBC = aP0_AppRoleBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			ExecutePrivate();
			aP0_AppRoleBC=this.AV12AppRoleBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		/// <summary>
		/// Passes the private aP3_Return field as the out target and returns the AV8Return value
		/// that execute produced.
		/// </summary>
		public bool executeUdp( ref SdtAppRole aP0_AppRoleBC ,
		                        ref string aP1_APIMode ,
		                        ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(ref aP0_AppRoleBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return ;
		}

		public void executeSubmit( ref SdtAppRole aP0_AppRoleBC ,
		                           ref string aP1_APIMode ,
		                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
		                           out bool aP3_Return )
		{
			this.AV12AppRoleBC = aP0_AppRoleBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			SubmitImpl();
			aP0_AppRoleBC=this.AV12AppRoleBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		/// <summary>
		/// Each recognised mode ends by copying Success() and GetMessages() from the component, so
		/// the result always reflects the component's last operation.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				AV12AppRoleBC.Save();
				AV8Return = AV12AppRoleBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppRoleBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				AV12AppRoleBC.Save();
				AV8Return = AV12AppRoleBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppRoleBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// Delete and Display first reload the record by the three key fields taken from
				// the passed component, so other field values the caller set are replaced.
				AV12AppRoleBC.Load(AV12AppRoleBC.gxTpr_Repid, AV12AppRoleBC.gxTpr_Approleappid, AV12AppRoleBC.gxTpr_Approleroleid);
				if ( AV12AppRoleBC.Success() )
				{
					// Delete runs only after a successful load; on a failed load, Return is false
					// and the messages are the load's.
					AV12AppRoleBC.Delete();
				}
				AV8Return = AV12AppRoleBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppRoleBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				AV12AppRoleBC.Load(AV12AppRoleBC.gxTpr_Repid, AV12AppRoleBC.gxTpr_Approleappid, AV12AppRoleBC.gxTpr_Approleroleid);
				AV8Return = AV12AppRoleBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppRoleBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				GXt_SdtAppRole1 = AV12AppRoleBC;
				// Clone fetches the stored record by the same three keys into a fresh object,
				// which then replaces the caller's component.
				new approleloader(context ).execute(  AV12AppRoleBC.gxTpr_Repid,  AV12AppRoleBC.gxTpr_Approleappid,  AV12AppRoleBC.gxTpr_Approleroleid, out GXt_SdtAppRole1) ;
				AV12AppRoleBC = GXt_SdtAppRole1;
				// With the role id cleared to 0, Save is applied to the copy rather than to the
				// loaded record.
				AV12AppRoleBC.gxTpr_Approleroleid = 0;
				AV12AppRoleBC.Save();
				AV8Return = AV12AppRoleBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppRoleBC.GetMessages();
			}
			else
			{
				// For any other mode, one message of type 1 is appended to the caller's existing
				// collection instead of replacing it.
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
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			GXt_SdtAppRole1 = new SdtAppRole(context);
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		private string AV9APIMode ;
		private bool AV8Return ;
		private SdtAppRole AV12AppRoleBC ;
		/// <summary>
		/// The aP* fields exist only as out targets for the executeUdp wrappers.
		/// </summary>
		private SdtAppRole aP0_AppRoleBC ;
		private string aP1_APIMode ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private SdtAppRole GXt_SdtAppRole1 ;
		private GeneXus.Utils.SdtMessages_Message AV10Message ;
		private bool aP3_Return ;
	}

}
