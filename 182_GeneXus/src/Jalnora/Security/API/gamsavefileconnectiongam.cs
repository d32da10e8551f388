/*
 * Saves a collection of connection records. executePrivate looks up a cache name for the
 * "ConectionGAM" key through gamgetcachename and restarts that cache with
 * SdtGAMCache.restartcache. It then hands the collection to gamsaveconnectiongamtodir with true
 * and an empty directory path. initialize must run first because it creates the cache object and
 * the GxFile whose separator is read. execute runs both steps in that order, while executeSubmit
 * prepares a fresh instance and runs it on a thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using GeneXus;
namespace Jalnora.Security.API
{
	public class gamsavefileconnectiongam : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads its data stores, so IsMain is true and cleanup closes
		/// that context's connections.
		/// </summary>
		public gamsavefileconnectiongam( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamsavefileconnectiongam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( GXBaseCollection<SdtConnection> aP0_Connections )
		{
			this.AV8Connections = aP0_Connections;
			initialize();
			executePrivate();
		}

		public void executeSubmit( GXBaseCollection<SdtConnection> aP0_Connections )
		{
			gamsavefileconnectiongam objgamsavefileconnectiongam;
			objgamsavefileconnectiongam = new gamsavefileconnectiongam();
			objgamsavefileconnectiongam.AV8Connections = aP0_Connections;
			objgamsavefileconnectiongam.context.SetSubmitInitialConfig(context);
			objgamsavefileconnectiongam.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objgamsavefileconnectiongam));
		}

		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsavefileconnectiongam)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			// The out result lands in the temporary GXt_char1 first and is then copied into
			// AV16CacheName.
			GXt_char1 = AV16CacheName;
			new gamgetcachename(context ).execute(  "ConectionGAM", out  GXt_char1) ;
			AV16CacheName = GXt_char1;
			// The restart runs before the save, so the named cache is restarted ahead of writing
			// the new connection data.
			AV17GAMCache.restartcache(AV16CacheName);
			AV15DirectoryPath = "";
			AV19WebInfPath = AV18File.Separator + "WEB-INF";
			new gamsaveconnectiongamtodir(context ).execute(  true,  AV15DirectoryPath,  AV8Connections) ;
			cleanup();
		}

		public override void cleanup( )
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
			AV16CacheName = "";
			GXt_char1 = "";
			AV17GAMCache = new SdtGAMCache(context);
			AV15DirectoryPath = "";
			AV19WebInfPath = "";
			AV18File = new GxFile(context.GetPhysicalPath( ));
			context.Gx_err = 0;
		}

		private string AV16CacheName ;
		private string GXt_char1 ;
		private string AV15DirectoryPath ;
		private string AV19WebInfPath ;
		private GXBaseCollection<SdtConnection> AV8Connections ;
		private GxFile AV18File ;
		private SdtGAMCache AV17GAMCache ;
	}

}
