/*
 * Answers whether a given date is a workday for a calendar id by loading the calendar through
 * pwfloadcalendar and passing it with the date to pwfisworkday. It has no cursors of its own; the
 * result starts as false and is overwritten by pwfisworkday's output. Both callees share this
 * procedure's context.
 */
using System;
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
using GeXml = System.Xml;
using GXflow.Programs;
namespace GXflow.Programs
{
	public class pwfdtcalisworkday : GXProcedure
	{
		public pwfdtcalisworkday( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfdtcalisworkday( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize must run first so the calendar objects exist before ExecutePrivate uses them.
		/// </summary>
		public void execute( short aP0_WFCalId ,
							 DateTime aP1_date ,
							 out bool aP2_isWorkday )
		{
			this.AV9WFCalId = aP0_WFCalId;
			this.AV11date = aP1_date;
			this.AV15isWorkday = false ;
			initialize();
			ExecutePrivate();
			aP2_isWorkday=this.AV15isWorkday;
		}

		/// <summary>
		/// Returns the workday flag directly; the field aP2_isWorkday only serves as the out target
		/// for execute.
		/// </summary>
		public bool executeUdp( short aP0_WFCalId ,
								DateTime aP1_date )
		{
			execute(aP0_WFCalId, aP1_date, out aP2_isWorkday);
			return AV15isWorkday ;
		}

		public void executeSubmit( short aP0_WFCalId ,
								   DateTime aP1_date ,
								   out bool aP2_isWorkday )
		{
			this.AV9WFCalId = aP0_WFCalId;
			this.AV11date = aP1_date;
			this.AV15isWorkday = false ;
			SubmitImpl();
			aP2_isWorkday=this.AV15isWorkday;
		}

		protected override void ExecutePrivate( )
		{
			// The GXt_ temporary is the out target of the call and is copied back into
			// AV13calendar afterwards; the boolean below follows the same pattern.
			GXt_SdtWFSDTCalendar1 = AV13calendar;
			new GXflow.Programs.pwfloadcalendar(context ).execute(  AV9WFCalId, out  GXt_SdtWFSDTCalendar1) ;
			AV13calendar = GXt_SdtWFSDTCalendar1;
			GXt_boolean2 = AV15isWorkday;
			// The loaded calendar is passed along so the workday rule is evaluated against that
			// calendar's data.
			new GXflow.Programs.pwfisworkday(context ).execute(  AV11date,  AV13calendar, out  GXt_boolean2) ;
			AV15isWorkday = GXt_boolean2;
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
			// Both calendar objects are created with this context, so they share its connections
			// with the called procedures.
			AV13calendar = new SdtWFSDTCalendar(context);
			GXt_SdtWFSDTCalendar1 = new SdtWFSDTCalendar(context);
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
		private short AV9WFCalId ;
		private DateTime AV11date ;
		private bool AV15isWorkday ;
		private bool GXt_boolean2 ;
		private bool aP2_isWorkday ;
		private SdtWFSDTCalendar AV13calendar ;
		private SdtWFSDTCalendar GXt_SdtWFSDTCalendar1 ;
	}

}
