/*
 * Advances a recordset position to the next row that passes the given filters, or reports end of
 * data. Each pass of the loop moves one step, either through an index cursor with
 * gxpl_moveindexcursor or by incrementing a plain row number. It then asks gxpl_isvalidrow whether
 * that row satisfies the filters, and rows that fail are skipped. The cursor and row number are
 * passed by ref, so a caller keeps them between calls and each call resumes where the last one
 * stopped. When EOF comes back true, the returned row number is not a valid row.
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
namespace QueryViewer.Services.data.recordset{
public class gxpl_nextvalidrow : GXProcedure
{
	public gxpl_nextvalidrow( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GeneXusX");
	}

	public gxpl_nextvalidrow( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// Cursor and RowNumber go in as the last position reached and come out as the new one; EOF is
	/// reset to false on entry.
	/// </summary>
	public void execute( Sdtgxpl_Recordset aP0_RecordSet ,
                        bool aP1_UseIndex ,
                        Sdtgxpl_Index aP2_Index ,
                        Sdtgxpl_IndexOrder aP3_FirstOrder ,
                        GXBaseCollection<Sdtgxpl_Filter> aP4_Filters ,
                        ref Sdtgxpl_IndexCursor aP5_Cursor ,
                        ref int aP6_RowNumber ,
                        out bool aP7_EOF )
	{
		this.AV14RecordSet = aP0_RecordSet;
		this.AV16UseIndex = aP1_UseIndex;
		this.AV11Index = aP2_Index;
		this.AV20FirstOrder = aP3_FirstOrder;
		this.AV10Filters = aP4_Filters;
		this.AV8Cursor = aP5_Cursor;
		this.AV15RowNumber = aP6_RowNumber;
		this.AV9EOF = false ;
		initialize();
		executePrivate();
		aP5_Cursor=this.AV8Cursor;
		aP6_RowNumber=this.AV15RowNumber;
		aP7_EOF=this.AV9EOF;
	}

	/// <summary>
	/// Returns EOF directly, while still updating the cursor and row number through their ref
	/// parameters.
	/// </summary>
	public bool executeUdp( Sdtgxpl_Recordset aP0_RecordSet ,
                             bool aP1_UseIndex ,
                             Sdtgxpl_Index aP2_Index ,
                             Sdtgxpl_IndexOrder aP3_FirstOrder ,
                             GXBaseCollection<Sdtgxpl_Filter> aP4_Filters ,
                             ref Sdtgxpl_IndexCursor aP5_Cursor ,
                             ref int aP6_RowNumber )
	{
		execute(aP0_RecordSet, aP1_UseIndex, aP2_Index, aP3_FirstOrder, aP4_Filters, ref aP5_Cursor, ref aP6_RowNumber, out aP7_EOF);
		return AV9EOF ;
	}

	public void executeSubmit( Sdtgxpl_Recordset aP0_RecordSet ,
                              bool aP1_UseIndex ,
                              Sdtgxpl_Index aP2_Index ,
                              Sdtgxpl_IndexOrder aP3_FirstOrder ,
                              GXBaseCollection<Sdtgxpl_Filter> aP4_Filters ,
                              ref Sdtgxpl_IndexCursor aP5_Cursor ,
                              ref int aP6_RowNumber ,
                              out bool aP7_EOF )
	{
		gxpl_nextvalidrow objgxpl_nextvalidrow;
		objgxpl_nextvalidrow = new gxpl_nextvalidrow();
		objgxpl_nextvalidrow.AV14RecordSet = aP0_RecordSet;
		objgxpl_nextvalidrow.AV16UseIndex = aP1_UseIndex;
		objgxpl_nextvalidrow.AV11Index = aP2_Index;
		objgxpl_nextvalidrow.AV20FirstOrder = aP3_FirstOrder;
		objgxpl_nextvalidrow.AV10Filters = aP4_Filters;
		objgxpl_nextvalidrow.AV8Cursor = aP5_Cursor;
		objgxpl_nextvalidrow.AV15RowNumber = aP6_RowNumber;
		objgxpl_nextvalidrow.AV9EOF = false ;
		objgxpl_nextvalidrow.context.SetSubmitInitialConfig(context);
		objgxpl_nextvalidrow.initialize();
		Submit( executePrivateCatch,objgxpl_nextvalidrow);
		aP5_Cursor=this.AV8Cursor;
		aP6_RowNumber=this.AV15RowNumber;
		aP7_EOF=this.AV9EOF;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((gxpl_nextvalidrow)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
			throw;
		}
	}

	void executePrivate( )
	{
		AV12IsValidRow = false ;
		// The loop stops as soon as a step lands on a valid row or runs past the data; if no
		// remaining row passes the filters, it keeps stepping until EOF.
		while ( true && ( ! AV12IsValidRow && ! AV9EOF ) )
		{
			if ( AV16UseIndex )
			{
				// Finds out whether a filter applies to the index's first data field, so that the
				// cursor move can take that filter into account.
				new QueryViewer.Services.data.recordset.gxpl_getfilter(context ).execute(  AV11Index.gxTpr_Key.gxTpr_Firstdatafield,  AV10Filters, out  AV18FilterOverIndex, out  AV17Filter) ;
				new QueryViewer.Services.data.recordset.gxpl_moveindexcursor(context ).execute(  AV11Index,  AV20FirstOrder,  AV18FilterOverIndex,  AV17Filter, ref  AV8Cursor, out  AV9EOF) ;
				// In index mode, the row number comes from the cursor's current row instead of
				// being counted, so the visiting order follows the cursor.
				AV15RowNumber = AV8Cursor.gxTpr_Currentrowvalue ;
			}
			else
			{
				// Without an index, rows are visited in stored order. A row number of 0 moves to
				// row 1, and with 3 rows a row number of 3 moves to 4, which sets EOF.
				AV15RowNumber = (int)(AV15RowNumber+1) ;
				AV9EOF = (bool)(((AV15RowNumber>AV14RecordSet.gxTpr_Rows.Count))) ;
			}
			// A position past the end is never checked against the filters.
			if ( ! AV9EOF )
			{
				GXt_boolean1 = AV12IsValidRow;
				new QueryViewer.Services.data.recordset.gxpl_isvalidrow(context ).execute(  AV14RecordSet,  AV15RowNumber,  AV10Filters, out  GXt_boolean1) ;
				AV12IsValidRow = GXt_boolean1 ;
			}
		}
		cleanup();
	}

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
		AV17Filter = new Sdtgxpl_Filter(context);
	}

	private int AV15RowNumber ;
	private bool AV16UseIndex ;
	private bool AV9EOF ;
	private bool AV12IsValidRow ;
	private bool AV18FilterOverIndex ;
	private bool GXt_boolean1 ;
	private Sdtgxpl_IndexCursor aP5_Cursor ;
	private int aP6_RowNumber ;
	private bool aP7_EOF ;
	private GXBaseCollection<Sdtgxpl_Filter> AV10Filters ;
	private Sdtgxpl_IndexCursor AV8Cursor ;
	private Sdtgxpl_Filter AV17Filter ;
	private Sdtgxpl_IndexOrder AV20FirstOrder ;
	private Sdtgxpl_Index AV11Index ;
	private Sdtgxpl_Recordset AV14RecordSet ;
}

}
