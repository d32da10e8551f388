/*
 * Inserts, deletes or displays a parent–child link between two roles through the rolememrolebc
 * business component, choosing the action by the APIMode string. It first loads the repository and
 * its connection and stops if that reports errors. After a successful insert or delete, S111
 * clears the permission caches for the parent role and for users. S121 then notifies
 * "user-updateroles" event subscribers, and the user session is marked for reload. Display copies
 * the link's creation date and user back into the caller's SDT. A failed component call or an
 * unknown mode leaves the status false, so the component messages are appended to the returned
 * error collection.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security.API;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Roleroleapi
	/// </summary>
	public class roleroleapi : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it owns its context, so cleanup closes its connections.
		/// </summary>
		public roleroleapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public roleroleapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// A new error collection is created for each call, so errors from earlier runs never carry
		/// over.
		/// </summary>
		public void execute( string aP0_APIMode ,
                           SdtRoleRoleSDT aP1_RoleRole ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14RoleRole = aP1_RoleRole;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Same run as execute, but the error collection is returned directly.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                         SdtRoleRoleSDT aP1_RoleRole )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14RoleRole = aP1_RoleRole;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV16Errors;
			return AV16Errors ;
		}

		/// <summary>
		/// Queues a separate instance on the thread pool and returns at once; the out value is this
		/// instance's own collection.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
                                 SdtRoleRoleSDT aP1_RoleRole ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			roleroleapi objroleroleapi;
			objroleroleapi = new roleroleapi();
			objroleroleapi.AV8APIMode = aP0_APIMode;
			objroleroleapi.AV14RoleRole = aP1_RoleRole;
			objroleroleapi.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objroleroleapi.context.SetSubmitInitialConfig(context);
			objroleroleapi.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objroleroleapi);
			aP2_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Thread-pool entry point: it logs any exception to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((roleroleapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			// Fills the repository, whose id keys the link below, and replaces AV16Errors; any
			// error here ends the run before any role change.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV16Errors) ;
			if ( AV16Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The status starts false, so the unknown-mode branch also reaches the message merge
			// at the end.
			AV13StatusBC = false ;
			if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
			{
				// The link is identified by repository id, parent role id and child role id.
				AV15RoleMemRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id ;
				AV15RoleMemRoleBC.gxTpr_Rolememroleparent = AV14RoleRole.gxTpr_Parentroleid ;
				AV15RoleMemRoleBC.gxTpr_Rolememrolechild = AV14RoleRole.gxTpr_Childroleid ;
				GXt_char1 = "Insert" ;
				new rolememrolebc(context ).execute( ref  AV15RoleMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				if ( AV13StatusBC )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Subscribers are notified only after the caches are cleared.
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					new gamsetusersessionasreload(context ).execute(  AV10CacheRepository,  AV20UserGUID) ;
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
			{
				AV15RoleMemRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id ;
				AV15RoleMemRoleBC.gxTpr_Rolememroleparent = AV14RoleRole.gxTpr_Parentroleid ;
				AV15RoleMemRoleBC.gxTpr_Rolememrolechild = AV14RoleRole.gxTpr_Childroleid ;
				// Delete first loads the link in Display mode and issues Delete on the loaded
				// component only if that load succeeds, so a missing link ends with status false
				// and its messages.
				GXt_char1 = "Display" ;
				new rolememrolebc(context ).execute( ref  AV15RoleMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				if ( AV13StatusBC )
				{
					GXt_char1 = "Delete" ;
					new rolememrolebc(context ).execute( ref  AV15RoleMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
					if ( AV13StatusBC )
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						new gamsetusersessionasreload(context ).execute(  AV10CacheRepository,  AV20UserGUID) ;
					}
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
			{
				AV15RoleMemRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id ;
				AV15RoleMemRoleBC.gxTpr_Rolememroleparent = AV14RoleRole.gxTpr_Parentroleid ;
				AV15RoleMemRoleBC.gxTpr_Rolememrolechild = AV14RoleRole.gxTpr_Childroleid ;
				GXt_char1 = "Display" ;
				new rolememrolebc(context ).execute( ref  AV15RoleMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				if ( AV13StatusBC )
				{
					// Only on a successful read are the creation date and user written into the
					// SDT the caller passed in.
					AV14RoleRole.gxTpr_Datecreated = AV15RoleMemRoleBC.gxTpr_Rolememrolecredate ;
					AV14RoleRole.gxTpr_Usercreated = AV15RoleMemRoleBC.gxTpr_Rolememrolecreuser ;
				}
			}
			else
			{
				// Any mode other than Insert, Delete or Display produces error code 48, with its
				// text looked up from that code.
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 48 ;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code) ;
				AV16Errors.Add(AV11Error, 0);
			}
			// Messages are merged only on failure; on success they are dropped.
			if ( ! AV13StatusBC )
			{
				new gamconcaterrorsmessagesbc(context ).execute( ref  AV16Errors,  AV12Messages) ;
			}
			cleanup();
		}

		/// <summary>
		/// Builds the role key from the parent id: the id is formatted to 12 characters and
		/// trimmed, so parent 7 gives "R:7,". The key is used to remove matching PermissionByRole
		/// entries, and then "-Usr:" is used to remove matching PermissionByUser entries.
		/// </summary>
		protected void S111( )
		{
			AV17CacheKey = "R:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14RoleRole.gxTpr_Parentroleid), 12, 0)) + "," ;
			GXt_char1 = AV18CacheName;
			new gamgetcachename(context ).execute( "PermissionByRole", out  GXt_char1) ;
			AV18CacheName = GXt_char1;
			AV19GAMCache.removecachepattern(AV18CacheName, AV17CacheKey);
			AV17CacheKey = "-Usr:" ;
			GXt_char1 = AV18CacheName;
			new gamgetcachename(context ).execute( "PermissionByUser", out  GXt_char1) ;
			AV18CacheName = GXt_char1;
			AV19GAMCache.removecachepattern(AV18CacheName, AV17CacheKey);
		}

		/// <summary>
		/// The first call, with Onlycheck true, only checks whether the event has subscribers. The
		/// parent role's users are fetched and sent as a JSON list only when that check passes, the
		/// user lookup reports no errors and it returns at least one user.
		/// </summary>
		protected void S121( )
		{
			AV21ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV21ExecuteEventSubscriptions_IN.gxTpr_Event = "user-updateroles" ;
			AV21ExecuteEventSubscriptions_IN.gxTpr_Onlycheck = true ;
			new executeeventsubscriptions(context ).execute(  AV10CacheRepository,  AV21ExecuteEventSubscriptions_IN, out  AV24EventOutput, out  AV22isEventOK) ;
			if ( AV22isEventOK )
			{
				new gamrolegivenidgetusers(context ).execute(  AV10CacheRepository,  AV14RoleRole.gxTpr_Parentroleid, out  AV23Users, out  AV16Errors) ;
				if ( ( AV16Errors.Count == 0 ) && ( AV23Users.Count > 0 ) )
				{
					AV21ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
					AV21ExecuteEventSubscriptions_IN.gxTpr_Event = "user-updateroles" ;
					AV21ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV23Users.ToJSonString(false) ;
					new executeeventsubscriptions(context ).execute(  AV10CacheRepository,  AV21ExecuteEventSubscriptions_IN, out  AV24EventOutput, out  AV22isEventOK) ;
				}
			}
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

		/// <summary>
		/// Creates a fresh component, message list, cache and user list, so each run starts empty;
		/// it must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15RoleMemRoleBC = new SdtRoleMemRole(context);
			AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV20UserGUID = "";
			AV11Error = new SdtErrorSDT(context);
			AV17CacheKey = "";
			AV18CacheName = "";
			AV19GAMCache = new SdtGAMCache(context);
			GXt_char1 = "";
			AV21ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV24EventOutput = "";
			AV23Users = new GxSimpleCollection<string>();
			context.Gx_err = 0;
		}

		private string AV8APIMode ;
		private string AV20UserGUID ;
		private string AV17CacheKey ;
		private string AV18CacheName ;
		private string GXt_char1 ;
		private string AV24EventOutput ;
		private bool AV13StatusBC ;
		private bool returnInSub ;
		private bool AV22isEventOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GxSimpleCollection<string> AV23Users ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private GXBaseCollection<SdtMessages_Message> AV12Messages ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtErrorSDT AV11Error ;
		private SdtExecuteEventSubscriptions_IN AV21ExecuteEventSubscriptions_IN ;
		private SdtGAMCache AV19GAMCache ;
		private SdtRoleMemRole AV15RoleMemRoleBC ;
		private SdtRoleRoleSDT AV14RoleRole ;
	}

}
