/*
 * Adds a code and value pair to a process instance from one "code@value" string, then passes the
 * resulting error code to pwfcommit. The string is split on "@", and only a split into exactly two
 * parts fills the code and value. The error code starts at 0 and is set by pwfintaddrstprc. The
 * rebuild flag is forwarded unchanged.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeXml = System.Xml;
using GXflow.Programs;
namespace GXflow.Programs
{
	public class pwfdtpiaddrst : GXProcedure
	{
		public pwfdtpiaddrst( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfdtpiaddrst( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize must run before ExecutePrivate so the split collection and the code and value
		/// strings are reset to empty.
		/// </summary>
		public void execute( long aP0_WFInsPrcId ,
							 string aP1_rstState ,
							 short aP2_rebuild ,
							 out short aP3_WFError )
		{
			this.AV13WFInsPrcId = aP0_WFInsPrcId;
			this.AV10rstState = aP1_rstState;
			this.AV9rebuild = aP2_rebuild;
			this.AV12WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP3_WFError=this.AV12WFError;
		}

		/// <summary>
		/// Returns the error code; the field aP3_WFError only serves as the out target for execute.
		/// </summary>
		public short executeUdp( long aP0_WFInsPrcId ,
								 string aP1_rstState ,
								 short aP2_rebuild )
		{
			execute(aP0_WFInsPrcId, aP1_rstState, aP2_rebuild, out aP3_WFError);
			return AV12WFError ;
		}

		public void executeSubmit( long aP0_WFInsPrcId ,
								   string aP1_rstState ,
								   short aP2_rebuild ,
								   out short aP3_WFError )
		{
			this.AV13WFInsPrcId = aP0_WFInsPrcId;
			this.AV10rstState = aP1_rstState;
			this.AV9rebuild = aP2_rebuild;
			this.AV12WFError = 0 ;
			SubmitImpl();
			aP3_WFError=this.AV12WFError;
		}

		protected override void ExecutePrivate( )
		{
			// Example: "Priority@High" splits into two parts, giving code "Priority" and value
			// "High"; the collection is read with indexes 1 and 2.
			AV18split = GeneXus.Utils.GxRegex.Split( AV10rstState, "@");
			// Input such as "abc" or "a@b@c" fails this check, leaving code and value as the ""
			// set by initialize, and the add call below still runs with those empty strings.
			if ( AV18split.Count == 2 )
			{
				AV14WFRstCod = AV18split.GetString(1);
				AV15WFRstValue = AV18split.GetString(2);
			}
			new GXflow.Programs.pwfintaddrstprc(context ).execute(  AV13WFInsPrcId,  AV14WFRstCod,  AV15WFRstValue,  AV9rebuild, out  AV12WFError) ;
			// Receives the error code from the add call, so the outcome of pwfintaddrstprc is
			// passed on to it.
			new GXflow.Programs.pwfcommit(context ).execute(  AV12WFError ) ;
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
			// Fresh collection and empty strings on each run, so values from an earlier call never
			// carry over.
			AV18split = new GxSimpleCollection<string>();
			AV14WFRstCod = "";
			AV15WFRstValue = "";
		}

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}



		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private short AV9rebuild ;
		private short AV12WFError ;
		private long AV13WFInsPrcId ;
		private string AV10rstState ;
		private string AV14WFRstCod ;
		private string AV15WFRstValue ;
		private short aP3_WFError ;
		private GxSimpleCollection<string> AV18split ;
	}

}
