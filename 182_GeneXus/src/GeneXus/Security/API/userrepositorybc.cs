/*
 * Applies one action to a user-repository business component, chosen by the APIMode string:
 * Insert, Update, Delete, Display or Clone. Each supported mode runs the component's own Save,
 * Load or Delete, then passes its Success result and messages back to the caller through the ref
 * parameters. Any other mode returns false and appends an "Action not supported." message instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services.Protocols;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class userrepositorybc : GXProcedure
	{
		public userrepositorybc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public userrepositorybc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtUserRepository aP0_UserRepositoryBC ,
			ref string aP1_APIMode ,
			ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
			out bool aP3_Return )
		{
			// APIMode is passed by ref, but no branch changes it.
			this.AV12UserRepositoryBC = aP0_UserRepositoryBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			ExecutePrivate();
			aP0_UserRepositoryBC=this.AV12UserRepositoryBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		public bool executeUdp( ref SdtUserRepository aP0_UserRepositoryBC ,
			ref string aP1_APIMode ,
			ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			execute(ref aP0_UserRepositoryBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return ;
		}

		public void executeSubmit( ref SdtUserRepository aP0_UserRepositoryBC ,
			ref string aP1_APIMode ,
			ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
			out bool aP3_Return )
		{
			this.AV12UserRepositoryBC = aP0_UserRepositoryBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			SubmitImpl();
			aP0_UserRepositoryBC=this.AV12UserRepositoryBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				AV12UserRepositoryBC.Save();
				AV8Return = AV12UserRepositoryBC.Success();
				// In every supported mode, the caller's message collection is replaced by the
				// component's messages instead of being added to.
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				// This branch takes the same steps as Insert: both call Save on the component as
				// the caller filled it.
				AV12UserRepositoryBC.Save();
				AV8Return = AV12UserRepositoryBC.Success();
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// The record is looked up by user GUID and repository id. Delete runs only when
				// that load succeeded; otherwise Return reports the failed load.
				AV12UserRepositoryBC.Load(AV12UserRepositoryBC.gxTpr_Userguid, AV12UserRepositoryBC.gxTpr_Repid);
				if ( AV12UserRepositoryBC.Success() )
				{
					AV12UserRepositoryBC.Delete();
				}
				AV8Return = AV12UserRepositoryBC.Success();
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				AV12UserRepositoryBC.Load(AV12UserRepositoryBC.gxTpr_Userguid, AV12UserRepositoryBC.gxTpr_Repid);
				AV8Return = AV12UserRepositoryBC.Success();
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				// Clone reads the stored record through userrepositoryloader, sets Repid to 0 on
				// that object and saves it. The caller receives the saved object through the ref
				// parameter.
				GXt_SdtUserRepository1 = AV12UserRepositoryBC;
				new userrepositoryloader(context).execute( AV12UserRepositoryBC.gxTpr_Userguid,  AV12UserRepositoryBC.gxTpr_Repid, out GXt_SdtUserRepository1) ;
				AV12UserRepositoryBC = GXt_SdtUserRepository1;
				AV12UserRepositoryBC.gxTpr_Repid = 0;
				AV12UserRepositoryBC.Save();
				AV8Return = AV12UserRepositoryBC.Success();
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else
			{
				// Here the incoming Messages collection is appended to, not replaced. The added
				// message has type 1, and its text is resolved through GetMessage.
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
			// Only an instance with its own context closes its connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// initialize resets only the temporary component and the message object. The component
			// and the messages themselves come from the caller.
			GXt_SdtUserRepository1 = new SdtUserRepository(context);
			AV10Message = new SdtMessages_Message(context);
		}

		private string AV9APIMode ;
		private bool AV8Return ;
		private SdtUserRepository AV12UserRepositoryBC ;
		private SdtUserRepository aP0_UserRepositoryBC ;
		private string aP1_APIMode ;
		private GXBaseCollection<SdtMessages_Message> AV11Messages ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private SdtUserRepository GXt_SdtUserRepository1 ;
		private SdtMessages_Message AV10Message ;
		private bool aP3_Return ;
	}

}
