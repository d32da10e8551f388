/*
 * Computes the difference between two time strings through pwftimediff, also when the span crosses
 * midnight. With dayChanged 1 it adds the difference from start to "23:59:59" to the difference
 * from "00:00:00" to end; otherwise it takes end minus start directly. For start "23:00:00", end
 * "01:00:00" and dayChanged 1, the result is diff("23:59:59","23:00:00") plus
 * diff("01:00:00","00:00:00"). The step from 23:59:59 to 00:00:00 is not part of either call.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pwftimediff2 : GXProcedure
	{
		public pwftimediff2( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwftimediff2( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The result is returned through aP3_tdiff, in whatever unit pwftimediff returns.
		/// </summary>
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

		/// <summary>
		/// Same calculation, with the difference returned as the method's value.
		/// </summary>
		public long executeUdp( string aP0_endTimeC ,
								string aP1_startTimeC ,
								short aP2_dayChanged )
		{
			execute(aP0_endTimeC, aP1_startTimeC, aP2_dayChanged, out aP3_tdiff);
			return AV39tdiff ;
		}

		/// <summary>
		/// Runs the calculation on a new instance with its own context, handed to Submit through
		/// executePrivateCatch.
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
			Submit( executePrivateCatch,objpwftimediff2);
			aP3_tdiff=this.AV39tdiff;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwftimediff2)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Only the value 1 means the span crosses midnight; any other value is treated as the
			// same day.
			if ( AV36dayChanged == 1 )
			{
				GXt_int1 = AV39tdiff;
				// First part: from the start time up to the last second of the day.
				new pwftimediff(context ).execute(  "23:59:59",  AV24startTimeC, out  GXt_int1) ;
				AV39tdiff = GXt_int1;
				GXt_int1 = AV39tdiff;
				// Second part: from midnight to the end time; it is added to the first part below.
				new pwftimediff(context ).execute(  AV23endTimeC,  "00:00:00", out  GXt_int1) ;
				AV39tdiff = (long)(AV39tdiff+GXt_int1);
			}
			else
			{
				// Same-day case: a single difference from start to end.
				GXt_int1 = AV39tdiff;
				new pwftimediff(context ).execute(  AV23endTimeC,  AV24startTimeC, out  GXt_int1) ;
				AV39tdiff = GXt_int1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{ 
			get {
				if (_GXflowDataStore is null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{ 
			get {
				if (_GXflowDBSchema is null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI;
		private static string GXFlowDeclareRI
		{ 
			get {
				if ( _GXFlowDeclareRI is null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private static string GXflowDBSchemaPrefix
		{ 
			get {
				return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;
			}
		}

		/// <summary>
		/// 1 when end falls on the day after start, anything else otherwise.
		/// </summary>
		private short AV36dayChanged ;
		private long AV39tdiff ;
		private long GXt_int1 ;
		private string AV23endTimeC ;
		private string AV24startTimeC ;
		private long aP3_tdiff ;
	}

}
