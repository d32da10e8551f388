/*
 * Runs the worklist rebuild by loading apwfrebuildworklists through ClassLoader and calling its
 * execute method with this procedure's context and no arguments. The rebuild work itself lives in
 * that class. Whether cleanup closes connections depends on which constructor created the
 * instance.
 */
using System ;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfrebuildworklists : GXProcedure
	{
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Creates its own context; IsMain makes cleanup close the connections afterwards.
		/// </summary>
		public pwfrebuildworklists( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// Reuses the caller's context; cleanup leaves those connections open.
		/// </summary>
		public pwfrebuildworklists( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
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
			args = new Object[] {};
			// The class is resolved by name at run time rather than at compile time. It receives
			// this same context, so it works on the same connections.
			ClassLoader.Execute("apwfrebuildworklists","GXflow.Programs","apwfrebuildworklists", new Object[] {context}, "execute", args);
			cleanup( );
		}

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

		private object[] args ;
		/// <summary>
		/// Configuration values are read once and cached in static fields shared by all instances
		/// of this class.
		/// </summary>
		private static String _GXflowDataStore = null ;
		private static String _GXflowDataStore_get( )
		{
			if ( _GXflowDataStore == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					_GXflowDataStore = "Default";
			}
			return _GXflowDataStore ;
		}

		private string GXflowDataStore
		{
			get
			{
				return _GXflowDataStore_get( ) ;
			}
		}
		private static String _GXflowDBSchema = null ;
		private static String _GXflowDBSchema_get( )
		{
			if ( _GXflowDBSchema == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					_GXflowDBSchema = "";
			}
			return _GXflowDBSchema ;
		}

		private string GXflowDBSchema
		{
			get
			{
				return _GXflowDBSchema_get( ) ;
			}
		}
		private static String _GXFlowDeclareRI = null ;
		private static String _GXFlowDeclareRI_get( )
		{
			if ( _GXFlowDeclareRI == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					_GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI ;
		}

		private string GXFlowDeclareRI
		{
			get
			{
				return _GXFlowDeclareRI_get( ) ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				return string.Empty ;
			}
		}
	}

}
