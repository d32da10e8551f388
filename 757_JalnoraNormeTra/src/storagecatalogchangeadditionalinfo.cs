/*
 * Replaces the additional-info attachment of an existing catalog entry found by name. The caller
 * passes the new content as a Base64 string; executePrivate loads the catalog, decodes the string
 * through the context, assigns it, saves, and commits the data stores on success. The outcome
 * returns as a flag, a message and an error code that stays 0 on every path. initialize creates
 * the catalog object and three data store providers, each built from a helper class below that
 * declares no cursors.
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
	public class storagecatalogchangeadditionalinfo : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks the run as main, so cleanup closes its connections.
		/// </summary>
		public storagecatalogchangeadditionalinfo( )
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
		public storagecatalogchangeadditionalinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_KbName ,
                           string aP1_KbAdditionalInfoString ,
                           out bool aP2_isOK ,
                           out string aP3_Error ,
                           out short aP4_ErrorCode )
		{
			this.AV14KbName = aP0_KbName;
			this.AV13KbAdditionalInfoString = aP1_KbAdditionalInfoString;
			// Outputs start as false, empty and 0, which is what a run that finds no catalog
			// returns.
			this.AV11isOK = false ;
			this.AV8Error = "" ;
			this.AV9ErrorCode = 0 ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV11isOK;
			aP3_Error=this.AV8Error;
			aP4_ErrorCode=this.AV9ErrorCode;
		}

		public short executeUdp( string aP0_KbName ,
                               string aP1_KbAdditionalInfoString ,
                               out bool aP2_isOK ,
                               out string aP3_Error )
		{
			// Returns the error code; its out value goes to a field only to fill the signature.
			execute(aP0_KbName, aP1_KbAdditionalInfoString, out aP2_isOK, out aP3_Error, out aP4_ErrorCode);
			return AV9ErrorCode ;
		}

		public void executeSubmit( string aP0_KbName ,
                                 string aP1_KbAdditionalInfoString ,
                                 out bool aP2_isOK ,
                                 out string aP3_Error ,
                                 out short aP4_ErrorCode )
		{
			storagecatalogchangeadditionalinfo objstoragecatalogchangeadditionalinfo;
			objstoragecatalogchangeadditionalinfo = new storagecatalogchangeadditionalinfo();
			objstoragecatalogchangeadditionalinfo.AV14KbName = aP0_KbName;
			objstoragecatalogchangeadditionalinfo.AV13KbAdditionalInfoString = aP1_KbAdditionalInfoString;
			objstoragecatalogchangeadditionalinfo.AV11isOK = false ;
			objstoragecatalogchangeadditionalinfo.AV8Error = "" ;
			objstoragecatalogchangeadditionalinfo.AV9ErrorCode = 0 ;
			objstoragecatalogchangeadditionalinfo.context.SetSubmitInitialConfig(context);
			objstoragecatalogchangeadditionalinfo.initialize();
			// The fresh instance carries the inputs and runs executePrivate through
			// executePrivateCatch.
			Submit( executePrivateCatch,objstoragecatalogchangeadditionalinfo);
			aP2_isOK=this.AV11isOK;
			aP3_Error=this.AV8Error;
			aP4_ErrorCode=this.AV9ErrorCode;
		}

		void executePrivateCatch( object stateInfo )
		{
			// Failures are logged to the event log and rethrown to the caller.
			try
			{
				((storagecatalogchangeadditionalinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Success after Load tells whether a catalog with this name exists, which decides
			// whether any update happens.
			AV10GXS_KBCatalog.Load(AV14KbName);
			AV11isOK = AV10GXS_KBCatalog.Success();
			// Decoding runs whether or not the catalog was found; the value is used only on the
			// update path.
			AV12KbAdditionalInfo = context.FileFromBase64( AV13KbAdditionalInfoString) ;
			// With no catalog of that name, isOK stays false and Error stays empty, since only a
			// failed save writes a message.
			if ( AV11isOK )
			{
				AV10GXS_KBCatalog.gxTpr_Kbcatalogadditionalinfo = AV12KbAdditionalInfo;
				AV10GXS_KBCatalog.Save();
				AV11isOK = AV10GXS_KBCatalog.Success();
				if ( AV11isOK )
				{
					// The commit is reached only after Save succeeded, making the change
					// permanent.
					context.CommitDataStores( "storagecatalogchangeadditionalinfo",pr_default);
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
			// None of the helpers defines a cursor, so every provider gets an empty buffer list;
			// pr_default is the one passed to CommitDataStores.
			pr_gxsver2 = new DataStoreProvider(context, new storagecatalogchangeadditionalinfo__gxsver2(),
				new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new storagecatalogchangeadditionalinfo__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new storagecatalogchangeadditionalinfo__default(),
				new Object[][] {
				}
			);
		}

		private short AV9ErrorCode ;
		private string AV13KbAdditionalInfoString ;
		private string AV8Error ;
		private bool AV11isOK ;
		private string AV14KbName ;
		private string AV12KbAdditionalInfo ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool aP2_isOK ;
		private string aP3_Error ;
		private short aP4_ErrorCode ;
		private IDataStoreProvider pr_gxsver2 ;
		private IDataStoreProvider pr_gam ;
		private SdtKBCatalog AV10GXS_KBCatalog ;
	}

	/// <summary>
	/// Helper with no cursors whose provider is bound to the GXSVER2 data store.
	/// </summary>
	public class storagecatalogchangeadditionalinfo__gxsver2 : DataStoreHelperBase, IDataStoreHelper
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
	public class storagecatalogchangeadditionalinfo__gam : DataStoreHelperBase, IDataStoreHelper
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
	/// Helper with no cursors for pr_default; it has no getDataStoreName override, so
	/// DataStoreHelperBase's implementation applies.
	/// </summary>
	public class storagecatalogchangeadditionalinfo__default : DataStoreHelperBase, IDataStoreHelper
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
