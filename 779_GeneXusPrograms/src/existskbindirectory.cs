/*
 * Reports whether a given directory holds a file named "knowledgebase.connection". The path is
 * read from a parameter and the answer comes back as a boolean, either through an out parameter
 * (execute) or a return value (executeUdp); executeSubmit instead queues the work on the thread
 * pool. Every entry point runs the same sequence: store the path, reset the flag to false, call
 * initialize to build the directory object, then run executePrivate, which sets the flag and calls
 * cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class existskbindirectory : GXProcedure
	{
		public existskbindirectory( )
		{
			// Standalone use: this instance owns a new context and loads its data stores, and
			// IsMain makes cleanup close the context's connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested use: the caller's context is shared, so cleanup leaves its connections open.
		/// </summary>
		public existskbindirectory( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Path ,
							 out bool aP1_ExistsKB )
		{
			this.AV9Path = aP0_Path;
			this.AV10ExistsKB = false ;
			// initialize has to run first because it creates AV8Directory, which executePrivate
			// dereferences.
			initialize();
			executePrivate();
			aP1_ExistsKB=this.AV10ExistsKB;
		}

		public bool executeUdp( string aP0_Path )
		{
			this.AV9Path = aP0_Path;
			this.AV10ExistsKB = false ;
			initialize();
			executePrivate();
			aP1_ExistsKB=this.AV10ExistsKB;
			return AV10ExistsKB ;
		}

		public void executeSubmit( string aP0_Path ,
								   out bool aP1_ExistsKB )
		{
			existskbindirectory objexistskbindirectory;
			objexistskbindirectory = new existskbindirectory();
			objexistskbindirectory.AV9Path = aP0_Path;
			objexistskbindirectory.AV10ExistsKB = false ;
			// The queued instance has its own context and takes its submit settings from this
			// caller's context.
			objexistskbindirectory.context.SetSubmitInitialConfig(context);
			objexistskbindirectory.initialize();
			// The search runs on a pool thread against the new instance, and this method returns
			// without waiting for it.
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objexistskbindirectory);
			aP1_ExistsKB=this.AV10ExistsKB;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((existskbindirectory)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the pool thread are logged before being rethrown.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			AV8Directory.Source = AV9Path;
			// Any match counts: a directory holding one such file gives ItemCount 1 and a true
			// result, and an empty directory gives 0 and false.
			if ( AV8Directory.GetFiles("knowledgebase.connection").ItemCount > 0 )
			{
				AV10ExistsKB = true;
			}
			else
			{
				AV10ExistsKB = false;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// The directory starts at the application's physical path, and executePrivate then
			// points it at AV9Path.
			AV8Directory = new GxDirectory(context.GetPhysicalPath());
			context.Gx_err = 0;
		}

		private bool aP1_ExistsKB ;
		private string AV9Path ;
		private bool AV10ExistsKB ;
		private GxDirectory AV8Directory ;
	}
}
