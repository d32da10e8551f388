/*
 * Builds the URL that opens a workflow application for a given process definition, process
 * instance and work item. executePrivate trims the application name and reads boolean setting
 * 1500. When that setting is on and the application record has type D or A, the URL targets an
 * invoker page with comma-separated parameters. Otherwise subroutine S111 resolves the full name,
 * turns it into a page name and puts an entry point before the parameters. Both paths finish
 * through S141, which reads setting 1410 to decide whether the parameter string is encrypted with
 * a session-derived key, encrypted with a site key, or left plain. The subroutines share the
 * fields AV8app, AV23parms and AV11encryptedParms, so each relies on what the previous step left
 * there.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
namespace GXflow.Programs
{
	public class pwfgetappurl : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and sets IsMain so cleanup closes
		/// connections; it fetches no data store.
		/// </summary>
		public pwfgetappurl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, and IsMain false leaves that
		/// context's connections open.
		/// </summary>
		public pwfgetappurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Inputs are copied to fields before initialize runs; initialize leaves them alone but
		/// resets every working string, so a reused instance starts from blank values.
		/// </summary>
		public void execute( string aP0_parmApp ,
							int aP1_processDefinitionId ,
							long aP2_processInstanceId ,
							long aP3_workitemId ,
							out string aP4_url )
		{
			this.AV22parmApp = aP0_parmApp;
			this.AV26processDefinitionId = aP1_processDefinitionId;
			this.AV27processInstanceId = aP2_processInstanceId;
			this.AV30workitemId = aP3_workitemId;
			this.AV29url = "" ;
			initialize();
			executePrivate();
			aP4_url=this.AV29url;
		}

		public string executeUdp( string aP0_parmApp ,
								  int aP1_processDefinitionId ,
								  long aP2_processInstanceId ,
								  long aP3_workitemId )
		{
			this.AV22parmApp = aP0_parmApp;
			this.AV26processDefinitionId = aP1_processDefinitionId;
			this.AV27processInstanceId = aP2_processInstanceId;
			this.AV30workitemId = aP3_workitemId;
			this.AV29url = "" ;
			initialize();
			executePrivate();
			aP4_url=this.AV29url;
			return AV29url ;
		}

		/// <summary>
		/// Runs the lookup on a thread pool thread with a fresh instance; the out url is taken from
		/// this calling instance, not from the background run.
		/// </summary>
		public void executeSubmit( string aP0_parmApp ,
									int aP1_processDefinitionId ,
									long aP2_processInstanceId ,
									long aP3_workitemId ,
									out string aP4_url )
		{
			pwfgetappurl objpwfgetappurl;
			objpwfgetappurl = new pwfgetappurl();
			objpwfgetappurl.AV22parmApp = aP0_parmApp;
			objpwfgetappurl.AV26processDefinitionId = aP1_processDefinitionId;
			objpwfgetappurl.AV27processInstanceId = aP2_processInstanceId;
			objpwfgetappurl.AV30workitemId = aP3_workitemId;
			objpwfgetappurl.AV29url = "" ;
			objpwfgetappurl.context.SetSubmitInitialConfig(context);
			objpwfgetappurl.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)(objpwfgetappurl));
			aP4_url=this.AV29url;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetappurl)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw(e);
			}
		}

		void executePrivate( )
		{
			// The trimmed name is used to look up the application record and, on the invoker path,
			// as the first comma-separated parameter.
			AV8app = StringUtil.Trim( AV22parmApp);
			GXt_boolean1 = AV10enableDynamicForms;
			// The GXt_ temporaries receive the out values of nested procedures before those values
			// are copied into the real variables.
			new pwfgetsettingboolean(context ).execute( 1500, out  GXt_boolean1) ;
			AV10enableDynamicForms = GXt_boolean1;
			if ( AV10enableDynamicForms )
			{
				GXt_int2 = AV13error;
				// Looks up the application record by name; its Type chooses the path, with D or A
				// building the invoker URL and any other type falling through to S111.
				new pwfgetapplication(context ).execute( "", AV8app, out  AV9application, out  GXt_int2) ;
				AV13error = GXt_int2;
				if ( ( StringUtil.StrCmp(AV9application.gxTpr_Type, "D") == 0 ) || ( StringUtil.StrCmp(AV9application.gxTpr_Type, "A") == 0 ) )
				{
					// Example: app MyApp, definition 12, instance 345 and work item 6789 give
					// "MyApp,12,345,6789"; Str pads each number to the given width and Trim
					// removes the padding.
					AV23parms = StringUtil.Trim( AV8app) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV26processDefinitionId), 6, 0)) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV27processInstanceId), 10, 0)) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV30workitemId), 10, 0));
					GXt_char3 = AV25prefValue;
					new pwfgetsetting(context ).execute( 1502, out  GXt_char3) ;
					AV25prefValue = GXt_char3;
					// A setting 1502 value of exactly GXFLOW selects dynformexecutedynform.aspx;
					// any other value makes setting 1501 supply the invoker page name.
					if ( StringUtil.StrCmp(AV25prefValue, "GXFLOW") == 0 )
					{
						AV18invoker = "dynformexecutedynform.aspx";
					}
					else
					{
						GXt_char3 = AV18invoker;
						new pwfgetsetting(context ).execute( 1501, out  GXt_char3) ;
						AV18invoker = GXt_char3;
					}
					// The invoker replaces the application name as the page of the URL; S141 also
					// places it before the parameters when it encrypts them.
					AV8app = StringUtil.Trim( AV18invoker);
					/* Execute user subroutine: 'ENCRYPTION PARMS' */
					S141 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// Produces invoker?parameters, where the part after ? is either the plain list
					// or the encrypted form chosen in S141.
					AV29url = AV8app + "?" + AV11encryptedParms;
					cleanup();
					if (true) return;
				}
			}
			/* Execute user subroutine: 'EXECUTION VARS' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		/// <summary>
		/// Turns the application name into a page URL: it gets the full name from pwfgetappfullname
		/// and, on CSHARP, removes the namespace and appends .aspx. It then builds the entry-point
		/// parameter list and passes it through S141.
		/// </summary>
		protected void S111( )
		{
			/* 'EXECUTION VARS' Routine */
			GXt_char3 = AV8app;
			new pwfgetappfullname(context ).execute( AV8app, AV30workitemId, out  GXt_char3) ;
			AV8app = GXt_char3;
			/* Execute user subroutine: 'GET PLATFORM' */
			S121 ();
			if ( returnInSub )
			{
				return;
			}
			if ( StringUtil.StrCmp(AV24platform, "CSHARP") == 0 )
			{
				/* Execute user subroutine: 'REMOVE NAMESPACE' */
				S131 ();
				if ( returnInSub )
				{
					return;
				}
				AV8app = AV8app + ".aspx";
			}
			// Definition and instance ids are included only when both are non-zero. Example:
			// definition 12, instance 345 and work item 6789 give
			// gxEntryPoint=gxep_wfexecute,12,345,6789, while definition 0 gives
			// gxEntryPoint=gxep_wfexecute,6789.
			if ( AV26processDefinitionId != 0 && ! ( 0 == AV27processInstanceId ) )
			{
				AV23parms = "gxEntryPoint=gxep_wfexecute,"+StringUtil.Trim( StringUtil.Str( (decimal)(AV26processDefinitionId), 6, 0))+","+StringUtil.Trim( StringUtil.Str( (decimal)(AV27processInstanceId), 10, 0))+","+StringUtil.Trim( StringUtil.Str( (decimal)(AV30workitemId), 10, 0));
			}
			else
			{
				AV23parms = "gxEntryPoint=gxep_wfexecute,"+StringUtil.Trim( StringUtil.Str( (decimal)(AV30workitemId), 10, 0));
			}
			/* Execute user subroutine: 'ENCRYPTION PARMS' */
			S141 ();
			if ( returnInSub )
			{
				return;
			}
			AV29url = AV8app + "?" + AV11encryptedParms;
		}

		/// <summary>
		/// Turns AV23parms into AV11encryptedParms using setting 1410 read as a number: on CSHARP,
		/// 1 and 2 encrypt and any other value copies the parameters unchanged.
		/// </summary>
		protected void S141( )
		{
			/* 'ENCRYPTION PARMS' Routine */
			GXt_char3 = AV25prefValue;
			new pwfgetsetting(context ).execute( 1410, out  GXt_char3) ;
			AV25prefValue = GXt_char3;
			AV12encryptURLParams = (short)(NumberUtil.Val( AV25prefValue, "."));
			/* Execute user subroutine: 'GET PLATFORM' */
			S121 ();
			if ( returnInSub )
			{
				return;
			}
			if ( StringUtil.StrCmp(AV24platform, "CSHARP") == 0 )
			{
				if ( AV12encryptURLParams == 1 )
				{
					// Mode 1 derives the key from the GX_SESSION_ID cookie, decrypted with the
					// server key, so the encrypted parameters depend on the current session.
					AV17GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					AV16GXEncryptionTmp = AV8app + AV23parms;
					// The encrypted text covers the page name plus the parameters, with
					// Crypto.CheckSum(…, 6) of that text appended, but only the encrypted text
					// follows the ? in the URL.
					AV11encryptedParms = Crypto.Encrypt64( AV16GXEncryptionTmp + Crypto.CheckSum( AV16GXEncryptionTmp, 6), AV17GXKey);
				}
				else if ( AV12encryptURLParams == 2 )
				{
					// Mode 2 uses the site key instead, so the result does not depend on the
					// session cookie.
					AV17GXKey = Crypto.GetSiteKey( );
					AV16GXEncryptionTmp = AV8app + AV23parms;
					AV11encryptedParms = Crypto.Encrypt64( AV16GXEncryptionTmp + Crypto.CheckSum( AV16GXEncryptionTmp, 6), AV17GXKey);
				}
				else
				{
					AV11encryptedParms = AV23parms;
				}
			}
			else if ( StringUtil.StrCmp(AV24platform, "JAVA") == 0 )
			{
				if ( ! ( ( AV12encryptURLParams == 1 ) || ( AV12encryptURLParams == 2 ) ) )
				{
					AV11encryptedParms = AV23parms;
				}
			}
			else
			{
				AV11encryptedParms = AV23parms;
			}
		}

		/// <summary>
		/// Always sets CSHARP, so the CSHARP branches in S111 and S141 are the ones taken.
		/// </summary>
		protected void S121( )
		{
			/* 'GET PLATFORM' Routine */
			AV24platform = "CSHARP";
		}

		/// <summary>
		/// Removes the project namespace and its trailing dot from the application name. Example:
		/// namespace MyProj and name MyProj.WFForm give WFForm, which S111 then turns into
		/// WFForm.aspx.
		/// </summary>
		protected void S131( )
		{
			/* 'REMOVE NAMESPACE' Routine */
			GXt_char3 = AV31namespace;
			new pwfgetprojectnamespace(context ).execute( AV30workitemId, out  GXt_char3) ;
			AV31namespace = GXt_char3;
			AV31namespace = StringUtil.Trim( AV31namespace) + ".";
			AV8app = StringUtil.StringReplace( AV8app, AV31namespace, "");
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

		/// <summary>
		/// Resets every working string and creates an empty application record so each run starts
		/// from blank values; it must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV8app = "";
			AV9application = new SdtWFSDTApplication(context);
			AV23parms = "";
			AV25prefValue = "";
			AV18invoker = "";
			AV11encryptedParms = "";
			AV24platform = "";
			AV17GXKey = "";
			AV16GXEncryptionTmp = "";
			AV31namespace = "";
			GXt_char3 = "";
			context.Gx_err = 0;
		}

		private short AV13error ;
		private short GXt_int2 ;
		private short AV12encryptURLParams ;
		private int AV26processDefinitionId ;
		private long AV27processInstanceId ;
		private long AV30workitemId ;
		private string AV22parmApp ;
		private string AV8app ;
		private string AV25prefValue ;
		private string AV24platform ;
		private string AV17GXKey ;
		private string AV16GXEncryptionTmp ;
		private string AV31namespace ;
		private string GXt_char3 ;
		private bool AV10enableDynamicForms ;
		private bool GXt_boolean1 ;
		private bool returnInSub ;
		private string AV29url ;
		private string AV23parms ;
		private string AV18invoker ;
		private string AV11encryptedParms ;
		private string aP4_url ;
		private SdtWFSDTApplication AV9application ;
		/// <summary>
		/// Settings are cached in static fields on first read; a missing key falls back to Default
		/// for the store and to empty strings for the others.
		/// </summary>
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null) {if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
				return _GXflowDataStore;
			}
		}


		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null) {if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null) {if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (!String.IsNullOrEmpty(GXflowDBSchema)) return GXflowDBSchema +  "."; else return String.Empty;
			}
		}
	}

}
