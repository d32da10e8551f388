/*
 * Performs one operation on a user business component, chosen by a mode string. "Insert" and
 * "Update" save, "Delete" loads by GUID and deletes only if the load succeeded, and "Display"
 * loads. "Clone" loads a copy through `userloader`, blanks its GUID and saves it. Any other mode
 * returns false and adds an error message. For each known mode, the return flag and the message
 * collection come from the `SdtUser` after the operation, which replaces the caller's collection.
 * The unknown-mode branch appends to the caller's collection instead.
 */
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class userbc : GXProcedure
	{
		/// <summary>
		/// Owns a fresh context, so `IsMain` is true and `cleanup` closes its connections.
		/// </summary>
		public userbc( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public userbc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// All ref parameters are written back, so the caller receives the replaced user object
		/// after "Clone" and the replaced message collection.
		/// </summary>
		public void execute( ref SdtUser aP0_UserBC ,
                             ref string aP1_APIMode ,
                             ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                             out bool aP3_Return )
		{
			this.AV12UserBC = aP0_UserBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			ExecutePrivate();
			aP0_UserBC=this.AV12UserBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		/// <summary>
		/// Returns the success flag directly instead of through an out parameter.
		/// </summary>
		public bool executeUdp( ref SdtUser aP0_UserBC ,
                                ref string aP1_APIMode ,
                                ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			execute(ref aP0_UserBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return ;
		}

		/// <summary>
		/// Uses `SubmitImpl` instead of `initialize` plus `ExecutePrivate`, then copies the fields
		/// back the same way `execute` does.
		/// </summary>
		public void executeSubmit( ref SdtUser aP0_UserBC ,
                                   ref string aP1_APIMode ,
                                   ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                   out bool aP3_Return )
		{
			this.AV12UserBC = aP0_UserBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			SubmitImpl();
			aP0_UserBC=this.AV12UserBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		protected override void ExecutePrivate( )
		{
			// The mode is compared with `StringUtil.StrCmp` against fixed strings; any value that
			// matches none of them reaches the final else branch.
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				// Insert and Update take the same path: `Save` on the object as passed in.
				AV12UserBC.Save();
				AV8Return = AV12UserBC.Success();
				AV11Messages = AV12UserBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				AV12UserBC.Save();
				AV8Return = AV12UserBC.Success();
				AV11Messages = AV12UserBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// The user is reloaded by the GUID already set on the object. If the load fails,
				// `Delete` is skipped, and the load's failure and messages are what the caller
				// gets.
				AV12UserBC.Load(AV12UserBC.gxTpr_Userguid);
				if ( AV12UserBC.Success() )
				{
					AV12UserBC.Delete();
				}
				AV8Return = AV12UserBC.Success();
				AV11Messages = AV12UserBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				AV12UserBC.Load(AV12UserBC.gxTpr_Userguid);
				AV8Return = AV12UserBC.Success();
				AV11Messages = AV12UserBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				// `GXt_SdtUser1` acts as the holder for `userloader`'s out parameter; the loaded
				// object then replaces the caller's user.
				GXt_SdtUser1 = AV12UserBC;
				new userloader(context ).execute(  AV12UserBC.gxTpr_Userguid, out  GXt_SdtUser1) ;
				AV12UserBC = GXt_SdtUser1;
				// The copy's GUID is blanked before `Save`, so it is not saved under the source
				// user's GUID.
				AV12UserBC.gxTpr_Userguid = "";
				AV12UserBC.Save();
				AV8Return = AV12UserBC.Success();
				AV11Messages = AV12UserBC.GetMessages();
			}
			else
			{
				// This branch appends to the caller's message collection rather than replacing it,
				// so that collection must not be null. The message has type 1 and the text "Action
				// not supported.".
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
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Creates the Clone holder and the error-message object before `ExecutePrivate` uses
			// them.
			GXt_SdtUser1 = new SdtUser(context);
			AV10Message = new SdtMessages_Message(context);
		}

		private string AV9APIMode ;
		private bool AV8Return ;
		private SdtUser AV12UserBC ;
		private SdtUser aP0_UserBC ;
		private string aP1_APIMode ;
		private GXBaseCollection<SdtMessages_Message> AV11Messages ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private SdtUser GXt_SdtUser1 ;
		private SdtMessages_Message AV10Message ;
		private bool aP3_Return ;
	}

}
