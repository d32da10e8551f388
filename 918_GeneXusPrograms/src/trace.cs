/*
 * Takes a program name, a trace event and a trace status and stores them in fields, then runs the
 * standard procedure cycle of initialize, executePrivate and cleanup. The executePrivate body
 * calls only cleanup, so a run resets the context's error code and, for a stand-alone instance,
 * closes its connections. executeSubmit repeats the cycle on a separate instance on the thread
 * pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class trace : GXProcedure
	{
		public trace( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Constructor for calls from another program; IsMain is false, so cleanup does not close
		/// the caller's connections.
		/// </summary>
		public trace( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the three strings into fields, then runs initialize and executePrivate
		/// synchronously.
		/// </summary>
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
		/// Runs the same cycle on a separate instance with its own context on a thread pool thread,
		/// without waiting.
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
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objtrace);
		}

		/// <summary>
		/// Logs any exception from the background run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((trace)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw ;
			}
		}

		/// <summary>
		/// Contains no steps besides cleanup, so it ends the run straight away.
		/// </summary>
		void executePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then calls exitApplication.
		/// </summary>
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

		/// <summary>
		/// Only resets the context's error code to 0; there are no objects to create.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV11ProgramName ;
		private string AV13TraceEvent ;
		private string AV12TraceStatus ;
	}

}
