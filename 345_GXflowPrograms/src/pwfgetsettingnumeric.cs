/*
 * Reads a workflow setting by its numeric id through pwfgetsetting and returns it as a long. The
 * text is parsed with "." as the decimal separator. pwfauthenticationfailed uses this to read its
 * retry limit.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GXflow.Programs;
namespace GXflow.Programs
{
	public class pwfgetsettingnumeric : GXProcedure
	{
		public pwfgetsettingnumeric( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetsettingnumeric( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// aP1_result starts at 0. initialize runs before ExecutePrivate.
		/// </summary>
		public void execute( short aP0_WFPrefId ,
                          out long aP1_result )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV10result = 0 ;
			initialize();
			ExecutePrivate();
			aP1_result=this.AV10result;
		}

		public long executeUdp( short aP0_WFPrefId )
		{
			execute(aP0_WFPrefId, out aP1_result);
			return AV10result ;
		}

		public void executeSubmit( short aP0_WFPrefId ,
                                out long aP1_result )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV10result = 0 ;
			SubmitImpl();
			aP1_result=this.AV10result;
		}

		protected override void ExecutePrivate( )
		{
			GXt_char1 = "";
			new GXflow.Programs.pwfgetsetting(context ).execute(  AV12WFPrefId, out  GXt_char1) ;
			// Rounding to 18 decimals keeps the fraction, so the cast to long truncates toward
			// zero. "3" gives 3, "2.7" gives 2, and "-2.7" gives -2.
			AV10result = (long)(Math.Round(NumberUtil.Val( GXt_char1, "."), 18, MidpointRounding.ToEven));
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this procedure created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			GXt_char1 = "";
		}

		private long AV10result ;
		private string GXt_char1 ;
		private short AV12WFPrefId ;
		private long aP1_result ;

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema!=String.Empty) return GXflowDBSchema + "."; else return String.Empty; }
		}
	}

}
