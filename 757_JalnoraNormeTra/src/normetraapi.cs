 /*
  * Three groups of classes for the Jalnora.NormeTra namespace. The first group holds cursor
  * helpers: the favoritesknowledgebases_bc__default helper defines the parameterized SQL reads,
  * insert and delete on FavoritesKnowledgeBases, plus lookups on KBCatalog, keyed by a user and a
  * KB alias. getoperationbyname maps an operation name to a short code.
  * storagecataloginteropsetkbinactivebyname looks a KB up by name, clears its active flag through
  * an SdtKBCatalog, and commits only when the save succeeds. Both procedures follow the same path:
  * a constructor picks or builds a context, execute resets the outputs and calls initialize,
  * executePrivate does the work and ends by calling cleanup.
  */
 using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSocket;
using System;
using System.Drawing.Text;
using System.Security;
using System.Web;
using System.Web.Hosting;
using System.Web.Security;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Helper with no cursors, tied to the GXSVER2 store by getDataStoreName; getCursors always
	/// returns an empty array.
	/// </summary>
	public class favoritesknowledgebases_bc__gxsver2 : DataStoreHelperBase, IDataStoreHelper
	{

		/// <summary>
		/// Static, so it is shared by every instance; it stays an empty array once set.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[0];
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		/// <summary>
		/// The switch has no cases, so any cursor number leaves buf unchanged.
		/// </summary>
		public  void  getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override  string  getDataStoreName( )
		{
			return "GXSVER2";
		}

	}
	/// <summary>
	/// Same empty shape as the GXSVER2 helper, but getDataStoreName binds it to the GAM store.
	/// </summary>
	public class favoritesknowledgebases_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[0];
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		public  void  getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override  string  getDataStoreName( )
		{
			return "GAM";
		}

	}
	/// <summary>
	/// Cursor helper for the default store. Callers refer to each cursor by its position, and
	/// getResults uses the same positions, so the order of cursors, def entries and switch cases
	/// must stay aligned.
	/// </summary>
	public class favoritesknowledgebases_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and then reused by every instance, because the field
		/// is static.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			// Positions 0–4, 7 and 8 are ForEachCursor reads. Positions 5 and 6 are UpdateCursor
			// objects for the INSERT and DELETE, which return no rows.
			Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[9];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			cursors[5] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]);
			cursors[6] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]);
			cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
			cursors[8] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// Guard so the parameter and SQL definitions are built only once; later calls reuse
			// the static array.
			if ( def == null )
			{
				Object[] prmBC00052 ;
				// Each ParDef gives a name, type, length and scale. GAMUser is a fixed-length
				// NChar of 40, and KBCatalogKBAlias is an NVarChar of up to 100, matching how
				// getResults reads them.
				prmBC00052 = new Object[] {
				new ParDef("@GAMUser",GXType.NChar,40,0) ,
				new ParDef("@KBCatalogKBAlias",GXType.NVarChar,100,0)
				} ;
				Object[] prmBC00053 ;
				prmBC00053 = new Object[] {
				new ParDef("@GAMUser",GXType.NChar,40,0) ,
				new ParDef("@KBCatalogKBAlias",GXType.NVarChar,100,0)
				} ;
				Object[] prmBC00054 ;
				prmBC00054 = new Object[] {
				new ParDef("@KBCatalogKBAlias",GXType.NVarChar,100,0)
				} ;
				Object[] prmBC00055 ;
				prmBC00055 = new Object[] {
				new ParDef("@GAMUser",GXType.NChar,40,0) ,
				new ParDef("@KBCatalogKBAlias",GXType.NVarChar,100,0)
				} ;
				Object[] prmBC00056 ;
				prmBC00056 = new Object[] {
				new ParDef("@GAMUser",GXType.NChar,40,0) ,
				new ParDef("@KBCatalogKBAlias",GXType.NVarChar,100,0)
				} ;
				Object[] prmBC00057 ;
				prmBC00057 = new Object[] {
				new ParDef("@GAMUser",GXType.NChar,40,0) ,
				new ParDef("@KBCatalogKBAlias",GXType.NVarChar,100,0)
				} ;
				Object[] prmBC00058 ;
				prmBC00058 = new Object[] {
				new ParDef("@GAMUser",GXType.NChar,40,0) ,
				new ParDef("@KBCatalogKBAlias",GXType.NVarChar,100,0)
				} ;
				Object[] prmBC00059 ;
				prmBC00059 = new Object[] {
				new ParDef("@GAMUser",GXType.NChar,40,0) ,
				new ParDef("@KBCatalogKBAlias",GXType.NVarChar,100,0)
				} ;
				Object[] prmBC000510 ;
				prmBC000510 = new Object[] {
				new ParDef("@KBCatalogKBAlias",GXType.NVarChar,100,0)
				} ;
				// Entry names step with position: BC00052 is at 0, BC00053 at 1, and so on to
				// BC000510 at 8. For example, position 2 (BC00054) selects only the alias from
				// KBCatalog to test that it exists. Position 0 uses UPDLOCK, which in SQL Server
				// holds an update lock on the matched row until the transaction ends. The other
				// reads use NOLOCK and can see uncommitted rows. Positions 5 and 6 insert or
				// delete one row identified by both key columns.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("BC00052", "SELECT [GAMUser], [KBCatalogKBAlias] FROM [FavoritesKnowledgeBases] WITH (UPDLOCK) WHERE [GAMUser] = @GAMUser AND [KBCatalogKBAlias] = @KBCatalogKBAlias ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00052,1, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00053", "SELECT [GAMUser], [KBCatalogKBAlias] FROM [FavoritesKnowledgeBases] WITH (NOLOCK) WHERE [GAMUser] = @GAMUser AND [KBCatalogKBAlias] = @KBCatalogKBAlias ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00053,1, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00054", "SELECT [KBCatalogKBAlias] FROM [KBCatalog] WITH (NOLOCK) WHERE [KBCatalogKBAlias] = @KBCatalogKBAlias ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00054,1, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00055", "SELECT TM1.[GAMUser], TM1.[KBCatalogKBAlias] FROM [FavoritesKnowledgeBases] TM1 WITH (NOLOCK) WHERE TM1.[GAMUser] = @GAMUser and TM1.[KBCatalogKBAlias] = @KBCatalogKBAlias ORDER BY TM1.[GAMUser], TM1.[KBCatalogKBAlias]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00055,100, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00056", "SELECT [GAMUser], [KBCatalogKBAlias] FROM [FavoritesKnowledgeBases] WITH (NOLOCK) WHERE [GAMUser] = @GAMUser AND [KBCatalogKBAlias] = @KBCatalogKBAlias  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00056,1, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00057", "INSERT INTO [FavoritesKnowledgeBases]([GAMUser], [KBCatalogKBAlias]) VALUES(@GAMUser, @KBCatalogKBAlias)", GxErrorMask.GX_NOMASK,prmBC00057)
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00058", "DELETE FROM [FavoritesKnowledgeBases]  WHERE [GAMUser] = @GAMUser AND [KBCatalogKBAlias] = @KBCatalogKBAlias", GxErrorMask.GX_NOMASK,prmBC00058)
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00059", "SELECT TM1.[GAMUser], TM1.[KBCatalogKBAlias] FROM [FavoritesKnowledgeBases] TM1 WITH (NOLOCK) WHERE TM1.[GAMUser] = @GAMUser and TM1.[KBCatalogKBAlias] = @KBCatalogKBAlias ORDER BY TM1.[GAMUser], TM1.[KBCatalogKBAlias]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00059,100, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC000510", "SELECT [KBCatalogKBAlias] FROM [KBCatalog] WITH (NOLOCK) WHERE [KBCatalogKBAlias] = @KBCatalogKBAlias ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000510,1, GxCacheFrequency.OFF ,true,false )
				} ;
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf. Each buf slot is a one-element
		/// string array written at index 0, in the same order as the SELECT columns.
		/// </summary>
		public  void  getResults( int cursor ,
		                          IFieldGetter rslt ,
		                          Object[] buf )
		{
			// Cursors 5 and 6 have no case because INSERT and DELETE return no rows; any unmatched
			// number leaves buf untouched.
			switch ( cursor )
			{
					// Column 1 is read with getString and length 40 to match the NChar(40) GAMUser
					// parameter; column 2 is read as a varchar alias.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
					// Cursors 2 and 8 select only the alias from KBCatalog, so only buf[0] is
					// filled.
					case 2 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
					case 8 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						return;
			}
		}

	}

}
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Procedure that translates an operation name into a short code; it runs no SQL.
	/// </summary>
	public class getoperationbyname : GXProcedure
	{
		/// <summary>
		/// Reuses the caller's context, and IsMain is false, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public getoperationbyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Creates and owns a fresh context, loads its data stores and sets the theme; IsMain true
		/// makes cleanup close the connections.
		/// </summary>
		public getoperationbyname( )
		{
			context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
			IsMain = true;
             context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Same as execute, but hands the code back as the return value.
		/// </summary>
		public short executeUdp( string aP0_operationName )
		{
			execute(aP0_operationName, out aP1_id);
			return AV8id ;
		}

		/// <summary>
		/// Resets the code to 0 before running, so nothing carries over from an earlier call on the
		/// same instance.
		/// </summary>
		public void execute( string aP0_operationName ,
		                     out short aP1_id )
		{
			this.AV9operationName = aP0_operationName;
			this.AV8id = 0 ;
			initialize();
			executePrivate();
			aP1_id=this.AV8id;
		}

		/// <summary>
		/// Builds a separate instance with its own context, configured from this one through
		/// SetSubmitInitialConfig. It sets that instance's input and hands it to Submit; aP1_id is
		/// then taken from this instance's AV8id.
		/// </summary>
		public void executeSubmit( string aP0_operationName ,
		                           out short aP1_id )
		{
			getoperationbyname objgetoperationbyname;
			objgetoperationbyname = new getoperationbyname();
			objgetoperationbyname.AV9operationName = aP0_operationName;
			objgetoperationbyname.AV8id = 0 ;
			objgetoperationbyname.context.SetSubmitInitialConfig(context);
			objgetoperationbyname.initialize();
			Submit( executePrivateCatch,objgetoperationbyname);
			aP1_id=this.AV8id;
		}

		/// <summary>
		/// Runs the instance passed as state. Exceptions are written to the event log and rethrown,
		/// so the failure still reaches the caller of the handler.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getoperationbyname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Comparisons are tried in order and the first exact match sets the code. For example,
		/// "lock" gives 4 and "createfreezeversion" gives 8. Both "checkout" and any unmatched
		/// name, including an empty one, give 0, so a 0 result alone cannot tell them apart.
		/// </summary>
		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV9operationName, "commit") == 0 )
			{
				AV8id = 2;
			}
			else
			{
				if ( StringUtil.StrCmp(AV9operationName, "checkout") == 0 )
				{
					AV8id = 0;
				}
				else
				{
					if ( StringUtil.StrCmp(AV9operationName, "publish") == 0 )
					{
						AV8id = 1;
					}
					else
					{
						if ( StringUtil.StrCmp(AV9operationName, "update") == 0 )
						{
							AV8id = 3;
						}
						else
						{
							if ( StringUtil.StrCmp(AV9operationName, "lock") == 0 )
							{
								AV8id = 4;
							}
							else
							{
								if ( StringUtil.StrCmp(AV9operationName, "unlock") == 0 )
								{
									AV8id = 5;
								}
								else
								{
									if ( StringUtil.StrCmp(AV9operationName, "steallock") == 0 )
									{
										AV8id = 6;
									}
									else
									{
										if ( StringUtil.StrCmp(AV9operationName, "createdevelopmentversion") == 0 )
										{
											AV8id = 7;
										}
										else
										{
											if ( StringUtil.StrCmp(AV9operationName, "createfreezeversion") == 0 )
											{
												AV8id = 8;
											}
											else
											{
												AV8id = 0;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Runs on every path, since each branch only assigns AV8id.
			cleanup();
		}

        /// <summary>
        /// CloseOpenCursors is empty here. Connections are closed only when this instance owns its
        /// context, and ExitApp is always called afterwards.
        /// </summary>
        public override void cleanup()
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
		}

		/// <summary>
		/// Output code; execute resets it to 0 and returns it through aP1_id.
		/// </summary>
		private short AV8id ;
		private string AV9operationName ;
		private short aP1_id ;
	}
}
namespace Jalnora.NormeTra
{
   	/// <summary>
   	/// Procedure that marks a knowledge-base catalog entry inactive, given its name, and reports
   	/// success, a message and a code.
   	/// </summary>
   	public class storagecataloginteropsetkbinactivebyname : GXProcedure
   	{
		public storagecataloginteropsetkbinactivebyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
            // Looks up the three named stores on the shared context.
            dsGXSVer2 = context.GetDataStore("GXSVer2");
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Default");
		}
		public storagecataloginteropsetkbinactivebyname()
		{
			context = new GxContext();
            DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Default");
			IsMain = true;
            context.SetDefaultTheme("IDE_WEB", false);
		}
		/// <summary>
		/// Gives the error code as the return value; success and message still come back as out
		/// parameters.
		/// </summary>
		public short executeUdp( string aP0_name ,
		                        out bool aP1_isOK ,
		                        out string aP2_Error )
		{
			execute(aP0_name, out aP1_isOK, out aP2_Error, out aP3_ErrorCode);
			return AV9ErrorCode ;
		}
		/// <summary>
		/// Resets all three outputs first, so a failed lookup reports only what
		/// storagecataloginteropgetkbbyname sets.
		/// </summary>
		public void execute(string aP0_name, out bool aP1_isOK, out string aP2_Error, out short aP3_ErrorCode)
		{
			this.AV12name = aP0_name;
			this.AV10isOK = false ;
			this.AV8Error = "" ;
			this.AV9ErrorCode = 0 ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV10isOK;
			aP2_Error=this.AV8Error;
			aP3_ErrorCode=this.AV9ErrorCode;
		}
		/// <summary>
		/// Runs a separate, freshly built instance through Submit, in the same way as
		/// getoperationbyname.executeSubmit; the outputs are read from this instance's fields.
		/// </summary>
		public void executeSubmit( string aP0_name ,
		                         out bool aP1_isOK ,
		                         out string aP2_Error ,
		                         out short aP3_ErrorCode )
		{
			storagecataloginteropsetkbinactivebyname objstoragecataloginteropsetkbinactivebyname;
			objstoragecataloginteropsetkbinactivebyname = new storagecataloginteropsetkbinactivebyname();
			objstoragecataloginteropsetkbinactivebyname.AV12name = aP0_name;
			objstoragecataloginteropsetkbinactivebyname.AV10isOK = false ;
			objstoragecataloginteropsetkbinactivebyname.AV8Error = "" ;
			objstoragecataloginteropsetkbinactivebyname.AV9ErrorCode = 0 ;
			objstoragecataloginteropsetkbinactivebyname.context.SetSubmitInitialConfig(context);
			objstoragecataloginteropsetkbinactivebyname.initialize();
			Submit( executePrivateCatch,objstoragecataloginteropsetkbinactivebyname);
			aP1_isOK=this.AV10isOK;
			aP2_Error=this.AV8Error;
			aP3_ErrorCode=this.AV9ErrorCode;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((storagecataloginteropsetkbinactivebyname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// The lookup fills AV11kb and all three outputs. When it fails, those outputs are returned
		/// as they are and no save is attempted.
		/// </summary>
		void executePrivate()
		{
			new storagecataloginteropgetkbbyname(context ).execute( AV12name, out  AV11kb, out  AV10isOK, out  AV8Error, out  AV9ErrorCode) ;
			if ( AV10isOK )
			{
				// Loads the business component by the name taken from the lookup result, clears
				// its active flag, saves it, and takes success from the component's own status.
				AV13GXS_KBCatalog.Load(AV11kb.gxTpr_Name);
				AV13GXS_KBCatalog.gxTpr_Kbcatalogactive = false;
				AV13GXS_KBCatalog.Save();
				AV10isOK = AV13GXS_KBCatalog.Success();
				if ( AV10isOK )
				{
					// Commits only after a successful save, passing the default-store provider.
					context.CommitDataStores("storagecataloginteropsetkbinactivebyname",pr_default);
				}
				else
				{
					// On failure, the message is the description of the item at position 1 of the
					// component's messages, and the code is set to 0.
					AV8Error = ((SdtMessages_Message)AV13GXS_KBCatalog.GetMessages().Item(1)).gxTpr_Description;
					AV9ErrorCode = 0;
				}
			}
			cleanup();
		}

        public override void cleanup()
        {
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Creates the catalog data holder, the KBCatalog component and one provider per store.
		/// Each provider gets an empty cursor list, because their helpers define no cursors.
		/// </summary>
		public override void initialize( )
		{
			AV8Error = "" ;
			AV11kb = new SdtCatalogData(context);
			AV13GXS_KBCatalog = new SdtKBCatalog(context);
			pr_gxsver2 = new DataStoreProvider(context, new storagecataloginteropsetkbinactivebyname__gxsver2(),
				new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new storagecataloginteropsetkbinactivebyname__gam(),
				new Object[][] {
				}
			);
			// This provider is the one passed to CommitDataStores in executePrivate.
			pr_default = new DataStoreProvider(context, new storagecataloginteropsetkbinactivebyname__default(),
				new Object[][] {
				}
			);
		}

		private short AV9ErrorCode ;
		private string AV8Error ;
		private bool AV10isOK ;
		private string AV12name ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool aP1_isOK ;
		private string aP2_Error ;
		private short aP3_ErrorCode ;
		private IDataStoreProvider pr_gxsver2 ;
		private IDataStoreProvider pr_gam ;
		private SdtCatalogData AV11kb ;
		private SdtKBCatalog AV13GXS_KBCatalog ;
	}
	/// <summary>
	/// Helper for the GXSVER2 store with no cursors; getResults does nothing for any cursor number.
	/// </summary>
	public class storagecataloginteropsetkbinactivebyname__gxsver2 : DataStoreHelperBase, IDataStoreHelper
	{

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[0];
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		public  void  getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override  string  getDataStoreName( )
		{
			return "GXSVER2";
		}

	}
	/// <summary>
	/// Helper for the GAM store with no cursors; getResults does nothing for any cursor number.
	/// </summary>
	public class storagecataloginteropsetkbinactivebyname__gam : DataStoreHelperBase, IDataStoreHelper
	{

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[0];
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		public  void  getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override  string  getDataStoreName( )
		{
			return "GAM";
		}

	}
	/// <summary>
	/// Default-store helper with no cursors. Unlike the other two helpers, it does not override
	/// getDataStoreName.
	/// </summary>
	public class storagecataloginteropsetkbinactivebyname__default : DataStoreHelperBase, IDataStoreHelper
	{

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[0];
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		/// <summary>
		/// No cursors exist, so the empty switch leaves buf unchanged for any number.
		/// </summary>
		public  void  getResults( int cursor ,
		                          IFieldGetter rslt ,
		                          Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

	}

}
