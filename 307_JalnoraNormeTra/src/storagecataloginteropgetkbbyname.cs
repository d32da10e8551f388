/*
 * Looks up one active knowledge base catalog entry by alias and returns it as SdtCatalogData,
 * together with isOK, an error text and an error code. Cursor P004V2 selects at most one row with
 * the given alias and KBCatalogActive = 1. If a row arrives, its fields are copied into a new
 * SdtCatalogData and the loop stops at once. The flag AV13GXLvl3 records whether any row was read;
 * when it stays 0, isOK becomes false and the error text names the missing alias. The error code
 * is 0 on every path, so callers tell success from failure by isOK.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.NormeTra
{
	public class storagecataloginteropgetkbbyname : GXProcedure
	{
		public storagecataloginteropgetkbbyname( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = (IGxDataStore) (context.GetDataStore("GXSVer2"));
			dsGAM = (IGxDataStore) (context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore) (context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false) ;
		}

		public storagecataloginteropgetkbbyname( IGxContext context )
		{
			this.context = context;
			dsGXSVer2 = (IGxDataStore) (context.GetDataStore("GXSVer2"));
			dsGAM = (IGxDataStore) (context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore) (context.GetDataStore("Default"));
			IsMain = false;
		}

		public void execute( string aP0_name ,
                          out SdtCatalogData aP1_kb ,
                          out bool aP2_isOK ,
                          out string aP3_Error ,
                          out short aP4_ErrorCode )
		{
			// These outputs are preset here, but initialize replaces kb with a new empty object
			// and executePrivate resets isOK and Error. The values callers see therefore come from
			// those two methods.
			this.AV11name = aP0_name;
			this.AV10kb = new SdtCatalogData(context) ;
			this.AV12isOK = false ;
			this.AV8Error = "" ;
			this.AV9ErrorCode = 0 ;
			initialize();
			executePrivate();
			aP1_kb=this.AV10kb;
			aP2_isOK=this.AV12isOK;
			aP3_Error=this.AV8Error;
			aP4_ErrorCode=this.AV9ErrorCode;
		}

		/// <summary>
		/// Returns only the error code; kb, isOK and the error text still come back through the out
		/// parameters.
		/// </summary>
		public short executeUdp( string aP0_name ,
                                 out SdtCatalogData aP1_kb ,
                                 out bool aP2_isOK ,
                                 out string aP3_Error )
		{
			execute(aP0_name, out aP1_kb, out aP2_isOK, out aP3_Error, out aP4_ErrorCode);
			return AV9ErrorCode ;
		}

		public void executeSubmit( string aP0_name ,
                                 out SdtCatalogData aP1_kb ,
                                 out bool aP2_isOK ,
                                 out string aP3_Error ,
                                 out short aP4_ErrorCode )
		{
			storagecataloginteropgetkbbyname objstoragecataloginteropgetkbbyname;
			objstoragecataloginteropgetkbbyname = new storagecataloginteropgetkbbyname();
			objstoragecataloginteropgetkbbyname.AV11name = aP0_name;
			objstoragecataloginteropgetkbbyname.AV10kb = new SdtCatalogData(context) ;
			objstoragecataloginteropgetkbbyname.AV12isOK = false ;
			objstoragecataloginteropgetkbbyname.AV8Error = "" ;
			objstoragecataloginteropgetkbbyname.AV9ErrorCode = 0 ;
			objstoragecataloginteropgetkbbyname.context.SetSubmitInitialConfig(context);
			objstoragecataloginteropgetkbbyname.initialize();
			Submit( executePrivateCatch,objstoragecataloginteropgetkbbyname);
			aP1_kb=this.AV10kb;
			aP2_isOK=this.AV12isOK;
			aP3_Error=this.AV8Error;
			aP4_ErrorCode=this.AV9ErrorCode;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				storagecataloginteropgetkbbyname stateClass = (storagecataloginteropgetkbbyname)stateInfo;
				stateClass.executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// isOK and Error are reset before the query, so a found row leaves them reporting
			// success.
			AV12isOK = true;
			AV8Error = "";
			// AV13GXLvl3 is the found flag: 0 before the query, and set to 1 inside the loop when
			// a row is read.
			AV13GXLvl3 = 0;
			/* Using cursor P004V2 */
			pr_default.execute(0, new Object[] {AV11name});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A17KBCatalogKBAlias = P004V2_A17KBCatalogKBAlias[0] ;
				A20KBCatalogActive = P004V2_A20KBCatalogActive[0] ;
				A16KBCatalogId = (Guid)((Guid)(P004V2_A16KBCatalogId[0])) ;
				A18KBCatalogKBLocation = P004V2_A18KBCatalogKBLocation[0] ;
				A19KBCatalogAdditionalInfo = P004V2_A19KBCatalogAdditionalInfo[0] ;
				// n19 holds whether the additional info was NULL; only A19 is copied into kb
				// below.
				n19KBCatalogAdditionalInfo = P004V2_n19KBCatalogAdditionalInfo[0] ;
				AV13GXLvl3 = 1 ;
				// A new SdtCatalogData replaces the empty one from initialize, so no field from an
				// earlier state carries over.
				AV10kb = new SdtCatalogData(context);
				AV10kb.gxTpr_Active = A20KBCatalogActive;
				AV10kb.gxTpr_Additionalinfo = A19KBCatalogAdditionalInfo;
				AV10kb.gxTpr_Guid = A16KBCatalogId;
				AV10kb.gxTpr_Name = A17KBCatalogKBAlias;
				AV10kb.gxTpr_Location = A18KBCatalogKBLocation;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(0);
			// Example: for the name "Sales" with only an inactive entry, or none at all, the flag
			// stays 0. isOK is then false, the error is the message text for the prefix followed
			// by "Sales", and kb stays the empty object from initialize.
			if ( ( AV13GXLvl3 == 0 ) )
			{
				AV12isOK = false;
				AV8Error = context.GetMessage( "No knowledge base found with name ", "")+AV11name;
				AV9ErrorCode = 0;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections close only when this instance created its own context through the
			// parameterless constructor.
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
			AV10kb = new SdtCatalogData(context);
			AV8Error = "";
			scmdbuf = "";
			P004V2_A17KBCatalogKBAlias = new string[] {""} ;
			P004V2_A20KBCatalogActive = new bool[] {false} ;
			P004V2_A16KBCatalogId = new Guid[] {Guid.Empty} ;
			P004V2_A18KBCatalogKBLocation = new string[] {""} ;
			P004V2_A19KBCatalogAdditionalInfo = new string[] {""} ;
			P004V2_n19KBCatalogAdditionalInfo = new bool[] {false} ;
			A17KBCatalogKBAlias = "";
			A16KBCatalogId = Guid.Empty;
			A18KBCatalogKBLocation = "";
			A19KBCatalogAdditionalInfo = "";
			// The buffer order here must match getResults: alias, active, id, location, additional
			// info, then the null flag for additional info.
			pr_default = new DataStoreProvider(context, new storagecataloginteropgetkbbyname__default(),
				new Object[][] {
					new Object[] {
					P004V2_A17KBCatalogKBAlias, P004V2_A20KBCatalogActive, P004V2_A16KBCatalogId, P004V2_A18KBCatalogKBLocation, P004V2_A19KBCatalogAdditionalInfo, P004V2_n19KBCatalogAdditionalInfo
					}
				}
			);
		}

		private short AV9ErrorCode ;
		private short AV13GXLvl3 ;
		private String AV8Error ;
		private String scmdbuf ;
		private bool AV12isOK ;
		private bool A20KBCatalogActive ;
		private bool n19KBCatalogAdditionalInfo ;
		private String AV11name ;
		private String A17KBCatalogKBAlias ;
		private String A18KBCatalogKBLocation ;
		private Guid A16KBCatalogId ;
		private String A19KBCatalogAdditionalInfo ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P004V2_A17KBCatalogKBAlias ;
		private bool[] P004V2_A20KBCatalogActive ;
		private Guid[] P004V2_A16KBCatalogId ;
		private String[] P004V2_A18KBCatalogKBLocation ;
		private String[] P004V2_A19KBCatalogAdditionalInfo ;
		private bool[] P004V2_n19KBCatalogAdditionalInfo ;
		private SdtCatalogData aP1_kb ;
		private bool aP2_isOK ;
		private String aP3_Error ;
		private short aP4_ErrorCode ;
		private SdtCatalogData AV10kb ;
	}

	public class storagecataloginteropgetkbbyname__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // TOP 1 limits the result to one row. If several active entries share the alias,
				 // ordering by that same alias does not decide which one is returned.
				 def = new CursorDef[] {
					 new CursorDef("P004V2", "SELECT TOP 1 [KBCatalogKBAlias], [KBCatalogActive], [KBCatalogId], [KBCatalogKBLocation], [KBCatalogAdditionalInfo] FROM [KBCatalog] WITH (NOLOCK) WHERE ([KBCatalogKBAlias] = @AV11name) AND ([KBCatalogActive] = 1) ORDER BY [KBCatalogKBAlias] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV11name", GXType.NVarChar, 100, 0)}, 1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch (cursor)
			{
				// Additional info, column 5, is read with getBLOBFile and a "tmp" argument instead
				// of getVarchar, and wasNull(5) stores in buf[5] whether that column was NULL.
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((Guid[]) buf[2])[0] = rslt.getGuid(3);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
					((String[]) buf[4])[0] = rslt.getBLOBFile(5, "tmp", "");
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
			}
		}

	}

}
