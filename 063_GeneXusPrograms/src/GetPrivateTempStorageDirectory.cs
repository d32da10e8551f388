/*
 * Builds a private temporary storage path by appending "PrivateTempStorage" to a given application
 * path, and makes sure that directory exists. Each entry point stores the input, calls initialize
 * to create the directory helper, then runs executePrivate. executePrivate computes the path,
 * creates the folder if it is missing, and calls cleanup. The constructor used decides whether
 * cleanup closes the context's connections.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.IO;
namespace GeneXus.Programs
{
	public class getprivatetempstoragedirectory: GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context and marks the instance as main, so cleanup later
		/// closes its connections.
		/// </summary>
		public getprivatetempstoragedirectory( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves that context's connections open.
		/// </summary>
		public getprivatetempstoragedirectory( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_AppPath ,
							 out string aP1_PrivateTempStorageDirectory )
		{
			this.AV10AppPath = aP0_AppPath;
			this.AV9PrivateTempStorageDirectory = "" ;
			// initialize must run first because it creates the directory helper that
			// executePrivate uses.
			initialize();
			executePrivate();
			aP1_PrivateTempStorageDirectory=this.AV9PrivateTempStorageDirectory;
		}

		public string executeUdp( string aP0_AppPath )
		{
			this.AV10AppPath = aP0_AppPath;
			this.AV9PrivateTempStorageDirectory = "" ;
			initialize();
			executePrivate();
			aP1_PrivateTempStorageDirectory=this.AV9PrivateTempStorageDirectory;
			return AV9PrivateTempStorageDirectory ;
		}

		public void executeSubmit( string aP0_AppPath ,
							  out string aP1_PrivateTempStorageDirectory )
		{
			getprivatetempstoragedirectory objgetprivatetempstoragedirectory;
			objgetprivatetempstoragedirectory = new getprivatetempstoragedirectory();
			objgetprivatetempstoragedirectory.AV10AppPath = aP0_AppPath;
			objgetprivatetempstoragedirectory.AV9PrivateTempStorageDirectory = "" ;
			// The new instance gets its own context, seeded from this one, before it runs on a
			// pool thread.
			objgetprivatetempstoragedirectory.context.SetSubmitInitialConfig(context);
			objgetprivatetempstoragedirectory.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objgetprivatetempstoragedirectory);
			aP1_PrivateTempStorageDirectory=this.AV9PrivateTempStorageDirectory;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((getprivatetempstoragedirectory)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Logs the failure to the event log before rethrowing it on the pool thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate()
		{
			// No separator is added, so an input of "C:\app\" gives "C:\app\PrivateTempStorage".
			AV9PrivateTempStorageDirectory = AV10AppPath + "PrivateTempStorage" ;
			AV8Directory.Source = AV9PrivateTempStorageDirectory;
			if ( ! ( AV8Directory.Exists() ) )
			{
				AV8Directory.Create();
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8Directory = new GxDirectory(context.GetPhysicalPath()) ;
			context.Gx_err = 0;
		}

		private String AV9PrivateTempStorageDirectory ;
		private String AV10AppPath ;
		private String aP1_PrivateTempStorageDirectory ;
		private GxDirectory AV8Directory ;
	}

}
