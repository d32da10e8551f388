/*
 * Turns on client-mode REST single sign-on for an existing security application found by a fixed
 * GUID, pointing it at the remote SSO server and the genexusaccountremote authentication type.
 * Unlike initializeapplicationplatform, it never creates the application. When the GUID lookup
 * returns errors, it only shows the first one and reports false. execute resets the flag, rebuilds
 * the working objects in initialize and runs executePrivate; executeUdp returns the flag, and
 * executeSubmit runs the body on a new instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class updatedorveliaapplicationforgxplatform : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain true makes cleanup close the connections.
		/// </summary>
		public updatedorveliaapplicationforgxplatform( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB");
		}

		/// <summary>
		/// Nested entry on the caller's context, used by the setup chain; the connections stay open
		/// for the caller.
		/// </summary>
		public updatedorveliaapplicationforgxplatform( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out bool aP0_isOK )
		{
			// Starts false, so a missing application or a failed save both report failure.
			this.AV10isOK = false ;
			initialize();
			executePrivate();
			aP0_isOK=this.AV10isOK;
		}

		public bool executeUdp( )
		{
			// Returns the flag that execute set, for use in the setup chain's if statements.
			execute(out aP0_isOK);
			return AV10isOK ;
		}

		public void executeSubmit( out bool aP0_isOK )
		{
			updatedorveliaapplicationforgxplatform objupdatedorveliaapplicationforgxplatform;
			// The submitted run gets its own instance, configured from this context and
			// initialized before Submit.
			objupdatedorveliaapplicationforgxplatform = new updatedorveliaapplicationforgxplatform();
			objupdatedorveliaapplicationforgxplatform.AV10isOK = false ;
			objupdatedorveliaapplicationforgxplatform.context.SetSubmitInitialConfig(context);
			objupdatedorveliaapplicationforgxplatform.initialize();
			Submit( executePrivateCatch,objupdatedorveliaapplicationforgxplatform);
			aP0_isOK=this.AV10isOK;
		}

		void executePrivateCatch( object stateInfo )
		{
			// Errors in the submitted run are logged and rethrown.
			try
			{
				((updatedorveliaapplicationforgxplatform)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The lookup reports a missing application through its error collection, and the next
			// test checks that collection.
			AV8GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context).getbyguid( "6253cf96-6590-4e84-8b59-0c047b3471f5", out  AV9GAMError) ;
			if ( AV9GAMError.Count == 0 )
			{
				// Loads the full record by the Id the lookup returned before changing it.
				AV8GAMApplication.load( AV8GAMApplication.gxTpr_Id);
				// Only the SSO settings change; the loaded application's name, credentials and
				// other settings are saved as they were loaded.
				AV8GAMApplication.gxTpr_Ssorestenable = true;
				AV8GAMApplication.gxTpr_Ssorestmode = "client";
				AV8GAMApplication.gxTpr_Ssorestserverurl = "https://sso.example";
				AV8GAMApplication.gxTpr_Ssorestuserauthenticationtypename = "genexusaccountremote";
				AV8GAMApplication.gxTpr_Clientallowremoterestauthentication = true;
				AV8GAMApplication.save();
				// Commits only when the save succeeds; otherwise the first save error is shown and
				// isOK stays false.
				if ( AV8GAMApplication.success() )
				{
					AV10isOK = true;
					context.CommitDataStores( "updatedorveliaapplicationforgxplatform",pr_default);
				}
				else
				{
					context.StatusMessage( ((GeneXus.Programs.genexussecurity.SdtGAMError)AV8GAMApplication.geterrors().Item(1)).gxTpr_Message);
				}
			}
			else
			{
				// No application matched the GUID, so the lookup's first error is shown and
				// nothing is saved or committed.
				context.StatusMessage( ((GeneXus.Programs.genexussecurity.SdtGAMError)AV9GAMError.Item(1)).gxTpr_Message);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Closes connections only in a standalone run; a nested run leaves them to the
				// caller.
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Built fresh on each execute, so no loaded state carries over from an earlier run.
			AV8GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
			AV9GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			pr_gxsver2 = new DataStoreProvider(context, new updatedorveliaapplicationforgxplatform__gxsver2(),
				 new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new updatedorveliaapplicationforgxplatform__gam(),
				 new Object[][] {
				}
			);
			// pr_default is the provider used when a successful save is committed.
			pr_default = new DataStoreProvider(context, new updatedorveliaapplicationforgxplatform__default(),
				 new Object[][] {
				}
			);
		}

		private bool AV10isOK ;
		private bool aP0_isOK ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV9GAMError ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplication AV8GAMApplication ;
		private IDataStoreProvider pr_default;
		private IDataStoreProvider pr_gxsver2;
		private IDataStoreProvider pr_gam;
	}

	/// <summary>
	/// Helper for the GXSVER2 store; its static cursor table is built once and stays empty.
	/// </summary>
	public class updatedorveliaapplicationforgxplatform__gxsver2 : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		public override string getDataStoreName( )
		{
			return "GXSVER2";
		}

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
                                   Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

	/// <summary>
	/// Same empty helper for the GAM store.
	/// </summary>
	public class updatedorveliaapplicationforgxplatform__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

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
                                   Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

	/// <summary>
	/// Helper for the default store; it keeps the base class store name, and parameter binding goes
	/// to the base class.
	/// </summary>
	public class updatedorveliaapplicationforgxplatform__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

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
                                   Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}
