/*
 * Runs agamapi by name without a compile-time reference. ExecutePrivate loads it through
 * ClassLoader, passes the current context to its constructor, calls its execute with no arguments,
 * then cleans up. executeSubmit instead binds a queued COM component through monikers and calls
 * execute on it, and the finally block releases the COM object even if the call throws. Both
 * constructors look up the "GAM" and "Gam" data stores from the context.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Metadata;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamapi : GXProcedure
	{
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
		public gamapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
		}

		public gamapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			IagamapiQC queued = null;
			try
			{
				Object instance = Marshal.BindToMoniker("new:GeneXus.Security.API.agamapiQC");
				queued = (IagamapiQC)Marshal.BindToMoniker("queue:/new:GeneXus.Security.API.agamapiQC");
				queued.execute();
			}
			finally
			{
				// queued stays null if binding failed, so release happens only for an object that
				// was actually obtained.
				if ( queued != null )
				{
					Marshal.ReleaseComObject(queued);
				}
			}
		}

		protected override void ExecutePrivate( )
		{
			args = new Object[] {};
			ClassLoader.Execute("agamapi", "GeneXus.Security.API", "agamapi", new Object[] {context}, "execute", args);
			cleanup();
		}

		/// <summary>
		/// Closes cursors, and closes connections only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		public override void initialize( )
		{
		}

	}

}
