/*
 * Takes a program name, a trace event and a trace status and stores them in fields, then runs
 * cleanup, which closes the context's connections only when this instance created its own context,
 * and then exits. execute does this on the calling thread. executeSubmit does it on a thread-pool
 * thread using a new instance.
 */
using System;
using GeneXus.IO;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class trace : GXProcedure
	{
		private String AV11ProgramName ;
		private String AV13TraceEvent ;
		private String AV12TraceStatus ;

		/// <summary>
		/// Standalone entry: creates and owns a context, so IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public trace( )
		{
			context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Called from another program: shares that caller's context, so cleanup leaves its
		/// connections open.
		/// </summary>
		public trace( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ProgramName ,
                           string aP1_TraceEvent ,
                           string aP2_TraceStatus )
		{
			this.AV11ProgramName = aP0_ProgramName;
			this.AV13TraceEvent = aP1_TraceEvent;
			this.AV12TraceStatus = aP2_TraceStatus;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns without waiting; the new instance's context takes its submit settings from this
		/// instance's context.
		/// </summary>
		public void executeSubmit( string aP0_ProgramName ,
                                 string aP1_TraceEvent ,
                                 string aP2_TraceStatus )
		{
			trace objtrace;
			objtrace = new trace();
			objtrace.AV11ProgramName = aP0_ProgramName;
			objtrace.AV13TraceEvent = aP1_TraceEvent;
			objtrace.AV12TraceStatus = aP2_TraceStatus;
			objtrace.context.SetSubmitInitialConfig(context);
			objtrace.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),(object)(objtrace));
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((trace)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs under a fixed source name before rethrowing on the pool thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

	}

}
