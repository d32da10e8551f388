/*
 * Finds an SD folder beside the application's physical directory. It resolves the current
 * directory against the context's physical path, cuts that path at its last backslash to get the
 * parent, and appends \SD. It returns the resulting path only if the folder exists, and an empty
 * string otherwise.
 */
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus;
namespace GeneXus.Programs {
	public class getsddirectory : GXProcedure {
		public getsddirectory( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getsddirectory( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{

		}
		public void execute( out string aP0_FullPath )
		{
			this.AV9FullPath = "" ;
			initialize();
			executePrivate();
			aP0_FullPath=this.AV9FullPath;
		}

		public string executeUdp( )
		{
			this.AV9FullPath = "" ;
			initialize();
			executePrivate();
			aP0_FullPath=this.AV9FullPath;
			return AV9FullPath ;
		}

		public void executeSubmit( out string aP0_FullPath )
		{
			getsddirectory objgetsddirectory;
			objgetsddirectory = new getsddirectory();
			objgetsddirectory.AV9FullPath = "" ;
			objgetsddirectory.context.SetSubmitInitialConfig(context);
			objgetsddirectory.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objgetsddirectory);
			aP0_FullPath=this.AV9FullPath;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getsddirectory)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV8Directory.Source = ".";
			AV9FullPath = AV8Directory.GetAbsoluteName();
			// StringSearchRev gives the 1-based position of the last backslash, and Substring
			// keeps only the characters before it. For C:\app\web that position is 7, so the first
			// 6 characters, C:\app, remain.
			AV10ParentDir = StringUtil.Substring( AV9FullPath, 1, StringUtil.StringSearchRev( AV9FullPath, "\\", -1)-1);
			AV9FullPath = AV10ParentDir+"\\SD";
			AV8Directory.Source = AV9FullPath;
			// A missing folder yields an empty string instead of a path that does not exist.
			if ( ! AV8Directory.Exists() )
			{
				AV9FullPath = "";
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
			// The directory object is rebuilt on each run, rooted at the context's physical path,
			// so the relative source . resolves against that path.
			AV8Directory = new GxDirectory(context.GetPhysicalPath());
			AV10ParentDir = "";
			context.Gx_err = 0;
		}

		string AV9FullPath ;
		string AV10ParentDir ;
		string aP0_FullPath ;
		GxDirectory AV8Directory ;
	}

}
