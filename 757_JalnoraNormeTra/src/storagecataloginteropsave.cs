/*
 * Registers a new catalog entry with a given id, name, location and Base64-encoded additional
 * info, refusing when a catalog with that name already loads. executePrivate tries Load by name
 * first: success means the name is taken and the run ends with isOK false and a message, while
 * failure leads to a fresh catalog object whose fields are filled and saved. A successful save is
 * committed through the default data store provider; a failed one returns the first message. The
 * error code is 0 on every path.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra{
	public class storagecataloginteropsave : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks the run as main, so cleanup closes its connections.
		/// </summary>
		public storagecataloginteropsave( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so the caller's connections stay open.
		/// </summary>
		public storagecataloginteropsave( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( Guid aP0_KbGuid ,
                           string aP1_KbName ,
                           string aP2_KbLocation ,
                           string aP3_KbAdditionalInfoString ,
                           out bool aP4_isOK ,
                           out string aP5_Error ,
                           out short aP6_ErrorCode )
		{
			this.AV13KbGuid = aP0_KbGuid;
			this.AV15KbName = aP1_KbName;
			this.AV14KbLocation = aP2_KbLocation;
			this.AV16KbAdditionalInfoString = aP3_KbAdditionalInfoString;
			this.AV11isOK = false ;
			this.AV8Error = "" ;
			this.AV9ErrorCode = 0 ;
			// initialize has to run first, because executePrivate calls Load on the catalog object
			// it creates.
			initialize();
			executePrivate();
			aP4_isOK=this.AV11isOK;
			aP5_Error=this.AV8Error;
			aP6_ErrorCode=this.AV9ErrorCode;
		}

		public short executeUdp( Guid aP0_KbGuid ,
                               string aP1_KbName ,
                               string aP2_KbLocation ,
                               string aP3_KbAdditionalInfoString ,
                               out bool aP4_isOK ,
                               out string aP5_Error )
		{
			// Returns the error code; its out value goes to a field only to fill the signature.
			execute(aP0_KbGuid, aP1_KbName, aP2_KbLocation, aP3_KbAdditionalInfoString, out aP4_isOK, out aP5_Error, out aP6_ErrorCode);
			return AV9ErrorCode ;
		}

		public void executeSubmit( Guid aP0_KbGuid ,
                                 string aP1_KbName ,
                                 string aP2_KbLocation ,
                                 string aP3_KbAdditionalInfoString ,
                                 out bool aP4_isOK ,
                                 out string aP5_Error ,
                                 out short aP6_ErrorCode )
		{
			storagecataloginteropsave objstoragecataloginteropsave;
			objstoragecataloginteropsave = new storagecataloginteropsave();
			objstoragecataloginteropsave.AV13KbGuid = aP0_KbGuid;
			objstoragecataloginteropsave.AV15KbName = aP1_KbName;
			objstoragecataloginteropsave.AV14KbLocation = aP2_KbLocation;
			objstoragecataloginteropsave.AV16KbAdditionalInfoString = aP3_KbAdditionalInfoString;
			objstoragecataloginteropsave.AV11isOK = false ;
			objstoragecataloginteropsave.AV8Error = "" ;
			objstoragecataloginteropsave.AV9ErrorCode = 0 ;
			objstoragecataloginteropsave.context.SetSubmitInitialConfig(context);
			objstoragecataloginteropsave.initialize();
			// The fresh instance carries all four inputs and runs executePrivate through
			// executePrivateCatch.
			Submit( executePrivateCatch,objstoragecataloginteropsave);
			aP4_isOK=this.AV11isOK;
			aP5_Error=this.AV8Error;
			aP6_ErrorCode=this.AV9ErrorCode;
		}

		void executePrivateCatch( object stateInfo )
		{
			// Failures are logged to the event log and rethrown to the caller.
			try
			{
				((storagecataloginteropsave)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Load by name works as an existence check; its Success value chooses between refusing
			// and creating.
			AV10GXS_KBCatalog.Load(AV15KbName);
			AV11isOK = AV10GXS_KBCatalog.Success();
			// Decoding runs on both branches, though only the create branch uses the value.
			AV12KbAdditionalInfo = context.FileFromBase64( AV16KbAdditionalInfoString) ;
			if ( AV11isOK )
			{
				// A successful load means the name is taken, so the result turns false and the
				// first catalog message becomes Error.
				AV11isOK = false ;
				AV8Error = ((SdtMessages_Message)AV10GXS_KBCatalog.GetMessages().Item(1)).gxTpr_Description;
				AV9ErrorCode = 0 ;
			}
			else
			{
				// A new object replaces the one used by the failed load, so nothing from that
				// attempt is carried into the insert.
				AV10GXS_KBCatalog = new SdtKBCatalog(context);
				// The entry is saved as active, with the caller's Guid as id and the name as
				// alias; a call with name X and location L yields a catalog whose alias is X and
				// location is L.
				AV10GXS_KBCatalog.gxTpr_Kbcatalogactive = true;
				AV10GXS_KBCatalog.gxTpr_Kbcatalogadditionalinfo = AV12KbAdditionalInfo;
				AV10GXS_KBCatalog.gxTpr_Kbcatalogid = AV13KbGuid;
				AV10GXS_KBCatalog.gxTpr_Kbcatalogkbalias = AV15KbName;
				AV10GXS_KBCatalog.gxTpr_Kbcatalogkblocation = AV14KbLocation;
				AV10GXS_KBCatalog.Save();
				// Success reports the outcome of Save and decides between committing and returning
				// a message.
				AV11isOK = AV10GXS_KBCatalog.Success();
				if ( AV11isOK )
				{
					// The commit is reached only after Save succeeded, making the insert
					// permanent.
					context.CommitDataStores( "storagecataloginteropsave",pr_default);
				}
				else
				{
					// Item(1) is the first message from the failed save; its description becomes
					// the error text.
					AV8Error = ((SdtMessages_Message)AV10GXS_KBCatalog.GetMessages().Item(1)).gxTpr_Description;
					AV9ErrorCode = 0 ;
				}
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

		public override void initialize( )
		{
			AV8Error = "" ;
			AV10GXS_KBCatalog = new SdtKBCatalog(context);
			AV12KbAdditionalInfo = "" ;
			pr_gxsver2 = new DataStoreProvider(context, new storagecataloginteropsave__gxsver2(),
				new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new storagecataloginteropsave__gam(),
				new Object[][] {
				}
			);
			// No helper defines a cursor, so each provider gets an empty buffer list; pr_default
			// is the one committed.
			pr_default = new DataStoreProvider(context, new storagecataloginteropsave__default(),
				new Object[][] {
				}
			);
		}

		private short AV9ErrorCode ;
		private string AV16KbAdditionalInfoString ;
		private string AV8Error ;
		private bool AV11isOK ;
		private string AV15KbName ;
		private string AV14KbLocation ;
		private Guid AV13KbGuid ;
		private string AV12KbAdditionalInfo ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool aP4_isOK ;
		private string aP5_Error ;
		private short aP6_ErrorCode ;
		private IDataStoreProvider pr_gxsver2 ;
		private IDataStoreProvider pr_gam ;
		private SdtKBCatalog AV10GXS_KBCatalog ;
	}

	/// <summary>
	/// Helper with no cursors whose provider is bound to the GXSVER2 data store.
	/// </summary>
	public class storagecataloginteropsave__gxsver2 : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// def is static, so the empty definition list is built once for this class.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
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

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms) {
			base.setParameters(cursor, stmt, parms);
		}
	}

	/// <summary>
	/// Helper with no cursors whose provider is bound to the GAM data store.
	/// </summary>
	public class storagecataloginteropsave__gam : DataStoreHelperBase, IDataStoreHelper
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
				def= new CursorDef[] {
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

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms) {
			base.setParameters(cursor, stmt, parms);
		}
	}

	/// <summary>
	/// Helper with no cursors for pr_default; without a getDataStoreName override,
	/// DataStoreHelperBase's implementation applies.
	/// </summary>
	public class storagecataloginteropsave__default : DataStoreHelperBase, IDataStoreHelper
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
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms) {
			base.setParameters(cursor, stmt, parms);
		}
	}
}
