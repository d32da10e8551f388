/*
 * Reads two numeric settings, 1130 and 1140, through pwfgetsettingnumeric and returns them as the
 * fetch size and the maximum fetch. The notification-template listing uses the first as its
 * default page size when no limit is given, and the second as the ceiling on the number of
 * matching rows.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwfgetfetchsettings : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Stand-alone entry with its own context; IsMain makes cleanup close the connections it
		/// opened.
		/// </summary>
		public pwfgetfetchsettings( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry that shares the caller's context and leaves the caller's connections open
		/// at cleanup.
		/// </summary>
		public pwfgetfetchsettings( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Zeroes both outputs, reads the two settings and copies them out.
		/// </summary>
		public void execute( out long aP0_fetch ,
							 out long aP1_maxFetch )
		{
			this.AV16fetch = 0 ;
			this.AV17maxFetch = 0 ;
			initialize();
			executePrivate();
			aP0_fetch=this.AV16fetch;
			aP1_maxFetch=this.AV17maxFetch;
		}

		/// <summary>
		/// Returns the maximum fetch directly and gives the fetch size through the out parameter.
		/// </summary>
		public long executeUdp( out long aP0_fetch )
		{
			execute(out aP0_fetch, out aP1_maxFetch);
			return AV17maxFetch ;
		}

		/// <summary>
		/// Runs the read on a new instance queued on a thread-pool thread and returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( out long aP0_fetch ,
								   out long aP1_maxFetch )
		{
			pwfgetfetchsettings objpwfgetfetchsettings;
			objpwfgetfetchsettings = new pwfgetfetchsettings();
			objpwfgetfetchsettings.AV16fetch = 0 ;
			objpwfgetfetchsettings.AV17maxFetch = 0 ;
			objpwfgetfetchsettings.context.SetSubmitInitialConfig(context);
			objpwfgetfetchsettings.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfgetfetchsettings);
			aP0_fetch=this.AV16fetch;
			aP1_maxFetch=this.AV17maxFetch;
		}

		/// <summary>
		/// Thread-pool callback that writes any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetfetchsettings)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The temporary is first set to the current value, but the out call replaces it with
			// the stored setting.
			GXt_int1 = AV16fetch;
			new pwfgetsettingnumeric(context ).execute(  1130, out  GXt_int1) ;
			AV16fetch = GXt_int1;
			GXt_int1 = AV17maxFetch;
			new pwfgetsettingnumeric(context ).execute(  1140, out  GXt_int1) ;
			AV17maxFetch = GXt_int1;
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
		/// There are no cursors or buffers to set up, so this only clears the context error.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// Configuration lookups cached in static fields and read once, with "Default" as the data
		/// store fallback and an empty string for the others.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private long AV16fetch ;
		private long AV17maxFetch ;
		private long GXt_int1 ;
		private long aP0_fetch ;
		private long aP1_maxFetch ;
	}

}
