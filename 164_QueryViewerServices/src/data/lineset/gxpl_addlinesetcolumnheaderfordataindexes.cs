/*
 * Appends to a recordset the column headers of its current line set, as worked out from the given
 * data-column indexes. The inputs are copied into fields, and initialize creates empty working
 * collections. executePrivate then passes every input unchanged to
 * gxpl_getlinesetheadersfordataindexes and copies each returned header into the Columnheaders
 * collection of the recordset's Currentlineset. The recordset is the only argument handed back to
 * the caller; the other collections are only read here and passed on. executePrivate ends with
 * cleanup, which closes connections only for an instance that owns its context.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Drawing.Drawing2D;
using GeneXus.Encrypt;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using System.Security.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Http.Server;
namespace QueryViewer.Services.data.lineset{
public class gxpl_addlinesetcolumnheaderfordataindexes : GXProcedure
{
	/// <summary>
	/// Standalone entry: creates and owns a fresh context with its data stores loaded, so IsMain is
	/// true and cleanup will close that context's connections.
	/// </summary>
	public gxpl_addlinesetcolumnheaderfordataindexes( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GeneXusX");
	}

	/// <summary>
	/// Nested entry for other procedures: shares the caller's context and leaves IsMain false, so
	/// cleanup does not close connections the caller still uses.
	/// </summary>
	public gxpl_addlinesetcolumnheaderfordataindexes( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// The fields are set before initialize runs, and initialize only creates working collections,
	/// so the inputs survive; the recordset comes back through the ref parameter once the headers
	/// are added.
	/// </summary>
	public void execute( ref Sdtgxpl_Recordset aP0_Recordset ,
                        int aP1_RowNumber ,
                        GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                        bool aP3_IsSubtotal ,
                        GxSimpleCollection<int> aP4_ColumnIndexes ,
                        int aP5_ColumnIndexesTope ,
                        GxSimpleCollection<int> aP6_ColumnIndexesWithSubtotals ,
                        Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo ,
                        GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP8_ExpandCollapseInfoCol )
	{
		this.AV18Recordset = aP0_Recordset;
		this.AV19RowNumber = aP1_RowNumber;
		this.AV20Fields = aP2_Fields;
		this.AV16IsSubtotal = aP3_IsSubtotal;
		this.AV11ColumnIndexes = aP4_ColumnIndexes;
		this.AV12ColumnIndexesTope = aP5_ColumnIndexesTope;
		this.AV13ColumnIndexesWithSubtotals = aP6_ColumnIndexesWithSubtotals;
		this.AV14DataFieldsInfo = aP7_DataFieldsInfo;
		this.AV8ExpandCollapseInfoCol = aP8_ExpandCollapseInfoCol;
		initialize();
		executePrivate();
		aP0_Recordset=this.AV18Recordset;
	}

	/// <summary>
	/// Runs the same work on a separate instance through Submit; that instance gets the inputs and
	/// this context's submit settings before its initialize.
	/// </summary>
	public void executeSubmit( ref Sdtgxpl_Recordset aP0_Recordset ,
                              int aP1_RowNumber ,
                              GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                              bool aP3_IsSubtotal ,
                              GxSimpleCollection<int> aP4_ColumnIndexes ,
                              int aP5_ColumnIndexesTope ,
                              GxSimpleCollection<int> aP6_ColumnIndexesWithSubtotals ,
                              Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo ,
                              GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP8_ExpandCollapseInfoCol )
	{
		gxpl_addlinesetcolumnheaderfordataindexes objgxpl_addlinesetcolumnheaderfordataindexes;
		objgxpl_addlinesetcolumnheaderfordataindexes = new gxpl_addlinesetcolumnheaderfordataindexes();
		objgxpl_addlinesetcolumnheaderfordataindexes.AV18Recordset = aP0_Recordset;
		objgxpl_addlinesetcolumnheaderfordataindexes.AV19RowNumber = aP1_RowNumber;
		objgxpl_addlinesetcolumnheaderfordataindexes.AV20Fields = aP2_Fields;
		objgxpl_addlinesetcolumnheaderfordataindexes.AV16IsSubtotal = aP3_IsSubtotal;
		objgxpl_addlinesetcolumnheaderfordataindexes.AV11ColumnIndexes = aP4_ColumnIndexes;
		objgxpl_addlinesetcolumnheaderfordataindexes.AV12ColumnIndexesTope = aP5_ColumnIndexesTope;
		objgxpl_addlinesetcolumnheaderfordataindexes.AV13ColumnIndexesWithSubtotals = aP6_ColumnIndexesWithSubtotals;
		objgxpl_addlinesetcolumnheaderfordataindexes.AV14DataFieldsInfo = aP7_DataFieldsInfo;
		objgxpl_addlinesetcolumnheaderfordataindexes.AV8ExpandCollapseInfoCol = aP8_ExpandCollapseInfoCol;
		objgxpl_addlinesetcolumnheaderfordataindexes.context.SetSubmitInitialConfig(context);
		objgxpl_addlinesetcolumnheaderfordataindexes.initialize();
		Submit( executePrivateCatch,objgxpl_addlinesetcolumnheaderfordataindexes);
		aP0_Recordset=this.AV18Recordset;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		// A failure in a submitted run is written to the event log and rethrown, so the error
		// still propagates.
		try
		{
			((gxpl_addlinesetcolumnheaderfordataindexes)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
			throw;
		}
	}

	void executePrivate( )
	{
		// The helper returns headers through an out parameter, so this temporary receives them
		// before they are stored in AV10ColumnHeaders.
		GXt_objcol_Sdtgxpl_Header1 = AV10ColumnHeaders;
		new QueryViewer.Services.data.lineset.gxpl_getlinesetheadersfordataindexes(context ).execute(  AV18Recordset,  AV19RowNumber,  AV20Fields,  AV16IsSubtotal,  AV11ColumnIndexes,  AV12ColumnIndexesTope,  AV13ColumnIndexesWithSubtotals,  AV14DataFieldsInfo,  AV8ExpandCollapseInfoCol, out  GXt_objcol_Sdtgxpl_Header1) ;
		AV10ColumnHeaders = GXt_objcol_Sdtgxpl_Header1;
	  // Collections here are 1-based, so the loop visits items 1 to Count; an empty result adds
	  // nothing and leaves the line set unchanged.
	  AV21GXV1 = 1;
		while ( AV21GXV1 <= AV10ColumnHeaders.Count )
		{
	AV9ColumnHeader = ((Sdtgxpl_Header)AV10ColumnHeaders.Item(AV21GXV1));
	// Headers are added in the order the helper returned them, and any headers already in the line
	// set are kept.
	AV18Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Add((Sdtgxpl_Header)(AV9ColumnHeader), 0);
		AV21GXV1 = (int)(AV21GXV1+1);
		}
		cleanup();
	}

	/// <summary>
	/// CloseOpenCursors does nothing here, connections close only when IsMain is true, and ExitApp
	/// ends the run; executePrivate calls this last.
	/// </summary>
	public override void cleanup( )
	{
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections() ;
		}
		ExitApp();
	}

	protected void CloseOpenCursors( )
	{
	}

	public override void initialize( )
	{
		// Placeholder only: executePrivate replaces this collection with the helper's result.
		AV10ColumnHeaders = new GXBaseCollection<Sdtgxpl_Header>( context, "gxpl_Header", "QueryViewerServices");
		GXt_objcol_Sdtgxpl_Header1 = new GXBaseCollection<Sdtgxpl_Header>( context, "gxpl_Header", "QueryViewerServices");
		AV9ColumnHeader = new Sdtgxpl_Header(context);
	}

	private int AV19RowNumber ;
	private int AV12ColumnIndexesTope ;
	private int AV21GXV1 ;
	private bool AV16IsSubtotal ;
	private GxSimpleCollection<int> AV11ColumnIndexes ;
	private GxSimpleCollection<int> AV13ColumnIndexesWithSubtotals ;
	private Sdtgxpl_Recordset aP0_Recordset ;
	private GXBaseCollection<Sdtgxpl_Header> AV10ColumnHeaders ;
	private GXBaseCollection<Sdtgxpl_Header> GXt_objcol_Sdtgxpl_Header1 ;
	private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> AV8ExpandCollapseInfoCol ;
	private GXBaseCollection<Sdtgxpl_Field> AV20Fields ;
	private Sdtgxpl_Header AV9ColumnHeader ;
	private Sdtgxpl_DataFieldsInfo AV14DataFieldsInfo ;
	private Sdtgxpl_Recordset AV18Recordset ;
}

}
