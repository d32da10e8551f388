/*
 * Resolves the default repository connection name: a flag procedure reports whether external GAM
 * is in use, and if so the name is read from the catalog property
 * ExternalGAMDefaultRepositoryConnName, otherwise the fixed name GXquery is used. Callers go
 * through execute or executeUdp, which reset the result, call initialize and then executePrivate,
 * whose cleanup closes connections only for an instance that owns its context.
 */
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class defaultrepositoryconnectionname : GXProcedure {
		/// <summary>
		/// Standalone entry point: creates and owns its own context, so IsMain lets cleanup close
		/// that context's connections.
		/// </summary>
		public defaultrepositoryconnectionname( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested call: shares the caller's context, and IsMain false keeps cleanup from closing
		/// the caller's connections.
		/// </summary>
		public defaultrepositoryconnectionname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{

		}
		public void execute( out string aP0_RepositoryConnectionName )
		{
			this.AV8RepositoryConnectionName = "" ;
			initialize();
			executePrivate();
			aP0_RepositoryConnectionName=this.AV8RepositoryConnectionName;
		}

		public string executeUdp( )
		{
			this.AV8RepositoryConnectionName = "" ;
			initialize();
			executePrivate();
			aP0_RepositoryConnectionName=this.AV8RepositoryConnectionName;
			return AV8RepositoryConnectionName ;
		}

		/// <summary>
		/// Runs a fresh instance on a thread pool thread and returns without waiting for it to
		/// finish.
		/// </summary>
		public void executeSubmit( out string aP0_RepositoryConnectionName )
		{
			defaultrepositoryconnectionname objdefaultrepositoryconnectionname;
			objdefaultrepositoryconnectionname = new defaultrepositoryconnectionname();
			objdefaultrepositoryconnectionname.AV8RepositoryConnectionName = "" ;
			objdefaultrepositoryconnectionname.context.SetSubmitInitialConfig(context);
			objdefaultrepositoryconnectionname.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objdefaultrepositoryconnectionname);
			aP0_RepositoryConnectionName=this.AV8RepositoryConnectionName;
		}

		/// <summary>
		/// Logs any failure of the background run to the event log, then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((defaultrepositoryconnectionname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The GXt_ fields are scratch targets for the called procedures' out parameters and
			// are copied back into the AV fields afterwards.
			GXt_boolean1 = AV9UseExternalGAM;
			new GeneXus.Programs.getuseexternalgampropvalue(context ).execute( out  GXt_boolean1) ;
			AV9UseExternalGAM = GXt_boolean1;
			if ( AV9UseExternalGAM )
			{
				GXt_char2 = AV8RepositoryConnectionName;
				new GeneXus.Programs.getcatalogproperty(context ).execute( "ExternalGAMDefaultRepositoryConnName", out  GXt_char2) ;
				AV8RepositoryConnectionName = GXt_char2;
			}
			else
			{
				AV8RepositoryConnectionName = "GXquery";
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
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		string AV8RepositoryConnectionName ;
		string GXt_char2 ;
		bool AV9UseExternalGAM ;
		bool GXt_boolean1 ;
		string aP0_RepositoryConnectionName ;
	}

}
