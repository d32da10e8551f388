/*
 * Returns true with a chance set by a decimal probability: it draws a random decimal and compares
 * it with the probability. There are three entry points. execute returns the flag through an out
 * parameter, executeUdp returns it directly, and executeSubmit queues a fresh instance on the
 * thread pool. Each one sets the result to false and calls initialize before executePrivate runs.
 * The static configuration getters read each setting once and cache it for every instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Programs;
namespace GXflow.Programs {
	public class pwfgettruewithprobability : GXProcedure
	{
		/// <summary>
		/// Reads the GXflowDataStore setting on first use and caches it in a static field; if the
		/// key is missing it falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// An unset schema becomes an empty string, so GXflowDBSchemaPrefix below yields no prefix.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// For example, schema "wf" gives "wf.", and an empty schema gives "", which leaves table
		/// names unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Stand-alone constructor: it builds its own context and loads the data stores, and IsMain
		/// = true makes cleanup close the connections.
		/// </summary>
		public pwfgettruewithprobability( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, and IsMain = false makes cleanup
		/// leave the caller's connections open.
		/// </summary>
		public pwfgettruewithprobability( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}


		public void release( )
		{
		}

		public void execute( decimal aP0_probability ,
                           out bool aP1_result )
		{
			this.AV8probability = aP0_probability;
			this.AV10result = false ;
			initialize();
			executePrivate();
			aP1_result=this.AV10result;
		}

		public bool executeUdp( decimal aP0_probability )
		{
			this.AV8probability = aP0_probability;
			this.AV10result = false ;
			initialize();
			executePrivate();
			aP1_result=this.AV10result;
			return AV10result ;
		}

		public void executeSubmit( decimal aP0_probability ,
                                 out bool aP1_result )
		{
			pwfgettruewithprobability objpwfgettruewithprobability;
			objpwfgettruewithprobability = new pwfgettruewithprobability();
			objpwfgettruewithprobability.AV8probability = aP0_probability;
			objpwfgettruewithprobability.AV10result = false ;
			objpwfgettruewithprobability.context.SetSubmitInitialConfig(context);
			objpwfgettruewithprobability.initialize();
			// The new instance is passed as the state object, so executePrivateCatch runs that
			// instance's executePrivate on a pool thread.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpwfgettruewithprobability);
			aP1_result=this.AV10result;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgettruewithprobability)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Failures on the pool thread are written to the event log and then rethrown, so
				// they are not swallowed.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV9random = (decimal)(NumberUtil.Random( ));
			// The comparison is strict: with probability 0.3, a draw of 0.25 gives true and a draw
			// of exactly 0.3 gives false.
			AV10result = (bool)(AV9random<AV8probability);
			// Cleanup runs at the end of every run and closes connections only for a stand-alone
			// instance.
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private decimal AV8probability ;
		private decimal AV9random ;
		private bool AV10result ;
		private bool aP1_result ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
