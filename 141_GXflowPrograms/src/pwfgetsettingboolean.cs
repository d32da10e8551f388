/*
 * Reports whether the workflow setting chosen by a preference id is switched on. pwfgetsetting
 * returns the setting as text, which is read as a number using "." as the decimal separator, and
 * the result is true only when that number equals 1. execute fills the out flag; executeUdp
 * returns it instead; executeSubmit runs the work on a new instance through Submit. The result
 * starts as false before every run.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfgetsettingboolean : GXProcedure
	{
		public pwfgetsettingboolean()
		{
			// This constructor makes its own context with IsMain true, so cleanup also closes the
			// connections it opened.
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfgetsettingboolean( IGxContext context )
		{
			// When a caller's context is passed in, IsMain is false and cleanup leaves that
			// context's connections open.
			this.context = context;
			IsMain = false;
		}
		private static string _GXflowDataStore=null; 
		private string GXflowDataStore
		{ 
               get 
               { 
                    if ( _GXflowDataStore == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } 
                    return _GXflowDataStore; 
               } 
		}

		private static string _GXflowDBSchema=null; 
		private string GXflowDBSchema
		{ 
               get 
               { 
                    if ( _GXflowDBSchema == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } 
                    return _GXflowDBSchema; 
               } 
		}

		private static string _GXFlowDeclareRI=null; 
		private string GXFlowDeclareRI
		{ 
               get 
               { 
                    if ( _GXFlowDeclareRI == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } 
                    return _GXFlowDeclareRI; 
               } 
		}

		private string GXflowDBSchemaPrefix
		{ 
		   get 
		   { 
		       if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";  else return string.Empty; 
		   } 
		}
		public void execute( short aP0_WFPrefId ,
                        out bool aP1_result )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV10result = false ;
			initialize();
			executePrivate();
			aP1_result=this.AV10result;
		}

		public bool executeUdp( short aP0_WFPrefId )
		{
			// The aP1_result field only receives the out value; the return value is AV10result,
			// which execute has just set.
			execute(aP0_WFPrefId, out aP1_result);
			return AV10result ;
		}

		public void executeSubmit( short aP0_WFPrefId ,
                                 out bool aP1_result )
		{
			pwfgetsettingboolean objpwfgetsettingboolean;
			objpwfgetsettingboolean = new pwfgetsettingboolean();
			objpwfgetsettingboolean.AV12WFPrefId = aP0_WFPrefId;
			objpwfgetsettingboolean.AV10result = false ;
			objpwfgetsettingboolean.context.SetSubmitInitialConfig(context);
			objpwfgetsettingboolean.initialize();
			// Submit runs executePrivateCatch with the new instance as its state, so
			// executePrivate runs on that instance and not on this one.
			Submit( executePrivateCatch,objpwfgetsettingboolean);
			aP1_result=this.AV10result;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetsettingboolean)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The error is written to the event log and then rethrown to the caller of the
				// submitted work.
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate()
		{
			// The setting text is read with "." as the separator, so "1" and "1.00" both give
			// true, while "0" or "2" give false.
			AV10result = (NumberUtil.Val( new pwfgetsetting(context).executeUdp( AV12WFPrefId), ".")==Convert.ToDecimal(1));
			// The result is already stored at this point, because cleanup ends with ExitApp.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV12WFPrefId ;
		private bool AV10result ;
		private bool aP1_result ;
	}
}
