/*
 * Marks a metadata entry as "Stopped" by calling setmetastatus with the MetaId, the notify flag, a
 * newly built SdtNParameters and the id of the context's web session. initialize must run first,
 * because it creates that parameter object and fetches the session.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Threading;

namespace GeneXus.Programs
{
	public class stopmetadata : GXProcedure
	{
		public stopmetadata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context, so the session id passed on is the caller's session.
		/// </summary>
		public stopmetadata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 bool aP1_NotifyClients )
		{
			this.AV12MetaId = aP0_MetaId;
			this.AV13NotifyClients = aP1_NotifyClients;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_MetaId ,
								   bool aP1_NotifyClients )
		{
			stopmetadata objstopmetadata;
			objstopmetadata = new stopmetadata();
			objstopmetadata.AV12MetaId = aP0_MetaId;
			objstopmetadata.AV13NotifyClients = aP1_NotifyClients;
			objstopmetadata.context.SetSubmitInitialConfig(context);
			objstopmetadata.initialize();
			// In the submitted path, the session is read in initialize from the new instance's
			// context after SetSubmitInitialConfig has copied settings into it.
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objstopmetadata);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((stopmetadata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate()
		{
			// The status text is fixed; only the MetaId and whether clients are notified vary
			// between calls.
			new setmetastatus(context ).execute(  AV12MetaId,  "Stopped",  AV13NotifyClients,  AV15Dummy,  AV14WebSession.Id) ;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// A newly constructed parameter object fills setmetastatus's fourth argument.
			AV15Dummy = new SdtNParameters(context);
			AV14WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private string AV12MetaId ;
		private bool AV13NotifyClients ;
		private IGxSession AV14WebSession ;
		private SdtNParameters AV15Dummy ;
	}

}
