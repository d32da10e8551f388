/*
 * Returns a preference as a short. It gets the text from pwfgetusersetting, which checks the
 * session first and then the stored setting, and parses that text as a number. The execute,
 * executeUdp and executeSubmit entry points follow the same pattern: store the arguments, run
 * ExecutePrivate, copy AV8result out. initialize clears the text buffers before each direct run.
 */
using System;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Reorg;
using GAM;
namespace GXflow.Programs {
	public class pwfgetusersettingnumeric : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: owns a fresh context, so cleanup closes its connections.
		/// </summary>
		public pwfgetusersettingnumeric( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested constructor: shares the caller's context and leaves its connections open on
		/// cleanup.
		/// </summary>
		public pwfgetusersettingnumeric( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_WFUsrCod ,
							 short aP1_WFPrefId ,
							 out short aP2_result )
		{
			this.AV10WFUsrCod = aP0_WFUsrCod;
			this.AV9WFPrefId = aP1_WFPrefId;
			this.AV8result = 0 ;
			initialize();
			ExecutePrivate();
			aP2_result=this.AV8result;
		}

		public short executeUdp( string aP0_WFUsrCod ,
								 short aP1_WFPrefId )
		{
			// Only AV8result is returned; the field receiving the out argument exists so the call
			// compiles.
			execute(aP0_WFUsrCod, aP1_WFPrefId, out aP2_result);
			return AV8result ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
								   short aP1_WFPrefId ,
								   out short aP2_result )
		{
			this.AV10WFUsrCod = aP0_WFUsrCod;
			this.AV9WFPrefId = aP1_WFPrefId;
			this.AV8result = 0 ;
			SubmitImpl();
			aP2_result=this.AV8result;
		}

		protected override void ExecutePrivate( )
		{
			GXt_char1 = AV11WFUsrPrefValue;
			// The nested procedure gets this procedure's context, so it does not close the shared
			// connections when it finishes.
			new GXflow.Programs.pwfgetusersetting(context ).execute(  AV10WFUsrCod,  AV9WFPrefId, out  GXt_char1) ;
			AV11WFUsrPrefValue = GXt_char1;
			// Val parses the text with "." as the decimal separator. Rounding to 18 places keeps
			// the fraction, and the cast to short then drops it toward zero. Example: "12.7" gives
			// 12 and "-3.9" gives -3.
			AV8result = (short)(Math.Round(NumberUtil.Val( AV11WFUsrPrefValue, "."), 18, MidpointRounding.ToEven)) ;
			// Runs after the result is stored, so cleanup's exit does not lose the value execute
			// copies out.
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
			// Reset here so a reused instance does not start from a previous run's text.
			AV11WFUsrPrefValue = "" ;
			GXt_char1 = "" ;
		}

		private short AV9WFPrefId ;
		/// <summary>
		/// Starts at 0 on every entry point before parsing.
		/// </summary>
		private short AV8result ;
		private string GXt_char1 ;
		private string AV10WFUsrCod ;
		private string AV11WFUsrPrefValue ;
		private short aP2_result ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Static lazy cache of the configured data store name, defaulting to "Default" when the
		/// key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// A non-empty schema gets a trailing dot; an empty one yields an empty prefix.
		/// </summary>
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
	}

}
