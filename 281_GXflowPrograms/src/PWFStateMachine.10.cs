/*
 * Prepares the procedure's working state before any query runs. Its string fields start as empty
 * strings, its DateTime fields start as DateTime.MinValue, and small one-element arrays are
 * created to act as fetch buffers for each cursor. Those arrays are then grouped by cursor and
 * passed to a DataStoreProvider built over pwfstatemachine__default, which is stored in
 * pr_default. The provider receives references to the array objects when it is built. The arrays
 * must therefore exist before that call and must not be replaced afterwards, or the class and the
 * provider would stop sharing them. An empty queue collection and a single queue item are created
 * too, and the program name is set last.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public partial class pwfstatemachine : GXProcedure
   {

      /// <summary>
      /// Must finish before anything runs through pr_default, because the provider and its buffers
      /// are created here. The body has no branches, so every call resets the same fields and
      /// builds a new provider over new arrays.
      /// </summary>
      public override void initialize( )
      {
         // Text fields get an empty string so that code reading them before the first real
         // assignment sees "" rather than null, and string operations on them cannot throw for a
         // missing instance.
         AV83parmApp = "";
         AV85parmHtmlApp = "";
         // Set to an empty string here but overwritten at the end of this method, so after
         // initialize it holds the program name.
         AV165Pgmname = "";
         AV141WFUsrCod = "";
         AV104WFAction = "";
         AV122WFState = "";
         AV17WFItemError = "";
         // One-element arrays act as shared references. The provider's list holds the same array
         // object that this field names, so a value placed in element 0 by either side is seen by
         // the other. A long array created with length 1 starts with element 0 equal to 0.
         P001L2_A81WFItemId = new long[1] ;
         // String buffers are created with one empty element, so reading element 0 before any
         // fetch yields "" instead of null.
         P001L2_A249WFItemUsrCod = new string[] {""} ;
         // Bool buffers start with a single false element. In the buffer list handed to the
         // provider, each one sits directly after the value array of the same column, here right
         // after P001L2_A249WFItemUsrCod.
         P001L2_n249WFItemUsrCod = new bool[] {false} ;
         P001L2_A251WFStsCod = new string[] {""} ;
         P001L2_n251WFStsCod = new bool[] {false} ;
         // The A-prefixed scalars are separate from the cursor buffers. Copying a fetched value
         // into them is left to other code, so they start empty and are not tied to any one
         // cursor.
         A249WFItemUsrCod = "";
         A251WFStsCod = "";
         // Buffers for the cursor at position 1 of the provider list. Its list binds thirteen
         // arrays, starting with P001L3_A384WFWrkLstItemId and ending with
         // P001L3_n344WFItemRscAsgType.
         P001L3_A384WFWrkLstItemId = new long[1] ;
         P001L3_A385WFWrkLstUsrCod = new string[] {""} ;
         P001L3_A251WFStsCod = new string[] {""} ;
         P001L3_n251WFStsCod = new bool[] {false} ;
         P001L3_A350WFItemPrvSta = new string[] {""} ;
         P001L3_n350WFItemPrvSta = new bool[] {false} ;
         P001L3_A249WFItemUsrCod = new string[] {""} ;
         P001L3_n249WFItemUsrCod = new bool[] {false} ;
         // Int buffers such as this one start with element 0 equal to 0, the same default a
         // fetch-free read would see.
         P001L3_A386WFWrkLstRolCod = new int[1] ;
         P001L3_A250WFItemRolCod = new int[1] ;
         P001L3_n250WFItemRolCod = new bool[] {false} ;
         P001L3_A344WFItemRscAsgType = new string[] {""} ;
         P001L3_n344WFItemRscAsgType = new bool[] {false} ;
         // Scalar holders for columns that first appear in the cursor at position 1; each gets ""
         // so it can be compared before a row is read.
         A385WFWrkLstUsrCod = "";
         A350WFItemPrvSta = "";
         A344WFItemRscAsgType = "";
         // Cursor at position 5. Positions 2, 3 and 4 in the provider list are empty arrays, so
         // this cursor keeps its place even though P001L4 to P001L6 declare no buffers here.
         P001L7_A81WFItemId = new long[1] ;
         P001L7_A249WFItemUsrCod = new string[] {""} ;
         P001L7_n249WFItemUsrCod = new bool[] {false} ;
         P001L7_A251WFStsCod = new string[] {""} ;
         P001L7_n251WFStsCod = new bool[] {false} ;
         P001L7_A350WFItemPrvSta = new string[] {""} ;
         P001L7_n350WFItemPrvSta = new bool[] {false} ;
         P001L7_A250WFItemRolCod = new int[1] ;
         P001L7_n250WFItemRolCod = new bool[] {false} ;
         P001L7_A344WFItemRscAsgType = new string[] {""} ;
         P001L7_n344WFItemRscAsgType = new bool[] {false} ;
         // Single-column cursor at position 7; its buffer list holds only this int array.
         P001L9_A86WFRolCod = new int[1] ;
         // Single-column cursor at position 8, bound to one string buffer.
         P001L10_A80WFUsrCod = new string[] {""} ;
         // Scalar for the column read by the position 8 cursor, kept apart from the buffer so the
         // buffer can be refilled without changing it.
         A80WFUsrCod = "";
         // Buffers for the cursor at position 9. Fifteen arrays are bound in declaration order,
         // from P001L11_A81WFItemId through P001L11_n342WFItemMIIndex.
         P001L11_A81WFItemId = new long[1] ;
         P001L11_A249WFItemUsrCod = new string[] {""} ;
         P001L11_n249WFItemUsrCod = new bool[] {false} ;
         P001L11_A251WFStsCod = new string[] {""} ;
         P001L11_n251WFStsCod = new bool[] {false} ;
         P001L11_A243WFPrcId = new int[1] ;
         P001L11_A241WFTaskCod = new short[1] ;
         P001L11_A242WFInsPrcId = new long[1] ;
         P001L11_A355WFTaskDim = new short[1] ;
         P001L11_n355WFTaskDim = new bool[] {false} ;
         P001L11_A395WFTaskLopType = new string[] {""} ;
         P001L11_A394WFTaskParentId = new short[1] ;
         P001L11_A366WFTaskEMail = new string[] {""} ;
         P001L11_A250WFItemRolCod = new int[1] ;
         P001L11_n250WFItemRolCod = new bool[] {false} ;
         P001L11_A342WFItemMIIndex = new short[1] ;
         P001L11_n342WFItemMIIndex = new bool[] {false} ;
         // Scalars matching the loop type and e-mail columns of the position 9 cursor.
         A395WFTaskLopType = "";
         A366WFTaskEMail = "";
         // The OV-prefixed field starts empty while its AV counterpart below starts at "N". The
         // two therefore differ as soon as initialize returns, and any comparison between them
         // will find them unequal until one is reassigned.
         OV136WFTaskLopType = "";
         // The only AV text field here that starts with a non-empty literal apart from
         // AV160WFTaskEvnTimDef and the program name.
         AV136WFTaskLopType = "N";
         // Working copies that the procedure body fills; empty strings keep them non-null from the
         // start.
         AV133WFTaskEMail = "";
         // Starts empty so that a test for an empty value is true until a user code is assigned.
         AV142WFUsrCodToAssign = "";
         // Cursor at position 10, bound to five arrays ending with P001L12_A81WFItemId.
         P001L12_A243WFPrcId = new int[1] ;
         P001L12_A241WFTaskCod = new short[1] ;
         P001L12_A245WFTaskCls = new string[] {""} ;
         P001L12_A258WFItemStsAct = new short[1] ;
         P001L12_n258WFItemStsAct = new bool[] {false} ;
         // Because every cursor has its own item-id buffer, fetching from this cursor does not
         // overwrite P001L11_A81WFItemId or the others.
         P001L12_A81WFItemId = new long[1] ;
         A245WFTaskCls = "";
         // Cursor at position 11 has the third-largest buffer list: thirty-four arrays in four
         // rows, beginning with P001L13_A81WFItemId and ending with P001L13_n343WFItemPrvItem.
         P001L13_A81WFItemId = new long[1] ;
         P001L13_A271WFTaskName = new string[] {""} ;
         P001L13_n271WFTaskName = new bool[] {false} ;
         P001L13_A322WFTaskApp = new string[] {""} ;
         P001L13_n322WFTaskApp = new bool[] {false} ;
         P001L13_A243WFPrcId = new int[1] ;
         P001L13_A241WFTaskCod = new short[1] ;
         P001L13_A242WFInsPrcId = new long[1] ;
         P001L13_A245WFTaskCls = new string[] {""} ;
         P001L13_A373WFTaskBchAsync = new string[] {""} ;
         P001L13_n373WFTaskBchAsync = new bool[] {false} ;
         P001L13_A323WFTaskEvnType = new string[] {""} ;
         P001L13_A398WFTaskEvnThr = new short[1] ;
         P001L13_A403WFTaskEvnError = new string[] {""} ;
         P001L13_A326WFTaskType = new string[] {""} ;
         P001L13_A363WFTaskPrcDefURN = new int[1] ;
         // A string buffer in a long list; binding follows the list order at pr_default, not the
         // order of these declarations.
         P001L13_A1028WFTaskPrcDefUID = new string[] {""} ;
         P001L13_A362WFTaskPrcNested = new string[] {""} ;
         P001L13_n362WFTaskPrcNested = new bool[] {false} ;
         P001L13_A350WFItemPrvSta = new string[] {""} ;
         P001L13_n350WFItemPrvSta = new bool[] {false} ;
         P001L13_A364WFTaskStartTask = new short[1] ;
         P001L13_n364WFTaskStartTask = new bool[] {false} ;
         P001L13_A408WFTaskGatType = new string[] {""} ;
         P001L13_A409WFTaskGatExcType = new string[] {""} ;
         // Long buffers start at 0, so a parent id read before any fetch is 0.
         P001L13_A399WFItemParentId = new long[1] ;
         P001L13_n399WFItemParentId = new bool[] {false} ;
         P001L13_A417WFTaskEvnCmpTarget = new short[1] ;
         P001L13_A352WFInsPrcSbp = new string[] {""} ;
         P001L13_A346WFInsPrcTskURN = new long[1] ;
         P001L13_A301WFInsPrcRootId = new long[1] ;
         P001L13_A410WFTaskIsForComp = new short[1] ;
         P001L13_A343WFItemPrvItem = new long[1] ;
         P001L13_n343WFItemPrvItem = new bool[] {false} ;
         // Scalar holders for the text columns of the position 11 cursor, reset here so values
         // from an earlier run of this object do not remain.
         A271WFTaskName = "";
         A322WFTaskApp = "";
         A373WFTaskBchAsync = "";
         A323WFTaskEvnType = "";
         A403WFTaskEvnError = "";
         A326WFTaskType = "";
         A1028WFTaskPrcDefUID = "";
         A362WFTaskPrcNested = "";
         A408WFTaskGatType = "";
         A409WFTaskGatExcType = "";
         A352WFInsPrcSbp = "";
         // AV working copies of the same task attributes start empty and are set by the
         // procedure's own logic.
         AV39WFTaskName = "";
         AV124WFTaskApp = "";
         AV126WFTaskCls = "";
         AV125WFTaskBchAsync = "";
         AV30WFTaskEvnType = "";
         AV28WFTaskEvnError = "";
         AV140WFTaskType = "";
         AV146WFSubPrcUID = "";
         AV41WFTaskPrcNested = "";
         AV114WFItemPrvSta = "";
         AV32WFTaskGatType = "";
         AV31WFTaskGatExcType = "";
         AV14WFInsPrcSbp = "";
         // Cursor at position 12. Its list begins with P001L14_A250WFItemRolCod, matching the
         // order of these declarations, and binds eleven arrays in total.
         P001L14_A250WFItemRolCod = new int[1] ;
         P001L14_n250WFItemRolCod = new bool[] {false} ;
         P001L14_A81WFItemId = new long[1] ;
         P001L14_A249WFItemUsrCod = new string[] {""} ;
         P001L14_n249WFItemUsrCod = new bool[] {false} ;
         P001L14_A251WFStsCod = new string[] {""} ;
         P001L14_n251WFStsCod = new bool[] {false} ;
         P001L14_A344WFItemRscAsgType = new string[] {""} ;
         P001L14_n344WFItemRscAsgType = new bool[] {false} ;
         P001L14_A350WFItemPrvSta = new string[] {""} ;
         P001L14_n350WFItemPrvSta = new bool[] {false} ;
         P001L14_A349WFItemPCFail = new short[1] ;
         P001L14_n349WFItemPCFail = new bool[] {false} ;
         // Two-column cursor at position 13, an item id paired with a user code.
         P001L15_A391WFWrkUsrItemId = new long[1] ;
         P001L15_A392WFWrkUsrCod = new string[] {""} ;
         A392WFWrkUsrCod = "";
         // Position 14 binds a role code and a user code in that order.
         P001L16_A86WFRolCod = new int[1] ;
         P001L16_A80WFUsrCod = new string[] {""} ;
         // Working values for the item user code, assignment type and substituted user; all begin
         // as empty strings.
         AV116WFItemUsrCod = "";
         AV158WFItemRscAsgType = "";
         AV100substitutedUser = "";
         // Position 17. Positions 15 and 16 are empty entries standing in the places of P001L17
         // and P001L18.
         P001L19_A1018WFPrcDefUID = new string[] {""} ;
         P001L19_A1019WFPrcDefActVer = new int[1] ;
         A1018WFPrcDefUID = "";
         // Position 18 binds four arrays, with the status code last and without its bool companion
         // in the list.
         P001L20_A81WFItemId = new long[1] ;
         P001L20_A347WFItemPrcURN = new long[1] ;
         P001L20_n347WFItemPrcURN = new bool[] {false} ;
         P001L20_A251WFStsCod = new string[] {""} ;
         P001L20_n251WFStsCod = new bool[] {false} ;
         // Position 20 follows one empty entry at position 19. It binds task type, parent id,
         // process id and task code.
         P001L22_A326WFTaskType = new string[] {""} ;
         P001L22_A394WFTaskParentId = new short[1] ;
         P001L22_A243WFPrcId = new int[1] ;
         P001L22_A241WFTaskCod = new short[1] ;
         // Position 21 has the same shape as position 20, except that the first array holds the
         // task class instead of the task type.
         P001L23_A245WFTaskCls = new string[] {""} ;
         P001L23_A394WFTaskParentId = new short[1] ;
         P001L23_A243WFPrcId = new int[1] ;
         P001L23_A241WFTaskCod = new short[1] ;
         // Starts empty like the other condition text fields.
         AV131WFTaskCpxIncCond = "";
         // Position 22 binds nine arrays, from P001L24_A351WFPrcEnb through P001L24_A241WFTaskCod.
         P001L24_A351WFPrcEnb = new string[] {""} ;
         P001L24_A326WFTaskType = new string[] {""} ;
         P001L24_A245WFTaskCls = new string[] {""} ;
         P001L24_A323WFTaskEvnType = new string[] {""} ;
         P001L24_A398WFTaskEvnThr = new short[1] ;
         P001L24_A271WFTaskName = new string[] {""} ;
         P001L24_n271WFTaskName = new bool[] {false} ;
         P001L24_A243WFPrcId = new int[1] ;
         P001L24_A241WFTaskCod = new short[1] ;
         A351WFPrcEnb = "";
         // Position 23 binds twelve arrays and ends with P001L25_A81WFItemId.
         P001L25_A242WFInsPrcId = new long[1] ;
         P001L25_A243WFPrcId = new int[1] ;
         P001L25_A241WFTaskCod = new short[1] ;
         P001L25_A271WFTaskName = new string[] {""} ;
         P001L25_n271WFTaskName = new bool[] {false} ;
         P001L25_A398WFTaskEvnThr = new short[1] ;
         P001L25_A323WFTaskEvnType = new string[] {""} ;
         P001L25_A245WFTaskCls = new string[] {""} ;
         P001L25_A326WFTaskType = new string[] {""} ;
         P001L25_A301WFInsPrcRootId = new long[1] ;
         P001L25_A258WFItemStsAct = new short[1] ;
         P001L25_n258WFItemStsAct = new bool[] {false} ;
         P001L25_A81WFItemId = new long[1] ;
         // Scalar for the item error text; it has no buffer in this group, and
         // P001L93_A402WFItemError further down is its cursor buffer.
         A402WFItemError = "";
         // Positions 25 and 26 declare identical column sets in the same order, yet each has its
         // own arrays, so the two cursors can be read without sharing values.
         P001L27_A243WFPrcId = new int[1] ;
         P001L27_A241WFTaskCod = new short[1] ;
         P001L27_A81WFItemId = new long[1] ;
         P001L27_A413WFTaskIsSubTrn = new short[1] ;
         P001L27_A245WFTaskCls = new string[] {""} ;
         P001L28_A243WFPrcId = new int[1] ;
         P001L28_A241WFTaskCod = new short[1] ;
         P001L28_A81WFItemId = new long[1] ;
         P001L28_A413WFTaskIsSubTrn = new short[1] ;
         P001L28_A245WFTaskCls = new string[] {""} ;
         // Position 27 binds eight arrays, ending with the item id.
         P001L29_A242WFInsPrcId = new long[1] ;
         P001L29_A251WFStsCod = new string[] {""} ;
         P001L29_n251WFStsCod = new bool[] {false} ;
         P001L29_A245WFTaskCls = new string[] {""} ;
         P001L29_A399WFItemParentId = new long[1] ;
         P001L29_n399WFItemParentId = new bool[] {false} ;
         P001L29_A243WFPrcId = new int[1] ;
         P001L29_A241WFTaskCod = new short[1] ;
         P001L29_A81WFItemId = new long[1] ;
         // Position 28 binds eight arrays, including the event type and active-state columns.
         P001L30_A243WFPrcId = new int[1] ;
         P001L30_A241WFTaskCod = new short[1] ;
         P001L30_A323WFTaskEvnType = new string[] {""} ;
         P001L30_A258WFItemStsAct = new short[1] ;
         P001L30_n258WFItemStsAct = new bool[] {false} ;
         P001L30_A399WFItemParentId = new long[1] ;
         P001L30_n399WFItemParentId = new bool[] {false} ;
         P001L30_A242WFInsPrcId = new long[1] ;
         P001L30_A81WFItemId = new long[1] ;
         // Position 29 binds six arrays, ending with the item id.
         P001L31_A243WFPrcId = new int[1] ;
         P001L31_A241WFTaskCod = new short[1] ;
         P001L31_A323WFTaskEvnType = new string[] {""} ;
         P001L31_A401WFItemEvnTarget = new long[1] ;
         P001L31_n401WFItemEvnTarget = new bool[] {false} ;
         P001L31_A81WFItemId = new long[1] ;
         // Two-column cursor at position 30: the active-state value and the item id.
         P001L32_A258WFItemStsAct = new short[1] ;
         P001L32_n258WFItemStsAct = new bool[] {false} ;
         P001L32_A81WFItemId = new long[1] ;
         // Position 31 repeats the column set of position 27 in the same order, again with
         // separate arrays.
         P001L33_A242WFInsPrcId = new long[1] ;
         P001L33_A251WFStsCod = new string[] {""} ;
         P001L33_n251WFStsCod = new bool[] {false} ;
         P001L33_A245WFTaskCls = new string[] {""} ;
         P001L33_A399WFItemParentId = new long[1] ;
         P001L33_n399WFItemParentId = new bool[] {false} ;
         P001L33_A243WFPrcId = new int[1] ;
         P001L33_A241WFTaskCod = new short[1] ;
         P001L33_A81WFItemId = new long[1] ;
         // Position 32 places the item id first, unlike most other item cursors here.
         P001L34_A81WFItemId = new long[1] ;
         P001L34_A258WFItemStsAct = new short[1] ;
         P001L34_n258WFItemStsAct = new bool[] {false} ;
         P001L34_A399WFItemParentId = new long[1] ;
         P001L34_n399WFItemParentId = new bool[] {false} ;
         P001L34_A242WFInsPrcId = new long[1] ;
         // Position 33 binds five arrays, from the event type through the task code.
         P001L35_A323WFTaskEvnType = new string[] {""} ;
         P001L35_A405WFTaskEvnTarget = new short[1] ;
         P001L35_A245WFTaskCls = new string[] {""} ;
         P001L35_A243WFPrcId = new int[1] ;
         P001L35_A241WFTaskCod = new short[1] ;
         // Position 34 binds three arrays, with the user code last.
         P001L36_A369WFUsrUSub = new string[] {""} ;
         P001L36_A393WFUsrSubAct = new short[1] ;
         P001L36_A80WFUsrCod = new string[] {""} ;
         // Scalar for the first column of the position 34 cursor, reset to empty.
         A369WFUsrUSub = "";
         // Position 35 binds six arrays, ending with the active-state value.
         P001L37_A243WFPrcId = new int[1] ;
         P001L37_A241WFTaskCod = new short[1] ;
         P001L37_A81WFItemId = new long[1] ;
         P001L37_A376WFTaskSkip = new string[] {""} ;
         P001L37_n376WFTaskSkip = new bool[] {false} ;
         P001L37_A258WFItemStsAct = new short[1] ;
         P001L37_n258WFItemStsAct = new bool[] {false} ;
         A376WFTaskSkip = "";
         // Position 36 binds seventeen arrays, ending with P001L38_n375WFTaskComTrn.
         P001L38_A81WFItemId = new long[1] ;
         P001L38_A394WFTaskParentId = new short[1] ;
         P001L38_A395WFTaskLopType = new string[] {""} ;
         P001L38_A355WFTaskDim = new short[1] ;
         P001L38_n355WFTaskDim = new bool[] {false} ;
         P001L38_A374WFTaskUndo = new string[] {""} ;
         P001L38_n374WFTaskUndo = new bool[] {false} ;
         P001L38_A251WFStsCod = new string[] {""} ;
         P001L38_n251WFStsCod = new bool[] {false} ;
         P001L38_A243WFPrcId = new int[1] ;
         P001L38_A241WFTaskCod = new short[1] ;
         P001L38_A242WFInsPrcId = new long[1] ;
         P001L38_A348WFItemPrvTask = new short[1] ;
         P001L38_n348WFItemPrvTask = new bool[] {false} ;
         P001L38_A343WFItemPrvItem = new long[1] ;
         P001L38_n343WFItemPrvItem = new bool[] {false} ;
         P001L38_A375WFTaskComTrn = new string[] {""} ;
         P001L38_n375WFTaskComTrn = new bool[] {false} ;
         A374WFTaskUndo = "";
         A375WFTaskComTrn = "";
         // Working copy paired with the scalar above, both empty until set.
         AV26WFTaskComTrn = "";
         // Position 37 binds eight arrays, ending with the item id.
         P001L39_A243WFPrcId = new int[1] ;
         P001L39_A241WFTaskCod = new short[1] ;
         P001L39_A398WFTaskEvnThr = new short[1] ;
         P001L39_A323WFTaskEvnType = new string[] {""} ;
         P001L39_A245WFTaskCls = new string[] {""} ;
         P001L39_A401WFItemEvnTarget = new long[1] ;
         P001L39_n401WFItemEvnTarget = new bool[] {false} ;
         P001L39_A81WFItemId = new long[1] ;
         // Position 38 binds forty-six arrays in five rows, the second-largest buffer list.
         P001L40_A81WFItemId = new long[1] ;
         P001L40_A243WFPrcId = new int[1] ;
         P001L40_A241WFTaskCod = new short[1] ;
         P001L40_A242WFInsPrcId = new long[1] ;
         P001L40_A326WFTaskType = new string[] {""} ;
         P001L40_A245WFTaskCls = new string[] {""} ;
         P001L40_A251WFStsCod = new string[] {""} ;
         P001L40_n251WFStsCod = new bool[] {false} ;
         P001L40_A378WFTaskObj = new string[] {""} ;
         P001L40_A383WFItemClb = new short[1] ;
         P001L40_n383WFItemClb = new bool[] {false} ;
         P001L40_A249WFItemUsrCod = new string[] {""} ;
         P001L40_n249WFItemUsrCod = new bool[] {false} ;
         P001L40_A380WFTaskPCApp = new string[] {""} ;
         P001L40_n380WFTaskPCApp = new bool[] {false} ;
         P001L40_A349WFItemPCFail = new short[1] ;
         P001L40_n349WFItemPCFail = new bool[] {false} ;
         P001L40_A377WFTaskComm = new string[] {""} ;
         P001L40_A355WFTaskDim = new short[1] ;
         P001L40_n355WFTaskDim = new bool[] {false} ;
         P001L40_A345WFItemReturn = new short[1] ;
         P001L40_n345WFItemReturn = new bool[] {false} ;
         P001L40_A381WFTaskAdHoc = new string[] {""} ;
         P001L40_n381WFTaskAdHoc = new bool[] {false} ;
         P001L40_A353WFInsPrcAdHoc = new string[] {""} ;
         P001L40_n353WFInsPrcAdHoc = new bool[] {false} ;
         P001L40_A399WFItemParentId = new long[1] ;
         P001L40_n399WFItemParentId = new bool[] {false} ;
         P001L40_A395WFTaskLopType = new string[] {""} ;
         P001L40_A407WFTaskLoopTestTime = new string[] {""} ;
         P001L40_A396WFTaskLopApp = new string[] {""} ;
         P001L40_A397WFTaskLopMax = new short[1] ;
         P001L40_A342WFItemMIIndex = new short[1] ;
         P001L40_n342WFItemMIIndex = new bool[] {false} ;
         P001L40_A356WFItemMIGrpId = new long[1] ;
         P001L40_n356WFItemMIGrpId = new bool[] {false} ;
         P001L40_A418WFItemMIIsGrp = new short[1] ;
         P001L40_n418WFItemMIIsGrp = new bool[] {false} ;
         P001L40_A401WFItemEvnTarget = new long[1] ;
         P001L40_n401WFItemEvnTarget = new bool[] {false} ;
         P001L40_A411WFTaskMIOrd = new string[] {""} ;
         P001L40_A412WFTaskMIFlowCond = new string[] {""} ;
         P001L40_A416WFTaskMICpxFlowCnd = new string[] {""} ;
         P001L40_A343WFItemPrvItem = new long[1] ;
         P001L40_n343WFItemPrvItem = new bool[] {false} ;
         P001L40_A271WFTaskName = new string[] {""} ;
         P001L40_n271WFTaskName = new bool[] {false} ;
         // Scalars for the text columns added by the position 38 cursor; none of them is tied to a
         // buffer.
         A378WFTaskObj = "";
         A380WFTaskPCApp = "";
         A377WFTaskComm = "";
         A381WFTaskAdHoc = "";
         A353WFInsPrcAdHoc = "";
         A407WFTaskLoopTestTime = "";
         A396WFTaskLopApp = "";
         A411WFTaskMIOrd = "";
         A412WFTaskMIFlowCond = "";
         A416WFTaskMICpxFlowCnd = "";
         // AV working copies of those task attributes, all starting empty.
         AV23WFStsCod = "";
         AV40WFTaskObj = "";
         AV139WFTaskPCApp = "";
         AV130WFTaskComm = "";
         AV25WFTaskAdHoc = "";
         AV11WFInsPrcAdHoc = "";
         AV135WFTaskLopTestTime = "";
         AV34WFTaskLopApp = "";
         AV38WFTaskMIOrd = "";
         AV37WFTaskMIFlowCond = "";
         AV36WFTaskMICpxFlowCnd = "";
         // Position 39 is the widest cursor, with fifty-five arrays. It holds the columns of
         // position 38 plus the gateway type, incoming condition, event type, timer definition,
         // task app, event target and async flag.
         P001L41_A81WFItemId = new long[1] ;
         P001L41_A243WFPrcId = new int[1] ;
         P001L41_A241WFTaskCod = new short[1] ;
         P001L41_A242WFInsPrcId = new long[1] ;
         P001L41_A326WFTaskType = new string[] {""} ;
         P001L41_A245WFTaskCls = new string[] {""} ;
         P001L41_A408WFTaskGatType = new string[] {""} ;
         P001L41_A251WFStsCod = new string[] {""} ;
         P001L41_n251WFStsCod = new bool[] {false} ;
         P001L41_A378WFTaskObj = new string[] {""} ;
         P001L41_A383WFItemClb = new short[1] ;
         P001L41_n383WFItemClb = new bool[] {false} ;
         P001L41_A249WFItemUsrCod = new string[] {""} ;
         P001L41_n249WFItemUsrCod = new bool[] {false} ;
         P001L41_A380WFTaskPCApp = new string[] {""} ;
         P001L41_n380WFTaskPCApp = new bool[] {false} ;
         P001L41_A349WFItemPCFail = new short[1] ;
         P001L41_n349WFItemPCFail = new bool[] {false} ;
         P001L41_A377WFTaskComm = new string[] {""} ;
         P001L41_A355WFTaskDim = new short[1] ;
         P001L41_n355WFTaskDim = new bool[] {false} ;
         P001L41_A345WFItemReturn = new short[1] ;
         P001L41_n345WFItemReturn = new bool[] {false} ;
         P001L41_A381WFTaskAdHoc = new string[] {""} ;
         P001L41_n381WFTaskAdHoc = new bool[] {false} ;
         P001L41_A353WFInsPrcAdHoc = new string[] {""} ;
         P001L41_n353WFInsPrcAdHoc = new bool[] {false} ;
         P001L41_A399WFItemParentId = new long[1] ;
         P001L41_n399WFItemParentId = new bool[] {false} ;
         P001L41_A395WFTaskLopType = new string[] {""} ;
         P001L41_A407WFTaskLoopTestTime = new string[] {""} ;
         P001L41_A396WFTaskLopApp = new string[] {""} ;
         P001L41_A397WFTaskLopMax = new short[1] ;
         P001L41_A342WFItemMIIndex = new short[1] ;
         P001L41_n342WFItemMIIndex = new bool[] {false} ;
         P001L41_A356WFItemMIGrpId = new long[1] ;
         P001L41_n356WFItemMIGrpId = new bool[] {false} ;
         P001L41_A418WFItemMIIsGrp = new short[1] ;
         P001L41_n418WFItemMIIsGrp = new bool[] {false} ;
         P001L41_A401WFItemEvnTarget = new long[1] ;
         P001L41_n401WFItemEvnTarget = new bool[] {false} ;
         P001L41_A411WFTaskMIOrd = new string[] {""} ;
         P001L41_A412WFTaskMIFlowCond = new string[] {""} ;
         P001L41_A416WFTaskMICpxFlowCnd = new string[] {""} ;
         // Incoming-condition buffer, present at position 39 but absent from position 38.
         P001L41_A415WFTaskCpxIncCond = new string[] {""} ;
         P001L41_A343WFItemPrvItem = new long[1] ;
         P001L41_n343WFItemPrvItem = new bool[] {false} ;
         P001L41_A271WFTaskName = new string[] {""} ;
         P001L41_n271WFTaskName = new bool[] {false} ;
         P001L41_A323WFTaskEvnType = new string[] {""} ;
         // Timer definition buffer; among these declarations, only position 39 reads this column.
         P001L41_A1035WFTaskEvnTimDef = new string[] {""} ;
         P001L41_A322WFTaskApp = new string[] {""} ;
         P001L41_n322WFTaskApp = new bool[] {false} ;
         P001L41_A405WFTaskEvnTarget = new short[1] ;
         P001L41_A382WFTaskCmpAsync = new string[] {""} ;
         P001L41_n382WFTaskCmpAsync = new bool[] {false} ;
         // Scalars for the three text columns found only in the position 39 list.
         A415WFTaskCpxIncCond = "";
         A1035WFTaskEvnTimDef = "";
         A382WFTaskCmpAsync = "";
         // The OV field starts empty and the AV field below starts at "CM", the same split seen
         // earlier for the loop type pair.
         OV160WFTaskEvnTimDef = "";
         AV160WFTaskEvnTimDef = "CM";
         // Position 40 binds three arrays: a status text and two item ids.
         P001L42_A390WFWrkClbSts = new string[] {""} ;
         P001L42_A388WFWrkClbItemId = new long[1] ;
         P001L42_A389WFWrkClbPItemid = new long[1] ;
         A390WFWrkClbSts = "";
         // Position 41 binds eight arrays. Two short columns come first, each with its bool
         // companion.
         P001L43_A325CAConDel = new short[1] ;
         P001L43_n325CAConDel = new bool[] {false} ;
         P001L43_A324CAConChkOut = new short[1] ;
         P001L43_n324CAConChkOut = new bool[] {false} ;
         P001L43_A81WFItemId = new long[1] ;
         P001L43_A329WFInsDocVer = new int[1] ;
         P001L43_A337WFInsDocLng = new string[] {""} ;
         P001L43_A327WFInsDocId = new long[1] ;
         // Scalar for the language column of the position 41 cursor.
         A337WFInsDocLng = "";
         // Single-column cursor at position 42.
         P001L44_A387WFCommId = new long[1] ;
         // Position 43 binds an item id and a task code.
         P001L45_A370WFOptNetItemId = new long[1] ;
         P001L45_A371WFOptNSTaskCod = new short[1] ;
         // Position 44 binds the same two item-id columns as position 40, but in reverse order and
         // without the status.
         P001L46_A389WFWrkClbPItemid = new long[1] ;
         P001L46_A388WFWrkClbItemId = new long[1] ;
         // Position 45 binds four arrays, ending with the item id.
         P001L47_A251WFStsCod = new string[] {""} ;
         P001L47_n251WFStsCod = new bool[] {false} ;
         P001L47_A356WFItemMIGrpId = new long[1] ;
         P001L47_n356WFItemMIGrpId = new bool[] {false} ;
         P001L47_A81WFItemId = new long[1] ;
         // DateTime fields start at DateTime.MinValue, the smallest value the type can hold. Any
         // real date compares later than this starting value.
         AV159WFItemDlnTime = (DateTime)(DateTime.MinValue);
         // Temporary DateTime holder, started at the same minimum value.
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         // Position 46 binds four arrays, with the task class last.
         P001L48_A243WFPrcId = new int[1] ;
         P001L48_A241WFTaskCod = new short[1] ;
         P001L48_A81WFItemId = new long[1] ;
         P001L48_A245WFTaskCls = new string[] {""} ;
         // Starts empty until a parent task class is assigned.
         AV137WFTaskParentCls = "";
         // Position 47 binds four arrays, ending with the item id.
         P001L49_A258WFItemStsAct = new short[1] ;
         P001L49_n258WFItemStsAct = new bool[] {false} ;
         P001L49_A399WFItemParentId = new long[1] ;
         P001L49_n399WFItemParentId = new bool[] {false} ;
         P001L49_A81WFItemId = new long[1] ;
         // Position 48 binds five arrays, from P001L50_A334WFNSPty through P001L50_A335WFNSPrcId.
         P001L50_A334WFNSPty = new string[] {""} ;
         P001L50_A333WFNetTaskCod = new short[1] ;
         P001L50_A332WFNetPrcId = new int[1] ;
         P001L50_A336WFNSTaskCod = new short[1] ;
         P001L50_A335WFNSPrcId = new int[1] ;
         A334WFNSPty = "";
         // Error message text starts empty.
         Gx_emsg = "";
         // Position 50 follows an empty entry at position 49 and binds two arrays.
         P001L52_A371WFOptNSTaskCod = new short[1] ;
         P001L52_A370WFOptNetItemId = new long[1] ;
         // Holds condition program text, starting empty.
         AV48cndPrg = "";
         // Position 51 binds twelve arrays, ending with a condition-program string and its bool
         // companion.
         P001L53_A336WFNSTaskCod = new short[1] ;
         P001L53_A334WFNSPty = new string[] {""} ;
         P001L53_A333WFNetTaskCod = new short[1] ;
         P001L53_A332WFNetPrcId = new int[1] ;
         P001L53_A406WFNSDefault = new short[1] ;
         P001L53_A419WFNetTaskGatType = new string[] {""} ;
         P001L53_A404WFNetTaskCls = new string[] {""} ;
         P001L53_A335WFNSPrcId = new int[1] ;
         P001L53_A361WFNSCndCode = new short[1] ;
         P001L53_n361WFNSCndCode = new bool[] {false} ;
         P001L53_A360WFNSCndPrg = new string[] {""} ;
         P001L53_n360WFNSCndPrg = new bool[] {false} ;
         A419WFNetTaskGatType = "";
         A404WFNetTaskCls = "";
         A360WFNSCndPrg = "";
         // Position 53 binds two arrays and follows an empty entry at position 52.
         P001L55_A340WFCndNSTaskCod = new short[1] ;
         P001L55_A339WFCndNetItemId = new long[1] ;
         // Position 54 binds the same two columns as position 50, in the same order.
         P001L56_A371WFOptNSTaskCod = new short[1] ;
         P001L56_A370WFOptNetItemId = new long[1] ;
         // Position 56 follows an empty entry at 55. It binds eleven arrays and lists the default
         // flag second, unlike position 51.
         P001L58_A336WFNSTaskCod = new short[1] ;
         P001L58_A406WFNSDefault = new short[1] ;
         P001L58_A334WFNSPty = new string[] {""} ;
         P001L58_A333WFNetTaskCod = new short[1] ;
         P001L58_A332WFNetPrcId = new int[1] ;
         P001L58_A335WFNSPrcId = new int[1] ;
         P001L58_A404WFNetTaskCls = new string[] {""} ;
         P001L58_A361WFNSCndCode = new short[1] ;
         P001L58_n361WFNSCndCode = new bool[] {false} ;
         P001L58_A360WFNSCndPrg = new string[] {""} ;
         P001L58_n360WFNSCndPrg = new bool[] {false} ;
         // Position 60 follows three empty entries at 57, 58 and 59. It binds sixteen arrays,
         // starting with the process version id.
         P001L62_A256WFPrcVerId = new int[1] ;
         P001L62_A239WFPrcName = new string[] {""} ;
         P001L62_A432WFCalId = new short[1] ;
         P001L62_n432WFCalId = new bool[] {false} ;
         P001L62_A243WFPrcId = new int[1] ;
         P001L62_A241WFTaskCod = new short[1] ;
         P001L62_A395WFTaskLopType = new string[] {""} ;
         P001L62_A355WFTaskDim = new short[1] ;
         P001L62_n355WFTaskDim = new bool[] {false} ;
         P001L62_A367WFTaskCnt = new short[1] ;
         P001L62_n367WFTaskCnt = new bool[] {false} ;
         P001L62_A368WFTaskCntData = new string[] {""} ;
         P001L62_n368WFTaskCntData = new bool[] {false} ;
         P001L62_A396WFTaskLopApp = new string[] {""} ;
         P001L62_A411WFTaskMIOrd = new string[] {""} ;
         P001L62_A407WFTaskLoopTestTime = new string[] {""} ;
         // Scalars for the name and data text columns of position 60, reset here.
         A239WFPrcName = "";
         A368WFTaskCntData = "";
         // Position 61 binds seven arrays, ending with a short value and its bool companion.
         P001L63_A243WFPrcId = new int[1] ;
         P001L63_A441WFInsPrcCal = new short[1] ;
         P001L63_A239WFPrcName = new string[] {""} ;
         P001L63_A256WFPrcVerId = new int[1] ;
         P001L63_A242WFInsPrcId = new long[1] ;
         P001L63_A354WFInsPrcMINum = new short[1] ;
         P001L63_n354WFInsPrcMINum = new bool[] {false} ;
         // Position 64 follows empty entries at 62 and 63. It binds five arrays, with the task
         // code first.
         P001L66_A241WFTaskCod = new short[1] ;
         P001L66_A243WFPrcId = new int[1] ;
         P001L66_A245WFTaskCls = new string[] {""} ;
         P001L66_A410WFTaskIsForComp = new short[1] ;
         P001L66_A400WFTaskHasAttEvn = new short[1] ;
         // Position 65 binds six arrays, with the event type last.
         P001L67_A243WFPrcId = new int[1] ;
         P001L67_A241WFTaskCod = new short[1] ;
         P001L67_A401WFItemEvnTarget = new long[1] ;
         P001L67_n401WFItemEvnTarget = new bool[] {false} ;
         P001L67_A81WFItemId = new long[1] ;
         P001L67_A323WFTaskEvnType = new string[] {""} ;
         // Position 66 uses the same four-column layout as position 47.
         P001L68_A258WFItemStsAct = new short[1] ;
         P001L68_n258WFItemStsAct = new bool[] {false} ;
         P001L68_A399WFItemParentId = new long[1] ;
         P001L68_n399WFItemParentId = new bool[] {false} ;
         P001L68_A81WFItemId = new long[1] ;
         // Position 67 binds six arrays, with the task code first.
         P001L69_A241WFTaskCod = new short[1] ;
         P001L69_A243WFPrcId = new int[1] ;
         P001L69_A81WFItemId = new long[1] ;
         P001L69_A242WFInsPrcId = new long[1] ;
         P001L69_A258WFItemStsAct = new short[1] ;
         P001L69_n258WFItemStsAct = new bool[] {false} ;
         P001L69_A379WFTaskConAftDln = new string[] {""} ;
         // Scalar for the last column of position 67, starting empty.
         A379WFTaskConAftDln = "";
         // Position 68 binds five arrays in the order net process, net task, priority, task code,
         // process id.
         P001L70_A332WFNetPrcId = new int[1] ;
         P001L70_A333WFNetTaskCod = new short[1] ;
         P001L70_A334WFNSPty = new string[] {""} ;
         P001L70_A336WFNSTaskCod = new short[1] ;
         P001L70_A335WFNSPrcId = new int[1] ;
         // Position 69 binds seven arrays. The item user code keeps its bool companion, while the
         // status code that follows it does not.
         P001L71_A81WFItemId = new long[1] ;
         P001L71_A258WFItemStsAct = new short[1] ;
         P001L71_n258WFItemStsAct = new bool[] {false} ;
         P001L71_A243WFPrcId = new int[1] ;
         P001L71_A241WFTaskCod = new short[1] ;
         P001L71_A249WFItemUsrCod = new string[] {""} ;
         P001L71_n249WFItemUsrCod = new bool[] {false} ;
         P001L71_A251WFStsCod = new string[] {""} ;
         P001L71_n251WFStsCod = new bool[] {false} ;
         // Position 70 binds three arrays, ending with an option type string.
         P001L72_A333WFNetTaskCod = new short[1] ;
         P001L72_A332WFNetPrcId = new int[1] ;
         P001L72_A359WFNetOptType = new string[] {""} ;
         A359WFNetOptType = "";
         // Position 71 binds the same two columns as positions 43 and 54.
         P001L73_A370WFOptNetItemId = new long[1] ;
         P001L73_A371WFOptNSTaskCod = new short[1] ;
         // Position 72 binds five arrays.
         P001L74_A336WFNSTaskCod = new short[1] ;
         P001L74_A335WFNSPrcId = new int[1] ;
         P001L74_A334WFNSPty = new string[] {""} ;
         P001L74_A333WFNetTaskCod = new short[1] ;
         P001L74_A332WFNetPrcId = new int[1] ;
         // Position 74 follows an empty entry at 73 and repeats the column layout of position 69.
         P001L76_A81WFItemId = new long[1] ;
         P001L76_A258WFItemStsAct = new short[1] ;
         P001L76_n258WFItemStsAct = new bool[] {false} ;
         P001L76_A243WFPrcId = new int[1] ;
         P001L76_A241WFTaskCod = new short[1] ;
         P001L76_A249WFItemUsrCod = new string[] {""} ;
         P001L76_n249WFItemUsrCod = new bool[] {false} ;
         P001L76_A251WFStsCod = new string[] {""} ;
         P001L76_n251WFStsCod = new bool[] {false} ;
         // Position 75 repeats the five-column layout of position 72.
         P001L77_A336WFNSTaskCod = new short[1] ;
         P001L77_A335WFNSPrcId = new int[1] ;
         P001L77_A334WFNSPty = new string[] {""} ;
         P001L77_A333WFNetTaskCod = new short[1] ;
         P001L77_A332WFNetPrcId = new int[1] ;
         // Position 77 follows an empty entry at 76. It binds nine arrays, with the status code
         // last.
         P001L79_A243WFPrcId = new int[1] ;
         P001L79_A241WFTaskCod = new short[1] ;
         P001L79_A81WFItemId = new long[1] ;
         P001L79_A258WFItemStsAct = new short[1] ;
         P001L79_n258WFItemStsAct = new bool[] {false} ;
         P001L79_A331WFTaskMulChoice = new string[] {""} ;
         P001L79_n331WFTaskMulChoice = new bool[] {false} ;
         P001L79_A249WFItemUsrCod = new string[] {""} ;
         P001L79_n249WFItemUsrCod = new bool[] {false} ;
         P001L79_A251WFStsCod = new string[] {""} ;
         P001L79_n251WFStsCod = new bool[] {false} ;
         // Scalar for the multiple-choice column of position 77.
         A331WFTaskMulChoice = "";
         // Position 78 binds the same two columns again.
         P001L80_A370WFOptNetItemId = new long[1] ;
         P001L80_A371WFOptNSTaskCod = new short[1] ;
         // Position 80 follows an empty entry at 79. It binds six arrays, starting with the group
         // id and its bool companion.
         P001L82_A356WFItemMIGrpId = new long[1] ;
         P001L82_n356WFItemMIGrpId = new bool[] {false} ;
         P001L82_A81WFItemId = new long[1] ;
         P001L82_A242WFInsPrcId = new long[1] ;
         P001L82_A243WFPrcId = new int[1] ;
         P001L82_A241WFTaskCod = new short[1] ;
         // Position 81 binds six arrays and adds the net task class to the five-column layout used
         // at position 72.
         P001L83_A336WFNSTaskCod = new short[1] ;
         P001L83_A335WFNSPrcId = new int[1] ;
         P001L83_A334WFNSPty = new string[] {""} ;
         P001L83_A333WFNetTaskCod = new short[1] ;
         P001L83_A332WFNetPrcId = new int[1] ;
         P001L83_A404WFNetTaskCls = new string[] {""} ;
         // Position 84 follows empty entries at 82 and 83. It binds three arrays, with the
         // instance status last.
         P001L86_A242WFInsPrcId = new long[1] ;
         P001L86_A243WFPrcId = new int[1] ;
         P001L86_A247WFInsPrcSta = new string[] {""} ;
         A247WFInsPrcSta = "";
         // Position 86 follows an empty entry at 85. It binds four arrays, with the process id
         // last.
         P001L88_A326WFTaskType = new string[] {""} ;
         P001L88_A394WFTaskParentId = new short[1] ;
         P001L88_A241WFTaskCod = new short[1] ;
         P001L88_A243WFPrcId = new int[1] ;
         // Position 87 binds eight arrays, ending with the instance process id.
         P001L89_A81WFItemId = new long[1] ;
         P001L89_A251WFStsCod = new string[] {""} ;
         P001L89_n251WFStsCod = new bool[] {false} ;
         P001L89_A258WFItemStsAct = new short[1] ;
         P001L89_n258WFItemStsAct = new bool[] {false} ;
         P001L89_A342WFItemMIIndex = new short[1] ;
         P001L89_n342WFItemMIIndex = new bool[] {false} ;
         P001L89_A356WFItemMIGrpId = new long[1] ;
         P001L89_n356WFItemMIGrpId = new bool[] {false} ;
         P001L89_A242WFInsPrcId = new long[1] ;
         // Position 88 binds six arrays, ending with the process version id.
         P001L90_A242WFInsPrcId = new long[1] ;
         P001L90_A261WFInsPrcOSta = new short[1] ;
         P001L90_A559WFPrcUID = new string[] {""} ;
         P001L90_n559WFPrcUID = new bool[] {false} ;
         P001L90_A243WFPrcId = new int[1] ;
         P001L90_A256WFPrcVerId = new int[1] ;
         A559WFPrcUID = "";
         // Position 91 follows empty entries at 89 and 90. It binds an item id and an error text.
         P001L93_A81WFItemId = new long[1] ;
         P001L93_A402WFItemError = new string[] {""} ;
         // Position 92 binds four arrays, ending with the instance process id.
         P001L94_A81WFItemId = new long[1] ;
         P001L94_A399WFItemParentId = new long[1] ;
         P001L94_n399WFItemParentId = new bool[] {false} ;
         P001L94_A242WFInsPrcId = new long[1] ;
         // Position 93 reuses the four-column layout of positions 47 and 66.
         P001L95_A258WFItemStsAct = new short[1] ;
         P001L95_n258WFItemStsAct = new bool[] {false} ;
         P001L95_A399WFItemParentId = new long[1] ;
         P001L95_n399WFItemParentId = new bool[] {false} ;
         P001L95_A81WFItemId = new long[1] ;
         // Position 94 binds eight arrays, including a DateTime column.
         P001L96_A243WFPrcId = new int[1] ;
         P001L96_A241WFTaskCod = new short[1] ;
         P001L96_A403WFTaskEvnError = new string[] {""} ;
         P001L96_A323WFTaskEvnType = new string[] {""} ;
         P001L96_A401WFItemEvnTarget = new long[1] ;
         P001L96_n401WFItemEvnTarget = new bool[] {false} ;
         // A DateTime buffer is built with one DateTime.MinValue element, so a read before any
         // fetch gives the minimum value instead of the type's default.
         P001L96_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
         P001L96_A81WFItemId = new long[1] ;
         // Scalar for the same column, started at the same minimum.
         A257WFItemInit = (DateTime)(DateTime.MinValue);
         // Position 96 is the last entry in the provider list. It follows an empty entry at 95 and
         // binds seven arrays.
         P001L98_A243WFPrcId = new int[1] ;
         P001L98_A241WFTaskCod = new short[1] ;
         P001L98_A403WFTaskEvnError = new string[] {""} ;
         P001L98_A323WFTaskEvnType = new string[] {""} ;
         P001L98_A401WFItemEvnTarget = new long[1] ;
         P001L98_n401WFItemEvnTarget = new bool[] {false} ;
         P001L98_A81WFItemId = new long[1] ;
         // Created empty, with the item type name and a namespace string passed to the collection.
         // Nothing is added here.
         AV94queue = new GeneXus.Utils.GXBaseCollection<SdtWFSDTStateMachine>( context, "WFSDTStateMachine", "GXflow_Stable");
         // A single queue item, created separately from the collection and not added to it here.
         AV95queueItem = new SdtWFSDTStateMachine(context);
         // The outer array passed here is indexed by cursor position. The entry at position n
         // holds the buffers of P001L(n+2), so P001L7 sits at 5, after empty entries for P001L4 to
         // P001L6. Its inner arrays are built from the field values current at this call. A buffer
         // field still null here would put null into the list, and replacing a field later would
         // leave the provider holding the old array.
         pr_default = new DataStoreProvider(context, new pwfstatemachine__default(),
            new Object[][] {
                new Object[] {
               P001L2_A81WFItemId, P001L2_A249WFItemUsrCod, P001L2_n249WFItemUsrCod, P001L2_A251WFStsCod
               }
               , new Object[] {
               P001L3_A384WFWrkLstItemId, P001L3_A385WFWrkLstUsrCod, P001L3_A251WFStsCod, P001L3_n251WFStsCod, P001L3_A350WFItemPrvSta, P001L3_n350WFItemPrvSta, P001L3_A249WFItemUsrCod, P001L3_n249WFItemUsrCod, P001L3_A386WFWrkLstRolCod, P001L3_A250WFItemRolCod,
               P001L3_n250WFItemRolCod, P001L3_A344WFItemRscAsgType, P001L3_n344WFItemRscAsgType
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001L7_A81WFItemId, P001L7_A249WFItemUsrCod, P001L7_n249WFItemUsrCod, P001L7_A251WFStsCod, P001L7_A350WFItemPrvSta, P001L7_n350WFItemPrvSta, P001L7_A250WFItemRolCod, P001L7_A344WFItemRscAsgType, P001L7_n344WFItemRscAsgType
               }
               , new Object[] {
               }
               , new Object[] {
               P001L9_A86WFRolCod
               }
               , new Object[] {
               P001L10_A80WFUsrCod
               }
               , new Object[] {
               P001L11_A81WFItemId, P001L11_A249WFItemUsrCod, P001L11_n249WFItemUsrCod, P001L11_A251WFStsCod, P001L11_A243WFPrcId, P001L11_A241WFTaskCod, P001L11_A242WFInsPrcId, P001L11_A355WFTaskDim, P001L11_n355WFTaskDim, P001L11_A395WFTaskLopType,
               P001L11_A394WFTaskParentId, P001L11_A366WFTaskEMail, P001L11_A250WFItemRolCod, P001L11_A342WFItemMIIndex, P001L11_n342WFItemMIIndex
               }
               , new Object[] {
               P001L12_A243WFPrcId, P001L12_A241WFTaskCod, P001L12_A245WFTaskCls, P001L12_A258WFItemStsAct, P001L12_A81WFItemId
               }
               , new Object[] {
               P001L13_A81WFItemId, P001L13_A271WFTaskName, P001L13_n271WFTaskName, P001L13_A322WFTaskApp, P001L13_n322WFTaskApp, P001L13_A243WFPrcId, P001L13_A241WFTaskCod, P001L13_A242WFInsPrcId, P001L13_A245WFTaskCls, P001L13_A373WFTaskBchAsync,
               P001L13_n373WFTaskBchAsync, P001L13_A323WFTaskEvnType, P001L13_A398WFTaskEvnThr, P001L13_A403WFTaskEvnError, P001L13_A326WFTaskType, P001L13_A363WFTaskPrcDefURN, P001L13_A1028WFTaskPrcDefUID, P001L13_A362WFTaskPrcNested, P001L13_n362WFTaskPrcNested, P001L13_A350WFItemPrvSta,
               P001L13_n350WFItemPrvSta, P001L13_A364WFTaskStartTask, P001L13_n364WFTaskStartTask, P001L13_A408WFTaskGatType, P001L13_A409WFTaskGatExcType, P001L13_A399WFItemParentId, P001L13_n399WFItemParentId, P001L13_A417WFTaskEvnCmpTarget, P001L13_A352WFInsPrcSbp, P001L13_A346WFInsPrcTskURN,
               P001L13_A301WFInsPrcRootId, P001L13_A410WFTaskIsForComp, P001L13_A343WFItemPrvItem, P001L13_n343WFItemPrvItem
               }
               , new Object[] {
               P001L14_A250WFItemRolCod, P001L14_A81WFItemId, P001L14_A249WFItemUsrCod, P001L14_n249WFItemUsrCod, P001L14_A251WFStsCod, P001L14_A344WFItemRscAsgType, P001L14_n344WFItemRscAsgType, P001L14_A350WFItemPrvSta, P001L14_n350WFItemPrvSta, P001L14_A349WFItemPCFail,
               P001L14_n349WFItemPCFail
               }
               , new Object[] {
               P001L15_A391WFWrkUsrItemId, P001L15_A392WFWrkUsrCod
               }
               , new Object[] {
               P001L16_A86WFRolCod, P001L16_A80WFUsrCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001L19_A1018WFPrcDefUID, P001L19_A1019WFPrcDefActVer
               }
               , new Object[] {
               P001L20_A81WFItemId, P001L20_A347WFItemPrcURN, P001L20_n347WFItemPrcURN, P001L20_A251WFStsCod
               }
               , new Object[] {
               }
               , new Object[] {
               P001L22_A326WFTaskType, P001L22_A394WFTaskParentId, P001L22_A243WFPrcId, P001L22_A241WFTaskCod
               }
               , new Object[] {
               P001L23_A245WFTaskCls, P001L23_A394WFTaskParentId, P001L23_A243WFPrcId, P001L23_A241WFTaskCod
               }
               , new Object[] {
               P001L24_A351WFPrcEnb, P001L24_A326WFTaskType, P001L24_A245WFTaskCls, P001L24_A323WFTaskEvnType, P001L24_A398WFTaskEvnThr, P001L24_A271WFTaskName, P001L24_n271WFTaskName, P001L24_A243WFPrcId, P001L24_A241WFTaskCod
               }
               , new Object[] {
               P001L25_A242WFInsPrcId, P001L25_A243WFPrcId, P001L25_A241WFTaskCod, P001L25_A271WFTaskName, P001L25_n271WFTaskName, P001L25_A398WFTaskEvnThr, P001L25_A323WFTaskEvnType, P001L25_A245WFTaskCls, P001L25_A326WFTaskType, P001L25_A301WFInsPrcRootId,
               P001L25_A258WFItemStsAct, P001L25_A81WFItemId
               }
               , new Object[] {
               }
               , new Object[] {
               P001L27_A243WFPrcId, P001L27_A241WFTaskCod, P001L27_A81WFItemId, P001L27_A413WFTaskIsSubTrn, P001L27_A245WFTaskCls
               }
               , new Object[] {
               P001L28_A243WFPrcId, P001L28_A241WFTaskCod, P001L28_A81WFItemId, P001L28_A413WFTaskIsSubTrn, P001L28_A245WFTaskCls
               }
               , new Object[] {
               P001L29_A242WFInsPrcId, P001L29_A251WFStsCod, P001L29_A245WFTaskCls, P001L29_A399WFItemParentId, P001L29_n399WFItemParentId, P001L29_A243WFPrcId, P001L29_A241WFTaskCod, P001L29_A81WFItemId
               }
               , new Object[] {
               P001L30_A243WFPrcId, P001L30_A241WFTaskCod, P001L30_A323WFTaskEvnType, P001L30_A258WFItemStsAct, P001L30_A399WFItemParentId, P001L30_n399WFItemParentId, P001L30_A242WFInsPrcId, P001L30_A81WFItemId
               }
               , new Object[] {
               P001L31_A243WFPrcId, P001L31_A241WFTaskCod, P001L31_A323WFTaskEvnType, P001L31_A401WFItemEvnTarget, P001L31_n401WFItemEvnTarget, P001L31_A81WFItemId
               }
               , new Object[] {
               P001L32_A258WFItemStsAct, P001L32_A81WFItemId
               }
               , new Object[] {
               P001L33_A242WFInsPrcId, P001L33_A251WFStsCod, P001L33_A245WFTaskCls, P001L33_A399WFItemParentId, P001L33_n399WFItemParentId, P001L33_A243WFPrcId, P001L33_A241WFTaskCod, P001L33_A81WFItemId
               }
               , new Object[] {
               P001L34_A81WFItemId, P001L34_A258WFItemStsAct, P001L34_A399WFItemParentId, P001L34_n399WFItemParentId, P001L34_A242WFInsPrcId
               }
               , new Object[] {
               P001L35_A323WFTaskEvnType, P001L35_A405WFTaskEvnTarget, P001L35_A245WFTaskCls, P001L35_A243WFPrcId, P001L35_A241WFTaskCod
               }
               , new Object[] {
               P001L36_A369WFUsrUSub, P001L36_A393WFUsrSubAct, P001L36_A80WFUsrCod
               }
               , new Object[] {
               P001L37_A243WFPrcId, P001L37_A241WFTaskCod, P001L37_A81WFItemId, P001L37_A376WFTaskSkip, P001L37_n376WFTaskSkip, P001L37_A258WFItemStsAct
               }
               , new Object[] {
               P001L38_A81WFItemId, P001L38_A394WFTaskParentId, P001L38_A395WFTaskLopType, P001L38_A355WFTaskDim, P001L38_n355WFTaskDim, P001L38_A374WFTaskUndo, P001L38_n374WFTaskUndo, P001L38_A251WFStsCod, P001L38_A243WFPrcId, P001L38_A241WFTaskCod,
               P001L38_A242WFInsPrcId, P001L38_A348WFItemPrvTask, P001L38_n348WFItemPrvTask, P001L38_A343WFItemPrvItem, P001L38_n343WFItemPrvItem, P001L38_A375WFTaskComTrn, P001L38_n375WFTaskComTrn
               }
               , new Object[] {
               P001L39_A243WFPrcId, P001L39_A241WFTaskCod, P001L39_A398WFTaskEvnThr, P001L39_A323WFTaskEvnType, P001L39_A245WFTaskCls, P001L39_A401WFItemEvnTarget, P001L39_n401WFItemEvnTarget, P001L39_A81WFItemId
               }
               , new Object[] {
               P001L40_A81WFItemId, P001L40_A243WFPrcId, P001L40_A241WFTaskCod, P001L40_A242WFInsPrcId, P001L40_A326WFTaskType, P001L40_A245WFTaskCls, P001L40_A251WFStsCod, P001L40_A378WFTaskObj, P001L40_A383WFItemClb, P001L40_n383WFItemClb,
               P001L40_A249WFItemUsrCod, P001L40_n249WFItemUsrCod, P001L40_A380WFTaskPCApp, P001L40_n380WFTaskPCApp, P001L40_A349WFItemPCFail, P001L40_n349WFItemPCFail, P001L40_A377WFTaskComm, P001L40_A355WFTaskDim, P001L40_n355WFTaskDim, P001L40_A345WFItemReturn,
               P001L40_n345WFItemReturn, P001L40_A381WFTaskAdHoc, P001L40_n381WFTaskAdHoc, P001L40_A353WFInsPrcAdHoc, P001L40_n353WFInsPrcAdHoc, P001L40_A399WFItemParentId, P001L40_n399WFItemParentId, P001L40_A395WFTaskLopType, P001L40_A407WFTaskLoopTestTime, P001L40_A396WFTaskLopApp,
               P001L40_A397WFTaskLopMax, P001L40_A342WFItemMIIndex, P001L40_n342WFItemMIIndex, P001L40_A356WFItemMIGrpId, P001L40_n356WFItemMIGrpId, P001L40_A418WFItemMIIsGrp, P001L40_n418WFItemMIIsGrp, P001L40_A401WFItemEvnTarget, P001L40_n401WFItemEvnTarget, P001L40_A411WFTaskMIOrd,
               P001L40_A412WFTaskMIFlowCond, P001L40_A416WFTaskMICpxFlowCnd, P001L40_A343WFItemPrvItem, P001L40_n343WFItemPrvItem, P001L40_A271WFTaskName, P001L40_n271WFTaskName
               }
               , new Object[] {
               P001L41_A81WFItemId, P001L41_A243WFPrcId, P001L41_A241WFTaskCod, P001L41_A242WFInsPrcId, P001L41_A326WFTaskType, P001L41_A245WFTaskCls, P001L41_A408WFTaskGatType, P001L41_A251WFStsCod, P001L41_A378WFTaskObj, P001L41_A383WFItemClb,
               P001L41_n383WFItemClb, P001L41_A249WFItemUsrCod, P001L41_n249WFItemUsrCod, P001L41_A380WFTaskPCApp, P001L41_n380WFTaskPCApp, P001L41_A349WFItemPCFail, P001L41_n349WFItemPCFail, P001L41_A377WFTaskComm, P001L41_A355WFTaskDim, P001L41_n355WFTaskDim,
               P001L41_A345WFItemReturn, P001L41_n345WFItemReturn, P001L41_A381WFTaskAdHoc, P001L41_n381WFTaskAdHoc, P001L41_A353WFInsPrcAdHoc, P001L41_n353WFInsPrcAdHoc, P001L41_A399WFItemParentId, P001L41_n399WFItemParentId, P001L41_A395WFTaskLopType, P001L41_A407WFTaskLoopTestTime,
               P001L41_A396WFTaskLopApp, P001L41_A397WFTaskLopMax, P001L41_A342WFItemMIIndex, P001L41_n342WFItemMIIndex, P001L41_A356WFItemMIGrpId, P001L41_n356WFItemMIGrpId, P001L41_A418WFItemMIIsGrp, P001L41_n418WFItemMIIsGrp, P001L41_A401WFItemEvnTarget, P001L41_n401WFItemEvnTarget,
               P001L41_A411WFTaskMIOrd, P001L41_A412WFTaskMIFlowCond, P001L41_A416WFTaskMICpxFlowCnd, P001L41_A415WFTaskCpxIncCond, P001L41_A343WFItemPrvItem, P001L41_n343WFItemPrvItem, P001L41_A271WFTaskName, P001L41_n271WFTaskName, P001L41_A323WFTaskEvnType, P001L41_A1035WFTaskEvnTimDef,
               P001L41_A322WFTaskApp, P001L41_n322WFTaskApp, P001L41_A405WFTaskEvnTarget, P001L41_A382WFTaskCmpAsync, P001L41_n382WFTaskCmpAsync
               }
               , new Object[] {
               P001L42_A390WFWrkClbSts, P001L42_A388WFWrkClbItemId, P001L42_A389WFWrkClbPItemid
               }
               , new Object[] {
               P001L43_A325CAConDel, P001L43_n325CAConDel, P001L43_A324CAConChkOut, P001L43_n324CAConChkOut, P001L43_A81WFItemId, P001L43_A329WFInsDocVer, P001L43_A337WFInsDocLng, P001L43_A327WFInsDocId
               }
               , new Object[] {
               P001L44_A387WFCommId
               }
               , new Object[] {
               P001L45_A370WFOptNetItemId, P001L45_A371WFOptNSTaskCod
               }
               , new Object[] {
               P001L46_A389WFWrkClbPItemid, P001L46_A388WFWrkClbItemId
               }
               , new Object[] {
               P001L47_A251WFStsCod, P001L47_A356WFItemMIGrpId, P001L47_n356WFItemMIGrpId, P001L47_A81WFItemId
               }
               , new Object[] {
               P001L48_A243WFPrcId, P001L48_A241WFTaskCod, P001L48_A81WFItemId, P001L48_A245WFTaskCls
               }
               , new Object[] {
               P001L49_A258WFItemStsAct, P001L49_A399WFItemParentId, P001L49_n399WFItemParentId, P001L49_A81WFItemId
               }
               , new Object[] {
               P001L50_A334WFNSPty, P001L50_A333WFNetTaskCod, P001L50_A332WFNetPrcId, P001L50_A336WFNSTaskCod, P001L50_A335WFNSPrcId
               }
               , new Object[] {
               }
               , new Object[] {
               P001L52_A371WFOptNSTaskCod, P001L52_A370WFOptNetItemId
               }
               , new Object[] {
               P001L53_A336WFNSTaskCod, P001L53_A334WFNSPty, P001L53_A333WFNetTaskCod, P001L53_A332WFNetPrcId, P001L53_A406WFNSDefault, P001L53_A419WFNetTaskGatType, P001L53_A404WFNetTaskCls, P001L53_A335WFNSPrcId, P001L53_A361WFNSCndCode, P001L53_n361WFNSCndCode,
               P001L53_A360WFNSCndPrg, P001L53_n360WFNSCndPrg
               }
               , new Object[] {
               }
               , new Object[] {
               P001L55_A340WFCndNSTaskCod, P001L55_A339WFCndNetItemId
               }
               , new Object[] {
               P001L56_A371WFOptNSTaskCod, P001L56_A370WFOptNetItemId
               }
               , new Object[] {
               }
               , new Object[] {
               P001L58_A336WFNSTaskCod, P001L58_A406WFNSDefault, P001L58_A334WFNSPty, P001L58_A333WFNetTaskCod, P001L58_A332WFNetPrcId, P001L58_A335WFNSPrcId, P001L58_A404WFNetTaskCls, P001L58_A361WFNSCndCode, P001L58_n361WFNSCndCode, P001L58_A360WFNSCndPrg,
               P001L58_n360WFNSCndPrg
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001L62_A256WFPrcVerId, P001L62_A239WFPrcName, P001L62_A432WFCalId, P001L62_n432WFCalId, P001L62_A243WFPrcId, P001L62_A241WFTaskCod, P001L62_A395WFTaskLopType, P001L62_A355WFTaskDim, P001L62_n355WFTaskDim, P001L62_A367WFTaskCnt,
               P001L62_n367WFTaskCnt, P001L62_A368WFTaskCntData, P001L62_n368WFTaskCntData, P001L62_A396WFTaskLopApp, P001L62_A411WFTaskMIOrd, P001L62_A407WFTaskLoopTestTime
               }
               , new Object[] {
               P001L63_A243WFPrcId, P001L63_A441WFInsPrcCal, P001L63_A239WFPrcName, P001L63_A256WFPrcVerId, P001L63_A242WFInsPrcId, P001L63_A354WFInsPrcMINum, P001L63_n354WFInsPrcMINum
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001L66_A241WFTaskCod, P001L66_A243WFPrcId, P001L66_A245WFTaskCls, P001L66_A410WFTaskIsForComp, P001L66_A400WFTaskHasAttEvn
               }
               , new Object[] {
               P001L67_A243WFPrcId, P001L67_A241WFTaskCod, P001L67_A401WFItemEvnTarget, P001L67_n401WFItemEvnTarget, P001L67_A81WFItemId, P001L67_A323WFTaskEvnType
               }
               , new Object[] {
               P001L68_A258WFItemStsAct, P001L68_A399WFItemParentId, P001L68_n399WFItemParentId, P001L68_A81WFItemId
               }
               , new Object[] {
               P001L69_A241WFTaskCod, P001L69_A243WFPrcId, P001L69_A81WFItemId, P001L69_A242WFInsPrcId, P001L69_A258WFItemStsAct, P001L69_A379WFTaskConAftDln
               }
               , new Object[] {
               P001L70_A332WFNetPrcId, P001L70_A333WFNetTaskCod, P001L70_A334WFNSPty, P001L70_A336WFNSTaskCod, P001L70_A335WFNSPrcId
               }
               , new Object[] {
               P001L71_A81WFItemId, P001L71_A258WFItemStsAct, P001L71_A243WFPrcId, P001L71_A241WFTaskCod, P001L71_A249WFItemUsrCod, P001L71_n249WFItemUsrCod, P001L71_A251WFStsCod
               }
               , new Object[] {
               P001L72_A333WFNetTaskCod, P001L72_A332WFNetPrcId, P001L72_A359WFNetOptType
               }
               , new Object[] {
               P001L73_A370WFOptNetItemId, P001L73_A371WFOptNSTaskCod
               }
               , new Object[] {
               P001L74_A336WFNSTaskCod, P001L74_A335WFNSPrcId, P001L74_A334WFNSPty, P001L74_A333WFNetTaskCod, P001L74_A332WFNetPrcId
               }
               , new Object[] {
               }
               , new Object[] {
               P001L76_A81WFItemId, P001L76_A258WFItemStsAct, P001L76_A243WFPrcId, P001L76_A241WFTaskCod, P001L76_A249WFItemUsrCod, P001L76_n249WFItemUsrCod, P001L76_A251WFStsCod
               }
               , new Object[] {
               P001L77_A336WFNSTaskCod, P001L77_A335WFNSPrcId, P001L77_A334WFNSPty, P001L77_A333WFNetTaskCod, P001L77_A332WFNetPrcId
               }
               , new Object[] {
               }
               , new Object[] {
               P001L79_A243WFPrcId, P001L79_A241WFTaskCod, P001L79_A81WFItemId, P001L79_A258WFItemStsAct, P001L79_A331WFTaskMulChoice, P001L79_n331WFTaskMulChoice, P001L79_A249WFItemUsrCod, P001L79_n249WFItemUsrCod, P001L79_A251WFStsCod
               }
               , new Object[] {
               P001L80_A370WFOptNetItemId, P001L80_A371WFOptNSTaskCod
               }
               , new Object[] {
               }
               , new Object[] {
               P001L82_A356WFItemMIGrpId, P001L82_n356WFItemMIGrpId, P001L82_A81WFItemId, P001L82_A242WFInsPrcId, P001L82_A243WFPrcId, P001L82_A241WFTaskCod
               }
               , new Object[] {
               P001L83_A336WFNSTaskCod, P001L83_A335WFNSPrcId, P001L83_A334WFNSPty, P001L83_A333WFNetTaskCod, P001L83_A332WFNetPrcId, P001L83_A404WFNetTaskCls
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001L86_A242WFInsPrcId, P001L86_A243WFPrcId, P001L86_A247WFInsPrcSta
               }
               , new Object[] {
               }
               , new Object[] {
               P001L88_A326WFTaskType, P001L88_A394WFTaskParentId, P001L88_A241WFTaskCod, P001L88_A243WFPrcId
               }
               , new Object[] {
               P001L89_A81WFItemId, P001L89_A251WFStsCod, P001L89_A258WFItemStsAct, P001L89_A342WFItemMIIndex, P001L89_n342WFItemMIIndex, P001L89_A356WFItemMIGrpId, P001L89_n356WFItemMIGrpId, P001L89_A242WFInsPrcId
               }
               , new Object[] {
               P001L90_A242WFInsPrcId, P001L90_A261WFInsPrcOSta, P001L90_A559WFPrcUID, P001L90_n559WFPrcUID, P001L90_A243WFPrcId, P001L90_A256WFPrcVerId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001L93_A81WFItemId, P001L93_A402WFItemError
               }
               , new Object[] {
               P001L94_A81WFItemId, P001L94_A399WFItemParentId, P001L94_n399WFItemParentId, P001L94_A242WFInsPrcId
               }
               , new Object[] {
               P001L95_A258WFItemStsAct, P001L95_A399WFItemParentId, P001L95_n399WFItemParentId, P001L95_A81WFItemId
               }
               , new Object[] {
               P001L96_A243WFPrcId, P001L96_A241WFTaskCod, P001L96_A403WFTaskEvnError, P001L96_A323WFTaskEvnType, P001L96_A401WFItemEvnTarget, P001L96_n401WFItemEvnTarget, P001L96_A257WFItemInit, P001L96_A81WFItemId
               }
               , new Object[] {
               }
               , new Object[] {
               P001L98_A243WFPrcId, P001L98_A241WFTaskCod, P001L98_A403WFTaskEvnError, P001L98_A323WFTaskEvnType, P001L98_A401WFItemEvnTarget, P001L98_n401WFItemEvnTarget, P001L98_A81WFItemId
               }
            }
         );
         // Gives the program name field its final value. The assignment that follows stores the
         // same string again, so the empty value set at the start of the method does not remain.
         AV165Pgmname = "PWFStateMachine";
         /* GeneXus formulas. */
         AV165Pgmname = "PWFStateMachine";
      }

   }

}
