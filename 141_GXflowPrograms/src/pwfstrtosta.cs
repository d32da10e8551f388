/*
 * Converts a textual state name into a one-letter status code that depends on the kind of workflow
 * object. AV11WFObject selects the table: "W", "P" or "I". AV10state is matched with
 * StringUtil.StrCmp against the state names for that kind. The result is "Z" when the kind or the
 * state is not one of those listed. execute returns the code through its out parameter; executeUdp
 * returns it directly; executeSubmit runs the same work on a new instance through Submit.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;
namespace GXflow.Programs
{
	public class pwfstrtosta : GXProcedure
	{
		/// <summary>
		/// This constructor builds its own context with IsMain true, so cleanup closes that
		/// context's connections.
		/// </summary>
		public pwfstrtosta()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfstrtosta( IGxContext context )
		{
			// Using the caller's context with IsMain false leaves its connections open when
			// cleanup runs.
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
		public void execute( string aP0_state ,
                        string aP1_WFObject ,
                        out string aP2_WFStsCod )
		{
			this.AV10state = aP0_state;
			this.AV11WFObject = aP1_WFObject;
			// The output is reset before each run; executePrivate then sets it to "Z" before
			// matching.
			this.AV8WFStsCod = "" ;
			initialize();
			executePrivate();
			aP2_WFStsCod=this.AV8WFStsCod;
		}

		public string executeUdp( string aP0_state ,
                                string aP1_WFObject )
		{
			execute(aP0_state,aP1_WFObject, out aP2_WFStsCod);
			return AV8WFStsCod ;
		}

		public void executeSubmit( string aP0_state ,
                                 string aP1_WFObject ,
                                 out string aP2_WFStsCod )
		{
			pwfstrtosta objpwfstrtosta;
			objpwfstrtosta = new pwfstrtosta();
			objpwfstrtosta.AV10state = aP0_state;
			objpwfstrtosta.AV11WFObject = aP1_WFObject;
			objpwfstrtosta.AV8WFStsCod = "" ;
			objpwfstrtosta.context.SetSubmitInitialConfig(context);
			objpwfstrtosta.initialize();
			// Submit hands executePrivateCatch the new instance, so the mapping runs on that
			// object's state.
			Submit( executePrivateCatch,objpwfstrtosta);
			aP2_WFStsCod=this.AV8WFStsCod;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfstrtosta)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so the failure still reaches the
				// submitted work's caller.
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate()
		{
			// "Z" is the fallback for any kind other than "W", "P" or "I", and for any state name
			// not listed under a recognized kind.
			AV8WFStsCod = "Z";
			// For kind "W" most codes are the initial of the last name segment, but not all:
			// "closed.abnormal.skipped" gives "K", "closed.abnormal.undone" gives "O" and
			// "open.active.in_process" gives "P".
			if ( StringUtil.StrCmp(AV11WFObject, "W") == 0 )
			{
				if ( StringUtil.StrCmp(AV10state, "open.active.assigned") == 0 )
				{
					AV8WFStsCod = "A";
				}
				else if ( StringUtil.StrCmp(AV10state, "closed.abnormal.aborted") == 0 )
				{
					AV8WFStsCod = "B";
				}
				else if ( StringUtil.StrCmp(AV10state, "closed.completed") == 0 )
				{
					AV8WFStsCod = "C";
				}
				else if ( StringUtil.StrCmp(AV10state, "closed.abnormal.delegated") == 0 )
				{
					AV8WFStsCod = "D";
				}
				else if ( StringUtil.StrCmp(AV10state, "closed.abnormal.expired") == 0 )
				{
					AV8WFStsCod = "E";
				}
				else if ( StringUtil.StrCmp(AV10state, "open.active.in_process") == 0 )
				{
					AV8WFStsCod = "P";
				}
				else if ( StringUtil.StrCmp(AV10state, "open.active.ready") == 0 )
				{
					AV8WFStsCod = "R";
				}
				else if ( StringUtil.StrCmp(AV10state, "open.suspended") == 0 )
				{
					AV8WFStsCod = "S";
				}
				else if ( StringUtil.StrCmp(AV10state, "closed.abnormal.terminated") == 0 )
				{
					AV8WFStsCod = "T";
				}
				else if ( StringUtil.StrCmp(AV10state, "closed.abnormal.skipped") == 0 )
				{
					AV8WFStsCod = "K";
				}
				else if ( StringUtil.StrCmp(AV10state, "closed.abnormal.undone") == 0 )
				{
					AV8WFStsCod = "O";
				}
			}
			else if ( StringUtil.StrCmp(AV11WFObject, "P") == 0 )
			{
				// For kind "P" only "enabled" and "disabled" are recognized, giving "Y" and "N".
				if ( StringUtil.StrCmp(AV10state, "enabled") == 0 )
				{
					AV8WFStsCod = "Y";
				}
				else if ( StringUtil.StrCmp(AV10state, "disabled") == 0 )
				{
					AV8WFStsCod = "N";
				}
			}
			else if ( StringUtil.StrCmp(AV11WFObject, "I") == 0 )
			{
				// For kind "I" the state names differ from those of "W": "closed.aborted" gives
				// "B", while "closed.abnormal.aborted" falls through to "Z".
				if ( StringUtil.StrCmp(AV10state, "closed.aborted") == 0 )
				{
					AV8WFStsCod = "B";
				}
				else if ( StringUtil.StrCmp(AV10state, "closed.completed") == 0 )
				{
					AV8WFStsCod = "C";
				}
				else if ( StringUtil.StrCmp(AV10state, "open.notRunning.notStarted") == 0 )
				{
					// "N" here means not started, whereas for kind "P" it means disabled, so a
					// code is only meaningful together with its object kind.
					AV8WFStsCod = "N";
				}
				else if ( StringUtil.StrCmp(AV10state, "open.notRunning.suspended") == 0 )
				{
					AV8WFStsCod = "S";
				}
				else if ( StringUtil.StrCmp(AV10state, "closed.terminated") == 0 )
				{
					AV8WFStsCod = "T";
				}
				else if ( StringUtil.StrCmp(AV10state, "open.running") == 0 )
				{
					// "open.running" maps to "U" because "R" is already used for the "W" state
					// "open.active.ready".
					AV8WFStsCod = "U";
				}
			}
			// cleanup runs after the code is set, because it ends with ExitApp.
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
			// The output starts empty here and is always overwritten by executePrivate.
			AV8WFStsCod = "";
			context.Gx_err = 0;
		}

		private string AV10state ;
		private string AV11WFObject ;
		private string AV8WFStsCod ;
		private string aP2_WFStsCod ;
	}

}
