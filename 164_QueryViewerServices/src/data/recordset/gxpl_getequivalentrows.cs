/*
 * Finds the rows of a recordset that match a given row on every data field named in a dictionary
 * of index positions. For each dictionary entry, the row's value in that field is looked up in the
 * matching recordset index through gxpl_getrownumbers. The list of candidate rows is then narrowed
 * to the rows found by every lookup so far. If more than one row survives, the first survivor is
 * returned as the row the others are equivalent to and is removed from the list. Otherwise the
 * result is 0 with an empty list.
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
public class gxpl_getequivalentrows : GXProcedure
{
	public gxpl_getequivalentrows( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GeneXusX");
	}

	public gxpl_getequivalentrows( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( Sdtgxpl_Recordset aP0_Recordset ,
                        int aP1_RowIndex ,
                        Sdtgxpl_Dictionary aP2_IndexPositions ,
                        out GxSimpleCollection<int> aP3_EquivalentRowIndexes ,
                        out int aP4_EquivalentToIndex )
	{
		this.AV18Recordset = aP0_Recordset;
		this.AV20RowIndex = aP1_RowIndex;
		this.AV17IndexPositions = aP2_IndexPositions;
		this.AV12EquivalentRowIndexes = new GxSimpleCollection<int>() ;
		this.AV13EquivalentToIndex = 0 ;
		initialize();
		executePrivate();
		aP3_EquivalentRowIndexes=this.AV12EquivalentRowIndexes;
		aP4_EquivalentToIndex=this.AV13EquivalentToIndex;
	}

	/// <summary>
	/// Returns EquivalentToIndex directly and hands back the narrowed row list through the out
	/// parameter.
	/// </summary>
	public int executeUdp( Sdtgxpl_Recordset aP0_Recordset ,
                          int aP1_RowIndex ,
                          Sdtgxpl_Dictionary aP2_IndexPositions ,
                          out GxSimpleCollection<int> aP3_EquivalentRowIndexes )
	{
		execute(aP0_Recordset, aP1_RowIndex, aP2_IndexPositions, out aP3_EquivalentRowIndexes, out aP4_EquivalentToIndex);
		return AV13EquivalentToIndex ;
	}

	public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
                              int aP1_RowIndex ,
                              Sdtgxpl_Dictionary aP2_IndexPositions ,
                              out GxSimpleCollection<int> aP3_EquivalentRowIndexes ,
                              out int aP4_EquivalentToIndex )
	{
		gxpl_getequivalentrows objgxpl_getequivalentrows;
		objgxpl_getequivalentrows = new gxpl_getequivalentrows();
		objgxpl_getequivalentrows.AV18Recordset = aP0_Recordset;
		objgxpl_getequivalentrows.AV20RowIndex = aP1_RowIndex;
		objgxpl_getequivalentrows.AV17IndexPositions = aP2_IndexPositions;
		objgxpl_getequivalentrows.AV12EquivalentRowIndexes = new GxSimpleCollection<int>() ;
		objgxpl_getequivalentrows.AV13EquivalentToIndex = 0 ;
		objgxpl_getequivalentrows.context.SetSubmitInitialConfig(context);
		objgxpl_getequivalentrows.initialize();
		Submit( executePrivateCatch,objgxpl_getequivalentrows);
		aP3_EquivalentRowIndexes=this.AV12EquivalentRowIndexes;
		aP4_EquivalentToIndex=this.AV13EquivalentToIndex;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((gxpl_getequivalentrows)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
			throw;
		}
	}

	void executePrivate( )
	{
		// RowIndex is a 1-based position in the recordset's Rows collection.
		AV19Row = ((Sdtgxpl_Row)AV18Recordset.gxTpr_Rows.Item(AV20RowIndex));
		AV11EntryIndex = 1 ;
		// An empty dictionary skips the loop and leaves the list empty, so the result is 0.
		while ( AV11EntryIndex <= AV17IndexPositions.gxTpr_Entries.Count )
		{
			AV10Entry = ((Sdtgxpl_KeyValuePair)AV17IndexPositions.gxTpr_Entries.Item(AV11EntryIndex));
			AV9DataField = AV10Entry.gxTpr_Key;
			// The entry value is a number held as text, with "." as the decimal separator. After
			// rounding to 18 decimals, the int cast drops any fraction, so "3" selects index 3 and
			// "2.7" selects index 2.
			AV15Index = ((Sdtgxpl_Index)AV18Recordset.gxTpr_Indexes.Item((int)(Math.Round( NumberUtil.Val( AV10Entry.gxTpr_Value, "."), 18, MidpointRounding.ToEven))));
			// The field's position in Allfieldnames is used as its column position within the row,
			// which selects the row's value for this field.
			AV8ColumnIndex = AV18Recordset.gxTpr_Allfieldnames.IndexOf(AV9DataField);
			AV22Value = ((Sdtgxpl_Value)AV19Row.gxTpr_Columns.Item(AV8ColumnIndex));
			GXt_objcol_int1 = AV21RowNumbers;
			new QueryViewer.Services.data.recordset.gxpl_getrownumbers(context ).execute(  AV15Index,  AV22Value, out  GXt_objcol_int1) ;
			AV21RowNumbers = GXt_objcol_int1;
			if ( AV11EntryIndex == 1 )
			{
				// The first lookup seeds the candidates; a clone is taken so that later removals
				// do not change the lookup's collection.
				AV12EquivalentRowIndexes = (GxSimpleCollection<int>)(AV21RowNumbers.Clone());
			}
			else
			{
				// The loop walks backwards so that removing item i does not shift items not yet
				// checked. For example, candidates [2,5,7] checked against a lookup of [5,7,9]
				// leave [5,7].
				AV14i = AV12EquivalentRowIndexes.Count ;
				while ( AV14i >= 1 )
				{
					// IndexOf gives a 1-based position, so a value above 0 means the candidate is
					// also in this lookup.
					if ( ! ( AV21RowNumbers.IndexOf(AV12EquivalentRowIndexes.GetNumeric(AV14i)) > 0 ) )
					{
						AV12EquivalentRowIndexes.RemoveItem(AV14i);
					}
					AV14i = (int)(AV14i-1) ;
				}
			}
			// Once no candidate is left, no later entry can add one, so the remaining lookups are
			// skipped.
			if ( AV12EquivalentRowIndexes.Count == 0 )
			{
				if (true) break;
			}
			AV11EntryIndex = (int)(AV11EntryIndex+1) ;
		}
		// For example, survivors [5,7] give EquivalentToIndex 5 and a list of [7], while a single
		// survivor gives 0 and an empty list.
		if ( AV12EquivalentRowIndexes.Count > 1 )
		{
			AV13EquivalentToIndex = AV12EquivalentRowIndexes.GetNumeric(1);
			AV12EquivalentRowIndexes.RemoveItem(1);
		}
		else
		{
			AV13EquivalentToIndex = 0 ;
			AV12EquivalentRowIndexes.Clear();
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
		AV12EquivalentRowIndexes = new GxSimpleCollection<int>();
		AV19Row = new Sdtgxpl_Row(context);
		AV10Entry = new Sdtgxpl_KeyValuePair(context);
		AV9DataField = "";
		AV15Index = new Sdtgxpl_Index(context);
		AV22Value = new Sdtgxpl_Value(context);
		AV21RowNumbers = new GxSimpleCollection<int>();
		GXt_objcol_int1 = new GxSimpleCollection<int>();
	}

	private int AV20RowIndex ;
	private int AV13EquivalentToIndex ;
	private int AV11EntryIndex ;
	private int AV8ColumnIndex ;
	private int AV14i ;
	private string AV9DataField ;
	private GxSimpleCollection<int> AV12EquivalentRowIndexes ;
	private GxSimpleCollection<int> AV21RowNumbers ;
	private GxSimpleCollection<int> GXt_objcol_int1 ;
	private GxSimpleCollection<int> aP3_EquivalentRowIndexes ;
	private int aP4_EquivalentToIndex ;
	private Sdtgxpl_KeyValuePair AV10Entry ;
	private Sdtgxpl_Index AV15Index ;
	private Sdtgxpl_Dictionary AV17IndexPositions ;
	private Sdtgxpl_Recordset AV18Recordset ;
	private Sdtgxpl_Row AV19Row ;
	private Sdtgxpl_Value AV22Value ;
}

}
