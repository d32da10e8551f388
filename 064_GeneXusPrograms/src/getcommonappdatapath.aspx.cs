/*
 * Returns the machine-wide application data folder, read from Environment.GetFolderPath with
 * SpecialFolder.CommonApplicationData. A caller can run it inline through execute or executeUdp,
 * or queue it on the thread pool through executeSubmit. Each path sets up the instance with
 * initialize before executePrivate, which stores the path in AV8UserAppDatapath and then runs
 * cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Threading;

namespace GeneXus.Programs
{
	public class getcommonappdatapath : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores. IsMain true makes
		/// cleanup close that context's connections.
		/// </summary>
		public getcommonappdatapath( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested entry: shares the caller's context. IsMain false leaves the caller's connections
		/// open in cleanup.
		/// </summary>
		public getcommonappdatapath( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_UserAppDatapath )
		{
			this.AV8UserAppDatapath = "" ;
			initialize();
			executePrivate();
			aP0_UserAppDatapath=this.AV8UserAppDatapath;
		}

		public string executeUdp( )
		{
			this.AV8UserAppDatapath = "" ;
			initialize();
			executePrivate();
			aP0_UserAppDatapath=this.AV8UserAppDatapath;
			return AV8UserAppDatapath ;
		}

		public void executeSubmit( out string aP0_UserAppDatapath )
		{
			getcommonappdatapath objgetcommonappdatapath;
			objgetcommonappdatapath = new getcommonappdatapath();
			objgetcommonappdatapath.AV8UserAppDatapath = "" ;
			objgetcommonappdatapath.context.SetSubmitInitialConfig(context);
			objgetcommonappdatapath.initialize();
			// The work runs on a separate instance on a pool thread, and this method returns
			// without waiting for it.
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objgetcommonappdatapath);
			aP0_UserAppDatapath=this.AV8UserAppDatapath;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((getcommonappdatapath)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate()
		{
			AV8UserAppDatapath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only the instance that created its own context closes connections.
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8UserAppDatapath ;
		private string aP0_UserAppDatapath ;
	}

}
