/*
 * Reports whether authentication is configured as GAM. It reads setting 1070 through
 * pwfgetsetting, returns true only when the value compares equal to "GAM", and logs the outcome
 * under the "GXFLOW.SETTINGS" category. No cursors or data store helpers are involved; the result
 * is passed back through execute's out parameter or returned by executeUdp.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GXflow.Programs {
	public class pwfisgamauthentication : GXProcedure {
		public pwfisgamauthentication( )
		{
			// Standalone use creates and loads its own context, and IsMain makes cleanup close its
			// connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		public pwfisgamauthentication(IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		static private string _GXflowDataStore ;
		private string GXflowDataStore 
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		static private string _GXflowDBSchema ;
		private string GXflowDBSchema 
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		static private string _GXFlowDeclareRI ;
		private string GXFlowDeclareRI 
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema+"." ;
				}
				else
				{
					return string.Empty ;
				}
			}
		}

		/// <summary>
		/// The flag starts as false and is copied out only after ExecuteImpl has run.
		/// </summary>
		public void execute( out bool aP0_isGAMAuthentication )
		{
			this.AV8isGAMAuthentication = false ;
			initialize();
			ExecuteImpl();
			aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
		}

		public bool executeUdp( )
		{
			execute(out aP0_isGAMAuthentication);
			return AV8isGAMAuthentication ;
		}

		public void executeSubmit( out bool aP0_isGAMAuthentication )
		{
			this.AV8isGAMAuthentication = false ;
			SubmitImpl();
			aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
		}

		protected override void ExecutePrivate( )
		{
			// StrCmp returns 0 only on a match, so a setting of "GAM" gives true, and any other
			// value, including an empty one, gives false.
			if ( StringUtil.StrCmp(new GXflow.Programs.pwfgetsetting(context).executeUdp( 1070), "GAM") == 0 )
			{
				AV8isGAMAuthentication = true;
			}
			else
			{
				AV8isGAMAuthentication = false;
			}
			// The log line is the program name, a colon, and the flag as text.
			new SdtLog(context).info( AV16Pgmname+": "+StringUtil.BoolToStr( AV8isGAMAuthentication), "GXFLOW.SETTINGS");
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
		/// Sets the program name that the log line uses as its prefix.
		/// </summary>
		public override void initialize( )
		{
			AV16Pgmname = "";
			AV16Pgmname = "PWFIsGAMAuthentication";
			AV16Pgmname = "PWFIsGAMAuthentication";
		}

		private string AV16Pgmname ;
		private bool AV8isGAMAuthentication ;
		private bool aP0_isGAMAuthentication ;
	}

}
