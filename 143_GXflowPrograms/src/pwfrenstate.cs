/*
 * Turns a workflow state string into a localized label. The state text is cut after its last dot,
 * and the remaining word is compared with a fixed list of state names. A match is replaced by the
 * context's message text for the matching GXWF_ key. Four states, completed, terminated, suspended
 * and aborted, are translated only when the object code is "W" or "I". Any unmatched word, or one
 * of those four with another object code, is returned as the bare suffix. No database work is
 * done.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GXflow.Programs
{
	public class pwfrenstate : GXProcedure
	{
		/// <summary>
		/// Configuration values cached per process in static fields; null means not read yet.
		/// </summary>
		static string _GXflowDataStore = null;
		static string _GXflowDBSchema = null;
		static string _GXFlowDeclareRI = null;
		private short AV10pos ;
		private short AV12len ;
		private String AV8state ;
		private String AV17object ;
		private String AV15lang ;
		private String AV14renState ;
		private String aP3_renState;

		/// <summary>
		/// Reads the data store name once from configuration and uses "Default" when the key is
		/// missing.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if(_GXflowDataStore == null){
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
				if(_GXflowDBSchema == null){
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
				if(_GXFlowDeclareRI == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Gives the schema name plus a dot, or an empty string when none is set.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
			   if(GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Standalone entry point that owns its context, so cleanup closes its connections.
		/// </summary>
		public pwfrenstate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}
		/// <summary>
		/// Shares the caller's context; IsMain false keeps that context's connections open after
		/// cleanup.
		/// </summary>
		public pwfrenstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		/// <summary>
		/// renState is reset before the run and then copied from the field, so it holds either the
		/// label or the bare suffix.
		/// </summary>
		public void execute( String aP0_state ,
							 String aP1_object ,
							 String aP2_lang ,
							 out String aP3_renState )
		{
			this.AV8state = aP0_state;
			this.AV17object = aP1_object;
			this.AV15lang = aP2_lang;
			this.AV14renState = "" ;
			initialize();
			executePrivate();
			aP3_renState=this.AV14renState;
		}
		/// <summary>
		/// Returns the label directly instead of through an out parameter.
		/// </summary>
		public String executeUdp( String aP0_state ,
								  String aP1_object ,
								  String aP2_lang )
		{
			this.AV8state = aP0_state;
			this.AV17object = aP1_object;
			this.AV15lang = aP2_lang;
			this.AV14renState = "" ;
			initialize();
			executePrivate();
			aP3_renState=this.AV14renState;
			return AV14renState ;
		}
		/// <summary>
		/// Queues the translation on a thread pool worker using a fresh instance and returns
		/// without waiting for it.
		/// </summary>
		public void executeSubmit( String aP0_state ,
		  String aP1_object ,
		  String aP2_lang ,
		 out String aP3_renState )
		{
			pwfrenstate objpwfrenstate;
			objpwfrenstate = new pwfrenstate();
			objpwfrenstate.AV8state = aP0_state;
			objpwfrenstate.AV17object = aP1_object;
			objpwfrenstate.AV15lang = aP2_lang;
			objpwfrenstate.AV14renState = "" ;
			objpwfrenstate.context.SetSubmitInitialConfig(context);
			objpwfrenstate.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfrenstate);
			aP3_renState=this.AV14renState;
		}

		/// <summary>
		/// Logs any exception from the worker to the event log before rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfrenstate)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Start position is just after the last dot. For "wf.item.ready" the last dot is at
			// position 8, so pos is 9; with no dot the search gives 0 and pos is 1, which keeps
			// the whole string. Both values are cast to short, so lengths past 32767 would wrap.
			AV10pos = (short)(StringUtil.StringSearchRev( AV8state, ".", -1)+1);
			AV12len = (short)(StringUtil.Len( AV8state));
			// Passing the full length as the count takes everything from pos to the end, for
			// example "ready" in the case above.
			AV14renState = StringUtil.Substring( AV8state, AV10pos, AV12len);
			// The first matching branch wins; if no branch matches, the suffix is returned
			// unchanged.
			if ( StringUtil.StrCmp(AV14renState, "ready") == 0 )
			{
				AV14renState = context.GetMessage( "GXWF_READY", "");
			}
			else if ( StringUtil.StrCmp(AV14renState, "assigned") == 0 )
			{
				AV14renState = context.GetMessage( "GXWF_ASSIGNED", "");
			}
			else if ( StringUtil.StrCmp(AV14renState, "in_process") == 0 )
			{
				AV14renState = context.GetMessage( "GXWF_IN_PROCESS", "");
			}
			else if ( ( StringUtil.StrCmp(AV14renState, "completed") == 0 ) && ( StringUtil.StrCmp(AV17object, "W") == 0 ) )
			{
				// completed maps to the same key for "W" and for "I"; with any other object code
				// no later branch matches, so the word "completed" itself is returned.
				AV14renState = context.GetMessage( "GXWF_COMPLETED", "");
			}
			else if ( ( StringUtil.StrCmp(AV14renState, "completed") == 0 ) && ( StringUtil.StrCmp(AV17object, "I") == 0 ) )
			{
				AV14renState = context.GetMessage( "GXWF_COMPLETED", "");
			}
			else if ( StringUtil.StrCmp(AV14renState, "delegated") == 0 )
			{
				AV14renState = context.GetMessage( "GXWF_DELEGATED", "");
			}
			else if ( ( StringUtil.StrCmp(AV14renState, "terminated") == 0 ) && ( StringUtil.StrCmp(AV17object, "W") == 0 ) )
			{
				// Like completed, terminated, suspended and aborted need object "W" or "I" to be
				// translated.
				AV14renState = context.GetMessage( "GXWF_TERMINATED", "");
			}
			else if ( ( StringUtil.StrCmp(AV14renState, "terminated") == 0 ) && ( StringUtil.StrCmp(AV17object, "I") == 0 ) )
			{
				AV14renState = context.GetMessage( "GXWF_TERMINATED", "");
			}
			else if ( StringUtil.StrCmp(AV14renState, "expired") == 0 )
			{
				AV14renState = context.GetMessage( "GXWF_EXPIRED", "");
			}
			else if ( ( StringUtil.StrCmp(AV14renState, "suspended") == 0 ) && ( StringUtil.StrCmp(AV17object, "W") == 0 ) )
			{
				AV14renState = context.GetMessage( "GXWF_SUSPENDED", "");
			}
			else if ( ( StringUtil.StrCmp(AV14renState, "suspended") == 0 ) && ( StringUtil.StrCmp(AV17object, "I") == 0 ) )
			{
				AV14renState = context.GetMessage( "GXWF_SUSPENDED", "");
			}
			else if ( StringUtil.StrCmp(AV14renState, "left_aside") == 0 )
			{
				AV14renState = context.GetMessage( "GXWF_LEFT_ASIDE", "");
			}
			else if ( ( StringUtil.StrCmp(AV14renState, "aborted") == 0 ) && ( StringUtil.StrCmp(AV17object, "W") == 0 ) )
			{
				AV14renState = context.GetMessage( "GXWF_ABORTED", "");
			}
			else if ( ( StringUtil.StrCmp(AV14renState, "aborted") == 0 ) && ( StringUtil.StrCmp(AV17object, "I") == 0 ) )
			{
				AV14renState = context.GetMessage( "GXWF_ABORTED", "");
			}
			else if ( StringUtil.StrCmp(AV14renState, "notStarted") == 0 )
			{
				AV14renState = context.GetMessage( "GXWF_NOT_STARTED", "");
			}
			else if ( StringUtil.StrCmp(AV14renState, "running") == 0 )
			{
				AV14renState = context.GetMessage( "GXWF_RUNNING", "");
			}
			else if ( StringUtil.StrCmp(AV14renState, "error") == 0 )
			{
				AV14renState = context.GetMessage( "GXWF_ERROR", "");
			}
			else if ( StringUtil.StrCmp(AV14renState, "enabled") == 0 )
			{
				AV14renState = context.GetMessage( "GXWF_ENABLED", "");
			}
			else if ( StringUtil.StrCmp(AV14renState, "disabled") == 0 )
			{
				AV14renState = context.GetMessage( "GXWF_DISABLED", "");
			}
			else if ( StringUtil.StrCmp(AV14renState, "skipped") == 0 )
			{
				AV14renState = context.GetMessage( "GXWF_SKIPPED", "");
			}
			else if ( StringUtil.StrCmp(AV14renState, "undone") == 0 )
			{
				AV14renState = context.GetMessage( "GXWF_UNDONE", "");
			}
			// Runs after every branch, including when nothing matched.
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

		/// <summary>
		/// There are no buffers or cursors to set up, so this only resets the context error code.
		/// </summary>
		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
