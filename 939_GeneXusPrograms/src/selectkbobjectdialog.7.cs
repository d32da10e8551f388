/*
 * Prepares a partial web component class for the dialog's first use by giving its fields starting
 * values. Strings start empty, and the collections start as new empty collections of KBObject or
 * GXqueryError items. Parameter, event-info and user-preference SDT objects get fresh instances
 * bound to the current context, and the Grid1 container, column and row get new web-control
 * objects. The method then sets the program name, clears the context error code and disables three
 * grid columns.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Xml.Serialization;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
public partial class selectkbobjectdialog : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
{
/// <summary>
/// After this runs, each string field listed is an empty string rather than null, and each object
/// field holds a new instance instead of one left over from earlier.
/// </summary>
public override void initialize( )
{
gxfirstwebparm = "";
gxfirstwebparm_bkp = "";
sPrefix = "";
AV87Pgmname = "";
GXCCtl = "";
AV45KBObjectType = "";
AV39Icon = "";
AV60SelectedKBObjectsJSONServer = "";
AV59SelectedKBObjectsServer = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
AV66GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
AV9Filter = "";
AV50MetaId = "";
sDynURL = "";
FormProcess = "";
AV49SelectedKBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
AV31CurrentPageInternalName = "";
AV63MultiselectServerIntName = "";
AV61SelectedKBObjectsJSONServerIntName = "";
AV68IncludeTablesIntName = "";
AV81IncludeCategoriesIntName = "";
AV80IncludeAttributesIntName = "";
AV44IncludeFoldersIntName = "";
AV43IncludeQueriesIntName = "";
AV10FilterIntName = "";
// Each SDT is built with the current context so that it shares the request's context with the
// component.
AV46SelectKBObjectPopupParameters = new SdtSelectKBObjectPopupParameters(context);
AV8ClientSide = "";
AV17PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
AV48KBObject = new SdtKBObject(context);
AV84PopupCommand = "";
AV76SelectedKBObjectDsc = "";
AV77SelectedKBObjectName = "";
AV75SelectedKBObjectType = "";
AV47AfterSelectKBObjectsEventInfo = new SdtAfterSelectKBObjectsEventInfo(context);
AV26OldUserPreferences = new SdtUserPreferencesSDT(context);
AV27UserPreferences = new SdtUserPreferencesSDT(context);
AV28UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
AV71ItemClicked1 = "";
AV72ItemClicked2 = "";
GX_FocusControl = "";
// Grid1's container, column and row are separate objects and are created independently here.
Grid1Container = new GeneXus.WebControls.GXWebGrid( context);
sStyleString = "";
subGrid1_Linesclass = "";
Grid1Column = new GeneXus.WebControls.GXWebColumn();
AV19KBObjectName = "";
AV18KBObjectDsc = "";
TempTags = "";
ClassString = "";
StyleString = "";
Form = new GeneXus.WebControls.GXWebForm();
sXEvt = "";
sEvt = "";
EvtGridId = "";
EvtRowId = "";
sEvtType = "";
chkavSelected_Internalname = "";
cmbavKbobjecttype_Internalname = "";
edtavIcon_Internalname = "";
edtavKbobjectname_Internalname = "";
edtavKbobjectdsc_Internalname = "";
GXKey = "";
BackMsgLst = new msglist();
LclMsgLst = new msglist();
AV7Caller = "";
AV57SelectedKBObjectsJSON = "";
AV79KBObjectsJSON = "";
subGrid1_Title = "";
AV65GXqueryContext = new SdtGXqueryContext(context);
GxContext = new SdtGxContext( context);
GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
AV53KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
GXt_objcol_SdtKBObject2 = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
AV88Icon_GXI = "";
AV58SelectedKBObject = new SdtKBObject(context);
bttButtonok_Jsonclick = "";
bttButtonclose_Jsonclick = "";
lblTextblockfilter_Jsonclick = "";
lblTextblockincludeattributes_Jsonclick = "";
lblTextblockincludecategories_Jsonclick = "";
lblTextblockincludequeries_Jsonclick = "";
lblTextblockincludefolders_Jsonclick = "";
lblTextblockselectall_Jsonclick = "";
Grid1Row = new GeneXus.WebControls.GXWebRow();
ROClassString = "";
// The program name gets a fixed value after being cleared above, so it is non-empty once
// initialization ends.
AV87Pgmname = "SelectKBObjectDialog";
AV87Pgmname = "SelectKBObjectDialog";
// Resetting Gx_err means the component starts with no error code recorded in the context.
context.Gx_err = 0;
// The type combo and the name and description edits are disabled, so these grid columns start
// read-only.
cmbavKbobjecttype.Enabled = 0;
edtavKbobjectname_Enabled = 0;
edtavKbobjectdsc_Enabled = 0;
}
}
}
