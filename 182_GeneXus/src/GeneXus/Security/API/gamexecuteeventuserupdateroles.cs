/*
 * Announces that one user's roles changed by running the event subscriptions registered for
 * "user-updateroles". execute stores the cache repository and the user GUID, then runs initialize
 * to create the user list. ExecutePrivate then builds the event input and calls
 * executeeventsubscriptions. That call's output text and success flag stay in fields and are not
 * returned to the caller.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamexecuteeventuserupdateroles : GXProcedure
	{
		public gamexecuteeventuserupdateroles( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamexecuteeventuserupdateroles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                             string aP1_UserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV11UserGUID = aP1_UserGUID;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                   string aP1_UserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV11UserGUID = aP1_UserGUID;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The single GUID goes into a list, so the event input carries a one-element
			// collection serialized as JSON rather than a bare string.
			AV12Users.Add(AV11UserGUID, 0);
			AV9ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV9ExecuteEventSubscriptions_IN.gxTpr_Event = "user-updateroles";
			AV9ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV12Users.ToJSonString(false);
			new executeeventsubscriptions(context ).execute( AV8CacheRepository, AV9ExecuteEventSubscriptions_IN, out  AV13EventOutput, out  AV10isEventOK) ;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this procedure created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// This must run before ExecutePrivate, which adds to AV12Users.
		/// </summary>
		public override void initialize( )
		{
			AV12Users = new GxSimpleCollection<string>();
			AV9ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV13EventOutput = "";
		}

		private string AV11UserGUID ;
		private string AV13EventOutput ;
		private bool AV10isEventOK ;
		private SdtCacheRepository AV8CacheRepository ;
		private GxSimpleCollection<string> AV12Users ;
		private SdtExecuteEventSubscriptions_IN AV9ExecuteEventSubscriptions_IN ;
	}

}
