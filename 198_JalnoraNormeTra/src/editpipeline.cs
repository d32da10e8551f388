/*
 * Creates or updates a continuous-integration project from a pipeline description posted over HTTP
 * and returns the outcome as a REST result. webExecute reads the pipeline and result from request
 * parameters. For POST requests only, executePrivate loads provider defaults, checks permission
 * through checkcontinuousintegrationpermission, and then either builds a new project with a full
 * property set or patches an existing project's fields and properties. It hands the project to
 * editprojectroutine. S111 turns a schedule description into its id in the shared AV31schedule
 * field, which both branches read afterwards, and convertresultrest turns the outcome into
 * AV40Result.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Web;
using System.Web.UI;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Web Procedure editpipeline
	/// </summary>
	public class editpipeline : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// These overrides turn on GAM integrated security for this web procedure at the high level
		/// and name the prefix used for its execute permission.
		/// </summary>
		protected override bool IntegratedSecurityEnabled => true;

		protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel => GeneXus.Http.GAMSecurityLevel.SecurityHigh;

		protected override string ExecutePermissionPrefix => "getciprojects_Services_Execute";

		public override void webExecute()
		{
			context.SetDefaultTheme("IDE_WEB", false);
			initialize();
			// Issues a GX_SESSION_ID cookie when none exists, holding the encryption key encrypted
			// with the server key; the next line decrypts it back into GXKey.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first parameter is read as the pipeline; unless it equals "viewer", the next
				// one is read into the result.
				gxfirstwebparm = GetFirstPar( "PipelineSDT");
				if (!entryPointCalled)
				{
					ajax_req_read_hidden_sdt(gxfirstwebparm, AV39PipelineSDT);
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						ajax_req_read_hidden_sdt(GetNextPar( ), AV40Result);
					}
				}
			}
			// A web error while reading parameters skips the work, but cleanup still runs.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		public override bool UseBigStack( )
		{
			return true  ;
		}

		public editpipeline( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public editpipeline( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtPipelineSDT aP0_PipelineSDT ,
                           out SdtResultSDT aP1_Result )
		{
			this.AV39PipelineSDT = aP0_PipelineSDT;
			this.AV40Result = new SdtResultSDT(context) ;
			initialize();
			executePrivate();
			aP1_Result=this.AV40Result;
		}

		public SdtResultSDT executeUdp( SdtPipelineSDT aP0_PipelineSDT )
		{
			execute(aP0_PipelineSDT, out aP1_Result);
			return AV40Result ;
		}

		/// <summary>
		/// Runs on a new instance through Submit after copying the pipeline and the caller's submit
		/// configuration to it.
		/// </summary>
		public void executeSubmit( SdtPipelineSDT aP0_PipelineSDT ,
                                 out SdtResultSDT aP1_Result )
		{
			editpipeline objeditpipeline;
			objeditpipeline = new editpipeline();
			objeditpipeline.AV39PipelineSDT = aP0_PipelineSDT;
			objeditpipeline.AV40Result = new SdtResultSDT(context) ;
			objeditpipeline.context.SetSubmitInitialConfig(context);
			objeditpipeline.initialize();
			Submit( executePrivateCatch,objeditpipeline);
			aP1_Result=this.AV40Result;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((editpipeline)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk",e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Only POST requests do any work; any other method goes straight to converting the
			// result object created in initialize.
			if ( StringUtil.StrCmp(AV19HttpRequest.Method, "POST") == 0 )
			{
				GXt_char1 = "" ;
				// Defaults are loaded before the permission check in a chain: the default provider
				// name selects a provider, whose URL selects the defaults, whose JSON properties
				// fill AV30PropertiesDefaults for the new-project branch.
				new getdefaultprovider(context ).execute( out  GXt_char1) ;
				AV9ProviderEO = AV12ContinuousIntegration_Provider.getinstance(GXt_char1);
				AV8DefaultsEO = AV12ContinuousIntegration_Provider.getdefaults(AV9ProviderEO.gxTpr_Url);
				AV30PropertiesDefaults.FromJSonString(AV8DefaultsEO.getproperties(), null);
				// Work goes ahead in two cases. If Name is empty, Kbname is not, and
				// CreateCIProject is allowed on it, a new project is built. If Name is given, the
				// stored project is fetched and ModifyProject is checked on that project's own
				// knowledge base, not on Kbname. Any other combination skips to the result
				// conversion. Evaluation short-circuits, so with an empty Name and a permitted
				// Kbname the project lookup never runs.
				if ( !( ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Name))) || String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Kbname)) || ! new Jalnora.NormeTra.checkcontinuousintegrationpermission(context ).executeUdp( AV39PipelineSDT.gxTpr_Kbname,  "CreateCIProject")) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Name)) || ! new Jalnora.NormeTra.checkcontinuousintegrationpermission(context ).executeUdp( AV12ContinuousIntegration_Provider.getproject(AV39PipelineSDT.gxTpr_Name).gxTpr_Knowledgebase,  "ModifyProject"))) )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Name)) )
					{
						AV25ProjectEO = new SdtProjectEO(context);
						// Looks the knowledge base up in the storage catalog; only the success
						// flag is used below.
						new storagecataloginteropgetkbbyname(context ).execute(  AV39PipelineSDT.gxTpr_Kbname, out  AV11CatalogData, out  AV21isOK, out  AV16Error, out  AV17ErrorCode) ;
						// Environment, Kbname and Kbversion must all be non-empty and the catalog
						// lookup must succeed; otherwise the request ends in the else branch
						// without saving.
						if ( ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Environment))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Kbname))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Kbversion))) ) && AV21isOK )
						{
							GXt_char1 = "" ;
							new getdefaultprojectname(context ).execute( out  GXt_char1) ;
							AV25ProjectEO.gxTpr_Internalname = GXt_char1;
							AV25ProjectEO.gxTpr_Knowledgebase = AV39PipelineSDT.gxTpr_Kbname;
							AV25ProjectEO.gxTpr_Version = AV39PipelineSDT.gxTpr_Kbversion;
							AV25ProjectEO.gxTpr_Environment = AV39PipelineSDT.gxTpr_Environment;
							// A blank friendly name defaults to the knowledge base name.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Friendlyname)) )
							{
								AV25ProjectEO.gxTpr_Friendlyname = AV39PipelineSDT.gxTpr_Kbname;
							}
							else
							{
								// An invalid friendly name ends the request here: nUserReturn is
								// set, a pending redirect is followed and cleanup runs before
								// returning, so editprojectroutine is not called and the result is
								// not converted.
								if ( ! IsValidFriendlyName( AV39PipelineSDT.gxTpr_Friendlyname) )
								{
									context.nUserReturn = 1;
									if (context.WillRedirect( ))
									{
										context.Redirect( context.wjLoc );
										context.wjLoc = "";
									}
									cleanup();
									if (true) return;
								}
								AV25ProjectEO.gxTpr_Friendlyname = AV39PipelineSDT.gxTpr_Friendlyname;
							}
							/* Execute user subroutine: S111 */
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							// S111 has already mapped the schedule description to an id. When
							// Schedule is blank, the id of item 1 from
							// continuousintegrationscheduledp is used instead, because these
							// collections are indexed from 1, as in S111's loop.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Schedule)) )
							{
								GXt_objcol_SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem2 = AV14ContinuousIntegrationScheduleSDT;
								new continuousintegrationscheduledp(context ).execute( out  GXt_objcol_SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem2) ;
								AV14ContinuousIntegrationScheduleSDT = GXt_objcol_SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem2;
								AV31schedule = ((SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem)AV14ContinuousIntegrationScheduleSDT.Item(1)).gxTpr_Id;
							}
							GXt_char1 = "" ;
							// The schedule id is converted by convertschedule into the stored
							// schedule value. The id is an empty string when a non-blank
							// description matched no item.
							new convertschedule(context ).execute(  false,  AV31schedule,  "", out  GXt_char1) ;
							AV25ProjectEO.gxTpr_Schedule = GXt_char1;
							// Builds the full property set for a new project; each value comes
							// from the request when it supplies one and otherwise from the
							// provider defaults.
							AV29Properties = new PrireNor();
							AV29Properties.Set("serverurl", AV30PropertiesDefaults.Get("serverurl"));
							AV29Properties.Set("credentials", AV30PropertiesDefaults.Get("credentials"));
							// The local KB path is derived from the defaults' folder and the
							// friendly name chosen above, so the friendly name must be settled
							// before this point.
							AV29Properties.Set("localkbpath", new getdefaultpath(context).executeUdp( AV30PropertiesDefaults.Get("folder"),  AV25ProjectEO.gxTpr_Friendlyname));
							AV29Properties.Set("localkbversion", "");
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Genexus)) )
							{
								AV29Properties.Set("genexus", AV30PropertiesDefaults.Get("genexus"));
							}
							else
							{
								AV29Properties.Set("genexus", AV39PipelineSDT.gxTpr_Genexus);
							}
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Forcerebuild)) )
							{
								AV29Properties.Set("forcerebuild", AV30PropertiesDefaults.Get("forcerebuild"));
							}
							else
							{
								AV29Properties.Set("forcerebuild", AV39PipelineSDT.gxTpr_Forcerebuild);
							}
							AV29Properties.Set("msbuild", AV30PropertiesDefaults.Get("msbuild"));
							AV29Properties.Set("sqlserver", AV30PropertiesDefaults.Get("sqlserver"));
							AV41sqlServerCredentials = AV30PropertiesDefaults.Get("sqlservercredentials");
							// Blank SQL Server credentials are stored as the literal "none".
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV41sqlServerCredentials)) )
							{
								AV41sqlServerCredentials = "none";
							}
							AV29Properties.Set("sqlservercredentials", AV41sqlServerCredentials);
							AV29Properties.Set("jenkins", AV9ProviderEO.gxTpr_Url);
							// deploytocloud and runtests are parsed to booleans and written back
							// with BoolToStr, so the stored text is normalised; deploytocloud also
							// selects the local settings through getkbsettings.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Deploytocloud)) )
							{
								AV35deployToCloud = BooleanUtil.Val( AV30PropertiesDefaults.Get("deploytocloud"));
							}
							else
							{
								AV35deployToCloud = BooleanUtil.Val( AV39PipelineSDT.gxTpr_Deploytocloud);
							}
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Runtests)) )
							{
								AV38runtests = BooleanUtil.Val( AV30PropertiesDefaults.Get("runtests"));
							}
							else
							{
								AV38runtests = BooleanUtil.Val( AV39PipelineSDT.gxTpr_Runtests);
							}
							AV29Properties.Set("deploytocloud", StringUtil.BoolToStr( AV35deployToCloud));
							AV29Properties.Set("localsettings", new getkbsettings(context).executeUdp( AV35deployToCloud));
							AV29Properties.Set("runtests", StringUtil.BoolToStr( AV38runtests));
							AV29Properties.Set("volunteer", "");
							AV29Properties.Set("applicationbaseurl", "");
							AV37GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out  AV36GAMErrors) ;
							AV34GAMUser = AV37GAMSession.gxTpr_User;
							// The creator is the signed-in user's authentication type and name
							// joined by a backslash; for example, type "local" and name "admin"
							// give "local\admin".
							AV29Properties.Set("creator", StringUtil.Trim( AV34GAMUser.gxTpr_Authenticationtypename)+"\\"+StringUtil.Trim( AV34GAMUser.gxTpr_Name));
							AV25ProjectEO.setproperties( AV29Properties.ToJSonString() );
						}
						else
						{
							context.nUserReturn = 1;
							if (context.WillRedirect( ))
							{
								context.Redirect( context.wjLoc );
								context.wjLoc = "";
							}
							cleanup();
							if (true) return;
						}
					}
					else
					{
						// Existing project: starts from its stored state and properties and
						// overwrites only what the request supplies.
						AV25ProjectEO = AV12ContinuousIntegration_Provider.getproject(AV39PipelineSDT.gxTpr_Name);
						AV29Properties.FromJSonString(AV25ProjectEO.getproperties(), null);
						// The friendly name is replaced only when the request gives one that
						// differs from the stored one.
						if ( ! ((String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Friendlyname)) || ( StringUtil.StrCmp(AV25ProjectEO.gxTpr_Friendlyname, AV39PipelineSDT.gxTpr_Friendlyname) == 0 ))) )
						{
							AV25ProjectEO.gxTpr_Friendlyname = AV39PipelineSDT.gxTpr_Friendlyname;
						}
						// Environment is replaced when the request gives one that differs from the
						// value held in AV28ProjectSDTOld.
						if ( ! ((String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Environment)) || ( StringUtil.StrCmp(AV28ProjectSDTOld.gxTpr_Environment, AV39PipelineSDT.gxTpr_Environment) == 0 ))) )
						{
							AV25ProjectEO.gxTpr_Environment = AV39PipelineSDT.gxTpr_Environment;
						}
						// The schedule is resolved again only when the request names one, and the
						// project's schedule is rewritten only when the resolved id differs from
						// the stored value.
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Schedule))) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							if ( ! ( StringUtil.StrCmp(AV31schedule, AV25ProjectEO.gxTpr_Schedule) == 0 ) )
							{
								GXt_char1 = "" ;
								new convertschedule(context ).execute(  false,  AV31schedule,  "", out  GXt_char1) ;
								AV25ProjectEO.gxTpr_Schedule = GXt_char1;
							}
						}
						// These properties are copied exactly as given; runtests here is not
						// passed through BooleanUtil as it is in the new-project branch.
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Forcerebuild))) )
						{
							AV29Properties.Set("forcerebuild", AV39PipelineSDT.gxTpr_Forcerebuild);
						}
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Genexus))) )
						{
							AV29Properties.Set("genexus", AV39PipelineSDT.gxTpr_Genexus);
						}
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV39PipelineSDT.gxTpr_Runtests))) )
						{
							AV29Properties.Set("runtests", AV39PipelineSDT.gxTpr_Runtests);
						}
						// The merged properties are serialised back to JSON before the project is
						// saved.
						AV25ProjectEO.setproperties( AV29Properties.ToJSonString() );
					}
					// Both branches end here: editprojectroutine applies the project and produces
					// the result object converted below.
					new editprojectroutine(context ).execute(  AV25ProjectEO, out  AV32ResultEO) ;
				}
			}
			// Converts the provider result into the REST result returned to the caller; a skipped
			// or unauthorised request converts the result object created in initialize.
			GXt_SdtResultSDT3 = AV40Result;
			new convertresultrest(context ).execute(  AV32ResultEO, out  GXt_SdtResultSDT3) ;
			AV40Result = GXt_SdtResultSDT3;
			if (context.WillRedirect( ))
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		private bool IsValidFriendlyName( string name )
		{
			// A name must pass the character whitelist and still be non-empty after trimming dots
			// and spaces, so "..." or " " is rejected even though the whitelist accepts it.
			return new Jalnora.NormeTra.validatefriendlyname(context ).executeUdp( name) && ( name.Trim('.', ' ').Length > 0 );
		}

		/// <summary>
		/// Walks the schedule items from index 1 to Count and sets AV31schedule to the id of the
		/// first item whose description equals the request's Schedule. With no match, AV31schedule
		/// keeps its earlier value, which is an empty string after initialize.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV43GXV2 = 1;
			GXt_objcol_SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem2 = AV42GXV1;
			new continuousintegrationscheduledp(context ).execute( out  GXt_objcol_SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem2) ;
			AV42GXV1 = GXt_objcol_SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem2;
			while ( AV43GXV2 <= AV42GXV1.Count )
			{
				AV15ContinuousIntegrationScheduleSDTItem = ((SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem)AV42GXV1.Item(AV43GXV2));
				if ( StringUtil.StrCmp(AV39PipelineSDT.gxTpr_Schedule, AV15ContinuousIntegrationScheduleSDTItem.gxTpr_Description) == 0 )
				{
					AV31schedule = AV15ContinuousIntegrationScheduleSDTItem.gxTpr_Id;
					if (true) return;
				}
				AV43GXV2 = (int)(AV43GXV2+1);
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Here base cleanup runs as well, before a top-level instance closes its connections.
			base.cleanup( );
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
		/// Allocates the working objects and clears the strings, including AV31schedule, so both
		/// branches can read fields they did not set; execute and webExecute call it before
		/// executePrivate.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV19HttpRequest = new GxHttpRequest( context);
			AV9ProviderEO = new SdtProviderEO(context);
			AV12ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
			AV8DefaultsEO = new SdtDefaultsEO(context);
			AV30PropertiesDefaults = new PrireNor();
			AV25ProjectEO = new SdtProjectEO(context);
			AV11CatalogData = new SdtCatalogData(context);
			AV16Error = "";
			AV14ContinuousIntegrationScheduleSDT = new GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem>( context, "ContinuousIntegrationScheduleSDTItem", "Jalnora.NormeTra");
			AV31schedule = "";
			AV29Properties = new PrireNor();
			AV41sqlServerCredentials = "";
			AV37GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
			AV36GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV34GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
			AV28ProjectSDTOld = new SdtPipelineSDT(context);
			GXt_char1 = "";
			AV32ResultEO = new SdtResultEO(context);
			GXt_SdtResultSDT3 = new SdtResultSDT(context);
			AV42GXV1 = new GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem>( context, "ContinuousIntegrationScheduleSDTItem", "Jalnora.NormeTra");
			GXt_objcol_SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem2 = new GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem>( context, "ContinuousIntegrationScheduleSDTItem", "Jalnora.NormeTra");
			AV15ContinuousIntegrationScheduleSDTItem = new SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem(context);
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private short AV17ErrorCode ;
		private int AV43GXV2 ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV16Error ;
		private string AV31schedule ;
		private string AV41sqlServerCredentials ;
		private string GXt_char1 ;
		private bool entryPointCalled ;
		private bool AV21isOK ;
		private bool returnInSub ;
		private bool AV35deployToCloud ;
		private bool AV38runtests ;
		private SdtContinuousIntegration_Provider AV12ContinuousIntegration_Provider ;
		private SdtResultSDT aP1_Result ;
		private GxHttpRequest AV19HttpRequest ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV36GAMErrors ;
		private GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem> AV14ContinuousIntegrationScheduleSDT ;
		private GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem> AV42GXV1 ;
		private GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem> GXt_objcol_SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem2 ;
		private PrireNor AV30PropertiesDefaults ;
		private PrireNor AV29Properties ;
		private SdtDefaultsEO AV8DefaultsEO ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV34GAMUser ;
		private SdtPipelineSDT AV39PipelineSDT ;
		private SdtPipelineSDT AV28ProjectSDTOld ;
		private SdtProviderEO AV9ProviderEO ;
		private SdtCatalogData AV11CatalogData ;
		private SdtResultEO AV32ResultEO ;
		private SdtProjectEO AV25ProjectEO ;
		private SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem AV15ContinuousIntegrationScheduleSDTItem ;
		private GeneXus.Programs.genexussecurity.SdtGAMSession AV37GAMSession ;
		private SdtResultSDT AV40Result ;
		private SdtResultSDT GXt_SdtResultSDT3 ;
	}
}
