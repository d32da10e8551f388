/*
 * Reads a preference through pwfgetsetting and reports it as a boolean: true only when the stored
 * text parses, with "." as the decimal separator, to exactly 1. It offers a synchronous call with
 * an out parameter, a value-returning call and a thread-pool submit, and each one resets the
 * result to false before running.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Data.Wrappers;
using GeneXus.Procedure;
using GeneXus.SubmitThread;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.XML.GxWebStream;
using GeneXus;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwfgetsettingboolean : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns its context, so cleanup closes connections.
		/// </summary>
		public pwfgetsettingboolean( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and its connections stay open after cleanup.
		/// </summary>
		public pwfgetsettingboolean( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The result starts at false and is copied to the out parameter only after executePrivate
		/// finishes.
		/// </summary>
		public void execute( short aP0_WFPrefId ,
                            out bool aP1_result )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV10result = false ;
			initialize();
			executePrivate();
			aP1_result=this.AV10result;
		}

		/// <summary>
		/// Same flow as execute, but the result is returned directly, so it can be used inside
		/// expressions.
		/// </summary>
		public bool executeUdp( short aP0_WFPrefId )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV10result = false ;
			initialize();
			executePrivate();
			aP1_result=this.AV10result;
			return AV10result ;
		}

		/// <summary>
		/// Queues the work on a separate instance with its own context.
		/// </summary>
		public void executeSubmit( short aP0_WFPrefId ,
                                  out bool aP1_result )
		{
			pwfgetsettingboolean objpwfgetsettingboolean;
			objpwfgetsettingboolean = new pwfgetsettingboolean();
			objpwfgetsettingboolean.AV12WFPrefId = aP0_WFPrefId;
			objpwfgetsettingboolean.AV10result = false ;
			objpwfgetsettingboolean.context.SetSubmitInitialConfig(context);
			objpwfgetsettingboolean.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfgetsettingboolean);
			aP1_result=this.AV10result;
		}

		/// <summary>
		/// Logs any exception from the background run and rethrows it.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfgetsettingboolean)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The comparison is numeric, not textual. For example, "1" gives true, while "2" gives
			// false.
			AV10result = (NumberUtil.Val( new pwfgetsetting(context ).executeUdp(  AV12WFPrefId), ".")==Convert.ToDecimal( 1) );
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

		/// <summary>
		/// AV12WFPrefId holds the preference identifier passed to pwfgetsetting, and AV10result
		/// holds the converted value.
		/// </summary>
		short AV12WFPrefId ;
		bool AV10result ;
		bool aP1_result ;
		/// <summary>
		/// Loaded from configuration on first access into a static cache shared by instances, with
		/// "Default" used when the key is missing.
		/// </summary>
		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDataStore;
		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private static string _GXflowDBSchema;
		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		private static string _GXFlowDeclareRI;
		/// <summary>
		/// Appends a dot to a non-empty schema and returns an empty string when no schema is
		/// configured.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

	}
}
