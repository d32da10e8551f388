/*
 * Answers whether a named permission is granted on a named GAM application, returning the answer,
 * an error message and an error code. It first calls gamsetrepositoryserver to get the repository.
 * When the error collection is empty, it builds a permission filter and looks up the application
 * by name. An existing application is switched to require permission, saved and committed. A
 * missing application is created from the name, user name and auth type and then looked up again.
 * The permission check runs on whichever application object results. The three helper classes give
 * the data store providers empty cursor sets.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.genexussecurity;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gamuserhaspermissionweb : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: owns a new context, binds the three named data stores and lets
		/// cleanup close connections.
		/// </summary>
		public gamuserhaspermissionweb( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context but binds its own data store handles from it; connections
		/// stay open after cleanup.
		/// </summary>
		public gamuserhaspermissionweb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");

		}

		public void execute( string aP0_AuthType ,
							string aP1_UserName ,
							string aP2_ApplicationName ,
							string aP3_PermissionName ,
							out bool aP4_result ,
							out string aP5_Error ,
							out short aP6_ErrorCode )
		{
			this.AV9AuthType = aP0_AuthType;
			this.AV22UserName = aP1_UserName;
			this.AV8ApplicationName = aP2_ApplicationName;
			this.AV20PermissionName = aP3_PermissionName;
			this.AV21result = false ;
			this.AV10Error = "" ;
			this.AV11ErrorCode = 0 ;
			initialize();
			executePrivate();
			aP4_result=this.AV21result;
			aP5_Error=this.AV10Error;
			aP6_ErrorCode=this.AV11ErrorCode;
		}

		/// <summary>
		/// Returns the error code directly, while the result and message still come back through
		/// out parameters.
		/// </summary>
		public short executeUdp( string aP0_AuthType ,
								string aP1_UserName ,
								string aP2_ApplicationName ,
								string aP3_PermissionName ,
								out bool aP4_result ,
								out string aP5_Error )
		{
			execute(aP0_AuthType, aP1_UserName, aP2_ApplicationName, aP3_PermissionName, out aP4_result, out aP5_Error, out aP6_ErrorCode);
			return AV11ErrorCode ;
		}

		/// <summary>
		/// Builds a separate instance, copies inputs and cleared outputs into it, and runs it
		/// through Submit with logging in executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_AuthType ,
								  string aP1_UserName ,
								  string aP2_ApplicationName ,
								  string aP3_PermissionName ,
								  out bool aP4_result ,
								  out string aP5_Error ,
								  out short aP6_ErrorCode )
		{
			gamuserhaspermissionweb objgamuserhaspermissionweb;
			objgamuserhaspermissionweb = new gamuserhaspermissionweb();
			objgamuserhaspermissionweb.AV9AuthType = aP0_AuthType;
			objgamuserhaspermissionweb.AV22UserName = aP1_UserName;
			objgamuserhaspermissionweb.AV8ApplicationName = aP2_ApplicationName;
			objgamuserhaspermissionweb.AV20PermissionName = aP3_PermissionName;
			objgamuserhaspermissionweb.AV21result = false ;
			objgamuserhaspermissionweb.AV10Error = "" ;
			objgamuserhaspermissionweb.AV11ErrorCode = 0 ;
			objgamuserhaspermissionweb.context.SetSubmitInitialConfig(context);
			objgamuserhaspermissionweb.initialize();
			Submit( executePrivateCatch,objgamuserhaspermissionweb);
			aP4_result=this.AV21result;
			aP5_Error=this.AV10Error;
			aP6_ErrorCode=this.AV11ErrorCode;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamuserhaspermissionweb)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Cleared on every run so a message from earlier use of this instance is not returned
			// with a fresh result.
			AV10Error = "";
			GXt_SdtGAMRepository1 = AV17GAMRepository;
			new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
			AV17GAMRepository = GXt_SdtGAMRepository1;
			// The collection is created empty in initialize; when it has items, only the first one
			// (index 1) is turned into the message and code.
			if ( AV13GAMError.Count == 0 )
			{
				AV16GAMPermissionFilter = new SdtGAMPermissionFilter(context);
				// A requested name of "Commmit" is checked as "Commit"; any other name is passed
				// through unchanged.
				if ( StringUtil.StrCmp(AV20PermissionName, "Commmit") == 0 )
				{
					AV16GAMPermissionFilter.gxTpr_Name = "Commit";
				}
				else
				{
					AV16GAMPermissionFilter.gxTpr_Name = AV20PermissionName;
				}
				AV16GAMPermissionFilter.gxTpr_Accesstype = "A";
				if ( new trygetgamapplicationbyname(context).executeUdp( AV8ApplicationName, out AV12GAMApplication) )
				{
					// Only an application that does not yet require permission is changed, so
					// repeated calls do not save or commit again.
					if ( ! AV12GAMApplication.gxTpr_Accessrequirespermission )
					{
						AV12GAMApplication.gxTpr_Accessrequirespermission = true;
						AV12GAMApplication.save();
						// The commit goes through pr_default, under this procedure's name, after
						// the application is saved.
						context.CommitDataStores("gamuserhaspermissionweb", pr_default);
					}
				}
				else
				{
					// Creation uses the application name, the caller's user name and auth type;
					// the second lookup fills AV12GAMApplication with the new application.
					new SdtGxUtil(context).creategamapp(AV8ApplicationName, AV22UserName, AV9AuthType);
					GXt_boolean2 = AV19isOK;
					new trygetgamapplicationbyname(context).execute( AV8ApplicationName, out AV12GAMApplication, out GXt_boolean2) ;
					AV19isOK = GXt_boolean2;
				}
				// Uses the filter's name, so a "Commmit" request is checked against "Commit".
				AV21result = AV12GAMApplication.checkpermission(AV16GAMPermissionFilter.gxTpr_Name);
			}
			else
			{
				AV10Error = ((SdtGAMError)AV13GAMError.Item(1)).gxTpr_Message;
				// The GAM error code is cast to short to fit the out parameter.
				AV11ErrorCode = (short)(((SdtGAMError)AV13GAMError.Item(1)).gxTpr_Code);
				AV21result = false;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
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
			AV10Error = "";
			AV17GAMRepository = new SdtGAMRepository(context);
			GXt_SdtGAMRepository1 = new SdtGAMRepository(context);
			AV13GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV16GAMPermissionFilter = new SdtGAMPermissionFilter(context);
			AV12GAMApplication = new SdtGAMApplication(context);
			// Each provider gets an empty cursor table, so this procedure runs no SQL cursors of
			// its own through them.
			pr_gxsver2 = new DataStoreProvider(context, new gamuserhaspermissionweb__gxsver2(),
				new Object[][ ] {
			}
			);
			pr_gam = new DataStoreProvider(context, new gamuserhaspermissionweb__gam(),
				new Object[][ ] {
			}
			);
			pr_default = new DataStoreProvider(context, new gamuserhaspermissionweb__default(),
				new Object[][ ] {
			}
			);
		}

		private short AV11ErrorCode ;
		private string AV10Error ;
		private bool AV21result ;
		private bool AV19isOK ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private bool GXt_boolean2 ;
		private IDataStoreProvider pr_default ;
		private bool aP4_result ;
		private string aP5_Error ;
		private short aP6_ErrorCode ;
		private IDataStoreProvider pr_gxsver2 ;
		private IDataStoreProvider pr_gam ;
		private string AV9AuthType ;
		private string AV22UserName ;
		private string AV8ApplicationName ;
		private string AV20PermissionName ;
		private GXExternalCollection<SdtGAMError> AV13GAMError ;
		private SdtGAMApplication AV12GAMApplication ;
		private SdtGAMPermissionFilter AV16GAMPermissionFilter ;
		private SdtGAMRepository AV17GAMRepository ;
		private SdtGAMRepository GXt_SdtGAMRepository1 ;
	}

	/// <summary>
	/// Data store helper named "GXSVER2" that defines no cursors and reads no results.
	/// </summary>
	public class gamuserhaspermissionweb__gxsver2 : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		/// <summary>
		/// Shared by all instances and built once on first use, as an empty array.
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

		public override string getDataStoreName( )
		{
			return "GXSVER2";
		}

	}

	/// <summary>
	/// Data store helper named "GAM", built the same way as the GXSVER2 helper, with an empty
	/// cursor set.
	/// </summary>
	public class gamuserhaspermissionweb__gam : DataStoreHelperBase, IDataStoreHelper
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

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Helper behind pr_default; it also defines no cursors and takes its data store name from the
	/// base class.
	/// </summary>
	public class gamuserhaspermissionweb__default : DataStoreHelperBase, IDataStoreHelper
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

	}

}
