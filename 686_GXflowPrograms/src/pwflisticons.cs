/*
 * Returns one page of workflow icons whose name or description matches a text filter, read from
 * the WFIcons table. pwflisticons first reads the default and maximum fetch sizes and counts every
 * row in the table. If that count is over the maximum it sets error 800 and returns no icons;
 * otherwise it runs a paged, name-ordered query and turns each row into an SdtWFSDTIcon.
 * pwflisticons__default builds that query at run time and copies result columns into the buffer
 * arrays that initialize registers. The data store name and schema come from configuration and are
 * cached in static fields after the first read.
 */
using System;
using System.Text;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Web;

namespace GXflow.Programs
{
	public class pwflisticons : GXProcedure
	{
		/// <summary>
		/// Standalone construction creates its own context and loads the data stores. IsMain is set
		/// to true so that cleanup also closes the database connections.
		/// </summary>
		public pwflisticons( )
		{
				context = new GxContext( );
				DataStoreUtil.LoadDataStores( context);
				dsGAM = context.GetDataStore("GAM");
				dsDefault = context.GetDataStore(GXflowDataStore);
				IsMain = true;
				context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain is
		/// false so cleanup leaves the caller's connections open.
		/// </summary>
		public pwflisticons( IGxContext context )
		{
				this.context = context;
				IsMain = false;
				dsGAM = context.GetDataStore("GAM");
				dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Copies the inputs into fields, starts with an empty icon collection and zero count and
		/// error, and then runs initialize and ExecutePrivate in that order. The out parameters are
		/// read back from the fields, so on error 800 the caller gets an empty list, the table's
		/// total row count and 800.
		/// </summary>
		public void execute(  string aP0_WFSH ,
							SdtWFSDTFilter aP1_filter ,
							string aP2_order ,
							out GXBaseCollection<SdtWFSDTIcon> aP3_icons ,
							out long aP4_count ,
							out short aP5_WFError )
		{
			this.AV24WFSH = aP0_WFSH;
			this.AV10filter = aP1_filter;
			this.AV18order = aP2_order;
			this.AV27icons = new GXBaseCollection<SdtWFSDTIcon>( context, "WFSDTIcon", "GXflow_Stable") ;
			this.AV8count = 0 ;
			this.AV23WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP3_icons=this.AV27icons;
			aP4_count=this.AV8count;
			aP5_WFError=this.AV23WFError;
		}

		/// <summary>
		/// Same as execute, but the error code comes back as the return value rather than through
		/// an out parameter.
		/// </summary>
		public short executeUdp( string aP0_WFSH ,
								SdtWFSDTFilter aP1_filter ,
								string aP2_order ,
								out GXBaseCollection<SdtWFSDTIcon> aP3_icons ,
								out long aP4_count )
		{
			execute(aP0_WFSH, aP1_filter, aP2_order, out aP3_icons, out aP4_count, out aP5_WFError);
			return AV23WFError ;
		}

		/// <summary>
		/// Sets up the same fields as execute but hands the run to SubmitImpl; the outputs are
		/// whatever the fields hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_WFSH ,
									SdtWFSDTFilter aP1_filter ,
									string aP2_order ,
									out GXBaseCollection<SdtWFSDTIcon> aP3_icons ,
									out long aP4_count ,
									out short aP5_WFError )
		{
			this.AV24WFSH = aP0_WFSH;
			this.AV10filter = aP1_filter;
			this.AV18order = aP2_order;
			this.AV27icons = new GXBaseCollection<SdtWFSDTIcon>( context, "WFSDTIcon", "GXflow_Stable") ;
			this.AV8count = 0 ;
			this.AV23WFError = 0 ;
			SubmitImpl();
			aP3_icons=this.AV27icons;
			aP4_count=this.AV8count;
			aP5_WFError=this.AV23WFError;
		}

		protected override void ExecutePrivate( )
		{
			new pwfgetfetchsettings(context ).execute( out  AV28fetch, out  AV29maxFetch) ;
			// Wraps the filter text for LIKE matching, so a query of "mail" becomes "%mail%".
			AV19query = "%" + AV10filter.gxTpr_Query + "%" ;
			this.AV21start = AV10filter.gxTpr_Start;
			// A limit of zero or less falls back to the configured fetch size: limit 0 with a
			// fetch size of 20 gives pages of 20.
			this.AV15limit = AV10filter.gxTpr_Limit > 0 ? AV10filter.gxTpr_Limit : AV28fetch;
			/* Optimized group. */
			AV8count = 0;
			/* Using cursor P00I12 */
			pr_default.execute(0);
			cV8count = P00I12_AV8count[0];
			pr_default.close(0);
			// The count comes from an unfiltered COUNT(*), so it is the size of the whole table
			// and not the number of matching icons.
			AV8count = (long)(AV8count+cV8count);
			/* End optimized group. */
			if ( ( AV8count > AV29maxFetch ) )
			{
				// The row loop is skipped, so the collection stays empty and only the count and
				// the error code are returned.
				AV23WFError = 800;
				cleanup();
			}
			else
			{
				AV12i = 0;
				// Start is a zero-based row offset and limit is the page size; both are narrowed
				// from long to int for the paging parameters.
				GXPagingFrom3 = (int)(AV21start);
				GXPagingTo3 = (int)(AV15limit);
				// These values become the dynConstraints that getDynamicStatement passes to
				// conditional_P00I13 for cursor 1.
				pr_default.dynParam(1, new Object[]{ new Object[]{
													 AV19query ,
													 A891WFIconName ,
													 A892WFIconDsc } ,
													 new int[]{
													 }
													 });
				// Pads the pattern with "%" up to the 200-character width of the NChar parameter;
				// because the extra characters are all "%", the LIKE still matches the same rows.
				lV19query = StringUtil.PadR( StringUtil.RTrim( AV19query), 200, "%");
				lV19query = StringUtil.PadR( StringUtil.RTrim( AV19query), 200, "%");
				/* Using cursor P00I13 */
				pr_default.execute(1, new Object[] {lV19query, lV19query, GXPagingFrom3, GXPagingTo3, GXPagingTo3});
				// A status of 101 means the cursor has no more rows.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A892WFIconDsc = P00I13_A892WFIconDsc[0];
					A891WFIconName = P00I13_A891WFIconName[0];
					A804WFIconId = P00I13_A804WFIconId[0];
					A888WFIconUrl = P00I13_A888WFIconUrl[0];
					A890WFIconBlob = P00I13_A890WFIconBlob[0];
					n890WFIconBlob = P00I13_n890WFIconBlob[0];
					AV26icon = new SdtWFSDTIcon(context);
					AV26icon.gxTpr_Id = A804WFIconId;
					AV26icon.gxTpr_Name = StringUtil.Trim( A891WFIconName);
					AV26icon.gxTpr_Description = StringUtil.Trim( A892WFIconDsc);
					// When the row has no stored URL, the URL is built from the path of the blob
					// file that getResults extracted for this row.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A888WFIconUrl)) )
					{
						AV26icon.gxTpr_Url = context.PathToUrl( A890WFIconBlob);
					}
					else
					{
						AV26icon.gxTpr_Url = StringUtil.Trim( A888WFIconUrl);
					}
					// Imageicon gets the plain URL, and the gxi variant is passed through
					// GXDbFile.PathToUrl.
					AV26icon.gxTpr_Imageicon = AV26icon.gxTpr_Url;
					AV26icon.gxTpr_Imageicon_gxi = GXDbFile.PathToUrl( AV26icon.gxTpr_Url, context);
					AV27icons.Add(AV26icon, 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				cleanup();
			}
		}

		/// <summary>
		/// Cursors are always closed; connections are closed only when this procedure owns its
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The order of the buffer arrays inside each inner array must match the buf indexes that
		/// getResults writes for that cursor.
		/// </summary>
		public override void initialize( )
		{
			AV27icons = new GXBaseCollection<SdtWFSDTIcon>( context, "WFSDTIcon", "GXflow_Stable");
			AV19query = "";
			P00I12_AV8count = new long[1] ;
			lV19query = "";
			A891WFIconName = "";
			A892WFIconDsc = "";
			P00I13_A892WFIconDsc = new string[] {""} ;
			P00I13_A891WFIconName = new string[] {""} ;
			P00I13_A804WFIconId = new long[1] ;
			P00I13_A888WFIconUrl = new string[] {""} ;
			P00I13_A890WFIconBlob = new string[] {""} ;
			P00I13_n890WFIconBlob = new bool[] {false} ;
			A888WFIconUrl = "";
			A890WFIconBlob = "";
			AV26icon = new SdtWFSDTIcon(context);
			pr_default = new DataStoreProvider(context, new pwflisticons__default(),
				new Object[][] {
					new Object[] {
					P00I12_AV8count
					}
					, new Object[] {
					P00I13_A892WFIconDsc, P00I13_A891WFIconName, P00I13_A804WFIconId, P00I13_A888WFIconUrl, P00I13_A890WFIconBlob, P00I13_n890WFIconBlob
					}
				}
			);
		}

		/// <summary>
		/// Reads the setting once and caches it in a static field; if the setting is absent it uses
		/// "Default".
		/// </summary>
		private static string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// With a schema "wf" the tables are named "wf.[WFIcons]"; with no schema the name is left
		/// bare.
		/// </summary>
		private static string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				return string.Empty;
			}
		}
		private short AV23WFError ;
		private int GXPagingFrom3 ;
		private int GXPagingTo3 ;
		private long AV8count ;
		private long AV28fetch ;
		private long AV29maxFetch ;
		private long AV21start ;
		private long AV15limit ;
		private long cV8count ;
		private long AV12i ;
		private long A804WFIconId ;
		private string AV18order ;
		private string AV19query ;
		private string lV19query ;
		private bool n890WFIconBlob ;
		private string AV24WFSH ;
		private string A891WFIconName ;
		private string A892WFIconDsc ;
		private string A888WFIconUrl ;
		private string A890WFIconBlob ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private SdtWFSDTFilter AV10filter ;
		private GXBaseCollection<SdtWFSDTIcon> AV27icons ;
		private IDataStoreProvider pr_default ;
		private long[] P00I12_AV8count ;
		private string[] P00I13_A892WFIconDsc ;
		private string[] P00I13_A891WFIconName ;
		private long[] P00I13_A804WFIconId ;
		private string[] P00I13_A888WFIconUrl ;
		private string[] P00I13_A890WFIconBlob ;
		private bool[] P00I13_n890WFIconBlob ;
		private SdtWFSDTIcon AV26icon ;
		private GXBaseCollection<SdtWFSDTIcon> aP3_icons ;
		private long aP4_count ;
		private short aP5_WFError ;
	}

	/// <summary>
	/// Supplies the SQL, parameter layout and result mapping for the two cursors: cursor 0 is the
	/// count and cursor 1 is the icon page.
	/// </summary>
	public class pwflisticons__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares the cursor definitions, which are built the first time
		/// getCursors runs.
		/// </summary>
		private static CursorDef[] def;
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Returns the SQL text together with a five-entry short array, one entry for each
		/// parameter in prmP00I13.
		/// </summary>
		protected Object[] conditional_P00I13(IGxContext context, string AV19query ,
		string A891WFIconName ,
		string A892WFIconDsc )
		{
			StringBuilder sWhereString;
			string scmdbuf;
			short[] GXv_int12;
			Object[] GXv_Object13;
			sWhereString = new StringBuilder();
			GXv_int12 = new short [5] ;
			string sSelectString;
			string sFromString;
			string sOrderString;
			sSelectString = " [WFIconDsc], [WFIconName], [WFIconId], [WFIconUrl], [WFIconBlob]";
			sFromString = " FROM " + GXflowDBSchemaPrefix + "[WFIcons] WITH (NOLOCK)";
			sOrderString = "";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV19query))) )
			{
				AddWhere(sWhereString, "([WFIconName] like @lV19query or [WFIconDsc] like @lV19query)");
			}
			else
			{
				// If the WHERE clause is left out, entries 0 and 1 are set to 1; these line up
				// with the two @lV19query parameters, which then have no placeholder in the text.
				GXv_int12[0] = 1;
				GXv_int12[1] = 1;
			}
			sOrderString += " ORDER BY [WFIconName]";
			// OFFSET and FETCH need the ORDER BY above. A page size of zero or less fetches up to
			// 1e9 rows; an offset of 40 with a size of 20 returns rows 41 to 60 in name order.
			scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			GXv_Object13 = new Object[2];
			GXv_Object13[0] = scmdbuf;
			GXv_Object13[1] = GXv_int12;
			return GXv_Object13;
		}

		/// <summary>
		/// Only cursor 1 has SQL built at run time; any other cursor number is passed on to the
		/// base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		IGxContext context ,
		Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 1 :
					return conditional_P00I13(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00I12;
				 prmP00I12 = new Object[] {
				} ;
				Object[] prmP00I13;
				 prmP00I13 = new Object[] {
				new ParDef("@lV19query",GXType.NChar,200,0) ,
				new ParDef("@lV19query",GXType.NChar,200,0) ,
				new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo3",GXType.Int32,9,0)
				} ;
				// The text "scmdbuf" for P00I13 is not run as written; its SQL comes from
				// getDynamicStatement at execution time.
				def= new CursorDef[] {
					new CursorDef("P00I12", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFIcons] WITH (NOLOCK) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I12,1, GxCacheFrequency.ALMOST_NEVER,true,false )
					,new CursorDef("P00I13", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I13,100, GxCacheFrequency.ALMOST_NEVER,false,false )
				};
			}
		}

		/// <summary>
		/// Indexes follow the SELECT column order. Column 5 is extracted as a file with an "SVG"
		/// extension, and its null flag is kept separately in buf[5].
		/// </summary>
		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
					case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getBLOBFile(5, "SVG", "");
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					break;
			}
		}

		/// <summary>
		/// Binding is left entirely to the base class, using the ParDef lists from
		/// cursorDefinitions.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
								IFieldSetter stmt ,
								Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		/// <summary>
		/// The helper keeps its own copies of the configuration caches, separate from those in
		/// pwflisticons, so each class reads the settings on its own first use.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private static string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private static string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				return string.Empty;
			}
		}
	}

}
