/*
 * Answers whether a named permission is granted in a named access-manager application, and creates
 * the application when it cannot be found. executePrivate first makes sure a repository is active
 * through gamsetrepositoryserver. It then builds a permission filter and looks the application up
 * with trygetgamapplicationbyname. If the application does not yet require permissions, it is
 * switched to require them and saved. Finally the application is asked to check the permission
 * name. The answer leaves as a boolean, an error message and an error code. The three data-store
 * providers hold no cursors; pr_default is used only to commit the application change.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs.genexussecurity;
using System;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
	public class gamuserhaspermissionweb : GXProcedure
	{
		public gamuserhaspermissionweb( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both constructors resolve the same three data stores; the parameterless one first
			// loads them into its own new context.
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB");
		}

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
			// Outputs start as false, empty text and zero, and a caller sees these values unless
			// executePrivate changes them.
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
		/// Returns the error code, and passes the permission answer and the message back through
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
			// The out values come from this instance's own fields, not from the submitted object's
			// fields.
			Submit( executePrivateCatch,objgamuserhaspermissionweb);
			aP4_result=this.AV21result;
			aP5_Error=this.AV10Error;
			aP6_ErrorCode=this.AV11ErrorCode;
		}

		void executePrivateCatch( object stateInfo )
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
			AV10Error = "";
			GXt_SdtGAMRepository1 = AV17GAMRepository;
			// Makes sure a repository is active, connecting to "NormeTra" if needed, before any
			// application lookup.
			new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
			AV17GAMRepository = GXt_SdtGAMRepository1;
			// The permission is checked only while AV13GAMError holds no entries. Otherwise the
			// first error supplies the message and the code, and the result is false.
			if ( AV13GAMError.Count == 0 )
			{
				AV16GAMPermissionFilter = new SdtGAMPermissionFilter(context);
				// A permission name of "Commmit" is looked up as "Commit". Every other name is
				// used unchanged, so "Commit" itself also stays "Commit".
				if ( StringUtil.StrCmp(AV20PermissionName, "Commmit") == 0 )
				{
					AV16GAMPermissionFilter.gxTpr_Name = "Commit";
				}
				else
				{
					AV16GAMPermissionFilter.gxTpr_Name = AV20PermissionName;
				}
				AV16GAMPermissionFilter.gxTpr_Accesstype = "A";
				if ( new trygetgamapplicationbyname(context).executeUdp( AV8ApplicationName, out  AV12GAMApplication) )
				{
					// Example: an application found with Accessrequirespermission set to false is
					// saved with true before the check, and the change is committed through
					// pr_default.
					if ( ! AV12GAMApplication.gxTpr_Accessrequirespermission )
					{
						AV12GAMApplication.gxTpr_Accessrequirespermission = true;
						AV12GAMApplication.save();
						context.CommitDataStores("gamuserhaspermissionweb",pr_default);
					}
				}
				else
				{
					// When the lookup fails, the application is created under this name for the
					// given user and authentication type, then looked up again. The second
					// lookup's success flag reaches AV19isOK through the GXt_boolean2 temporary.
					new SdtGxUtil(context).creategamapp( AV8ApplicationName, AV22UserName, AV9AuthType) ;
					GXt_boolean2 = AV19isOK;
					new trygetgamapplicationbyname(context).execute( AV8ApplicationName, out  AV12GAMApplication, out  GXt_boolean2) ;
					AV19isOK = GXt_boolean2;
				}
				// The answer comes from the application object as it stands after the branch
				// above, checked against the mapped name held in the filter.
				AV21result = AV12GAMApplication.checkpermission(AV16GAMPermissionFilter.gxTpr_Name);
			}
			else
			{
				// Collection items are numbered from 1, as the loop in getbuilddetailsinternal
				// also shows, so Item(1) is the first error. Its code is narrowed to short.
				AV10Error = ((SdtGAMError)AV13GAMError.Item(1)).gxTpr_Message;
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
			// Each provider pairs the context with a helper that defines no cursors, plus an empty
			// parameter table.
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
		private bool GXt_boolean2 ;
		private string AV9AuthType ;
		private string AV22UserName ;
		private string AV8ApplicationName ;
		private string AV20PermissionName ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool aP4_result ;
		private string aP5_Error ;
		private short aP6_ErrorCode ;
		private IDataStoreProvider pr_gxsver2 ;
		private IDataStoreProvider pr_gam ;
		private GXExternalCollection<SdtGAMError> AV13GAMError ;
		private SdtGAMApplication AV12GAMApplication ;
		private SdtGAMPermissionFilter AV16GAMPermissionFilter ;
		private SdtGAMRepository AV17GAMRepository ;
		private SdtGAMRepository GXt_SdtGAMRepository1 ;
	}

	/// <summary>
	/// Data-store helper bound to "GXSVER2" with no cursors: getCursors returns an empty array and
	/// getResults reads nothing.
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
		/// The field is static, so the empty definition array is built once by the first call and
		/// shared by all instances.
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
	/// The same empty helper, bound to "GAM".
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
	/// Empty helper behind pr_default. Unlike the other two helpers, it does not override
	/// getDataStoreName.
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
