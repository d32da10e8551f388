/*
 * Rebuilds worklists by handing off to the class apwfrebuildworklists in GXflow.Programs. That
 * class is loaded by name through the GeneXus class loader and runs with this procedure's context.
 * Both constructors look up the GAM data store and the GXflow data store named in configuration.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfrebuildworklists : GXProcedure
	{
		/// <summary>
		/// Configured name of the GXflow data store, "Default" when unset. The constructors read it
		/// during construction, before execute runs.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				return ( GXflowDBSchema != string.Empty ) ? GXflowDBSchema + "." : string.Empty ;
			}
		}

		public pwfrebuildworklists( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			// Looked up with the configured name, so a changed GXflowDataStore setting takes
			// effect only on the first read, since the value is kept in a static field.
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public pwfrebuildworklists( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The target's execute takes no parameters, so args is empty.
			this.args = new Object[]{};
			ClassLoader.Execute( "apwfrebuildworklists",  "GXflow.Programs" ,  "apwfrebuildworklists", new Object[] {context}, "execute", args );
			cleanup();
		}

		/// <summary>
		/// Closes cursors and, when started standalone, the connections. This cleanup does not call
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
		}

		private Object[] args ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
