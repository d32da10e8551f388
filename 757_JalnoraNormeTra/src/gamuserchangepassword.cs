/*
 * Changes a GAM user's password and returns a success flag, an error message and an error code.
 * execute copies the inputs into fields, and initialize builds fresh repository, user and error
 * objects. executePrivate then finds the user by authentication type and login, asks that user to
 * change the password, and either commits or copies out the first error. executeUdp and
 * executeSubmit are other entry points over the same fields. Every run ends in cleanup, which
 * closes connections only when the instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra{
	public class gamuserchangepassword : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the GXSVer2, GAM and Default stores,
		/// and sets IsMain so that cleanup closes the connections this instance opened.
		/// </summary>
		public gamuserchangepassword( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and its stores; IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public gamuserchangepassword( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_AuthType ,
		                     string aP1_UserName ,
		                     string aP2_PasswordOld ,
		                     string aP3_PasswordNew ,
		                     out bool aP4_result ,
		                     out string aP5_Error ,
		                     out short aP6_ErrorCode )
		{
			this.AV8AuthType = aP0_AuthType;
			this.AV17UserName = aP1_UserName;
			this.AV15PasswordOld = aP2_PasswordOld;
			this.AV14PasswordNew = aP3_PasswordNew;
			this.AV16result = false ;
			this.AV9Error = "" ;
			this.AV18ErrorCode = 0 ;
			// initialize must run before executePrivate, because executePrivate reads the
			// repository and error collection that initialize creates.
			initialize();
			executePrivate();
			aP4_result=this.AV16result;
			aP5_Error=this.AV9Error;
			aP6_ErrorCode=this.AV18ErrorCode;
		}

		public short executeUdp( string aP0_AuthType ,
		                         string aP1_UserName ,
		                         string aP2_PasswordOld ,
		                         string aP3_PasswordNew ,
		                         out bool aP4_result ,
		                         out string aP5_Error )
		{
			// The aP6_ErrorCode field only receives the out value; the code is returned instead,
			// while the result and message stay as out parameters.
			execute(aP0_AuthType, aP1_UserName, aP2_PasswordOld, aP3_PasswordNew, out aP4_result, out aP5_Error, out aP6_ErrorCode);
			return AV18ErrorCode ;
		}

		public void executeSubmit( string aP0_AuthType ,
		                           string aP1_UserName ,
		                           string aP2_PasswordOld ,
		                           string aP3_PasswordNew ,
		                           out bool aP4_result ,
		                           out string aP5_Error ,
		                           out short aP6_ErrorCode )
		{
			gamuserchangepassword objgamuserchangepassword;
			// Works on a new instance with its own context, seeded from the current one through
			// SetSubmitInitialConfig, so the submitted run has its own field state.
			objgamuserchangepassword = new gamuserchangepassword();
			objgamuserchangepassword.AV8AuthType = aP0_AuthType;
			objgamuserchangepassword.AV17UserName = aP1_UserName;
			objgamuserchangepassword.AV15PasswordOld = aP2_PasswordOld;
			objgamuserchangepassword.AV14PasswordNew = aP3_PasswordNew;
			objgamuserchangepassword.AV16result = false ;
			objgamuserchangepassword.AV9Error = "" ;
			objgamuserchangepassword.AV18ErrorCode = 0 ;
			objgamuserchangepassword.context.SetSubmitInitialConfig(context);
			objgamuserchangepassword.initialize();
			// Submit passes the prepared instance to executePrivateCatch as its state object.
			Submit( executePrivateCatch,objgamuserchangepassword);
			aP4_result=this.AV16result;
			aP5_Error=this.AV9Error;
			aP6_ErrorCode=this.AV18ErrorCode;
		}

		/// <summary>
		/// Writes any exception from the run to the event log, then rethrows it with its original
		/// stack.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamuserchangepassword)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The repository comes back through an out parameter, so it passes through the GXt
			// temporary before being stored.
			GXt_SdtGAMRepository1 = AV11GAMRepository;
			new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
			AV11GAMRepository = GXt_SdtGAMRepository1;
			AV12GAMUser = AV11GAMRepository.getuserbylogin(AV8AuthType, AV17UserName, out AV10GAMError);
			// The password change is tried only when the login lookup reported no errors; lookup
			// errors go straight to the reporting branch.
			if ( AV10GAMError.Count == 0 )
			{
				AV16result = AV12GAMUser.changepassword( AV15PasswordOld,  AV14PasswordNew, out  AV10GAMError);
			}
			// Commits whenever the error list is empty, even if changepassword returned false
			// without adding an error; in that case the result is false and no message is set.
			if ( AV10GAMError.Count == 0 )
			{
				context.CommitDataStores("gamuserchangepassword",pr_default);
			}
			else
			{
				// Only the first error is reported (GeneXus collections start at index 1), and its
				// code is narrowed to short.
				AV9Error = ((SdtGAMError)AV10GAMError.Item(1)).gxTpr_Message;
				AV18ErrorCode = (short)((SdtGAMError)AV10GAMError.Item(1)).gxTpr_Code;
				AV16result = false ;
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
			AV9Error = "";
			// These objects are rebuilt on each initialize, so no user or error from an earlier
			// run carries over.
			AV11GAMRepository = new SdtGAMRepository(context);
			GXt_SdtGAMRepository1 = new SdtGAMRepository(context);
			AV12GAMUser = new SdtGAMUser(context);
			AV10GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			// All three providers get empty cursor tables; only pr_default is used, as the handle
			// passed to CommitDataStores.
			pr_gxsver2 = new DataStoreProvider(context, new gamuserchangepassword__gxsver2(),
				new Object[][] {
			}
			);
			pr_gam = new DataStoreProvider(context, new gamuserchangepassword__gam(),
				new Object[][] {
			}
			);
			pr_default = new DataStoreProvider(context, new gamuserchangepassword__default(),
				new Object[][] {
			}
			);
		}

		private short AV18ErrorCode ;
		private string AV9Error ;
		private bool AV16result ;
		private string AV8AuthType ;
		private string AV17UserName ;
		private string AV15PasswordOld ;
		private string AV14PasswordNew ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool aP4_result ;
		private string aP5_Error ;
		private short aP6_ErrorCode ;
		private IDataStoreProvider pr_gxsver2 ;
		private IDataStoreProvider pr_gam ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMError ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV11GAMRepository ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV12GAMUser ;
	}

	/// <summary>
	/// Cursor helper for the GXSVER2 store with no cursors: getCursors returns an empty array and
	/// getResults reads nothing.
	/// </summary>
	public class gamuserchangepassword__gxsver2 : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so the empty definition array is built on first use and then shared by all
		/// instances.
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
	/// The same empty helper, bound to the GAM store by the name that getDataStoreName returns.
	/// </summary>
	public class gamuserchangepassword__gam : DataStoreHelperBase, IDataStoreHelper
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
	/// Empty helper for the default store; it does not override getDataStoreName, so the base class
	/// name applies.
	/// </summary>
	public class gamuserchangepassword__default : DataStoreHelperBase, IDataStoreHelper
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
