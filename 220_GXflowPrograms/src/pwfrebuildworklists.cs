/*
 * Launches the worklist rebuild by loading apwfrebuildworklists through the class loader and
 * calling its execute method with this procedure's context. execute runs it in the calling thread,
 * while executeSubmit hands a new instance to the thread pool. Cleanup closes the context's
 * connections only when this instance created the context itself. Configuration values are read
 * lazily into static fields shared across instances.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	public class pwfrebuildworklists : GXProcedure
	{
		public pwfrebuildworklists( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both data stores are resolved at construction, the default one by its configured
			// name, which triggers the one-time configuration read.
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		public pwfrebuildworklists( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
				{
					return GXflowDBSchema+".";
				}
				else
					return String.Empty ;
			}	
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pwfrebuildworklists objpwfrebuildworklists;
			objpwfrebuildworklists = new pwfrebuildworklists();
			objpwfrebuildworklists.context.SetSubmitInitialConfig(context);
			objpwfrebuildworklists.initialize();
			// Runs on a pool thread with a new instance whose context starts from this one's
			// configuration, and returns at once.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfrebuildworklists);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfrebuildworklists)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures are logged and printed to the console but not rethrown, so the caller
				// of executeSubmit never sees them.
				GXUtil.SaveToEventLog("SaltoStable", e);
				System.Console.WriteLine( e.ToString() );
			}
		}

		void executePrivate( )
		{
			args = new Object[] {  };
			// The target is resolved by class name at run time and invoked with this context and
			// an empty argument list.
			GeneXus.Metadata.ClassLoader.Execute("apwfrebuildworklists","GXflow.Programs", "apwfrebuildworklists", new Object[] {context}, "execute", args);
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
