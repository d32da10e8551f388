/*
 * Reports whether a path string holds anything besides backslashes and trailing spaces. It looks
 * only at the string and never touches the file system. The input goes through execute or
 * executeUdp into AV8path. executePrivate then sets AV9isValid, which execute copies to its out
 * parameter and executeUdp returns.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfisvalidpath : GXProcedure
	{
		public pwfisvalidpath( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context and leaves IsMain false, so cleanup does not close that
		/// context's connections.
		/// </summary>
		public pwfisvalidpath( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_path ,
							out bool aP1_isValid )
		{
			this.AV8path = aP0_path;
			this.AV9isValid = false ;
			initialize();
			executePrivate();
			aP1_isValid=this.AV9isValid;
		}

		public bool executeUdp( string aP0_path )
		{
			execute(aP0_path, out aP1_isValid);
			return AV9isValid ;
		}

		/// <summary>
		/// Runs the check on a new, separately initialized instance on a thread-pool worker, so the
		/// call returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_path ,
								  out bool aP1_isValid )
		{
			pwfisvalidpath objpwfisvalidpath;
			objpwfisvalidpath = new pwfisvalidpath();
			objpwfisvalidpath.AV8path = aP0_path;
			objpwfisvalidpath.AV9isValid = false ;
			objpwfisvalidpath.context.SetSubmitInitialConfig(context);
			objpwfisvalidpath.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfisvalidpath);
			aP1_isValid=this.AV9isValid;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfisvalidpath)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "SaltoStable" , e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			// All backslashes are removed, then trailing spaces; an empty result means the path is
			// invalid. For example "", "\\" and "  " all give false, while "C:\" leaves "C:" and
			// gives true.
			if ( String.IsNullOrEmpty( StringUtil.RTrim( StringUtil.StringReplace( AV8path, "\\", ""))) )
			{
				AV9isValid = false ;
			}
			else
			{
				AV9isValid = true ;
			}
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
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read from configuration on first access and cached in a static field shared by all
		/// instances; a missing key gives Default.
		/// </summary>
		private string GXflowDataStore
		{
			get	{
				if ( _GXflowDataStore== null )
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get	{
				if ( _GXflowDBSchema== null )
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get	{
				if ( _GXFlowDeclareRI== null )
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get	{
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private string AV8path ;
		private bool AV9isValid ;
		private bool aP1_isValid ;
	}
}
