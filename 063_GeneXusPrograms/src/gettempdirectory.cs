/*
 * Builds a fixed Temp folder path under the common application-data path that getcommonappdatapath
 * returns, creates that folder when it is missing, and hands the path back. execute and executeUdp
 * run the work in place, while executeSubmit queues a separately configured instance on the thread
 * pool and returns without waiting. initialize must run before executePrivate, because it creates
 * the directory object through which the path is checked and created.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class gettempdirectory : GXProcedure
	{
		public gettempdirectory( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery") ;
		}

		public gettempdirectory( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out String aP0_Path )
		{
			this.AV8Path = "" ;
			initialize();
			executePrivate();
			aP0_Path=this.AV8Path;
		}

		public String executeUdp( )
		{
			this.AV8Path = "" ;
			initialize();
			executePrivate();
			aP0_Path=this.AV8Path;
			return AV8Path ;
		}

		public void executeSubmit( out String aP0_Path )
		{
			gettempdirectory objgettempdirectory;
			objgettempdirectory = new gettempdirectory();
			objgettempdirectory.AV8Path = "" ;
			objgettempdirectory.context.SetSubmitInitialConfig(context);
			objgettempdirectory.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgettempdirectory);
			aP0_Path=this.AV8Path;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gettempdirectory)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV8Path;
			new getcommonappdatapath(context ).execute( out  GXt_char1) ;
			// The suffix uses literal backslashes, so the result is a Windows-style path; a base
			// of C:\Data gives C:\Data followed by three fixed folders, the last one named Temp.
			AV8Path = GXt_char1 + "\\Jalnora\\GXquery\\Temp";
			AV9Directory.Source = AV8Path ;
			// Creating the folder only when it is absent lets repeated calls reuse the same
			// folder.
			if ( ! AV9Directory.Exists() )
			{
				AV9Directory.Create();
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
			GXt_char1 = "" ;
			AV9Directory = new GxDirectory(context.GetPhysicalPath());
			context.Gx_err = 0;
		}

		private String AV8Path ;
		private String GXt_char1 ;
		private String aP0_Path ;
		private GxDirectory AV9Directory ;
	}

}
