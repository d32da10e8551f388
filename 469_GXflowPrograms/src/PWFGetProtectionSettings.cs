/*
 * Builds a protection-settings object from numbered workflow settings. Each field is read through
 * pwfgetsetting or pwfgetsettingnumeric, and one value is passed through pwfdecstr before it is
 * stored. execute runs initialize and then ExecutePrivate, which fills the object and ends in
 * cleanup. The constructor that was used decides whether cleanup closes the context's connections.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Security.Principal;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Security;
namespace GXflow.Programs
{
	public class pwfgetprotectionsettings : GXProcedure
	{
		private static String _GXflowDataStore = null;
		private String GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore != null)
					return _GXflowDataStore;

				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore))
					_GXflowDataStore = "Default";

				return _GXflowDataStore;
			}
		}
		private static String _GXflowDBSchema = null;
		private String GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema != null)
					return _GXflowDBSchema;

				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema))
					_GXflowDBSchema = "";

				return _GXflowDBSchema;
			}
		}
		private static String _GXFlowDeclareRI = null;
		private String GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI != null)
					return _GXFlowDeclareRI;

				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";

				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores. IsMain = true makes
		/// cleanup close that context's connections when the run ends.
		/// </summary>
		public pwfgetprotectionsettings()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain =
		/// false leaves the connections open for the caller.
		/// </summary>
		public pwfgetprotectionsettings( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs the procedure synchronously. The object handed back is the one that initialize
		/// allocates, since that replaces the one created just before; ExecutePrivate then fills
		/// it.
		/// </summary>
		public void execute( out SdtWFSDTProtectionSettings aP0_settings )
		{
			this.AV8settings = new SdtWFSDTProtectionSettings(context) ;
			initialize();
			ExecutePrivate();
			aP0_settings=this.AV8settings;
		}

		public SdtWFSDTProtectionSettings executeUdp( )
		{
			execute(out aP0_settings);
			return AV8settings;
		}

		/// <summary>
		/// Hands the run to the base class's SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( out SdtWFSDTProtectionSettings aP0_settings )
		{
			this.AV8settings = new SdtWFSDTProtectionSettings(context) ;
			SubmitImpl();
			aP0_settings=this.AV8settings;
		}

		protected override void ExecutePrivate( )
		{
			GXt_char1 = "";
			new pwfgetsetting(context ).execute( 1100, out  GXt_char1) ;
			AV8settings.gxTpr_Host = GXt_char1;
			GXt_int2 = 0;
			new pwfgetsettingnumeric(context ).execute( 1110, out  GXt_int2) ;
			// Setting 1110 arrives as a long and is narrowed to short, so in an unchecked context
			// only its low 16 bits survive and values above 32767 do not come through intact.
			AV8settings.gxTpr_Port = (short)(GXt_int2);
			GXt_char1 = "";
			new pwfgetsetting(context ).execute( 1125, out  GXt_char1) ;
			AV8settings.gxTpr_User = GXt_char1;
			GXt_char1 = "";
			GXt_char3 = "";
			new pwfgetsetting(context ).execute( 1126, out  GXt_char3) ;
			// Setting 1126 is not stored as read: its text goes through pwfdecstr, and only that
			// output becomes Password.
			new pwfdecstr(context ).execute(  GXt_char3, out  GXt_char1) ;
			AV8settings.gxTpr_Password = GXt_char1;
			AV8settings.gxTpr_Method = (short)(new pwfgetsettingnumeric(context).executeUdp( 1128));
			GXt_char3 = "";
			new pwfgetsetting(context ).execute( 1127, out  GXt_char3) ;
			GXt_char1 = "";
			new pwfgetsetting(context ).execute( 1127, out  GXt_char1) ;
			// Only the exact string "1" gives true; empty text, "0" or any other value gives
			// false. Offline below follows the same rule.
			AV8settings.gxTpr_Generatelog = (bool)(StringUtil.StrCmp(GXt_char1, "1")==0);
			GXt_char3 = "";
			new pwfgetsetting(context ).execute( 1129, out  GXt_char3) ;
			GXt_char1 = "";
			new pwfgetsetting(context ).execute( 1129, out  GXt_char1) ;
			AV8settings.gxTpr_Offline = (bool)(StringUtil.StrCmp(GXt_char1, "1")==0);
			cleanup();
		}

		/// <summary>
		/// Called at the end of every ExecutePrivate run. It closes cursors, closes connections
		/// only when the standalone constructor was used, then calls ExitApp.
		/// </summary>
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
			AV8settings = new SdtWFSDTProtectionSettings(context);
			GXt_char3 = "";
			GXt_char1 = "";
			/* GeneXus formulas. */
		}

		private long GXt_int2 ;
		private string GXt_char3 ;
		private string GXt_char1 ;
		private SdtWFSDTProtectionSettings AV8settings ;
		private SdtWFSDTProtectionSettings aP0_settings ;
	}
}
