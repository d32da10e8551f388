/*
 * Returns a flag that is true only when workflow setting 1128, read through pwfgetsetting,
 * compares equal to "1". The setting is read in this procedure's context, so it shares that
 * context's connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfisprotectionnative : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public pwfisprotectionnative( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves the caller's connections open.
		/// </summary>
		public pwfisprotectionnative( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The result starts as false, so an empty or different setting value yields false.
		/// </summary>
		public void execute( out bool aP0_native )
		{
			this.AV10native = false ;
			initialize();
			ExecutePrivate();
			aP0_native=this.AV10native;
		}

		public bool executeUdp( )
		{
			execute(out aP0_native);
			return AV10native ;
		}

		public void executeSubmit( out bool aP0_native )
		{
			this.AV10native = false ;
			SubmitImpl();
			aP0_native=this.AV10native;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			GXt_char1 = "";
			new pwfgetsetting(context ).execute(  1128, out  GXt_char1) ;
			GXt_char2 = "";
			// The value from this second read is the one tested: "1" gives true, while "0" or ""
			// gives false.
			new pwfgetsetting(context ).execute(  1128, out  GXt_char2) ;
			AV10native = (bool)(((StringUtil.StrCmp(GXt_char2, "1")==0)));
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

		/// <summary>
		/// Both temporaries are reset to "" before each run.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			GXt_char2 = "";
		}

		private string GXt_char1 ;
		private string GXt_char2 ;
		private bool AV10native ;
		private bool aP0_native ;
		private string GXflowDataStore
		{
			get
			{
				if ((object)_GXflowDataStore == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if ((object)_GXflowDBSchema == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ((object)_GXFlowDeclareRI == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

	}

}
