/*
 * Launches the agaminitdb initialization in one of two ways. Synchronously, it loads that class by
 * name through the class loader and hands it this procedure's context; asynchronously, it goes
 * through a queued COM+ component. Its own cleanup closes connections only when it created its
 * context, and unlike the procedures it launches it does not call exitApplication.
 */
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.EnterpriseServices;
using GeneXus.XMLSerialize;

namespace Jalnora.Security.API
{
	public class gaminitdb : GXProcedure
	{
		public gaminitdb( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public gaminitdb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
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
			IagaminitdbQC proc = null;
			try
			{
				System.Runtime.InteropServices.Marshal.BindToMoniker("new:Jalnora.Security.API.agaminitdbQC");
				// The queue: moniker returns a queued-component proxy, so the execute call is
				// recorded for later delivery rather than run on this thread.
				proc = (IagaminitdbQC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:Jalnora.Security.API.agaminitdbQC");
				proc.execute();
			}
			finally
			{
				if (proc != null )
				{
					// The proxy is released in finally whenever one was obtained, even if execute
					// throws.
					System.Runtime.InteropServices.Marshal.ReleaseComObject(proc);
				}
			}
			return  ;
		}

		private void executePrivate( )
		{
			args = new Object[] {} ;
			// Passing the context as the constructor argument selects agaminitdb's context-taking
			// constructor, so it shares these connections and does not close them itself.
			GeneXus.Metadata.ClassLoader.Execute("agaminitdb","Jalnora.Security.API","agaminitdb", new Object[] {context }, "execute", args);
			cleanup();
		}

                public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
	}
}
