/*
 * Sends one text line to a web session as an "OutputMessage" notification and appends the same
 * text to a logger, so each import step is shown to the user and also recorded. Callers such as
 * the import procedures call it once per processed item.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class logandnotifyui : GXProcedure
	{
		public logandnotifyui( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public logandnotifyui( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the arguments, creates the notification service in initialize, then sends and
		/// logs.
		/// </summary>
		public void execute( SdtLogger aP0_Log ,
		                     string aP1_Text ,
		                     string aP2_WebSessionId )
		{
			this.AV9Log = aP0_Log;
			this.AV11Text = aP1_Text;
			this.AV10WebSessionId = aP2_WebSessionId;
			initialize();
			executePrivate();
		}

		public void executeSubmit( SdtLogger aP0_Log ,
		                           string aP1_Text ,
		                           string aP2_WebSessionId )
		{
			logandnotifyui objlogandnotifyui;
			objlogandnotifyui = new logandnotifyui();
			objlogandnotifyui.AV9Log = aP0_Log;
			objlogandnotifyui.AV11Text = aP1_Text;
			objlogandnotifyui.AV10WebSessionId = aP2_WebSessionId;
			objlogandnotifyui.context.SetSubmitInitialConfig(context);
			objlogandnotifyui.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objlogandnotifyui);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((logandnotifyui)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The session id is passed as the target and again as the last argument, and the
			// notification is sent before the line is written to the log.
			AV8NotificationsService.instance().notify(AV10WebSessionId, "OutputMessage", "", AV11Text, AV10WebSessionId);
			AV9Log.addline(AV11Text);
			cleanup();
		}

		public void cleanup( )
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
			// A new service object is created on each initialize, and notify is reached through
			// its instance() accessor.
			AV8NotificationsService = new SdtNotificationsService(context);
			context.Gx_err = 0;
		}

		private string AV11Text ;
		private string AV10WebSessionId ;
		private SdtNotificationsService AV8NotificationsService ;
		private SdtLogger AV9Log ;
	}

}
