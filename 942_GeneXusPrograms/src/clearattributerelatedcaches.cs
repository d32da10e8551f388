/*
 * Clears four named caches in a fixed order by running clearcache once per name, and every
 * clearcache call shares this procedure's context. A caller runs it in place through execute, or
 * through executeSubmit, which queues a separately initialized instance on the thread pool and
 * returns at once. cleanup runs after the last cache is cleared and closes database connections
 * only when the instance created its own context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public class clearattributerelatedcaches : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, so IsMain is set and
		/// cleanup will close the connections.
		/// </summary>
		public clearattributerelatedcaches( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, so cleanup leaves that context's connections
		/// open.
		/// </summary>
		public clearattributerelatedcaches( IGxContext context )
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
			clearattributerelatedcaches objclearattributerelatedcaches;
			objclearattributerelatedcaches = new clearattributerelatedcaches();
			objclearattributerelatedcaches.context.SetSubmitInitialConfig(context);
			objclearattributerelatedcaches.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objclearattributerelatedcaches );
		}

		/// <summary>
		/// Runs on a thread-pool thread; any failure is written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((clearattributerelatedcaches)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF" , e);
				throw e;
			}
		}

		void executePrivate( )
		{
			new clearcache(context ).execute(  "gxplCache_F") ;
			new clearcache(context ).execute(  "gxplCache_L") ;
			new clearcache(context ).execute(  "gxplCache_H") ;
			new clearcache(context ).execute(  "gxplCache_P") ;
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
			context.Gx_err = 0;
		}

	}

}
