/*
 * Receives a default-output post-info object by reference and hands it back; executePrivate does
 * nothing but run cleanup, so the object comes out exactly as it went in.
 */
using System;

using GeneXus;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace QueryViewer.Services
{
	public class gxpl_decodedefaultoutputpostinfo : GXProcedure
	{
		public gxpl_decodedefaultoutputpostinfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		/// <summary>
		/// The default-output procedure calls this constructor with its own context; IsMain stays
		/// false, so cleanup leaves that context's connections open.
		/// </summary>
		public gxpl_decodedefaultoutputpostinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref Sdtgxpl_DefaultOutputPostInfo aP0_PostInfo )
		{
			this.AV8PostInfo = aP0_PostInfo;
			initialize();
			executePrivate();
			aP0_PostInfo=this.AV8PostInfo;
		}

		public Sdtgxpl_DefaultOutputPostInfo executeUdp( )
		{
			execute(ref aP0_PostInfo);
			return AV8PostInfo ;
		}

		/// <summary>
		/// Asynchronous variant: the worker gets the caller's post-info and a context configured
		/// from this one before Submit runs executePrivateCatch on it.
		/// </summary>
		public void executeSubmit( ref Sdtgxpl_DefaultOutputPostInfo aP0_PostInfo )
		{
			gxpl_decodedefaultoutputpostinfo executeWorker = new gxpl_decodedefaultoutputpostinfo();
			executeWorker.AV8PostInfo = aP0_PostInfo;
			executeWorker.context.SetSubmitInitialConfig(context);
			executeWorker.initialize();
			Submit( executePrivateCatch, executeWorker );
			aP0_PostInfo=this.AV8PostInfo;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_decodedefaultoutputpostinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
		}

		private Sdtgxpl_DefaultOutputPostInfo aP0_PostInfo ;
		private Sdtgxpl_DefaultOutputPostInfo AV8PostInfo ;
	}

}
