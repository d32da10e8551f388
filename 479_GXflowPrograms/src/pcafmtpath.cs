/*
 * Returns a folder path with its backslashes doubled, unless the path already contains a doubled
 * backslash. Both execute and executeSubmit copy the string in, let the logic rewrite
 * AV8CAAppPathFdr, and copy it back through the ref parameter. executeUdp does the same but
 * returns the result instead.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pcafmtpath : GXProcedure
	{
		private static string _GXflowDataStore=null;

		private static string _GXflowDBSchema=null;

		private static string _GXFlowDeclareRI=null;

		/// <summary>
		/// Standalone entry point: it builds its own context, and cleanup closes its connections
		/// because IsMain is true.
		/// </summary>
		public pcafmtpath( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pcafmtpath( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// The path is both input and output: the caller's string is replaced with the formatted
		/// value.
		/// </summary>
		public void execute( ref string aP0_CAAppPathFdr )
		{
			this.AV8CAAppPathFdr = aP0_CAAppPathFdr;
			initialize();
			ExecutePrivate();
			aP0_CAAppPathFdr=this.AV8CAAppPathFdr;
		}

		/// <summary>
		/// executeUdp runs execute on the aP0_CAAppPathFdr field and returns the resulting
		/// AV8CAAppPathFdr.
		/// </summary>
		public string executeUdp( )
		{
			execute(ref aP0_CAAppPathFdr);
			return AV8CAAppPathFdr ;
		}

		public void executeSubmit( ref string aP0_CAAppPathFdr )
		{
			this.AV8CAAppPathFdr = aP0_CAAppPathFdr;
			SubmitImpl();
			aP0_CAAppPathFdr=this.AV8CAAppPathFdr;
		}

		protected override void ExecutePrivate( )
		{
			// If the path already holds two consecutive backslashes, it is returned unchanged, so
			// a second call does not double them again.
			if ( StringUtil.StringSearch( AV8CAAppPathFdr, "\\\\", 1) > 0 )
			{
				cleanup();
				if(true) return;
			}
			// With AV10Language fixed at 1, the else branch sets AV11OS to 1, so the replacement
			// below is the branch that runs.
			AV10Language = (short)(1);
			if ( AV10Language == 3 )
			{
				AV11OS = (short)(1);
				AV11OS = 2;
			}
			else
			{
				AV11OS = 1;
			}
			if ( AV11OS == 1 )
			{
				// Example: C:\apps\wf becomes C:\\apps\\wf.
				AV8CAAppPathFdr = StringUtil.StringReplace( AV8CAAppPathFdr, "\\", "\\\\");
			}
			else if ( AV11OS == 2 )
			{
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private short AV10Language ;
		private short AV11OS ;
		private string AV8CAAppPathFdr ;
		private string aP0_CAAppPathFdr ;
	}

}
