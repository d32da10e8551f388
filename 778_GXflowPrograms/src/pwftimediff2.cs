/*
 * Computes the gap between two time-of-day strings by delegating to pwftimediff. When dayChanged
 * is 1, the gap is treated as crossing midnight and split into two spans that are summed. Any
 * other dayChanged value takes the plain difference between end and start. The public execute
 * variants set the inputs, initialize, and run executePrivate, which also calls cleanup.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using System.Web.Services;
using System.Web.Script.Serialization;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GXflow.Programs {
	public class pwftimediff2 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns a context, so cleanup closes its connections.
		/// </summary>
		public pwftimediff2( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested call: reuses the caller's context and leaves its connections open.
		/// </summary>
		public pwftimediff2( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"."; else return string.Empty;
			}
		}

		public void release( )
		{
		}

		public void execute( string aP0_endTimeC ,
                             string aP1_startTimeC ,
                             short aP2_dayChanged ,
                             out long aP3_tdiff )
		{
			this.AV23endTimeC = aP0_endTimeC;
			this.AV24startTimeC = aP1_startTimeC;
			this.AV36dayChanged = aP2_dayChanged;
			this.AV39tdiff = 0 ;
			initialize();
			executePrivate();
			aP3_tdiff=this.AV39tdiff;
		}

		public long executeUdp( string aP0_endTimeC ,
		                        string aP1_startTimeC ,
		                        short aP2_dayChanged )
		{
			this.AV23endTimeC = aP0_endTimeC;
			this.AV24startTimeC = aP1_startTimeC;
			this.AV36dayChanged = aP2_dayChanged;
			this.AV39tdiff = 0 ;
			initialize();
			executePrivate();
			aP3_tdiff=this.AV39tdiff;
			return AV39tdiff ;
		}

		/// <summary>
		/// Runs a fresh instance on the thread pool. The out value is set before that run
		/// completes.
		/// </summary>
		public void executeSubmit( string aP0_endTimeC ,
		                           string aP1_startTimeC ,
		                           short aP2_dayChanged ,
		                           out long aP3_tdiff )
		{
			pwftimediff2 objpwftimediff2;
			objpwftimediff2 = new pwftimediff2();
			objpwftimediff2.AV23endTimeC = aP0_endTimeC;
			objpwftimediff2.AV24startTimeC = aP1_startTimeC;
			objpwftimediff2.AV36dayChanged = aP2_dayChanged;
			objpwftimediff2.AV39tdiff = 0 ;
			objpwftimediff2.context.SetSubmitInitialConfig(context);
			objpwftimediff2.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwftimediff2);
			aP3_tdiff=this.AV39tdiff;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwftimediff2)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The value is compared to exactly 1. Crossing more than one midnight is not modeled;
			// only the start-to-day-end and day-start-to-end spans are added.
			if ( AV36dayChanged == 1 )
			{
				GXt_int1 = AV39tdiff;
				// First span runs from the start time up to "23:59:59". For start "23:00:00" this
				// is pwftimediff("23:59:59", "23:00:00").
				new pwftimediff(context ).execute(  "23:59:59",  AV24startTimeC, out  GXt_int1) ;
				AV39tdiff = GXt_int1;
				GXt_int1 = AV39tdiff;
				// Second span runs from "00:00:00" to the end time and is added to the first. For
				// end "01:00:00", the total is diff("23:59:59", "23:00:00") + diff("01:00:00",
				// "00:00:00").
				new pwftimediff(context ).execute(  AV23endTimeC,  "00:00:00", out  GXt_int1) ;
				AV39tdiff = (long)(AV39tdiff+GXt_int1);
			}
			else
			{
				GXt_int1 = AV39tdiff;
				// Same day: the result is pwftimediff(end, start) directly.
				new pwftimediff(context ).execute(  AV23endTimeC,  AV24startTimeC, out  GXt_int1) ;
				AV39tdiff = GXt_int1;
			}
			// Cleanup runs inside executePrivate, so every public entry releases resources through
			// this path.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV36dayChanged ;
		private long AV39tdiff ;
		private long GXt_int1 ;
		private string AV23endTimeC ;
		private string AV24startTimeC ;
		private long aP3_tdiff ;
	}

}
