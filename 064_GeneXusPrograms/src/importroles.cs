/*
 * Imports roles from a JSON list of GAM objects and creates each role whose GUID does not exist
 * yet. If a role's name fails validation, a numeric suffix is added until a valid name is found.
 * Each create is reported through the logger and the UI notifier for the given web session. The
 * loop stops at the first failed create. The whole run is wrapped in an "Import roles" log
 * section, which is marked successful only when the error collection is empty.
 */
using System;

 using GeneXus;
 using GeneXus.Application;
 using GeneXus.Data.NTier;
 using GeneXus.Procedure;
 using GeneXus.Utils;
  using System.Data.SqlClient;
 using System.Threading;
/// <summary>
/// importroles
/// </summary>
namespace GeneXus.Programs {
	public class importroles : GXProcedure
	{
		public importroles( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public importroles( IGxContext context )
		{
			this.context = context;
			 IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_RolesJSON ,
                           SdtLogger aP1_Log ,
                           string aP2_WebSessionId ,
                           out IGxCollection aP3_GXqueryErrors )
		{
			// The logger is shared with the caller, so the section and messages written here go
			// into the caller's log.
			this.AV9RolesJSON = aP0_RolesJSON;
			this.AV15Log = aP1_Log;
			this.AV16WebSessionId = aP2_WebSessionId;
	         this.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV11GXqueryErrors;
		}

		public IGxCollection executeUdp( string aP0_RolesJSON ,
                                         SdtLogger aP1_Log ,
                                         string aP2_WebSessionId )
		{
			this.AV9RolesJSON = aP0_RolesJSON;
			this.AV15Log = aP1_Log;
			this.AV16WebSessionId = aP2_WebSessionId;
	         this.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV11GXqueryErrors;
			return AV11GXqueryErrors ;
		}

		public void executeSubmit( string aP0_RolesJSON ,
                                   SdtLogger aP1_Log ,
                                   string aP2_WebSessionId ,
                                   out IGxCollection aP3_GXqueryErrors )
		{
			importroles objimportroles;
			objimportroles = new importroles();
			objimportroles.AV9RolesJSON = aP0_RolesJSON;
			objimportroles.AV15Log = aP1_Log;
			objimportroles.AV16WebSessionId = aP2_WebSessionId;
	         objimportroles.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objimportroles.context.SetSubmitInitialConfig(context);
			objimportroles.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objimportroles);
			aP3_GXqueryErrors=this.AV11GXqueryErrors;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((importroles)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV15Log.startsection( "Import roles");
			// The {0} placeholder is filled with the final role name by getimportingmsg1.
			AV17ImportingRoleMsg = "Importing Role \'{0}\'...";
			// Parses the JSON into GAM objects; the loop below walks this collection using 1-based
			// indexes.
			AV8Roles.FromJSonString(AV9RolesJSON);
			AV20GXV1 = 1;
			while ( AV20GXV1 <= AV8Roles.Count )
			{
				AV10Role = ((SdtGAMObject)AV8Roles.Item(AV20GXV1));
				// Roles whose GUID already exists are skipped with no log entry and no error.
				if ( ! new existsrolebyguid(context).executeUdp( AV10Role.gxTpr_Guid) )
				{
					AV13Name = AV10Role.gxTpr_Name;
					new validaterolename(context ).execute( AV13Name, out  AV12IsValid, out  AV11GXqueryErrors) ;
					// The suffix counter starts at 1 for the first retry after the plain name
					// fails.
					AV14I = 1;
					while ( ! AV12IsValid )
					{
						// Str with width 4 pads the counter with leading spaces and Trim removes
						// them; for example, "Admin" fails, then "Admin1", "Admin2" and so on are
						// tried until one is valid.
						AV13Name = AV10Role.gxTpr_Name + StringUtil.Trim( StringUtil.Str( (decimal)(AV14I), 4, 0));
						new validaterolename(context ).execute( AV13Name, out  AV12IsValid, out  AV11GXqueryErrors) ;
						AV14I = (short)(AV14I+1);
					}
					// Empties the collection left by the validation calls before the create is
					// attempted.
					AV11GXqueryErrors.Clear();
					new newrole(context ).execute(  AV10Role.gxTpr_Guid,  AV13Name,  AV10Role.gxTpr_Description,  AV10Role.gxTpr_Externalid, out  AV11GXqueryErrors) ;
					if ( AV11GXqueryErrors.Count == 0 )
					{
						// The last argument of getimportingmsg1 marks the message as a success
						// (true) or a failure (false).
						new logandnotifyui(context ).execute(  AV15Log,  new getimportingmsg1(context).executeUdp( AV17ImportingRoleMsg, AV13Name,  true),  AV16WebSessionId) ;
					}
					else
					{
						new logandnotifyui(context ).execute(  AV15Log,  new getimportingmsg1(context).executeUdp( AV17ImportingRoleMsg, AV13Name,  false),  AV16WebSessionId) ;
						// Stops the import at the first failed create; later roles are not
						// processed, and the errors stay in the output collection and the log
						// section result.
						if (true) break;
					}
				}
				AV20GXV1 = (int)(AV20GXV1+1);
			}
			// The section's success flag depends only on the error collection at the end of the
			// loop.
			AV15Log.endsection( "Import roles",  (AV11GXqueryErrors.Count==0 ?  true : false));
			cleanup();
		}

		public void cleanup( )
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
			AV17ImportingRoleMsg = "";
	         AV8Roles = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
	         // A placeholder role object; inside the loop it is replaced by each item of the
	         // parsed collection.
	         AV10Role = new SdtGAMObject(context);
			AV13Name = "";
	            context.Gx_err = 0;
		}

		/// <summary>
		/// A short counter, so the suffix range is limited to short values.
		/// </summary>
		private short AV14I ;
		private int AV20GXV1 ;
		private string AV9RolesJSON ;
		private string AV16WebSessionId ;
		private string AV17ImportingRoleMsg ;
		private string AV13Name ;
		private bool AV12IsValid ;
		private IGxCollection aP3_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV11GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection AV8Roles ;
		private SdtGAMObject AV10Role ;
		private SdtLogger AV15Log ;
	}

}
