/*
 * Resolves the icon URL for a workflow action. A fixed set of action identifiers each map to a
 * built-in image for the current theme. Any other identifier falls back to an icon record looked
 * up by its numeric id, or to a default image. Callers enter through execute (synchronous, result
 * in an out parameter), executeUdp (returns the string) or executeSubmit (queues the work on a
 * thread-pool worker). Every entry point sets the input and output fields, calls initialize to
 * build the cursor provider, and then runs executePrivate, which picks the URL and ends with
 * cleanup. Data-store and schema settings are read from configuration once and cached in static
 * fields shared by all instances.
 */
using System;
using Microsoft.Win32;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Searchable;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Web.Security;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using GxClasses.Web;
using GeneXus.Http.Server;
namespace GXflow.Programs
{
	/// <summary>
	/// Procedure object that keeps its inputs and its output in instance fields, which each call
	/// overwrites.
	/// </summary>
	public class pwfgetactionicon : GXProcedure
	{
		/// <summary>
		/// Standalone construction: creates its own context, loads the data stores and sets the
		/// default theme. IsMain is true, so cleanup closes this context's connections afterwards.
		/// </summary>
		public pwfgetactionicon( )
		{
			context =  new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore( GXflowDataStore );
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}
		/// <summary>
		/// Lazily filled cache shared by all instances; null means configuration has not been read
		/// yet.
		/// </summary>
		static String _GXflowDataStore= null ;
		private String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					// When the key is absent from configuration, the data-store name falls back to
					// "Default".
					if ( ! Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore ) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		static String _GXflowDBSchema= null ;
		private String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					// A missing schema setting becomes an empty string, which GXflowDBSchemaPrefix
					// treats as "no schema".
					if ( ! Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema ) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		static String _GXFlowDeclareRI= null ;
		private String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					// Cached the same way as the other settings; a missing key yields an empty
					// string.
					if ( ! Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI ) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				// Builds the qualifier put before table names: an empty schema gives "", and a
				// schema of "wf" gives "wf.".
				return GXflowDBSchema=="" ? "":GXflowDBSchema+".";
			}
		}
		/// <summary>
		/// Embedded construction: reuses the caller's context and sets IsMain to false, so cleanup
		/// leaves that context's connections open for the caller.
		/// </summary>
		public pwfgetactionicon( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore( GXflowDataStore );
		}

		public void release( )
		{
		}
		/// <summary>
		/// Synchronous entry point. initialize must run before executePrivate because it creates
		/// the cursor provider that the icon lookup uses.
		/// </summary>
		public void execute( string aP0_WFActId ,
							 long aP1_WFIconId ,
							 out string aP2_WFActIcon )
		{
			this.AV9WFActId = aP0_WFActId;
			this.AV10WFIconId = aP1_WFIconId;
			// Starts the result as empty so that a lookup that finds no icon row returns "" rather
			// than a value from an earlier call.
			this.AV8WFActIcon = "" ;
			initialize();
			executePrivate();
			aP2_WFActIcon=this.AV8WFActIcon;
		}

		/// <summary>
		/// Function-style wrapper over execute. The out argument lands in a private field, and the
		/// method returns the result field.
		/// </summary>
		public String executeUdp( string aP0_WFActId ,
								  long aP1_WFIconId )
		{
			execute(aP0_WFActId, aP1_WFIconId, out aP2_WFActIcon);
			return AV8WFActIcon ;
		}

		/// <summary>
		/// Asynchronous entry point: the work runs on a separate instance with its own context, so
		/// the caller's fields are not touched by the background run.
		/// </summary>
		public void executeSubmit( string aP0_WFActId ,
								   long aP1_WFIconId ,
								   out string aP2_WFActIcon )
		{
			pwfgetactionicon objpwfgetactionicon;
			objpwfgetactionicon = new pwfgetactionicon();
			objpwfgetactionicon.AV9WFActId = aP0_WFActId;
			objpwfgetactionicon.AV10WFIconId = aP1_WFIconId;
			objpwfgetactionicon.AV8WFActIcon = "" ;
			// Copies the submit-related settings from the caller's context into the new instance's
			// context before it is initialized.
			objpwfgetactionicon.context.SetSubmitInitialConfig(context);
			objpwfgetactionicon.initialize();
			// The new instance is passed as the thread-pool state object, and executePrivateCatch
			// casts it back to run the lookup.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetactionicon);
			// Assigned right after queuing, without waiting for the queued work.
			aP2_WFActIcon=this.AV8WFActIcon;
		}

		/// <summary>
		/// Thread-pool callback that runs the lookup on the instance passed as state.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pwfgetactionicon)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Records the exception in the event log under a fixed source name and then
				// rethrows it.
				GXUtil.SaveToEventLog( "SaltoStable", e);
				throw e;
			}
		}

		/// <summary>
		/// Chooses the result in a fixed order: the first literal action identifier that matches
		/// wins; otherwise icon id 0 gives the default image; otherwise the icon record is read
		/// from the database. Every branch falls through to cleanup.
		/// </summary>
		void executePrivate( )
		{
			// StrCmp returning 0 means the identifier equals the literal; each branch after this
			// one is tried only if all earlier ones failed.
			if ( StringUtil.StrCmp(AV9WFActId, "NEW") == 0 )
			{
				// Each built-in branch follows this pattern: GetImagePath resolves the image
				// identifier within the category for the current theme, and convertURL turns the
				// result into the URL returned to the caller.
				AV8WFActIcon = context.convertURL( context.GetImagePath( "2fac0754-6731-4f39-a65f-f087a0c94f3a", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "PREVIEW") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "3a991e68-dbf3-4c67-8dd3-8b679302df2e", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "ADD_COMMENTS") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "1e2593e6-feba-4613-aea8-66de870a61bb", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_COMMENTS") == 0 )
			{
				// Uses the same image identifier as ADD_COMMENTS, so both actions show the same
				// icon.
				AV8WFActIcon = context.convertURL( context.GetImagePath( "1e2593e6-feba-4613-aea8-66de870a61bb", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_DOCUMENTS") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "4e060d76-5018-44c2-b199-2588b416f7ee", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_HISTORY") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "c26d094c-b15c-4762-99f9-1738d79be26d", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "EXECUTE") == 0 )
			{
				// This image identifier is also the fallback used when no specific icon can be
				// found.
				AV8WFActIcon = context.convertURL( context.GetImagePath( "63374616-d6c8-4bb1-b423-eaaa08437b68", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "COMPLETE") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "1d60bb9b-31a9-4859-9d27-2730cf7e801d", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "DELEGATE") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "d8d10010-0e78-4dce-8d1a-8826ef7a8ded", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "RELEASE") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "1fd76f13-e492-41ea-8056-5a338dd8e3b3", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "TAKE") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "0bb83430-2953-458a-8415-fb928639eda4", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "COLLABORATE") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "ac8e0ffa-4eda-4227-8d04-cd69d4427ec6", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "SEARCH") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "8b36580f-4295-450a-9587-16e1ff885ee0", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "DISPLAY") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "ce1100b1-3009-4417-8d63-6586cf00d384", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "EDIT") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "73cbf702-aad1-4ef0-a77b-d1efc9d4221c", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "REMOVE") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "db81ee4d-24bb-4855-a7d1-0550519f5fa8", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "CHECKIN") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "0cb7e5fc-10f6-4899-bac1-3608fb07028e", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "CHECKOUT") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "72a5053c-bbb2-49a5-80bd-5f29dcb1267e", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "UNDO_CHECKOUT") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "280f4e64-657b-48bc-bc2a-38c6d924a3f4", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "RENAME") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "51c132be-9506-4af3-b2d8-caa3d244e327", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_VERSIONS") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "4cf3faa9-3180-4fa0-ab9e-a518e51e26f0", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_DETAILS") == 0 )
			{
				// Shares its image identifier with PREVIEW.
				AV8WFActIcon = context.convertURL( context.GetImagePath( "3a991e68-dbf3-4c67-8dd3-8b679302df2e", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_TARGET") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "deb80ba7-332e-4d37-86b7-26453de318ee", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "CANCEL") == 0 )
			{
				// Shares its image identifier with REMOVE.
				AV8WFActIcon = context.convertURL( context.GetImagePath( "db81ee4d-24bb-4855-a7d1-0550519f5fa8", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "CONFIRM") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "957a9549-7c29-4152-9423-44b162b25783", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "GET_DEFAULTS") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "2feebee8-2714-4699-8de7-d7dd52ad380b", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "ABORT") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "fd203914-7dea-4831-88d3-2950cf672deb", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "REACTIVATE") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "945944ee-f588-40f2-922d-47ea580b54a2", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "SUSPEND") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "54f3a9bf-566e-4f99-b4ec-10813c60e7da", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "RESUME") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "c338a0fb-ef69-433d-9083-8b857c9092f0", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_SUPERIORS") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "56fc165f-194c-4f2f-8055-02d6e8b7bfab", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_USERS") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "b0416ca6-d381-4f44-9842-8c55d8d2dbc1", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_MEMBERS") == 0 )
			{
				// Shares its image identifier with VIEW_USERS.
				AV8WFActIcon = context.convertURL( context.GetImagePath( "b0416ca6-d381-4f44-9842-8c55d8d2dbc1", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_ROLES") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "697e3115-4ce8-4aae-bce0-9b817d737a5e", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_CONDITIONALS") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "9bc014d7-9a57-42dc-9068-3f092eb3f0b5", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_OPTIONALS") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "27c51e41-11ef-4d8b-9fba-3ddf6ab4e067", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "CONSULT") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "aa103698-ca18-43ef-8e80-70859f7c9224", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "UNDO") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "17869628-ddcf-457c-8bd2-6f610d714392", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "SKIP") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "a45c4b9c-7d03-4a43-9c3c-230dff6a6018", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "REASSIGN") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "c9a7ff15-f046-46a7-a6b2-f83172807a2e", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "ASSIGN") == 0 )
			{
				// Shares its image identifier with TAKE.
				AV8WFActIcon = context.convertURL( context.GetImagePath( "0bb83430-2953-458a-8415-fb928639eda4", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "TOGGLE_BLOCKED") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "b569608a-aa27-4df7-903d-26c2ddd764cc", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "BLOCK") == 0 )
			{
				// Shares its image identifier with TOGGLE_BLOCKED.
				AV8WFActIcon = context.convertURL( context.GetImagePath( "b569608a-aa27-4df7-903d-26c2ddd764cc", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "UNBLOCK") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "b9a64285-0a10-416b-ae7c-e9f228734d40", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "ENABLE") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "bfa2daf6-66bd-4c46-80ca-f630f1809300", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "DISABLE") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "77a9d494-a6bc-435e-b5ab-f596076b8f61", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "CHANGE_APPLICATION_DATA") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "e13677f9-5aef-45e4-ad7a-6b782f218673", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "CHANGE_DEADLINE") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "0479bf8a-6d1f-449f-905a-7238a78dd8ea", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "CHANGE_PRIORITY") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "2ff049af-568b-42a3-a61e-3799bb6c26df", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "LOW_PRIORITY") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "abdd8b0e-a3d4-4746-8db7-df2c0f4c2905", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "HIGH_PRIORITY") == 0 )
			{
				// Shares its image identifier with CHANGE_PRIORITY.
				AV8WFActIcon = context.convertURL( context.GetImagePath( "2ff049af-568b-42a3-a61e-3799bb6c26df", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_ORGANIZATIONAL_UNITS") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "1f1bbc16-b7be-43be-ae76-adb23b4d71a8", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "READ") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "6b63233b-e8dd-4ca8-be15-89eefa0e5a70", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_OUT_OF_OFFICE") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "d209c6a1-4fe6-419e-8698-d479fb2e846b", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_DIGITAL_SIGNATURE") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "448937d2-8ed9-46ae-adea-ed35df5685ae", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_CANDIDATES") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "b4e0f4a3-6334-4620-bdad-c2537a535792", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "MIGRATE_TO_ACTIVE_VERSION") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "e96066a4-27d8-454d-9c3a-405df3f6f276", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_NOTIFICATIONS") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "6cc4e5a7-6d28-481b-bdf3-9bddc647eabc", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "COPY") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "967267c0-a20e-48e8-aadf-66ed05378e3e", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_DIAGRAM") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "096e29b7-9b8e-475d-bef5-6a00c3ae1b37", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "ANIMATE") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "27d44017-0c48-4490-b229-4592485390ad", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "IMPORT") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "c62e1640-4b9c-4e43-8372-dd5c321887dd", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "EXPORT") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "b0ec4760-d821-4fff-a8a7-602a34aae93f", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "NEW_VERSION") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "35b1d001-eb8c-404a-ab33-a85a8b00d579", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "EDIT_COMPONENTS") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "dfbd3355-2d0c-4118-9795-6174c64ff415", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "EDIT_ACTIONS") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "0a7283af-f40d-435c-920a-5e6859bf2ba1", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "EDIT_ELEMENTS") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "df5986f1-19c4-46d1-9255-09afe2a41bb9", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9WFActId, "CLEAN_HISTORY") == 0 )
			{
				AV8WFActIcon = context.convertURL( context.GetImagePath( "61f0c482-2471-4069-9181-73cf92a26457", "GXflow", context.GetTheme( )));
			}
			else if ( 0 == AV10WFIconId )
			{
				// Reached only for identifiers that match no literal above and have icon id 0: the
				// default image is used without querying the database.
				AV8WFActIcon = context.convertURL( context.GetImagePath( "63374616-d6c8-4bb1-b423-eaaa08437b68", "GXflow", context.GetTheme( )));
			}
			else
			{
				/* Using cursor P00K42 */
				pr_default.execute(0, new Object[] {AV10WFIconId});
				// Reads cursor rows for the given icon id until the cursor reports status 101.
				// When no row is found, the loop body never runs and the result stays "".
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Copies the current row out of the single-element buffers that the data-store
					// provider fills.
					A804WFIconId = P00K42_A804WFIconId[0];
					A888WFIconUrl = P00K42_A888WFIconUrl[0];
					A890WFIconBlob = P00K42_A890WFIconBlob[0];
					n890WFIconBlob = P00K42_n890WFIconBlob[0];
					// A stored URL takes precedence over the blob. Both checks ignore trailing
					// blanks, so a URL made only of spaces counts as absent; the chosen URL is
					// trimmed at both ends.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A888WFIconUrl)) )
					{
						AV8WFActIcon = StringUtil.Trim( A888WFIconUrl);
					}
					else
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A890WFIconBlob)) )
						{
							// With no URL, the blob's stored path is converted into a URL the
							// client can request.
							AV8WFActIcon = context.PathToUrl( A890WFIconBlob);
						}
						else
						{
							// A row with neither a URL nor a blob gets the same default image as
							// icon id 0.
							AV8WFActIcon = context.convertURL( context.GetImagePath( "63374616-d6c8-4bb1-b423-eaaa08437b68", "GXflow", context.GetTheme( )));
						}
					}
					// Only the first matching row is used.
					break;
				}
				// Closes the cursor whether or not a row was read.
				pr_default.close(0);
			}
			// Runs on every branch, so connections and the application exit step are handled even
			// when no query was made.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes connections only when this instance owns its context
		/// (IsMain), and finally calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseOpenCursors();
			// An embedded instance shares the caller's context, so it must not close connections
			// the caller still uses.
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
		/// Prepares per-call state: the one-row output buffers and the provider that binds cursor 0
		/// to them. Must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer holds exactly one element because the cursor delivers one row at a time
			// into index 0.
			P00K42_A804WFIconId = new long[1] ;
			P00K42_A888WFIconUrl = new string[] {""} ;
			P00K42_A890WFIconBlob = new string[] {""} ;
			P00K42_n890WFIconBlob = new bool[] {false} ;
			A888WFIconUrl = "";
			A890WFIconBlob = "";
			// The nested array lists, per cursor, the buffers it fills; there is one cursor here,
			// with columns in the order id, URL, blob, blob-null flag.
			pr_default = new DataStoreProvider(context, new pwfgetactionicon__default(),
				new Object[][] {
					new Object[] {
					P00K42_A804WFIconId, P00K42_A888WFIconUrl, P00K42_A890WFIconBlob, P00K42_n890WFIconBlob
					}
				}
			);
			// Clears the context error code before the procedure runs.
			context.Gx_err = 0;
		}

		private String scmdbuf ;
		/// <summary>
		/// Null indicator for the blob column, filled from the cursor together with the blob.
		/// </summary>
		private bool n890WFIconBlob ;
		/// <summary>
		/// Icon record id to look up; 0 selects the default image without a query.
		/// </summary>
		private long AV10WFIconId ;
		private long A804WFIconId ;
		/// <summary>
		/// Action identifier compared against the literal list in executePrivate.
		/// </summary>
		private String AV9WFActId ;
		/// <summary>
		/// Result URL returned through the out parameter or by executeUdp.
		/// </summary>
		private String AV8WFActIcon ;
		/// <summary>
		/// URL column of the fetched icon row; preferred over the blob when not blank.
		/// </summary>
		private String A888WFIconUrl ;
		/// <summary>
		/// Blob column of the fetched icon row, turned into a URL with PathToUrl.
		/// </summary>
		private String A890WFIconBlob ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider created in initialize; executePrivate runs and closes cursor 0 on it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00K42_A804WFIconId ;
		private String[] P00K42_A888WFIconUrl ;
		private String[] P00K42_A890WFIconBlob ;
		private bool[] P00K42_n890WFIconBlob ;
		/// <summary>
		/// Receives the out value when executeUdp calls execute.
		/// </summary>
		private String aP2_WFActIcon ;
	}

}
