/*
 * Maps a one-letter workflow status code to a dotted state name such as "open.running" or
 * "closed.completed". Callers pass the code to execute, which clears the output, resets the
 * context error, runs the lookup and copies the result out. executeUdp wraps that as a return
 * value, and executeSubmit runs the lookup on a thread-pool thread with its own instance. No
 * database cursor is opened here, so cleanup only closes connections when the instance owns its
 * context.
 */
using System;
using System.Threading;
using System.Data.SqlTypes;
using GeneXus.DataAccess;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.XML;
using System.Web.Services;
namespace GXflow.Programs {
	public class pwfgetprocessinstancestate : GXProcedure
	{
		/// <summary>
		/// Read once from the GXflowDataStore setting and kept in a static field shared by every
		/// instance of this class; a missing setting yields "Default".
		/// </summary>
		private String GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; 
				}
				return _GXflowDataStore;
			}
		}

		private String GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; 
				}
				return _GXflowDBSchema;
			}
		}

		private String GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; 
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Turns the configured schema into a qualifier for table names: schema "wf" gives "wf.",
		/// while an empty setting gives no prefix.
		/// </summary>
		private String GXflowDBSchemaPrefix
		{
			get
			{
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

		/// <summary>
		/// Standalone entry: builds and owns a new context, so IsMain is true and cleanup closes
		/// its connections.
		/// </summary>
		public pwfgetprocessinstancestate( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
      }

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pwfgetprocessinstancestate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

      public void release( )
      {
      }

		public void execute( String aP0_WFStsCod ,
                           out String aP1_state )
		{
			this.AV8WFStsCod = aP0_WFStsCod;
			this.AV10state = "" ;
			initialize();
			executePrivate();
			aP1_state=this.AV10state;
		}

		public String executeUdp( String aP0_WFStsCod )
		{
			execute(aP0_WFStsCod, out aP1_state);
			return AV10state ;
		}

		public void executeSubmit( String aP0_WFStsCod ,
                                 out String aP1_state )
		{
			pwfgetprocessinstancestate objpwfgetprocessinstancestate;
			objpwfgetprocessinstancestate = new pwfgetprocessinstancestate();
			objpwfgetprocessinstancestate.AV8WFStsCod = aP0_WFStsCod;
			objpwfgetprocessinstancestate.AV10state = "" ;
			// The queued instance has its own context, seeded from this one's submit settings
			// before initialize runs.
			objpwfgetprocessinstancestate.context.SetSubmitInitialConfig(context);
			objpwfgetprocessinstancestate.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetprocessinstancestate);
			aP1_state=this.AV10state;
		}

		/// <summary>
		/// Thread-pool callback: writes any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfgetprocessinstancestate)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Exact string comparisons; for example "S" yields "open.notRunning.suspended", and
			// any code not listed here leaves the empty string that execute or executeSubmit set.
			if ( StringUtil.StrCmp(AV8WFStsCod, "B") == 0 )
			{
				AV10state = "closed.aborted";
			}
			else if ( StringUtil.StrCmp(AV8WFStsCod, "C") == 0 )
			{
				AV10state = "closed.completed";
			}
			else if ( StringUtil.StrCmp(AV8WFStsCod, "N") == 0 )
			{
				AV10state = "open.notRunning.notStarted";
			}
			else if ( StringUtil.StrCmp(AV8WFStsCod, "S") == 0 )
			{
				AV10state = "open.notRunning.suspended";
			}
			else if ( StringUtil.StrCmp(AV8WFStsCod, "T") == 0 )
			{
				AV10state = "closed.terminated";
			}
			else if ( StringUtil.StrCmp(AV8WFStsCod, "U") == 0 )
			{
				AV10state = "open.running";
			}
			// Reached on every path, including unknown codes.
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

		private String AV8WFStsCod ;
		private String AV10state ;
		private String aP1_state ;
		private static String _GXflowDataStore = null ;
		private static String _GXflowDBSchema = null ;
		private static String _GXFlowDeclareRI = null ;
	}
}
