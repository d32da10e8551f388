/*
 * Deletes the permissions a GAM user holds within one application. executePrivate loads the user
 * by GUID, lists its permissions through a filter set to the application id, and deletes them one
 * at a time, committing after each successful deletion. A failure while loading the user, listing
 * permissions or deleting one is converted into GXquery errors by gamerrorstogxqueryerrors and
 * handed back to the caller, and a failed deletion ends the loop. The helper class at the end
 * gives the data store provider an empty cursor set.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class removeallpermissionsfromuser : GXProcedure
	{
		public removeallpermissionsfromuser( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Each named data store is fetched from the context into its own field; the
			// constructor taking a context does the same for the shared context.
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			 context.SetDefaultTheme("GXquery") ;
		}

		public removeallpermissionsfromuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		public void execute( long aP0_AppId ,
							 string aP1_UserGUID ,
							 out IGxCollection aP2_GXqueryErrors )
		{
			this.AV8AppId = aP0_AppId;
			this.AV18UserGUID = aP1_UserGUID;
			// A new error collection on each call, so the result lists only this run's errors.
			this.AV19GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV19GXqueryErrors;
		}

		public IGxCollection executeUdp( long aP0_AppId ,
										 string aP1_UserGUID )
		{
			execute(aP0_AppId, aP1_UserGUID, out aP2_GXqueryErrors);
			return AV19GXqueryErrors ;
		}

		public void executeSubmit( long aP0_AppId ,
								   string aP1_UserGUID ,
								   out IGxCollection aP2_GXqueryErrors )
		{
			removeallpermissionsfromuser objremoveallpermissionsfromuser;
			objremoveallpermissionsfromuser = new removeallpermissionsfromuser();
			objremoveallpermissionsfromuser.AV8AppId = aP0_AppId;
			objremoveallpermissionsfromuser.AV18UserGUID = aP1_UserGUID;
			objremoveallpermissionsfromuser.AV19GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objremoveallpermissionsfromuser.context.SetSubmitInitialConfig(context);
			objremoveallpermissionsfromuser.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objremoveallpermissionsfromuser);
			aP2_GXqueryErrors=this.AV19GXqueryErrors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((removeallpermissionsfromuser)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			AV15GAMUser.load( AV18UserGUID);
			// When the user cannot be loaded, no permission is touched and the user's own errors
			// are reported instead.
			if ( AV15GAMUser.success( ) )
			{
				// Setting the application id on the filter limits the listing, and so the
				// deletions, to that application's permissions.
				AV12GAMPermissionFilter.gxTpr_Applicationid = AV8AppId;
				AV13GAMPermissions = AV15GAMUser.getpermissions( AV12GAMPermissionFilter, out AV10GAMErrors);
				// Deletion starts only if listing produced no GAM errors; otherwise those errors
				// are converted and nothing is deleted.
				if ( AV10GAMErrors.Count == 0 )
				{
					// GeneXus collections are 1-based, so the index runs from 1 up to Count
					// inclusive.
					AV24GXV1 = 1;
					while ( AV24GXV1 <= AV13GAMPermissions.Count )
					{
						AV11GAMPermission = ((SdtGAMPermission)AV13GAMPermissions.Item(AV24GXV1));
						// deletepermission reports success as a boolean and fills the GAM error
						// collection on failure.
						AV14IsOK = AV15GAMUser.deletepermission( AV11GAMPermission, out AV10GAMErrors);
						if ( AV14IsOK )
						{
							// Committing after each deletion keeps earlier removals even if a
							// later one fails: with five permissions and a failure on the third,
							// the first two deletions are already committed.
							context.CommitDataStores( "RemoveAllPermissionsFromUser");
						}
						else
						{
							GXt_objcol_SdtGXqueryError1 = AV19GXqueryErrors;
							new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
							AV19GXqueryErrors = GXt_objcol_SdtGXqueryError1;
							// Stops at the first failed deletion once its GAM errors have been
							// converted; the permissions after it stay in place.
							if (true) break;
						}
						AV24GXV1 = (int)(AV24GXV1+1);
					}
				}
				else
				{
					GXt_objcol_SdtGXqueryError1 = AV19GXqueryErrors;
					new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
					AV19GXqueryErrors = GXt_objcol_SdtGXqueryError1;
				}
			}
			else
			{
				// On a failed load the errors come from geterrors, since load has no error out
				// parameter.
				AV10GAMErrors = AV15GAMUser.geterrors();
				GXt_objcol_SdtGXqueryError1 = AV19GXqueryErrors;
				new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
				AV19GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			}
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Fresh GAM objects on each run keep a previous user's state from carrying over.
			AV15GAMUser = new SdtGAMUser(context);
			AV12GAMPermissionFilter = new SdtGAMPermissionFilter(context);
			AV13GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			AV10GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			AV11GAMPermission = new SdtGAMPermission(context);
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			// The provider is built over the helper class with no cursors, as this procedure sends
			// no queries of its own.
			pr_default = new DataStoreProvider(context, new removeallpermissionsfromuser__default(),
				new Object[][] {
				}
			);
			context.Gx_err = 0;
		}

		int AV24GXV1 ;
		long AV8AppId ;
		string AV18UserGUID ;
		IDataStoreProvider pr_default ;
		bool AV14IsOK ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		IGxCollection AV10GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		IGxCollection AV13GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		IGxCollection AV19GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		IGxCollection GXt_objcol_SdtGXqueryError1 ;
		SdtGAMPermission AV11GAMPermission ;
		SdtGAMPermissionFilter AV12GAMPermissionFilter ;
		SdtGAMUser AV15GAMUser ;
		IGxCollection aP2_GXqueryErrors ;
		private IGxDataStore dsDB2400, dsDB2Common, dsAS400, dsInformix, dsMySQL, dsPostgreSQL, dsOracle, dsSQLServer, dsGAM, dsDefault ;
	}

	/// <summary>
	/// Data store helper with nothing to run: getCursors returns an empty array, and the result and
	/// parameter hooks do nothing.
	/// </summary>
	public class removeallpermissionsfromuser__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so it is shared by all instances and built only on the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

	}

}
