/*
 * Merges one recordset row into the subtotal cells at the end of the current lineset. It picks the
 * row by number and fills its special fields through gxpl_fillspecialfields. It then splits the
 * column headers into groups with one slot per data field. For each group whose first header
 * applies to the row, as decided by gxpl_columnheaderforrow, S111 builds a subtotal from the row
 * for each data field and merges it into the existing cell with gxpl_addsubtotals. Values of items
 * marked as formula inputs are gathered as variables, and client-side formula items are evaluated
 * over them with gxpl_evaluate, so inputs must come before their formulas in the Info order.
 */
using System;
using System.Data;
using System.Runtime;
using GeneXus;
using GeneXus.Application;
using GeneXus.Band;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.HttpHandlerFactory;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Notifications.Model;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Storage.FileSystem;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Search;
namespace QueryViewer.Services.data.lineset
{
public class gxpl_addvaluestocurrentline : GXProcedure
{
/// <summary>
/// Standalone use: builds its own context and data stores, and IsMain makes cleanup close the
/// connections.
/// </summary>
public gxpl_addvaluestocurrentline( )
{
context = new GxContext( ) ;
DataStoreUtil.LoadDataStores( context);
IsMain = true;
context.SetDefaultTheme("GeneXusX");
}

/// <summary>
/// Nested use: shares the caller's context, and IsMain false leaves the caller's connections open.
/// </summary>
public gxpl_addvaluestocurrentline( IGxContext context )
{
this.context = context;
IsMain = false;
}

/// <summary>
/// Runs synchronously; the caller sees the results through the recordset it passed in, which is
/// never reassigned here.
/// </summary>
public void execute( Sdtgxpl_Recordset aP0_Recordset ,
                         int aP1_RowNumber ,
                         Sdtgxpl_DataFieldsInfo aP2_DataFieldsInfo ,
                         GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                         Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo )
{
this.AV18Recordset = aP0_Recordset;
this.AV20RowNumber = aP1_RowNumber;
this.AV11DataFieldsInfo = aP2_DataFieldsInfo;
this.AV33Fields = aP3_Fields;
this.AV34SpecialFieldsInfo = aP4_SpecialFieldsInfo;
initialize();
executePrivate();
}

/// <summary>
/// Copies the arguments into a fresh instance with this context's submit settings and hands it to
/// Submit, which runs executePrivate through executePrivateCatch.
/// </summary>
public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
                                  int aP1_RowNumber ,
                                  Sdtgxpl_DataFieldsInfo aP2_DataFieldsInfo ,
                                  GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                                  Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo )
{
gxpl_addvaluestocurrentline objgxpl_addvaluestocurrentline;
objgxpl_addvaluestocurrentline = new gxpl_addvaluestocurrentline();
objgxpl_addvaluestocurrentline.AV18Recordset = aP0_Recordset;
objgxpl_addvaluestocurrentline.AV20RowNumber = aP1_RowNumber;
objgxpl_addvaluestocurrentline.AV11DataFieldsInfo = aP2_DataFieldsInfo;
objgxpl_addvaluestocurrentline.AV33Fields = aP3_Fields;
objgxpl_addvaluestocurrentline.AV34SpecialFieldsInfo = aP4_SpecialFieldsInfo;
objgxpl_addvaluestocurrentline.context.SetSubmitInitialConfig(context);
objgxpl_addvaluestocurrentline.initialize();
Submit( executePrivateCatch,objgxpl_addvaluestocurrentline);
}

/// <summary>
/// Logs the failure to the event log and rethrows it, so the error is not swallowed.
/// </summary>
void executePrivateCatch( Object stateInfo )
{
try
{
((gxpl_addvaluestocurrentline)stateInfo).executePrivate();
}
catch ( Exception e )
{
GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
throw;
}
}

void executePrivate( )
{
// Collections here are indexed from 1, as the loops below show, so RowNumber must be in
// 1..Rows.Count.
AV19Row = ((Sdtgxpl_Row)AV18Recordset.gxTpr_Rows.Item(AV20RowNumber));
new QueryViewer.Services.gxpl_fillspecialfields(context ).execute(  ref AV19Row,  AV33Fields,  AV18Recordset.gxTpr_Allfieldnames,  AV34SpecialFieldsInfo) ;
// With 3 data fields and labels not in "Rows", a group spans 3 columns on 1 line; in "Rows" mode
// it spans 1 column over 3 lines.
AV23TotColumnsPerGroup = ((StringUtil.StrCmp(AV11DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows")!=0) ? AV11DataFieldsInfo.gxTpr_Info.Count : 1);
AV26TotLinesPerGroup = ((StringUtil.StrCmp(AV11DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows")==0) ? AV11DataFieldsInfo.gxTpr_Info.Count : 1);
GXt_int1 = AV24TotGroups;
// The group count is derived from the number of column headers and the columns per group.
new QueryViewer.Services.gxpl_intdiv(context ).execute(  AV18Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Count,  AV23TotColumnsPerGroup, out  GXt_int1) ;
AV24TotGroups = (int)(GXt_int1);
AV12GroupNumber = 1;
while ( AV12GroupNumber <= AV24TotGroups )
{
// With 3 columns per group, group 2 starts at column 3*(2-1)+1 = 4 and covers headers 4 to 6.
AV21StartColumn = (int)(AV23TotColumnsPerGroup*(AV12GroupNumber-1)+1);
// Groups whose starting header does not apply to this row are left untouched.
if ( new QueryViewer.Services.gxpl_columnheaderforrow(context ).executeUdp(  ((Sdtgxpl_Header)AV18Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Item(AV21StartColumn)),  AV19Row) )
{
/* Execute user subroutine: S111 */
S111 ();
if ( returnInSub )
{
this.cleanup();
if (true) return;
}
}
AV12GroupNumber = (int)(AV12GroupNumber+1);
}
// Runs only after every group has been visited.
cleanup();
}

/// <summary>
/// Builds and merges one subtotal per data field for the current group, reading AV21StartColumn
/// from the caller's loop.
/// </summary>
protected void S111( )
{
/* 'ADDVALUES' Routine */
returnInSub = false;
// In either mode the result equals the number of Info items, because the matching per-group count
// was set to Info.Count.
if ( StringUtil.StrCmp(AV11DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows") != 0 )
{
AV25TotItemsPerGroup = AV23TotColumnsPerGroup;
}
else
{
AV25TotItemsPerGroup = AV26TotLinesPerGroup;
}
// Cleared per group, so a formula only sees values from its own group.
AV29Variables.Clear();
AV14i = 1;
while ( AV14i <= AV25TotItemsPerGroup )
{
if ( StringUtil.StrCmp(AV11DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows") != 0 )
{
// Column-label mode: every item goes to the last line, in the i-th column of the group.
AV16LineNumber = AV18Recordset.gxTpr_Currentlineset.gxTpr_Lines.Count;
AV9ColumnNumber = (int)(AV21StartColumn+AV14i-1);
AV13Header = ((Sdtgxpl_Header)AV18Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Item(AV9ColumnNumber));
}
else
{
AV16LineNumber = (int)(AV18Recordset.gxTpr_Currentlineset.gxTpr_Lines.Count-AV26TotLinesPerGroup+AV14i);
AV9ColumnNumber = AV21StartColumn;
AV13Header = ((Sdtgxpl_Line)AV18Recordset.gxTpr_Currentlineset.gxTpr_Lines.Item(AV16LineNumber)).gxTpr_Header;
}
// This existing cell is where the merge result lands.
AV22Subtotal = ((Sdtgxpl_Subtotal)((Sdtgxpl_Line)AV18Recordset.gxTpr_Currentlineset.gxTpr_Lines.Item(AV16LineNumber)).gxTpr_Columns.Item(AV9ColumnNumber));
AV15InfoItem = ((Sdtgxpl_DataFieldsInfo_InfoItem)AV11DataFieldsInfo.gxTpr_Info.Item(AV14i));
if ( ! AV15InfoItem.gxTpr_Isclientsideformula )
{
AV30NewSubtotal = new Sdtgxpl_Subtotal(context);
// The row's value is located by the header's data field index, not by i.
AV27Value = ((Sdtgxpl_Value)AV19Row.gxTpr_Columns.Item(AV13Header.gxTpr_Datafieldnameindex));
// Count: the row holds a precomputed count, so it becomes Totitems and Value stays 0. A null value
// leaves Totitems at its default.
if ( StringUtil.StrCmp(AV15InfoItem.gxTpr_Aggregation, "Count") == 0 )
{
if ( ! AV27Value.gxTpr_Isnull )
{
AV30NewSubtotal.gxTpr_Totitems = (int)(NumberUtil.Val( AV27Value.gxTpr_Value, "."));
}
AV30NewSubtotal.gxTpr_Value = 0;
}
else if ( StringUtil.StrCmp(AV15InfoItem.gxTpr_Aggregation, "Average") == 0 && StringUtil.StrCmp(AV15InfoItem.gxTpr_Averagenumerator, "") != 0 && StringUtil.StrCmp(AV15InfoItem.gxTpr_Averagedenominator, "") != 0 )
{
AV31ValueSum = ((Sdtgxpl_Value)AV19Row.gxTpr_Columns.Item(AV15InfoItem.gxTpr_Averagenumeratorfieldnameindex));
AV32ValueCount = ((Sdtgxpl_Value)AV19Row.gxTpr_Columns.Item(AV15InfoItem.gxTpr_Averagedenominatorfieldnameindex));
if ( ! AV31ValueSum.gxTpr_Isnull )
{
AV30NewSubtotal.gxTpr_Value = NumberUtil.Val( AV31ValueSum.gxTpr_Value, ".");
}
if ( ! AV32ValueCount.gxTpr_Isnull )
{
AV30NewSubtotal.gxTpr_Totitems = (int)(NumberUtil.Val( AV32ValueCount.gxTpr_Value, "."));
}
}
else
{
// Every other case, including an Average missing either name, counts the row as one item with the
// row's value. A null value leaves Value at its default.
AV30NewSubtotal.gxTpr_Totitems = 1;
if ( ! AV27Value.gxTpr_Isnull )
{
AV30NewSubtotal.gxTpr_Value = NumberUtil.Val( AV27Value.gxTpr_Value, ".");
}
}
// Merges by aggregation kind. The cell is passed by ref, so the callee may replace it.
new QueryViewer.Services.gxpl_addsubtotals(context ).execute(  AV15InfoItem.gxTpr_Aggregation,  AV30NewSubtotal,  ref  AV22Subtotal) ;
// The merged value is published under the field's name for formula items later in this group.
if ( AV15InfoItem.gxTpr_Isclientsideformulaitem )
{
AV28Variable = new Sdtgxpl_Variable(context);
AV28Variable.gxTpr_Name = AV18Recordset.gxTpr_Allfieldnames.GetString(AV15InfoItem.gxTpr_Fieldnameindex);
GXt_decimal2 = 0;
new QueryViewer.Services.gxpl_getsubtotalvalue(context ).execute(  AV22Subtotal,  AV15InfoItem.gxTpr_Aggregation, out  GXt_decimal2) ;
AV28Variable.gxTpr_Value = (decimal)(GXt_decimal2);
AV29Variables.Add(AV28Variable, 0);
}
}
else
{
// A formula item counts one more item and has its Value overwritten with the formula evaluated
// over the variables gathered so far.
AV22Subtotal.gxTpr_Totitems = (int)(AV22Subtotal.gxTpr_Totitems+1);
GXt_decimal2 = 0;
new QueryViewer.Services.gxpl_evaluate(context ).execute(  AV15InfoItem.gxTpr_Clientsideformula,  AV29Variables, out  GXt_decimal2) ;
AV22Subtotal.gxTpr_Value = (decimal)(GXt_decimal2);
}
AV14i = (int)(AV14i+1);
}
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

protected void CloseOpenCursors( )
{
}

/// <summary>
/// Resets every working object, so each execute starts without leftovers from a previous run.
/// </summary>
public override void initialize( )
{
AV19Row = new Sdtgxpl_Row(context);
AV29Variables = new GXBaseCollection<Sdtgxpl_Variable>( context, "gxpl_Variable", "QueryViewerServices");
AV13Header = new Sdtgxpl_Header(context);
AV22Subtotal = new Sdtgxpl_Subtotal(context);
AV15InfoItem = new Sdtgxpl_DataFieldsInfo_InfoItem(context);
AV30NewSubtotal = new Sdtgxpl_Subtotal(context);
AV27Value = new Sdtgxpl_Value(context);
AV31ValueSum = new Sdtgxpl_Value(context);
AV32ValueCount = new Sdtgxpl_Value(context);
AV28Variable = new Sdtgxpl_Variable(context);
}

private int AV20RowNumber ;
private int AV23TotColumnsPerGroup ;
private int AV26TotLinesPerGroup ;
private int AV24TotGroups ;
private int GXt_int1 ;
private int AV12GroupNumber ;
private int AV21StartColumn ;
private int AV25TotItemsPerGroup ;
private int AV14i ;
private int AV16LineNumber ;
private int AV9ColumnNumber ;
private decimal GXt_decimal2 ;
private bool returnInSub ;
private GXBaseCollection<Sdtgxpl_Field> AV33Fields ;
private GXBaseCollection<Sdtgxpl_Variable> AV29Variables ;
private Sdtgxpl_Header AV13Header ;
private Sdtgxpl_Value AV27Value ;
private Sdtgxpl_Value AV31ValueSum ;
private Sdtgxpl_Value AV32ValueCount ;
private Sdtgxpl_Subtotal AV22Subtotal ;
private Sdtgxpl_Subtotal AV30NewSubtotal ;
private Sdtgxpl_DataFieldsInfo AV11DataFieldsInfo ;
private Sdtgxpl_DataFieldsInfo_InfoItem AV15InfoItem ;
private Sdtgxpl_Recordset AV18Recordset ;
private Sdtgxpl_Row AV19Row ;
private Sdtgxpl_SpecialFieldsInfo AV34SpecialFieldsInfo ;
private Sdtgxpl_Variable AV28Variable ;
}

}
