/*
 * Reacts to a workflow event by reassigning a work item to a user. ExecutePrivate loads the event
 * by id through pwfgeteventbyid. Only when the event's Target is 1 does it read the work item id
 * from the event's Arg text and call pwfinternalchangeworkitemassignment with a type U assignment.
 * Any other target does nothing, and no result goes back to the caller.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	public class pwflistenerreassign : GXProcedure
	{
		public pwflistenerreassign()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwflistenerreassign( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Has no out parameter, so error codes from both called procedures stay inside this
		/// instance.
		/// </summary>
		public void execute( long aP0_WFEvnId )
		{
			this.AV13WFEvnId = aP0_WFEvnId;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_WFEvnId )
		{
			this.AV13WFEvnId = aP0_WFEvnId;
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			// GXt_int1 carries the error value into the call and back out of it.
			GXt_int1 = AV12WFError;
			new pwfgeteventbyid(context ).execute(  "",  AV13WFEvnId, out  AV10event, out  GXt_int1) ;
			AV12WFError = GXt_int1;
			if ( AV10event.gxTpr_Target == 1 )
			{
				// Arg is parsed as a number with a dot separator and rounded half to even, so 12.5
				// gives 12 and 13.5 gives 14.
				AV14WFItemId = (long)(Math.Round(NumberUtil.Val( AV10event.gxTpr_Arg, "."), 18, MidpointRounding.ToEven));
				// Builds the assignment with type U and the user held in AV8WFUsrCod.
				AV15assignment.gxTpr_Type = "U";
				AV15assignment.gxTpr_User = AV8WFUsrCod;
				new pwfinternalchangeworkitemassignment(context ).execute(  AV14WFItemId,  AV15assignment, out  AV12WFError) ;
			}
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
		/// Creates the event and assignment objects that ExecutePrivate fills; they must exist
		/// before ExecutePrivate runs.
		/// </summary>
		public override void initialize( )
		{
			this.AV10event = new SdtWFSDTEvents_WFSDTEvent(this.context) ;
			this.AV15assignment = new SdtWFSDTAssignment(this.context) ;
			AV8WFUsrCod = "";
		}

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
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		private short AV12WFError ;
		private short GXt_int1 ;
		private long AV13WFEvnId ;
		private long AV14WFItemId ;
		private string AV8WFUsrCod ;
		private SdtWFSDTEvents_WFSDTEvent AV10event ;
		private SdtWFSDTAssignment AV15assignment ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
