/*
 * Saves a GAM user object given by the caller and reports the result as an error message, an error
 * code and a success flag. The execute method copies the user into fields and calls initialize,
 * which builds the repository objects and three data-store providers with no cursors. It then
 * calls executePrivate, which gets a repository, saves the user, and either commits or reads the
 * first error, then cleans up. executeSubmit hands a fresh instance to Submit instead of running
 * the work inline. The three helper classes define no cursors, so the providers hold no queries of
 * their own.
 */
using System;
using System.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gaminsertuser : GXProcedure
	{
		public gaminsertuser( )
		{
			// This constructor creates its own context and marks the procedure as main, so cleanup
			// will also close that context's connections.
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// This constructor shares the caller's context; IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gaminsertuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
							 out string aP1_Error ,
							 out short aP2_ErrorCode ,
							 out bool aP3_isOK )
		{
			this.AV10GAMUser = aP0_GAMUser;
			this.AV8Error = "" ;
			this.AV12ErrorCode = 0 ;
			this.AV11isOK = false ;
			// initialize has to run before executePrivate, because it creates pr_default, which
			// the commit uses.
			initialize();
			executePrivate();
			aP1_Error=this.AV8Error;
			aP2_ErrorCode=this.AV12ErrorCode;
			aP3_isOK=this.AV11isOK;
		}

		public bool executeUdp( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
								out string aP1_Error ,
								out short aP2_ErrorCode )
		{
			// The out flag goes into the unused field aP3_isOK; the value returned is AV11isOK, as
			// set by executePrivate.
			execute(aP0_GAMUser, out aP1_Error, out aP2_ErrorCode, out aP3_isOK);
			return AV11isOK ;
		}

		public void executeSubmit( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
								   out string aP1_Error ,
								   out short aP2_ErrorCode ,
								   out bool aP3_isOK )
		{
			gaminsertuser objgaminsertuser;
			objgaminsertuser = new gaminsertuser();
			objgaminsertuser.AV10GAMUser = aP0_GAMUser;
			objgaminsertuser.AV8Error = "" ;
			objgaminsertuser.AV12ErrorCode = 0 ;
			objgaminsertuser.AV11isOK = false ;
			objgaminsertuser.context.SetSubmitInitialConfig(context);
			objgaminsertuser.initialize();
			// The new instance is passed as the state object, so executePrivateCatch runs
			// executePrivate on it and not on this one.
			Submit( executePrivateCatch,objgaminsertuser);
			aP1_Error=this.AV8Error;
			aP2_ErrorCode=this.AV12ErrorCode;
			aP3_isOK=this.AV11isOK;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gaminsertuser)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and then rethrown, so the caller still
				// sees the failure.
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_SdtGAMRepository1 = AV13GAMRepository;
			// The repository comes back through an out parameter into the temporary, and is then
			// copied to AV13GAMRepository.
			new gamsetrepositoryserver(context ).execute(  out GXt_SdtGAMRepository1) ;
			AV13GAMRepository = GXt_SdtGAMRepository1;
			AV8Error = "";
			AV10GAMUser.save();
			// success() reports the outcome of the save just above; only then are the data stores
			// committed under the name "gaminsertuser".
			if ( AV10GAMUser.success() )
			{
				context.CommitDataStores("gaminsertuser",pr_default);
				AV11isOK = true;
			}
			else
			{
				AV11isOK = false;
				// Only the first error in the collection is reported, and GeneXus collections
				// start at index 1. The code is narrowed to short.
				AV8Error = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV10GAMUser.geterrors().Item(1)).gxTpr_Message;
				AV12ErrorCode = (short)((GeneXus.Programs.genexussecurity.SdtGAMError)AV10GAMUser.geterrors().Item(1)).gxTpr_Code;
			}
			// cleanup runs on both branches and ends with ExitApp.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			AV8Error = "";
			AV13GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			// Each provider gets an empty cursor-parameter array to match its helper, which
			// declares no cursors.
			pr_gxsver2 = new GeneXus.Data.NTier.DataStoreProvider(context, new gaminsertuser__gxsver2(),
				new Object[][] {
				}
			);
			pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new gaminsertuser__gam(),
				new Object[][] {
				}
			);
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new gaminsertuser__default(),
				new Object[][] {
				}
			);
		}

		private short AV12ErrorCode ;
		private string AV8Error ;
		private bool AV11isOK ;
		private GeneXus.Data.IGxDataStore dsGXSVer2 ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string aP1_Error ;
		private short aP2_ErrorCode ;
		private bool aP3_isOK ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gxsver2 ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV13GAMRepository ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV10GAMUser ;
	}

	public class gaminsertuser__gxsver2 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			 };
		}

		/// <summary>
		/// def is static, so one cursor-definition array is shared by all instances and is built
		/// only on the first call.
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

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
															IFieldSetter stmt ,
															Object[] parms )
		{
			this.setParameters(cursor,stmt,parms);
		}

		public gaminsertuser__gxsver2( )
		{
		}

	}

	public class gaminsertuser__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
															IFieldSetter stmt ,
															Object[] parms )
		{
			this.setParameters(cursor,stmt,parms);
		}

		public gaminsertuser__gam( )
		{
		}

	}

	/// <summary>
	/// This helper does not override getDataStoreName, so the name comes from DataStoreHelperBase.
	/// </summary>
	public class gaminsertuser__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
															IFieldSetter stmt ,
															Object[] parms )
		{
			this.setParameters(cursor,stmt,parms);
		}

		public gaminsertuser__default( )
		{
		}

	}

}
