/*
 * Reports whether a directory contains any file matching "knowledgebase.connection". A caller
 * supplies the path and the flag is reset to false. Then initialize builds a GxDirectory from the
 * context's physical path, and executePrivate points it at the given path, counts the matching
 * files and calls cleanup. execute returns the flag through an out parameter, executeUdp returns
 * it directly, and executeSubmit prepares a separate instance and hands it to a thread-pool
 * worker.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using System;
namespace GeneXus.Programs {
	public class existskbindirectory : GXProcedure {
		private string AV9Path ;
		private bool AV10ExistsKB ;
		private bool aP1_ExistsKB ;
		private GxDirectory AV8Directory ;

		public existskbindirectory( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			// Marks this instance as owning its context, so cleanup will close that context's
			// connections; the constructor taking a context leaves them open for the caller.
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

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
			this.AV10ExistsKB = false;
			initialize();
			executePrivate();
			aP1_ExistsKB=this.AV10ExistsKB;
		}

		public bool executeUdp( string aP0_Path )
		{
			this.AV9Path = aP0_Path;
			this.AV10ExistsKB = false;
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
			objexistskbindirectory.AV10ExistsKB = false;
			objexistskbindirectory.context.SetSubmitInitialConfig(context);
			objexistskbindirectory.initialize();
			// The method returns at once; executePrivate runs later on a pool thread against the
			// separate instance set up above.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(Object) objexistskbindirectory);
			aP1_ExistsKB=this.AV10ExistsKB;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((existskbindirectory)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV8Directory.Source = AV9Path;
			// Any count above zero sets the flag to true; with no match, for example an empty
			// directory, it stays false.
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
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Has to run before executePrivate, which assigns Source on this object.
			AV8Directory = new GxDirectory(context.GetPhysicalPath());
			context.Gx_err = 0;
		}
	}
}
