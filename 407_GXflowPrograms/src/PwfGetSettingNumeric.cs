/*
 * Reads a preference value as text through pwfgetsetting and turns it into a whole number. execute
 * stores the preference id, calls initialize and then executePrivate, and returns the number
 * through an out parameter. executeUdp returns the number directly, and executeSubmit runs a fresh
 * instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfgetsettingnumeric : GXProcedure
	{
		public pwfgetsettingnumeric( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfgetsettingnumeric( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_WFPrefId ,
							 out long aP1_result )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV10result = 0 ;
			initialize();
			executePrivate();
			aP1_result=this.AV10result;
		}

		/// <summary>
		/// The aP1_result field serves only as the out target; the returned AV10result holds the
		/// same value.
		/// </summary>
		public long executeUdp( short aP0_WFPrefId )
		{
			execute(aP0_WFPrefId, out aP1_result);
			return AV10result ;
		}

		/// <summary>
		/// aP1_result is set at once from this instance's AV10result and does not receive the
		/// result of the queued instance.
		/// </summary>
		public void executeSubmit( short aP0_WFPrefId ,
								   out long aP1_result )
		{
			pwfgetsettingnumeric objpwfgetsettingnumeric;
			objpwfgetsettingnumeric = new pwfgetsettingnumeric();
			objpwfgetsettingnumeric.AV12WFPrefId = aP0_WFPrefId;
			objpwfgetsettingnumeric.AV10result = 0 ;
			objpwfgetsettingnumeric.context.SetSubmitInitialConfig(context);
			objpwfgetsettingnumeric.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfgetsettingnumeric);
			aP1_result=this.AV10result;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetsettingnumeric)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "SaltoStable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "";
			// pwfgetsetting runs on this context, so it shares this procedure's connections.
			new pwfgetsetting(context ).execute(  AV12WFPrefId, out  GXt_char1) ;
			// Val parses the text with a dot as the decimal separator, and the cast to long drops
			// any fraction toward zero, so "12.7" gives 12 and "-3.9" gives -3.
			AV10result = (long)(NumberUtil.Val( GXt_char1, "."));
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

		/// <summary>
		/// Resets the text buffer and the error code before each run.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// The store name falls back to "Default" and the schema settings fall back to empty
		/// strings; each is read once and then kept in a static field.
		/// </summary>
		private static string _GXflowDataStore;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// A schema of "WF" gives "WF.", and an empty schema gives an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty  )
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return String.Empty ;
				}
			}
		}
		private short AV12WFPrefId ;
		private long AV10result ;
		private string GXt_char1 ;
		private long aP1_result ;
	}

}
