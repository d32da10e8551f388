/*
 * Creates or updates the security application found by a fixed GUID so that it delegates
 * authorization to an external class and signs users in through a remote SSO server in client
 * mode. executePrivate looks the application up by GUID. When it is found, it is loaded by Id;
 * when it is not, GUID and client credentials are filled in for a new record. The code then
 * applies the name, description, version, the delegate authorization descriptor and the SSO
 * options, and saves. The SSO user authentication type is referred to by the name that
 * addgenexusaccountremoteauthtype gives it. A successful save is committed through pr_default.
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
	public class initializeapplicationplatform : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context and data stores; IsMain true makes cleanup close
		/// the connections.
		/// </summary>
		public initializeapplicationplatform( )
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
		/// Nested entry that shares the caller's context; cleanup then leaves the connections open.
		/// </summary>
		public initializeapplicationplatform( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out bool aP0_isOK )
		{
			// Defaults to false, so a failed save leaves the result false.
			this.AV11isOK = false ;
			initialize();
			executePrivate();
			aP0_isOK=this.AV11isOK;
		}

		public bool executeUdp( )
		{
			// Runs execute and returns the flag, so callers can branch on the result.
			execute(out aP0_isOK);
			return AV11isOK ;
		}

		public void executeSubmit( out bool aP0_isOK )
		{
			initializeapplicationplatform objinitializeapplicationplatform;
			// The submitted run uses a new instance that is configured from this context and
			// initialized before Submit.
			objinitializeapplicationplatform = new initializeapplicationplatform();
			objinitializeapplicationplatform.AV11isOK = false ;
			objinitializeapplicationplatform.context.SetSubmitInitialConfig(context);
			objinitializeapplicationplatform.initialize();
			Submit( executePrivateCatch,objinitializeapplicationplatform);
			aP0_isOK=this.AV11isOK;
		}

		void executePrivateCatch( object stateInfo )
		{
			// Failures in the submitted run are logged and rethrown.
			try
			{
				((initializeapplicationplatform)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// An empty error collection means the application exists; it is then loaded by the Id
			// that the lookup returned before it is changed.
			AV8GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context).getbyguid( "fa6ce720495f4a0cb9378027856b45d7", out  AV10GAMError) ;
			if ( AV10GAMError.Count == 0 )
			{
				AV8GAMApplication.load( AV8GAMApplication.gxTpr_Id);
			}
			else
			{
				// Only a new application receives the GUID and client credentials; an existing one
				// keeps the credentials it already has.
				AV8GAMApplication.gxTpr_Guid = "fa6ce720495f4a0cb9378027856b45d7";
				AV8GAMApplication.gxTpr_Clientid = "YOUR_APP_CLIENT_ID";
				AV8GAMApplication.gxTpr_Clientsecret = "YOUR_APP_CLIENT_SECRET";
			}
			// Set on both paths, so a rerun restores the name, description and version.
			AV8GAMApplication.gxTpr_Name = "Gx:Platform";
			AV8GAMApplication.gxTpr_Description = "GxPlatform to be serviced";
			AV8GAMApplication.gxTpr_Version = "1.0";
			// The descriptor names the class, assembly file, method, package and version for
			// delegated authorization; it is attached to the application and switched on by
			// Isauthorizationdelegated below.
			AV9GAMDelegateAuthorization.gxTpr_Classname = "awebauthorization";
			AV9GAMDelegateAuthorization.gxTpr_Filename = "awebauthorization.dll";
			AV9GAMDelegateAuthorization.gxTpr_Method = "execute";
			AV9GAMDelegateAuthorization.gxTpr_Package = "Jalnora.NormeTra";
			AV9GAMDelegateAuthorization.gxTpr_Version = "10";
			AV8GAMApplication.gxTpr_Delegateauthorization = AV9GAMDelegateAuthorization;
			AV8GAMApplication.gxTpr_Isauthorizationdelegated = true;
			// These SSO settings are repeated by updatedorveliaapplicationforgxplatform and must
			// stay identical to it.
			AV8GAMApplication.gxTpr_Ssorestenable = true;
			AV8GAMApplication.gxTpr_Ssorestmode = "client";
			AV8GAMApplication.gxTpr_Ssorestserverurl = "https://sso.example";
			AV8GAMApplication.gxTpr_Ssorestuserauthenticationtypename = "genexusaccountremote";
			AV8GAMApplication.gxTpr_Clientallowremoterestauthentication = true;
			AV8GAMApplication.save();
			// Commits only after a successful save; otherwise the first error message is shown and
			// isOK stays false.
			if ( AV8GAMApplication.success() )
			{
				AV11isOK = true;
				context.CommitDataStores( "initializeapplicationplatform",pr_default);
			}
			else
			{
				context.StatusMessage( ((GeneXus.Programs.genexussecurity.SdtGAMError)AV8GAMApplication.geterrors().Item(1)).gxTpr_Message);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections close only when this procedure owns the context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// The delegate descriptor is created here because executePrivate only sets its
			// properties and attaches it.
			AV8GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
			AV10GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV9GAMDelegateAuthorization = new GeneXus.Programs.genexussecurity.SdtGAMApplicationDelegateAuthorization(context);
			pr_gxsver2 = new DataStoreProvider(context, new initializeapplicationplatform__gxsver2(),
				 new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new initializeapplicationplatform__gam(),
				 new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new initializeapplicationplatform__default(),
				 new Object[][] {
				}
			);
		}

		private bool AV11isOK ;
		private bool aP0_isOK ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMError ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplication AV8GAMApplication ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplicationDelegateAuthorization AV9GAMDelegateAuthorization ;
		private IDataStoreProvider pr_default;
		private IDataStoreProvider pr_gxsver2;
		private IDataStoreProvider pr_gam;
	}

	/// <summary>
	/// Helper for the GXSVER2 store with an empty, lazily built static cursor table.
	/// </summary>
	public class initializeapplicationplatform__gxsver2 : DataStoreHelperBase, IDataStoreHelper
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
	public class initializeapplicationplatform__gam : DataStoreHelperBase, IDataStoreHelper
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
	/// Helper for the default store; it keeps the base class store name.
	/// </summary>
	public class initializeapplicationplatform__default : DataStoreHelperBase, IDataStoreHelper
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
