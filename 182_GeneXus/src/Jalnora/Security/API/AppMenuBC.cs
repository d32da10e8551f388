/*
 * Runs one create, update, delete, display or clone action on an SdtAppMenu business component,
 * chosen by the API mode string. The caller gets back a success flag and the component's messages
 * through ref and out parameters. execute copies the arguments into fields, calls initialize, runs
 * executePrivate and copies the fields back. executeSubmit does the same work on a fresh instance
 * on a thread-pool thread.
 */
using System;
using System.Security;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Security.API;
namespace Jalnora.Security.API
{
	public class appmenubc : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks itself main, so cleanup also closes the database
		/// connections.
		/// </summary>
		public appmenubc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public appmenubc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref SdtAppMenu aP0_AppMenuBC ,
						  ref String aP1_APIMode ,
						 ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
						 out bool aP3_Return )
		{
			// executePrivate works only on these fields, so inputs go in here and are copied back
			// after it finishes; the return flag starts as false.
			this.AV12AppMenuBC = aP0_AppMenuBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			executePrivate();
			aP0_AppMenuBC=this.AV12AppMenuBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		public bool executeUdp( ref SdtAppMenu aP0_AppMenuBC ,
								ref String aP1_APIMode ,
								ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			execute(ref aP0_AppMenuBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return ;
		}

		public void executeSubmit( ref SdtAppMenu aP0_AppMenuBC ,
								   ref String aP1_APIMode ,
								  ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
								  out bool aP3_Return )
		{
			appmenubc objappmenubc;
			// The queued instance gets its own context, seeded from this one's configuration, and
			// is initialized before being handed to the thread pool with the current culture.
			objappmenubc = new appmenubc();
			objappmenubc.AV12AppMenuBC = aP0_AppMenuBC;
			objappmenubc.AV9APIMode = aP1_APIMode;
			objappmenubc.AV11Messages = aP2_Messages;
			objappmenubc.AV8Return = false ;
			objappmenubc.context.SetSubmitInitialConfig(context);
			objappmenubc.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objappmenubc);
			aP0_AppMenuBC=this.AV12AppMenuBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((appmenubc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged to the event log and then rethrown, so the worker still
				// fails.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Modes are matched against fixed names; any other value falls through to the final
			// else branch.
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				// Insert and Update run the same steps here: save, then report Success and the
				// component's messages.
				AV12AppMenuBC.Save();
				AV8Return = AV12AppMenuBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppMenuBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				AV12AppMenuBC.Save();
				AV8Return = AV12AppMenuBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppMenuBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// Delete first loads the record by its three key values and deletes only if that
				// load succeeded; otherwise the load's failure and messages are returned.
				AV12AppMenuBC.Load(AV12AppMenuBC.gxTpr_Repid, AV12AppMenuBC.gxTpr_Appid, AV12AppMenuBC.gxTpr_Appmnuid);
				if ( AV12AppMenuBC.Success() )
				{
					AV12AppMenuBC.Delete();
				}
				AV8Return = AV12AppMenuBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppMenuBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				AV12AppMenuBC.Load(AV12AppMenuBC.gxTpr_Repid, AV12AppMenuBC.gxTpr_Appid, AV12AppMenuBC.gxTpr_Appmnuid);
				AV8Return = AV12AppMenuBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppMenuBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				GXt_SdtAppMenu1 = AV12AppMenuBC;
				// Clone replaces the caller's component with a copy read by appmenuloader for the
				// same key. It then sets the menu id to 0 before saving, so the copy is not saved
				// under the source menu's id.
				new appmenuloader(context ).execute(  AV12AppMenuBC.gxTpr_Repid,  AV12AppMenuBC.gxTpr_Appid,  AV12AppMenuBC.gxTpr_Appmnuid, out  GXt_SdtAppMenu1) ;
				AV12AppMenuBC = GXt_SdtAppMenu1;
				AV12AppMenuBC.gxTpr_Appmnuid = 0;
				AV12AppMenuBC.Save();
				AV8Return = AV12AppMenuBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppMenuBC.GetMessages();
			}
			else
			{
				// An unsupported mode returns false and appends an error message (type 1) to the
				// existing messages collection.
				AV8Return = false ;
				AV10Message = new SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
				AV11Messages.Add(AV10Message, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Cleanup runs at the end of every branch; connections are closed only when this
			// instance owns its context.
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
			// Creates fresh working objects and clears the context error code before each run.
			GXt_SdtAppMenu1 = new SdtAppMenu(context);
			AV10Message = new SdtMessages_Message(context);
			context.Gx_err = 0;
		}

		private bool AV8Return ;
		private String AV9APIMode ;
		private SdtAppMenu aP0_AppMenuBC ;
		private string aP1_APIMode ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private bool aP3_Return ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private SdtMessages_Message AV10Message ;
		private SdtAppMenu AV12AppMenuBC ;
		private SdtAppMenu GXt_SdtAppMenu1 ;
	}

}
