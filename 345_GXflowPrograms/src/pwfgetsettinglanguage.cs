/*
 * Returns the language setting: it asks pwfgetsetting for setting 1220 and passes the text back as
 * its output. It runs no query of its own and forwards the current context to the call.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Notifications;
using GeneXus.Mail;
using GeneXus.Mail.Message;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwfgetsettinglanguage : GXProcedure
	{
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema+"." ;
					return string.Empty;
			}
		}

		public pwfgetsettinglanguage( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Uses the caller's context and leaves IsMain false, so cleanup does not close the
		/// caller's connections.
		/// </summary>
		public pwfgetsettinglanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize must come before ExecutePrivate; it resets the working strings.
		/// </summary>
		public   void execute( out string aP0_lang )
		{
			this.AV8lang = "" ;
			initialize();
			ExecutePrivate();
			aP0_lang=this.AV8lang;
		}

		/// <summary>
		/// Function-style entry point that returns the language string directly.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_lang);
			return AV8lang ;
		}

		public void executeSubmit( out string aP0_lang )
		{
			this.AV8lang = "" ;
			SubmitImpl();
			aP0_lang=this.AV8lang;
		}

		protected override void ExecutePrivate()
		{
			// GXt_char1 is a temporary that receives the out value of the nested call before it is
			// copied into the result.
			GXt_char1 = AV8lang;
			new GXflow.Programs.pwfgetsetting(context ).execute( 1220, out  GXt_char1) ;
			AV8lang = GXt_char1;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
			AV8lang = "";
			GXt_char1 = "";
		}

		static string _GXflowDataStore = null ;
		static string _GXflowDBSchema = null ;
		static string _GXFlowDeclareRI = null ;
		private string AV8lang ;
		private string GXt_char1 ;
		private string aP0_lang ;
	}
}
