/*
 * Imports user-to-role assignments from a JSON export, giving each listed role to its user and
 * reporting each assignment to a logger and a web session. executePrivate deserializes the records
 * and walks every role GUID of every user record. It can map the user GUID through a key-value
 * list, then calls adduserrole. The first assignment that returns errors ends both loops, so later
 * records are skipped while earlier assignments stay in place. The work is bracketed by a log
 * section whose end flag is true only when no errors remain, and the errors are returned to the
 * caller.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class importuserrolerelations : GXProcedure
	{
		/// <summary>
		/// Standalone use: owns a new context, so cleanup closes its connections.
		/// </summary>
		public importuserrolerelations( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open.
		/// </summary>
		public importuserrolerelations( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserMemRoleCollectionJSON ,
		                     bool aP1_UseUsersGUIDMapping ,
		                     IGxCollection aP2_UsersGUIDMapping ,
		                     SdtLogger aP3_Log ,
		                     string aP4_WebSessionId ,
		                     out IGxCollection aP5_GXqueryErrors )
		{
			this.AV8UserMemRoleCollectionJSON = aP0_UserMemRoleCollectionJSON;
			this.AV20UseUsersGUIDMapping = aP1_UseUsersGUIDMapping;
			this.AV16UsersGUIDMapping = aP2_UsersGUIDMapping;
			this.AV22Log = aP3_Log;
			this.AV23WebSessionId = aP4_WebSessionId;
			// Created before initialize, which does not reset it, so on return it holds what the
			// last adduserrole call reported.
			this.AV13GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP5_GXqueryErrors=this.AV13GXqueryErrors;
		}

		public IGxCollection executeUdp( string aP0_UserMemRoleCollectionJSON ,
		                                 bool aP1_UseUsersGUIDMapping ,
		                                 IGxCollection aP2_UsersGUIDMapping ,
		                                 SdtLogger aP3_Log ,
		                                 string aP4_WebSessionId )
		{
			this.AV8UserMemRoleCollectionJSON = aP0_UserMemRoleCollectionJSON;
			this.AV20UseUsersGUIDMapping = aP1_UseUsersGUIDMapping;
			this.AV16UsersGUIDMapping = aP2_UsersGUIDMapping;
			this.AV22Log = aP3_Log;
			this.AV23WebSessionId = aP4_WebSessionId;
			this.AV13GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP5_GXqueryErrors=this.AV13GXqueryErrors;
			return AV13GXqueryErrors ;
		}

		/// <summary>
		/// Queues the import on a thread-pool thread with a fresh instance configured from this
		/// context, and returns immediately.
		/// </summary>
		public void executeSubmit( string aP0_UserMemRoleCollectionJSON ,
		                           bool aP1_UseUsersGUIDMapping ,
		                           IGxCollection aP2_UsersGUIDMapping ,
		                           SdtLogger aP3_Log ,
		                           string aP4_WebSessionId ,
		                           out IGxCollection aP5_GXqueryErrors )
		{
			importuserrolerelations objimportuserrolerelations;
			objimportuserrolerelations = new importuserrolerelations();
			objimportuserrolerelations.AV8UserMemRoleCollectionJSON = aP0_UserMemRoleCollectionJSON;
			objimportuserrolerelations.AV20UseUsersGUIDMapping = aP1_UseUsersGUIDMapping;
			objimportuserrolerelations.AV16UsersGUIDMapping = aP2_UsersGUIDMapping;
			objimportuserrolerelations.AV22Log = aP3_Log;
			objimportuserrolerelations.AV23WebSessionId = aP4_WebSessionId;
			objimportuserrolerelations.AV13GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objimportuserrolerelations.context.SetSubmitInitialConfig(context);
			objimportuserrolerelations.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objimportuserrolerelations);
			aP5_GXqueryErrors=this.AV13GXqueryErrors;
		}

		/// <summary>
		/// Writes any exception from the background run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((importuserrolerelations)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV22Log.startsection("Import user roles");
			// Placeholders {0} and {1} receive the role name and the user name looked up for each
			// assignment.
			AV21ImportingUserRolesMsg = "Asigning Role '{0}' to user '{1}'...";
			AV10UserMemRoleCollection.FromJSonString(AV8UserMemRoleCollectionJSON);
			AV28GXV1 = 1;
			while ( AV28GXV1 <= AV10UserMemRoleCollection.Count )
			{
				AV11UserMemRole = ((SdtUserMemRole_EXPORT)AV10UserMemRoleCollection.Item(AV28GXV1));
				AV29GXV2 = 1;
				// Inner 1-based loop over the role GUIDs of one user record.
				while ( AV29GXV2 <= AV11UserMemRole.gxTpr_Roles.Count )
				{
					AV12RoleGUID = AV11UserMemRole.gxTpr_Roles.GetString(AV29GXV2);
					// With mapping on, the exported user GUID is used as a key, and the value
					// getvalueforkey finds in AV16UsersGUIDMapping replaces it; otherwise the
					// exported GUID is used as is.
					if ( AV20UseUsersGUIDMapping )
					{
						GXt_char1 = AV19UserGUID;
						new GeneXus.Programs.getvalueforkey(context ).execute(  AV16UsersGUIDMapping,  AV11UserMemRole.gxTpr_Userguid, out  AV18Found, out  GXt_char1) ;
						AV19UserGUID = GXt_char1;
					}
					else
					{
						AV19UserGUID = AV11UserMemRole.gxTpr_Userguid;
					}
					// adduserrole overwrites AV13GXqueryErrors, so the checks below see only this
					// assignment's result.
					new GeneXus.Programs.adduserrole(context ).execute(  AV19UserGUID,  AV12RoleGUID, out  AV13GXqueryErrors) ;
					if ( AV13GXqueryErrors.Count == 0 )
					{
						// Role and user GUIDs are turned into names for the message, and the final
						// true or false marks the line as success or failure.
						new GeneXus.Programs.logandnotifyui(context ).execute(  AV22Log,  new GeneXus.Programs.getimportingmsg2(context ).executeUdp(  AV21ImportingUserRolesMsg,  new GeneXus.Programs.trygetrolename(context ).executeUdp(  AV12RoleGUID),  new GeneXus.Programs.trygetusername(context ).executeUdp(  AV19UserGUID),  true),  AV23WebSessionId) ;
					}
					else
					{
						new GeneXus.Programs.logandnotifyui(context ).execute(  AV22Log,  new GeneXus.Programs.getimportingmsg2(context ).executeUdp(  AV21ImportingUserRolesMsg,  new GeneXus.Programs.trygetrolename(context ).executeUdp(  AV12RoleGUID),  new GeneXus.Programs.trygetusername(context ).executeUdp(  AV19UserGUID),  false),  AV23WebSessionId) ;
						// Leaves the role loop, and the check after it leaves the user loop. For
						// user A with roles R1 and R2 and user B with R3, if R2 fails then R1
						// stays assigned and R3 is never tried.
						break;
					}
					AV29GXV2 = (int)(AV29GXV2+1);
				}
				if ( AV13GXqueryErrors.Count != 0 )
				{
					break;
				}
				AV28GXV1 = (int)(AV28GXV1+1);
			}
			// The section is closed as successful only if the last assignment produced no errors.
			AV22Log.endsection("Import user roles", ( AV13GXqueryErrors.Count == 0 ));
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then calls exitApplication.
		/// </summary>
		public void cleanup( )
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
		/// Gives the working fields empty values and an empty record collection before parsing, and
		/// resets the context error code.
		/// </summary>
		public override void initialize( )
		{
			AV21ImportingUserRolesMsg = "";
			AV10UserMemRoleCollection = new GxObjectCollection( context, "UserMemRole_EXPORT", "GXquery", "SdtUserMemRole_EXPORT", "GeneXus.Programs");
			AV11UserMemRole = new SdtUserMemRole_EXPORT(context);
			AV12RoleGUID = "";
			AV19UserGUID = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private int AV28GXV1 ;
		private int AV29GXV2 ;
		private string AV8UserMemRoleCollectionJSON ;
		private string AV23WebSessionId ;
		private string AV21ImportingUserRolesMsg ;
		private string AV12RoleGUID ;
		private string AV19UserGUID ;
		private string GXt_char1 ;
		private bool AV20UseUsersGUIDMapping ;
		private bool AV18Found ;
		private IGxCollection aP5_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV13GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		private IGxCollection AV16UsersGUIDMapping ;
		[ObjectCollection(ItemType=typeof( SdtUserMemRole_EXPORT ))]
		private IGxCollection AV10UserMemRoleCollection ;
		private SdtLogger AV22Log ;
		private SdtUserMemRole_EXPORT AV11UserMemRole ;
	}

}
