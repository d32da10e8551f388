/*
 * Creates or updates the authentication type named genexusaccountremote, which signs users in
 * against a remote server and uses the caller's application URL as its site URL. execute sets the
 * result flag to false, builds fresh working objects in initialize, then runs executePrivate.
 * executePrivate searches by name, loads the existing type or names a new one, applies the remote
 * options, saves, and commits only when the save succeeds. executeUdp wraps execute for callers
 * that want the flag as a return value, and executeSubmit runs the same body on a separate
 * instance. The three helper classes at the end declare no cursors.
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
	public class addgenexusaccountremoteauthtype : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public addgenexusaccountremoteauthtype( )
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
		/// Nested entry for a caller that passes its own context; IsMain false makes cleanup leave
		/// the shared connections open for that caller.
		/// </summary>
		public addgenexusaccountremoteauthtype( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_ApplicationURL ,
                             out bool aP1_isOK )
		{
			this.AV8ApplicationURL = aP0_ApplicationURL ;
			// The flag starts false, so any run that does not reach a successful save reports
			// failure.
			this.AV13isOK = false ;
			// initialize has to run before executePrivate because it creates the filter, the
			// collections, the remote type object and the data store providers that executePrivate
			// uses.
			initialize();
			executePrivate();
			aP1_isOK=this.AV13isOK;
		}

		public bool executeUdp( string aP0_ApplicationURL )
		{
			// Reuses execute and returns the flag it set, so the setup chain can test the call
			// directly in an if.
			execute(aP0_ApplicationURL, out aP1_isOK);
			return AV13isOK ;
		}

		public void executeSubmit( string aP0_ApplicationURL ,
                                   out bool aP1_isOK )
		{
			addgenexusaccountremoteauthtype objaddgenexusaccountremoteauthtype;
			// A fresh instance receives the input and takes its submit configuration from this
			// context before initialize runs, so the submitted work runs on that instance's own
			// state.
			objaddgenexusaccountremoteauthtype = new addgenexusaccountremoteauthtype();
			objaddgenexusaccountremoteauthtype.AV8ApplicationURL = aP0_ApplicationURL;
			objaddgenexusaccountremoteauthtype.AV13isOK = false ;
			objaddgenexusaccountremoteauthtype.context.SetSubmitInitialConfig(context);
			objaddgenexusaccountremoteauthtype.initialize();
			Submit( executePrivateCatch,objaddgenexusaccountremoteauthtype);
			aP1_isOK=this.AV13isOK;
		}

		void executePrivateCatch( object stateInfo )
		{
			// Exceptions from the submitted run are written to the event log and then rethrown
			// unchanged.
			try
			{
				((addgenexusaccountremoteauthtype)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The filter limits the repository query to authentication types matched by this name.
			AV10GAMAuthenticationTypeFilter = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeFilter(context);
			AV10GAMAuthenticationTypeFilter.gxTpr_Name = "genexusaccountremote";
			AV11GAMAuthenticationTypes = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getauthenticationtypes( AV10GAMAuthenticationTypeFilter, out  AV12GAMError) ;
			// A non-empty result means the type already exists, so it is loaded by name and
			// updated in place; otherwise the new object only gets its name, and save creates it.
			// Example: a first run finds 0 types and creates one, and a second run finds 1 and
			// writes the same settings over it.
			if ( AV11GAMAuthenticationTypes.Count > 0 )
			{
				AV9AuthenticationTypeGAMRemote.load( "genexusaccountremote");
			}
			else
			{
				AV9AuthenticationTypeGAMRemote.gxTpr_Name = "genexusaccountremote";
			}
			// These values are set on both paths, so a rerun resets an edited type back to them.
			AV9AuthenticationTypeGAMRemote.gxTpr_Functionid = "OnlyAuthentication";
			AV9AuthenticationTypeGAMRemote.gxTpr_Isenable = true;
			AV9AuthenticationTypeGAMRemote.gxTpr_Description = "genexusaccountremote";
			AV9AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientid = "YOUR_REMOTE_CLIENT_ID";
			AV9AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret = "YOUR_REMOTE_CLIENT_SECRET";
			// The site URL is the only value here that comes from the caller; the other settings
			// are constants.
			AV9AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Siteurl = AV8ApplicationURL;
			AV9AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverurl = "https://sso.example";
			AV9AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Addsessioninitialpropertiesscope = true;
			AV9AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Adduseradditionaldatascope = false;
			AV9AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Autovalidateexternaltokenandrefresh = true;
			// Impersonate is set to obrolio on every run.
			AV9AuthenticationTypeGAMRemote.gxTpr_Impersonate = "obrolio";
			// save reports its outcome through success() rather than by throwing, so the result
			// has to be checked before anything is committed.
			AV9AuthenticationTypeGAMRemote.save();
			if ( AV9AuthenticationTypeGAMRemote.success() )
			{
				AV13isOK = true;
				// The commit happens only after a successful save; on failure nothing is committed
				// and isOK stays false.
				context.CommitDataStores( "addgenexusaccountremoteauthtype",pr_default);
			}
			else
			{
				// Shows the message of the first error returned by the failed save.
				context.StatusMessage( ((GeneXus.Programs.genexussecurity.SdtGAMError)AV9AuthenticationTypeGAMRemote.geterrors().Item(1)).gxTpr_Message);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone run closes the connections; a nested run leaves them to the caller
			// that owns the context.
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
			// Each execute rebuilds these objects, so values loaded in one run do not carry over
			// into the next.
			AV10GAMAuthenticationTypeFilter = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeFilter(context);
			AV11GAMAuthenticationTypes = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType", "Jalnora.NormeTra");
			AV12GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV9AuthenticationTypeGAMRemote = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeGAMRemote(context);
			// Each provider pairs the context with a helper that declares no cursors; pr_default
			// is the provider passed to CommitDataStores.
			pr_gxsver2 = new DataStoreProvider(context, new addgenexusaccountremoteauthtype__gxsver2(),
				 new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new addgenexusaccountremoteauthtype__gam(),
				 new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new addgenexusaccountremoteauthtype__default(),
				 new Object[][] {
				}
			);
		}

		/// <summary>
		/// Result flag, copied to the out parameter at the end of execute.
		/// </summary>
		private bool AV13isOK ;
		private string AV8ApplicationURL ;
		private bool aP1_isOK ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType> AV11GAMAuthenticationTypes ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMError ;
		private GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeGAMRemote AV9AuthenticationTypeGAMRemote ;
		private GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeFilter AV10GAMAuthenticationTypeFilter ;
		private IDataStoreProvider pr_default;
		private IDataStoreProvider pr_gxsver2;
		private IDataStoreProvider pr_gam;
	}

	/// <summary>
	/// Data store helper for the store named GXSVER2; it declares no cursors, so no statements run
	/// through it.
	/// </summary>
	public class addgenexusaccountremoteauthtype__gxsver2 : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the empty cursor table is built once and shared by every instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			 }
		}

		/// <summary>
		/// With no cursors there are no results to read.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] buf )
		{
			// Hands parameter binding to the base helper.
			base.setParameters(cursor, stmt, buf);
		}

	}

	/// <summary>
	/// Empty helper of the same shape for the GAM data store.
	/// </summary>
	public class addgenexusaccountremoteauthtype__gam : DataStoreHelperBase, IDataStoreHelper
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
	/// Helper for the default data store; since it does not override getDataStoreName, it keeps the
	/// name from the base class.
	/// </summary>
	public class addgenexusaccountremoteauthtype__default : DataStoreHelperBase, IDataStoreHelper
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
