/*
 * Returns a preference value as a short. It runs pwfgetsetting in this procedure's context to get
 * the text stored for the given WFPrefId, then parses that text with '.' as the decimal separator.
 * Callers use execute, executeUdp or executeSubmit, each of which runs initialize before
 * executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfgetsettingnumeric : GXProcedure
	{
		public pwfgetsettingnumeric( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfgetsettingnumeric( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the id and zeroes the result before the run; the parsed value comes back through
		/// the out parameter.
		/// </summary>
		public void execute( short aP0_WFPrefId ,
		                     out short aP1_result )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV10result = 0 ;
			initialize();
			executePrivate();
			aP1_result=this.AV10result;
		}

		public short executeUdp( short aP0_WFPrefId )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV10result = 0 ;
			initialize();
			executePrivate();
			aP1_result=this.AV10result;
			return AV10result ;
		}

		/// <summary>
		/// The lookup runs in a new instance on a thread-pool thread. The out value is read at once
		/// from this instance's own field, not from the queued instance.
		/// </summary>
		public void executeSubmit( short aP0_WFPrefId ,
		                           out short aP1_result )
		{
			pwfgetsettingnumeric objpwfgetsettingnumeric;
			objpwfgetsettingnumeric = new pwfgetsettingnumeric();
			objpwfgetsettingnumeric.AV12WFPrefId = aP0_WFPrefId;
			objpwfgetsettingnumeric.AV10result = 0 ;
			objpwfgetsettingnumeric.context.SetSubmitInitialConfig(context);
			objpwfgetsettingnumeric.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfgetsettingnumeric);
			aP1_result=this.AV10result;
		}

		/// <summary>
		/// Logs any exception from the queued run and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfgetsettingnumeric)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "";
			// GXt_char1 is cleared just before, so it starts empty whenever pwfgetsetting is
			// called.
			new pwfgetsetting(context ).execute(  AV12WFPrefId, out  GXt_char1) ;
			// "15" gives 15 and "15.8" gives 15, since the cast truncates toward zero. Values
			// outside the short range make the cast throw OverflowException.
			AV10result = (short)(NumberUtil.Val( GXt_char1, "."));
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXt_char1 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV12WFPrefId ;
		private short AV10result ;
		private string GXt_char1 ;
		private short aP1_result ;

		/// <summary>
		/// Config-backed names are cached after the first read, falling back to "Default" or an
		/// empty string. This class runs no SQL of its own.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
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
		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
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
		private static string _GXFlowDeclareRI = null;
		private static string GXFlowDeclareRI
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

		private static string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
				{
					return GXflowDBSchema+".";
				}
				else
				{
					return string.Empty;
				}
			}
		}
	}

}
