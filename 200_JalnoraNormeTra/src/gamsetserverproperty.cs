/*
 * Sets one named property on the security application named "Gx:Server", creating the property
 * when it has no current value. executePrivate first runs gamsetrepositoryserver so a repository
 * connection exists, then reads the current value through gamgetserverproperty. It loads the
 * application by the id that gamgetapplicationidbyname returns, then either appends a new property
 * or updates the matching one. Finally it saves the application, commits the data stores on
 * success, and otherwise copies the first error's message and code into the outputs. The three
 * helper classes below back the data-store providers built in initialize, and each defines no
 * cursors.
 */
using System;
using GeneXus.Data.ADO;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Application;
using Microsoft.Data.SqlClient;
using Jayrock.Json;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
namespace Jalnora.NormeTra
{
	public class gamsetserverproperty : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and resolves the GXSVer2, GAM and Default data
		/// stores; IsMain makes cleanup close the connections.
		/// </summary>
		public gamsetserverproperty( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context and resolves the same three data stores from it.
		/// </summary>
		public gamsetserverproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_PropName ,
				string aP1_PropValue ,
				out bool aP2_isOK ,
				out string aP3_Error ,
				out short aP4_ErrorCode )
		{
			this.AV15PropName = aP0_PropName;
			this.AV16PropValue = aP1_PropValue;
			this.AV13isOK = false ;
			this.AV8Error = "" ;
			this.AV17ErrorCode = 0 ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV13isOK;
			aP3_Error=this.AV8Error;
			aP4_ErrorCode=this.AV17ErrorCode;
		}

		/// <summary>
		/// Returns the error code, with isOK and the message as out values; aP4_ErrorCode is a
		/// field that only takes execute's out value.
		/// </summary>
		public short executeUdp( string aP0_PropName ,
				string aP1_PropValue ,
				out bool aP2_isOK ,
				out string aP3_Error )
		{
			execute(aP0_PropName, aP1_PropValue, out aP2_isOK, out aP3_Error, out aP4_ErrorCode);
			return AV17ErrorCode ;
		}

		/// <summary>
		/// Runs on a fresh instance through Submit and executePrivateCatch, which logs and rethrows
		/// any exception.
		/// </summary>
		public void executeSubmit( string aP0_PropName ,
				string aP1_PropValue ,
				out bool aP2_isOK ,
				out string aP3_Error ,
				out short aP4_ErrorCode )
		{
			gamsetserverproperty objgamsetserverproperty;
			objgamsetserverproperty = new gamsetserverproperty();
			objgamsetserverproperty.AV15PropName = aP0_PropName;
			objgamsetserverproperty.AV16PropValue = aP1_PropValue;
			objgamsetserverproperty.AV13isOK = false ;
			objgamsetserverproperty.AV8Error = "" ;
			objgamsetserverproperty.AV17ErrorCode = 0 ;
			objgamsetserverproperty.context.SetSubmitInitialConfig(context);
			objgamsetserverproperty.initialize();
			Submit( executePrivateCatch,objgamsetserverproperty);
			aP2_isOK=this.AV13isOK;
			aP3_Error=this.AV8Error;
			aP4_ErrorCode=this.AV17ErrorCode;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsetserverproperty)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The out parameter goes through a temporary, and the repository it returns is kept in
			// AV18GAMRepository.
			GXt_SdtGAMRepository1 = AV18GAMRepository;
			new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
			AV18GAMRepository = GXt_SdtGAMRepository1;
			// This call also sets AV13isOK, AV8Error and AV17ErrorCode; the save below overwrites
			// AV13isOK, while the message and code are replaced only on failure.
			new gamgetserverproperty(context ).execute( AV15PropName, out  AV14PropCurrentValue, out  AV13isOK, out  AV8Error, out  AV17ErrorCode) ;
			// A value that is empty or only trailing spaces counts as no current value, so the
			// property is added rather than updated.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14PropCurrentValue)) )
			{
				AV12GAMProperty = new GeneXus.Programs.genexussecurity.SdtGAMProperty(context);
				AV12GAMProperty.gxTpr_Id = AV15PropName;
				AV12GAMProperty.gxTpr_Value = AV16PropValue;
				AV12GAMProperty.gxTpr_Token = "*";
				// The short id from the lookup is widened to long for load.
				AV9GAMApplication.load( ((long)(new gamgetapplicationidbyname(context).executeUdp( "Gx:Server"))));
				// Adds the new property to the application's property collection; it is stored
				// when the application is saved.
				AV9GAMApplication.gxTpr_Properties.Add(AV12GAMProperty, 0);
			}
			else
			{
				AV9GAMApplication.load( ((long)(new gamgetapplicationidbyname(context).executeUdp( "Gx:Server"))));
				AV11GAMProperties = AV9GAMApplication.gxTpr_Properties;
				AV19GXV1 = 1;
				// Scans from index 1 and compares ids trimmed and lowercased, so "MaxRetries"
				// matches a stored " maxretries ". Only the first match is changed, and nothing is
				// added if no id matches.
				while ( AV19GXV1 <= AV11GAMProperties.Count )
				{
					AV12GAMProperty = ((GeneXus.Programs.genexussecurity.SdtGAMProperty)AV11GAMProperties.Item(AV19GXV1));
					if ( ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV12GAMProperty.gxTpr_Id)), StringUtil.Lower( StringUtil.Trim( AV15PropName))) == 0 ) )
					{
						AV12GAMProperty.gxTpr_Value = AV16PropValue;
						if (true) break;
					}
					AV19GXV1 = (int)(AV19GXV1+1);
				}
			}
			// Saves the changes from either branch; success() then decides between the commit and
			// error reporting.
			AV9GAMApplication.save();
			AV13isOK = AV9GAMApplication.success();
			if ( AV13isOK )
			{
				// Commits through pr_default, the provider built in initialize.
				context.CommitDataStores("gamsetserverproperty",pr_default);
			}
			else
			{
				// Item(1) is the first error in the 1-based collection; the code is narrowed to
				// short.
				AV8Error = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV9GAMApplication.geterrors().Item(1)).gxTpr_Message;
				AV17ErrorCode = (short)(((GeneXus.Programs.genexussecurity.SdtGAMError)AV9GAMApplication.geterrors().Item(1)).gxTpr_Code);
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Creates fresh objects for each run, plus one provider per data store, each given an
		/// empty parameter list.
		/// </summary>
		public override void initialize( )
		{
			AV8Error = "";
			AV18GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			AV14PropCurrentValue = "";
			AV12GAMProperty = new GeneXus.Programs.genexussecurity.SdtGAMProperty(context);
			AV9GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
			AV11GAMProperties = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMProperty>( context, "GeneXus.Programs.genexussecurity.SdtGAMProperty", "Jalnora.NormeTra");
			pr_gxsver2 = new DataStoreProvider(context, new Jalnora.NormeTra.gamsetserverproperty__gxsver2(),
				new Object[][] {
				}
				);
			pr_gam = new DataStoreProvider(context, new Jalnora.NormeTra.gamsetserverproperty__gam(),
				new Object[][] {
				}
				);
			pr_default = new DataStoreProvider(context, new Jalnora.NormeTra.gamsetserverproperty__default(),
				new Object[][] {
				}
				);
		}

		private short AV17ErrorCode ;
		private int AV19GXV1 ;
		private String AV15PropName ;
		private String AV8Error ;
		private bool AV13isOK ;
		private String AV16PropValue ;
		private String AV14PropCurrentValue ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool aP2_isOK ;
		private String aP3_Error ;
		private short aP4_ErrorCode ;
		private IDataStoreProvider pr_gxsver2 ;
		private IDataStoreProvider pr_gam ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMProperty> AV11GAMProperties ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplication AV9GAMApplication ;
		private GeneXus.Programs.genexussecurity.SdtGAMProperty AV12GAMProperty ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV18GAMRepository ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
	}

	/// <summary>
	/// Helper for the GXSVER2 store: it defines no cursors, so getCursors returns an empty array
	/// and getResults reads nothing.
	/// </summary>
	public class gamsetserverproperty__gxsver2 : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[]{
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
	/// Same empty helper for the GAM store.
	/// </summary>
	public class gamsetserverproperty__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[]{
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
	/// Same empty helper for the default store, without a getDataStoreName override.
	/// </summary>
	public class gamsetserverproperty__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[]{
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
