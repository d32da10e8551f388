/*
 * Performs one business-component action on a user-repository record, chosen by the APIMode
 * string: Insert, Update, Delete, Display or Clone. Each known branch ends by copying the record's
 * Success result into the return flag and its messages into the messages collection. An unknown
 * mode leaves the record untouched and adds an error message instead. The record, mode and
 * messages are passed by ref, so the caller sees the saved, loaded or cloned record and the
 * resulting messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
using Jalnora.Security;
using System.Threading;
namespace Jalnora.Security.API
{
    public class userrepositorybc : GXProcedure
    {
        /// <summary>
        /// Stand-alone use with its own context, and IsMain makes cleanup close its connections.
        /// </summary>
        public userrepositorybc( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Modern");
        }

        public userrepositorybc( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void release( )
        {
        }

		/// <summary>
		/// Return starts false and is set only from the record's Success result after an operation.
		/// </summary>
		public void execute( ref SdtUserRepository aP0_UserRepositoryBC ,
							 ref string aP1_APIMode ,
							 ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
							 out bool aP3_Return )
		{
			this.AV12UserRepositoryBC = aP0_UserRepositoryBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			executePrivate();
			aP0_UserRepositoryBC=this.AV12UserRepositoryBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		/// <summary>
		/// Same flow as execute, but the success flag is the return value.
		/// </summary>
		public bool executeUdp( ref SdtUserRepository aP0_UserRepositoryBC ,
								 ref string aP1_APIMode ,
								 ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			this.AV12UserRepositoryBC = aP0_UserRepositoryBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			executePrivate();
			aP0_UserRepositoryBC=this.AV12UserRepositoryBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
			return AV8Return ;
		}

		/// <summary>
		/// Queues the action on a fresh instance on a thread pool thread and returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( ref SdtUserRepository aP0_UserRepositoryBC ,
								   ref string aP1_APIMode ,
								   ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Return )
		{
			userrepositorybc objuserrepositorybc;
			objuserrepositorybc = new userrepositorybc();
			objuserrepositorybc.AV12UserRepositoryBC = aP0_UserRepositoryBC;
			objuserrepositorybc.AV9APIMode = aP1_APIMode;
			objuserrepositorybc.AV11Messages = aP2_Messages;
			objuserrepositorybc.AV8Return = false ;
			objuserrepositorybc.context.SetSubmitInitialConfig(context);
			objuserrepositorybc.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objuserrepositorybc);
			aP0_UserRepositoryBC=this.AV12UserRepositoryBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		/// <summary>
		/// Logs an exception from the queued run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((userrepositorybc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// A value matching none of the five mode names, including an empty string, falls to
			// the final branch.
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				// Insert and Update take the same path: Save, then read the result and messages.
				AV12UserRepositoryBC.Save();
				AV8Return = AV12UserRepositoryBC.Success();
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				AV12UserRepositoryBC.Save();
				AV8Return = AV12UserRepositoryBC.Success();
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// Delete reloads by user GUID and repository id first and calls Delete only when
				// that load succeeded. The return then reflects Delete, or the failed load.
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
				// Display loads the record identified by the user GUID and repository id already
				// set on the passed object.
				AV12UserRepositoryBC.Load(AV12UserRepositoryBC.gxTpr_Userguid, AV12UserRepositoryBC.gxTpr_Repid);
				AV8Return = AV12UserRepositoryBC.Success();
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				GXt_SdtUserRepository1 = AV12UserRepositoryBC;
				// Clone fetches a copy of the record through userrepositoryloader, using the
				// incoming object's user GUID and repository id.
				new userrepositoryloader(context ).execute( AV12UserRepositoryBC.gxTpr_Userguid, AV12UserRepositoryBC.gxTpr_Repid, out  GXt_SdtUserRepository1) ;
				AV12UserRepositoryBC = GXt_SdtUserRepository1;
				// The copy is saved with repository id 0, not the source's id.
				AV12UserRepositoryBC.gxTpr_Repid = 0;
				AV12UserRepositoryBC.Save();
				AV8Return = AV12UserRepositoryBC.Success();
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else
			{
				// The type 1 "Action not supported." message is added to the caller's collection
				// rather than replacing it, unlike the other branches.
				AV8Return = false ;
				AV10Message = new SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
				AV11Messages.Add(AV10Message, 0);
			}
			// cleanup runs on every branch, since no branch returns early.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Pre-creates the temporary record used by Clone and a blank message, and resets the
		/// context error code.
		/// </summary>
		public override void initialize( )
		{
			GXt_SdtUserRepository1 = new SdtUserRepository(context);
			AV10Message = new SdtMessages_Message(context);
			context.Gx_err = 0;
		}

		private string AV9APIMode ;
		private bool AV8Return ;
		private SdtUserRepository aP0_UserRepositoryBC ;
		private string aP1_APIMode ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private bool aP3_Return ;
		private GXBaseCollection<SdtMessages_Message> AV11Messages ;
		private SdtMessages_Message AV10Message ;
		private SdtUserRepository AV12UserRepositoryBC ;
		private SdtUserRepository GXt_SdtUserRepository1 ;
	}

}
