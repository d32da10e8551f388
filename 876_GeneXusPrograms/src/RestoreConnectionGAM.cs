/*
 * Copies a saved connection file over the active one by reading connection.gam.gxquery and writing
 * its content to connection.gam. It does this first with no directory prefix, and then again
 * inside the directory from getsddirectory if that is non-empty. executePrivate sets the shared
 * AV9Path field before each call to S119, which builds both file names from it, and it ends with
 * cleanup. executeSubmit runs the same work on a new instance on a thread pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class restoreconnectiongam : GXProcedure
	{
		public restoreconnectiongam( ) : base()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public restoreconnectiongam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			restoreconnectiongam objrestoreconnectiongam;
			objrestoreconnectiongam = new restoreconnectiongam();
			objrestoreconnectiongam.context.SetSubmitInitialConfig(context);
			objrestoreconnectiongam.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objrestoreconnectiongam);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((restoreconnectiongam)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV9Path = "";
			S119 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			GXt_char1 = AV10SDDirectory;
			new getsddirectory(context ).execute( out  GXt_char1) ;
			AV10SDDirectory = GXt_char1;
			// An empty directory skips the second copy. Otherwise a backslash is appended, so a
			// directory of C:\data makes S119 read C:\data\connection.gam.gxquery.
			if ( StringUtil.StrCmp(AV10SDDirectory, "") != 0 )
			{
				AV9Path = AV10SDDirectory+"\\";
				S119 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Builds both file names from whatever AV9Path holds at call time, so the caller must set
		/// it first; with an empty path both names are relative.
		/// </summary>
		protected void S119( )
		{
			GXt_char1 = AV8XML;
			new readconnectionfile(context ).execute(  AV9Path+"connection.gam.gxquery", out  GXt_char1) ;
			AV8XML = GXt_char1;
			new writeconnectionsfile(context ).execute(  AV9Path+"connection.gam",  AV8XML) ;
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
			AV9Path = "";
			AV10SDDirectory = "";
			AV8XML = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private string AV9Path ;
		private string AV10SDDirectory ;
		private string AV8XML ;
		private string GXt_char1 ;
		private bool returnInSub ;
	}

}
