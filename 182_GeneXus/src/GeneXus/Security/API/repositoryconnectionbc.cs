/*
 * Runs one operation, chosen by the mode string, on a repository connection business component.
 * Insert and Update both save, Delete loads and then deletes, Display loads, and Clone reloads the
 * stored connection, clears its user and saves it. Each handled mode sets the return flag from the
 * component's Success and replaces the message collection with the component's messages. Any other
 * mode returns false and appends an error message instead. execute copies all three ref arguments
 * back to the caller after ExecutePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
	/// <summary>
	/// GeneXus.Security.API.repositoryconnectionbc
	/// </summary>
	public class repositoryconnectionbc : GXProcedure
	{
		/// <summary>
		/// Standalone use owns its context and closes connections in cleanup, while the other
		/// constructor shares the caller's context.
		/// </summary>
		public repositoryconnectionbc( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public repositoryconnectionbc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtRepositoryConnection aP0_RepositoryConnectionBC ,
							 ref string aP1_APIMode ,
							 ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
							 out bool aP3_Return )
		{
			this.AV12RepositoryConnectionBC = aP0_RepositoryConnectionBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			ExecutePrivate();
			aP0_RepositoryConnectionBC=this.AV12RepositoryConnectionBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		/// <summary>
		/// Passes the aP3_Return field as the out target and returns the same value through
		/// AV8Return.
		/// </summary>
		public bool executeUdp( ref SdtRepositoryConnection aP0_RepositoryConnectionBC ,
								ref string aP1_APIMode ,
								ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			execute(ref aP0_RepositoryConnectionBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return ;
		}

		public void executeSubmit( ref SdtRepositoryConnection aP0_RepositoryConnectionBC ,
								   ref string aP1_APIMode ,
								   ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Return )
		{
			this.AV12RepositoryConnectionBC = aP0_RepositoryConnectionBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			SubmitImpl();
			aP0_RepositoryConnectionBC=this.AV12RepositoryConnectionBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		string AV9APIMode ;
		protected override void ExecutePrivate( )
		{
			// Each branch compares the whole mode string, and anything that matches none of the
			// five names reaches the final else.
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				AV12RepositoryConnectionBC.Save();
				AV8Return = AV12RepositoryConnectionBC.Success();
				AV11Messages = AV12RepositoryConnectionBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				AV12RepositoryConnectionBC.Save();
				AV8Return = AV12RepositoryConnectionBC.Success();
				AV11Messages = AV12RepositoryConnectionBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// Load uses the Repid and Repconname already set on the passed object, and Delete
				// runs only when that load succeeded, so Return and the messages describe either
				// the failed load or the delete.
				AV12RepositoryConnectionBC.Load(AV12RepositoryConnectionBC.gxTpr_Repid, AV12RepositoryConnectionBC.gxTpr_Repconname);
				if ( AV12RepositoryConnectionBC.Success() )
				{
					AV12RepositoryConnectionBC.Delete();
				}
				AV8Return = AV12RepositoryConnectionBC.Success();
				AV11Messages = AV12RepositoryConnectionBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				AV12RepositoryConnectionBC.Load(AV12RepositoryConnectionBC.gxTpr_Repid, AV12RepositoryConnectionBC.gxTpr_Repconname);
				AV8Return = AV12RepositoryConnectionBC.Success();
				AV11Messages = AV12RepositoryConnectionBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				GXt_SdtRepositoryConnection1 = AV12RepositoryConnectionBC;
				// The loader reads the stored connection by the same two keys, and its result
				// replaces the caller's object; that new object is what gets copied back through
				// the ref argument.
				new repositoryconnectionloader(context ).execute( AV12RepositoryConnectionBC.gxTpr_Repid, AV12RepositoryConnectionBC.gxTpr_Repconname, out  GXt_SdtRepositoryConnection1) ;
				AV12RepositoryConnectionBC = GXt_SdtRepositoryConnection1;
				AV12RepositoryConnectionBC.gxTpr_Repconuser = "";
				AV12RepositoryConnectionBC.Save();
				AV8Return = AV12RepositoryConnectionBC.Success();
				AV11Messages = AV12RepositoryConnectionBC.GetMessages();
			}
			else
			{
				// Unlike the other branches, this one keeps the caller's message collection and
				// appends to it, using message type 1 and the localized "Action not supported."
				// text.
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
			// In the Clone branch, the loader's out value replaces this object.
			GXt_SdtRepositoryConnection1 = new SdtRepositoryConnection(context);
			AV10Message = new SdtMessages_Message(context);
		}

		bool AV8Return ;
		bool aP3_Return ;
		string aP1_APIMode ;
		SdtRepositoryConnection AV12RepositoryConnectionBC ;
		SdtRepositoryConnection aP0_RepositoryConnectionBC ;
		SdtRepositoryConnection GXt_SdtRepositoryConnection1 ;
		GXBaseCollection<SdtMessages_Message> AV11Messages ;
		GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		SdtMessages_Message AV10Message ;
	}

}
