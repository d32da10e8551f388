/*
 * Reads the elements defined for one application token type from the GAM data store and returns
 * them as a list of element SDTs. ExecutePrivate first obtains the cached repository, then runs
 * cursor P009Q2 filtered by that repository's id and the token's application id and GUID, copying
 * each row into a new element. Row values arrive through single-slot arrays that initialize
 * creates and hands to the DataStoreProvider. tokengetelements__default defines the SQL and fills
 * those arrays for each fetched row. Elements come back sorted by their order column, and errors
 * go into a separate collection.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class tokengetelements : GeneXus.Procedure.GXProcedure {
		private int A1RepId;
		private int A1000AppPrmTokenEleOrder;
		private long A131AppId;
		private string A880AppPrmTokenTypeGUID;
		private string A894AppPrmTokenEleName;
		private string A895AppPrmTokenEleDsc;
		private string A887AppPrmTokenEleWSHost;
		private string A888AppPrmTokenELWSName;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		private SdtApplicationTokenSDT AV8Token;
		private GeneXus.Utils.GXBaseCollection<SdtApplicationTokenElementSDT> AV9Elements;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV10Errors;
		private SdtCacheRepository AV11CacheRepository;
		private SdtCacheConnectionCli AV12CacheConnectionCli;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// Single-slot row buffers: getResults writes the current row into index 0, and the loop
		/// reads it back after each fetch.
		/// </summary>
		private string[] P009Q2_A880AppPrmTokenTypeGUID;
		private long[] P009Q2_A131AppId;
		private int[] P009Q2_A1RepId;
		private string[] P009Q2_A894AppPrmTokenEleName;
		private string[] P009Q2_A895AppPrmTokenEleDsc;
		private string[] P009Q2_A887AppPrmTokenEleWSHost;
		private string[] P009Q2_A888AppPrmTokenELWSName;
		private int[] P009Q2_A1000AppPrmTokenEleOrder;
		private SdtApplicationTokenElementSDT AV13Element;
		private GeneXus.Utils.GXBaseCollection<SdtApplicationTokenElementSDT> aP1_Elements;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors;
		public tokengetelements() {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);

			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public tokengetelements(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute(SdtApplicationTokenSDT aP0_Token, out GeneXus.Utils.GXBaseCollection<SdtApplicationTokenElementSDT> aP1_Elements, out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors) {
			this.AV8Token = aP0_Token;
			this.AV9Elements = new GeneXus.Utils.GXBaseCollection<SdtApplicationTokenElementSDT>(context, "ApplicationTokenElementSDT", "genexus.security");
			this.AV10Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			initialize();
			ExecutePrivate();
			aP1_Elements = this.AV9Elements;
			aP2_Errors = this.AV10Errors;
		}

		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT>  executeUdp(SdtApplicationTokenSDT aP0_Token, out GeneXus.Utils.GXBaseCollection<SdtApplicationTokenElementSDT> aP1_Elements) {
			execute(aP0_Token, out aP1_Elements, out aP2_Errors);
			return AV10Errors ;
		}

		public void executeSubmit(SdtApplicationTokenSDT aP0_Token, out GeneXus.Utils.GXBaseCollection<SdtApplicationTokenElementSDT> aP1_Elements, out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors) {
			this.AV8Token = aP0_Token;
			this.AV9Elements = new GeneXus.Utils.GXBaseCollection<SdtApplicationTokenElementSDT>(context, "ApplicationTokenElementSDT", "genexus.security");
			this.AV10Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP1_Elements = this.AV9Elements;
			aP2_Errors = this.AV10Errors;
		}

		protected override void ExecutePrivate() {
			// A failed repository lookup returns its errors with an empty element list, and the
			// query never runs.
			new gamgetrepositoryconnection(context).execute(ref  AV11CacheRepository, out  AV12CacheConnectionCli, out  AV10Errors);
			if ((AV10Errors.Count > 0)) {
				cleanup();
				return ;
			}
			// The list is built only from this query's rows; with no matching rows it comes back
			// empty and no error is added.
			this.AV9Elements.Clear();
			/* Using cursor P009Q2 */
			pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV8Token.gxTpr_Applicationid, AV8Token.gxTpr_Guid});
			// Status 101 marks the end of the result set; readNext refills the buffers with the
			// next row until then.
			while ((pr_default.getStatus(0) != 101)) {
				A880AppPrmTokenTypeGUID = P009Q2_A880AppPrmTokenTypeGUID[0];
				A131AppId = P009Q2_A131AppId[0];
				A1RepId = P009Q2_A1RepId[0];
				A894AppPrmTokenEleName = P009Q2_A894AppPrmTokenEleName[0];
				A895AppPrmTokenEleDsc = P009Q2_A895AppPrmTokenEleDsc[0];
				A887AppPrmTokenEleWSHost = P009Q2_A887AppPrmTokenEleWSHost[0];
				A888AppPrmTokenELWSName = P009Q2_A888AppPrmTokenELWSName[0];
				A1000AppPrmTokenEleOrder = P009Q2_A1000AppPrmTokenEleOrder[0];
				// Each row gets a fresh element object before it is added to the list.
				this.AV13Element = new SdtApplicationTokenElementSDT(context);
				this.AV13Element.gxTpr_Name = A894AppPrmTokenEleName;
				this.AV13Element.gxTpr_Description = A895AppPrmTokenEleDsc;
				this.AV13Element.gxTpr_Webservicehost = A887AppPrmTokenEleWSHost;
				this.AV13Element.gxTpr_Webservicename = A888AppPrmTokenELWSName;
				// The order is narrowed from int to short, so only values from -32768 to 32767
				// carry over unchanged.
				this.AV13Element.gxTpr_Order = ((short)(A1000AppPrmTokenEleOrder));
				this.AV9Elements.Add(AV13Element, 0);
				pr_default.readNext(0);
			}
			// The cursor is closed once all rows are read and before cleanup ends the run.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup() {
			CloseCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize() {
			AV9Elements = new GeneXus.Utils.GXBaseCollection<SdtApplicationTokenElementSDT>( context, "ApplicationTokenElementSDT", "genexus.security");
			AV10Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			P009Q2_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P009Q2_A131AppId = new long[1] ;
			P009Q2_A1RepId = new int[1] ;
			P009Q2_A894AppPrmTokenEleName = new string[] {""} ;
			P009Q2_A895AppPrmTokenEleDsc = new string[] {""} ;
			P009Q2_A887AppPrmTokenEleWSHost = new string[] {""} ;
			P009Q2_A888AppPrmTokenELWSName = new string[] {""} ;
			P009Q2_A1000AppPrmTokenEleOrder = new int[1] ;
			A880AppPrmTokenTypeGUID = "";
			A894AppPrmTokenEleName = "";
			A895AppPrmTokenEleDsc = "";
			A887AppPrmTokenEleWSHost = "";
			A888AppPrmTokenELWSName = "";
			AV13Element = new SdtApplicationTokenElementSDT(context);
			// The single inner array lists the buffers in the column order that getResults fills
			// for cursor 0, so their positions must match the SELECT list.
			this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new tokengetelements__default(),
				new Object[][] {
				new Object[] {
				P009Q2_A880AppPrmTokenTypeGUID, P009Q2_A131AppId, P009Q2_A1RepId, P009Q2_A894AppPrmTokenEleName, P009Q2_A895AppPrmTokenEleDsc, P009Q2_A887AppPrmTokenEleWSHost, P009Q2_A888AppPrmTokenELWSName, P009Q2_A1000AppPrmTokenEleOrder
				}
			}
			);
		}

	}

	/// <summary>
	/// Defines the one query that tokengetelements uses and maps its result columns into the shared
	/// buffer arrays.
	/// </summary>
	public class tokengetelements__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once on the first getCursors call and reused by
		/// every instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		private void cursorDefinitions() {
			if (def == null) {
				Object[] prmP009Q2;
				// The GUID parameter is a 40-character Char with ChkEmpty set, while the two ids
				// are a 9-digit Int32 and a 12-digit Number.
				prmP009Q2 = new Object[] {
				new GeneXus.Data.NTier.ParDef("AV11CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.NTier.ParDef("AV8Token__Applicationid",GeneXus.Data.GXType.Number,12,0) ,
				new GeneXus.Data.NTier.ParDef("AV8Token__Guid",GeneXus.Data.GXType.Char,40,0){ChkEmpty=true}
				};
				// Selects AppPrmTokenTypeEle rows for one repository, application and token type,
				// sorted so that elements come out by AppPrmTokenEleOrder within that key; caching
				// is turned off.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P009Q2", "SELECT AppPrmTokenTypeGUID, AppId, RepId, AppPrmTokenEleName, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, AppPrmTokenEleOrder FROM AppPrmTokenTypeEle WHERE RepId = :AV11CacheRepository__Id and AppId = :AV8Token__Applicationid and AppPrmTokenTypeGUID = :AV8Token__Guid ORDER BY RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleOrder ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009Q2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults(int cursor, IFieldGetter rslt, Object[] buf) {
			switch ( cursor )
			{
					// Columns are read by 1-based position into index 0 of each buffer, and the
					// strings are read with lengths 40, 60, 254, 254 and 254 in SELECT order.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					((string[]) buf[5])[0] = rslt.getString(6, 254);
					((string[]) buf[6])[0] = rslt.getString(7, 254);
					((int[]) buf[7])[0] = rslt.getInt(8);
					return;
			}
		}

		/// <summary>
		/// Names GAM as the data store this cursor runs against.
		/// </summary>
		public override string getDataStoreName() {
			return "GAM";
		}

	}

}
