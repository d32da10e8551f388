/*
 * Reports whether a directory holds a file named knowledgebase.connection. initialize must run
 * first, because it creates the GxDirectory object that executePrivate uses. executePrivate points
 * that object at the supplied path, sets the result from the number of matching files, and then
 * runs cleanup. The answer reaches the caller through the out parameter or the executeUdp return
 * value.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public class existskbindirectory : GXProcedure
	{
		public existskbindirectory( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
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
			// The result is reset before each run so that a reused instance does not keep an
			// earlier answer.
			this.AV10ExistsKB = false ;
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
			objexistskbindirectory.context.SetSubmitInitialConfig(context);
			objexistskbindirectory.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),(object)(objexistskbindirectory));
			aP1_ExistsKB=this.AV10ExistsKB;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((existskbindirectory)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The caller's path replaces the location given to the directory object in initialize,
			// before any files are listed.
			AV8Directory.Source = AV9Path;
			// Only the count of matches is checked: one or more matching files gives true, and
			// zero gives false.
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
			// A new directory object is created on each initialize, so every run starts from the
			// context's physical path.
			AV8Directory = new GxDirectory(context.GetPhysicalPath());
			context.Gx_err = 0;
		}

		private string AV9Path ;
		private bool AV10ExistsKB ;
		private bool aP1_ExistsKB ;
		private GxDirectory AV8Directory ;
	}

}
