/*
 * Prepares a workflow state-machine procedure for a run. initialize gives its string fields an
 * empty starting value and allocates a one-slot array for each column that each of its database
 * statements reads. It then hands those arrays, grouped per statement, to a DataStoreProvider
 * built over a new pwfstatemachine__default. The provider's list holds the very array objects
 * stored in the fields, so anything written into a slot through the provider can be read back
 * through the field; for that reason the arrays must exist before the provider is built. Last it
 * creates the queue collection and one queue item, sets the program name and clears the context
 * error code.
 */
namespace GXflow.Programs
{
   using GeneXus.Mail;
   using GeneXus.Procedure;
   using GeneXus.Data.NTier;
   using System;
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// Setup step of the procedure. It only assigns fields and builds objects; it reads nothing
      /// from the database itself. Every string, array and object the rest of the class may read
      /// gets a value here, so none of them is null once it returns. Calling it again replaces each
      /// array and the provider with new instances, so a reference kept to an old array would no
      /// longer be the one the new provider holds.
      /// </summary>
      public override void initialize( )
      {
         // AV148Pgmname starts empty here and gets its fixed program name only at the end of the
         // method, after the provider has been built.
         AV148Pgmname = "";
         // Action, state, user and error strings start as the empty string rather than null.
         // Comparisons, length checks and concatenations on them before any assignment therefore
         // see a zero-length value instead of raising a null reference error.
         AV141WFUsrCod = "";
         AV104WFAction = "";
         AV122WFState = "";
         AV17WFItemError = "";
         // scmdbuf starts empty like the other string fields; nothing in this method writes into
         // it.
         scmdbuf = "";
         // Buffers for the first statement. Each column gets an array of length one. Long, int and
         // short arrays start with 0 in their single slot. String arrays are created with one
         // empty-string element, so slot 0 is never null before a value is placed there.
         P001L2_A81WFItemId = new long[1] ;
         P001L2_A249WFItemUsrCod = new string[] {""} ;
         // Each bool array created with {false} is the companion of the value array just above it
         // and starts false. Where it appears in the provider list below, it directly follows its
         // value array, as P001L2_n249WFItemUsrCod follows P001L2_A249WFItemUsrCod.
         P001L2_n249WFItemUsrCod = new bool[] {false} ;
         P001L2_A251WFStsCod = new string[] {""} ;
         P001L2_n251WFStsCod = new bool[] {false} ;
         // Scalar fields that share a column part with a buffer, such as A249WFItemUsrCod and
         // A251WFStsCod, are set once here, even though several statements below carry buffers for
         // the same column.
         A249WFItemUsrCod = "";
         A251WFStsCod = "";
         // P001L3 places the A384WFWrkLstItemId, A385WFWrkLstUsrCod and A386WFWrkLstRolCod buffers
         // in one entry with the A251, A350, A249, A250 and A344 buffers, which P001L7 carries
         // too.
         P001L3_A384WFWrkLstItemId = new long[1] ;
         P001L3_A385WFWrkLstUsrCod = new string[] {""} ;
         P001L3_A251WFStsCod = new string[] {""} ;
         P001L3_n251WFStsCod = new bool[] {false} ;
         P001L3_A350WFItemPrvSta = new string[] {""} ;
         P001L3_n350WFItemPrvSta = new bool[] {false} ;
         P001L3_A249WFItemUsrCod = new string[] {""} ;
         P001L3_n249WFItemUsrCod = new bool[] {false} ;
         // Role-code buffers such as A386WFWrkLstRolCod and A250WFItemRolCod are int arrays, while
         // identifiers such as A384WFWrkLstItemId and A81WFItemId use long arrays. The element
         // type of each buffer is fixed at this point, so changing a column's numeric type means
         // changing its array here as well.
         P001L3_A386WFWrkLstRolCod = new int[1] ;
         P001L3_A250WFItemRolCod = new int[1] ;
         P001L3_n250WFItemRolCod = new bool[] {false} ;
         P001L3_A344WFItemRscAsgType = new string[] {""} ;
         P001L3_n344WFItemRscAsgType = new bool[] {false} ;
         // Only string scalars get an explicit starting value in this method. Numeric scalars such
         // as A81WFItemId are not assigned here and keep the value their declaration gives them.
         A385WFWrkLstUsrCod = "";
         A350WFItemPrvSta = "";
         A344WFItemRscAsgType = "";
         // P001L7 reads the item columns that P001L2 reads, plus previous status, role code and
         // assignment type.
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
         // P001L9 and P001L10 each read a single column, a role code and a user code. A one-column
         // statement still needs its own array and its own entry in the provider list.
         P001L9_A86WFRolCod = new int[1] ;
         P001L10_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         // P001L11 puts item columns together with A355WFTaskDim, A395WFTaskLopType,
         // A394WFTaskParentId, A366WFTaskEMail and A342WFItemMIIndex, so one fetched row fills
         // item and task buffers together.
         P001L11_A81WFItemId = new long[1] ;
         P001L11_A249WFItemUsrCod = new string[] {""} ;
         P001L11_n249WFItemUsrCod = new bool[] {false} ;
         P001L11_A251WFStsCod = new string[] {""} ;
         P001L11_n251WFStsCod = new bool[] {false} ;
         P001L11_A243WFPrcId = new int[1] ;
         // P001L11_A241WFTaskCod is a short array, narrower than the int array for A243WFPrcId
         // before it. The same short/int split for task code and process id recurs in every
         // statement below.
         P001L11_A241WFTaskCod = new short[1] ;
         P001L11_n241WFTaskCod = new bool[] {false} ;
         P001L11_A242WFInsPrcId = new long[1] ;
         P001L11_n242WFInsPrcId = new bool[] {false} ;
         P001L11_A355WFTaskDim = new short[1] ;
         P001L11_n355WFTaskDim = new bool[] {false} ;
         P001L11_A395WFTaskLopType = new string[] {""} ;
         P001L11_A394WFTaskParentId = new short[1] ;
         P001L11_A366WFTaskEMail = new string[] {""} ;
         P001L11_A250WFItemRolCod = new int[1] ;
         P001L11_n250WFItemRolCod = new bool[] {false} ;
         P001L11_A342WFItemMIIndex = new short[1] ;
         P001L11_n342WFItemMIIndex = new bool[] {false} ;
         // The string scalars for the P001L11 task columns start empty, the same value their
         // buffers hold in slot 0.
         A395WFTaskLopType = "";
         A366WFTaskEMail = "";
         // OV136WFTaskLopType starts empty while AV136WFTaskLopType on the next line starts as
         // "N". Any comparison of the two made before either is assigned therefore finds them
         // unequal.
         OV136WFTaskLopType = "";
         // Apart from the program name set at the end, AV136WFTaskLopType is the only string field
         // in this method that starts with a non-empty value.
         AV136WFTaskLopType = "N";
         AV133WFTaskEMail = "";
         // AV142WFUsrCodToAssign starts empty, as does AV133WFTaskEMail just above. A test for an
         // empty value on either succeeds until something assigns it.
         AV142WFUsrCodToAssign = "";
         // P001L12 reads the task class and A258WFItemStsAct for an item. A258 buffers appear in
         // many statements below, each with its own array, so a fetch through one statement never
         // touches another statement's A258 slot.
         P001L12_A243WFPrcId = new int[1] ;
         P001L12_A241WFTaskCod = new short[1] ;
         P001L12_n241WFTaskCod = new bool[] {false} ;
         P001L12_A245WFTaskCls = new string[] {""} ;
         P001L12_A258WFItemStsAct = new short[1] ;
         P001L12_n258WFItemStsAct = new bool[] {false} ;
         P001L12_A81WFItemId = new long[1] ;
         A245WFTaskCls = "";
         // P001L13 has one of the longest entries: task name, application, class, batch-async
         // value, event type, threshold and error, task type, process URN, nested value, previous
         // status, start task, gateway types, parent item, compensation target, subprocess,
         // instance URN and root, previous item. Each lands in its own one-slot array.
         P001L13_A81WFItemId = new long[1] ;
         P001L13_A271WFTaskName = new string[] {""} ;
         P001L13_n271WFTaskName = new bool[] {false} ;
         P001L13_A322WFTaskApp = new string[] {""} ;
         P001L13_n322WFTaskApp = new bool[] {false} ;
         P001L13_A243WFPrcId = new int[1] ;
         P001L13_A241WFTaskCod = new short[1] ;
         P001L13_n241WFTaskCod = new bool[] {false} ;
         P001L13_A242WFInsPrcId = new long[1] ;
         P001L13_n242WFInsPrcId = new bool[] {false} ;
         P001L13_A245WFTaskCls = new string[] {""} ;
         P001L13_A373WFTaskBchAsync = new string[] {""} ;
         P001L13_n373WFTaskBchAsync = new bool[] {false} ;
         P001L13_A323WFTaskEvnType = new string[] {""} ;
         P001L13_A398WFTaskEvnThr = new short[1] ;
         P001L13_A403WFTaskEvnError = new string[] {""} ;
         P001L13_A326WFTaskType = new string[] {""} ;
         P001L13_A363WFTaskPrcDefURN = new int[1] ;
         P001L13_A362WFTaskPrcNested = new string[] {""} ;
         P001L13_n362WFTaskPrcNested = new bool[] {false} ;
         P001L13_A350WFItemPrvSta = new string[] {""} ;
         P001L13_n350WFItemPrvSta = new bool[] {false} ;
         P001L13_A364WFTaskStartTask = new short[1] ;
         P001L13_n364WFTaskStartTask = new bool[] {false} ;
         P001L13_A408WFTaskGatType = new string[] {""} ;
         P001L13_A409WFTaskGatExcType = new string[] {""} ;
         P001L13_A399WFItemParentId = new long[1] ;
         P001L13_n399WFItemParentId = new bool[] {false} ;
         P001L13_A417WFTaskEvnCmpTarget = new short[1] ;
         P001L13_A352WFInsPrcSbp = new string[] {""} ;
         P001L13_A346WFInsPrcTskURN = new long[1] ;
         P001L13_A301WFInsPrcRootId = new long[1] ;
         P001L13_A410WFTaskIsForComp = new short[1] ;
         P001L13_A343WFItemPrvItem = new long[1] ;
         P001L13_n343WFItemPrvItem = new bool[] {false} ;
         // The matching string scalars start empty, so before any row is copied into them they
         // read as empty strings.
         A271WFTaskName = "";
         A322WFTaskApp = "";
         A373WFTaskBchAsync = "";
         A323WFTaskEvnType = "";
         A403WFTaskEvnError = "";
         A326WFTaskType = "";
         A362WFTaskPrcNested = "";
         A408WFTaskGatType = "";
         A409WFTaskGatExcType = "";
         A352WFInsPrcSbp = "";
         // These AV fields share column parts with the P001L13 buffers (task name, application,
         // class, batch-async, event type and error, task type, nested value, previous status,
         // gateway types, subprocess) and each starts empty.
         AV39WFTaskName = "";
         AV124WFTaskApp = "";
         AV126WFTaskCls = "";
         AV125WFTaskBchAsync = "";
         AV30WFTaskEvnType = "";
         AV28WFTaskEvnError = "";
         AV140WFTaskType = "";
         AV41WFTaskPrcNested = "";
         AV114WFItemPrvSta = "";
         AV32WFTaskGatType = "";
         AV31WFTaskGatExcType = "";
         AV14WFInsPrcSbp = "";
         // P001L14 adds A349WFItemPCFail, a short column with its own flag, next to the item id,
         // user, status and previous status buffers.
         P001L14_A81WFItemId = new long[1] ;
         P001L14_A249WFItemUsrCod = new string[] {""} ;
         P001L14_n249WFItemUsrCod = new bool[] {false} ;
         P001L14_A251WFStsCod = new string[] {""} ;
         P001L14_n251WFStsCod = new bool[] {false} ;
         P001L14_A350WFItemPrvSta = new string[] {""} ;
         P001L14_n350WFItemPrvSta = new bool[] {false} ;
         P001L14_A349WFItemPCFail = new short[1] ;
         P001L14_n349WFItemPCFail = new bool[] {false} ;
         // AV116WFItemUsrCod and AV100substitutedUser start empty; an empty user code is what any
         // reader of them sees until one is assigned.
         AV116WFItemUsrCod = "";
         AV100substitutedUser = "";
         // P001L16 pairs the item id with A347WFItemPrcURN, a long column with its own companion
         // flag, and with the item status.
         P001L16_A81WFItemId = new long[1] ;
         P001L16_A347WFItemPrcURN = new long[1] ;
         P001L16_n347WFItemPrcURN = new bool[] {false} ;
         P001L16_A251WFStsCod = new string[] {""} ;
         P001L16_n251WFStsCod = new bool[] {false} ;
         // P001L18 and P001L19 read task-definition columns, type or class, with parent id,
         // process id and task code. Neither entry carries an item column.
         P001L18_A326WFTaskType = new string[] {""} ;
         P001L18_A394WFTaskParentId = new short[1] ;
         P001L18_A243WFPrcId = new int[1] ;
         P001L18_A241WFTaskCod = new short[1] ;
         P001L18_n241WFTaskCod = new bool[] {false} ;
         P001L19_A245WFTaskCls = new string[] {""} ;
         P001L19_A394WFTaskParentId = new short[1] ;
         P001L19_A243WFPrcId = new int[1] ;
         P001L19_A241WFTaskCod = new short[1] ;
         P001L19_n241WFTaskCod = new bool[] {false} ;
         // AV131WFTaskCpxIncCond starts empty. Its column part matches A415WFTaskCpxIncCond, which
         // only P001L37 reads further down.
         AV131WFTaskCpxIncCond = "";
         // P001L20 begins with A351WFPrcEnb and follows it with task type, class, event type,
         // threshold, name, process id and task code.
         P001L20_A351WFPrcEnb = new string[] {""} ;
         P001L20_A326WFTaskType = new string[] {""} ;
         P001L20_A245WFTaskCls = new string[] {""} ;
         P001L20_A323WFTaskEvnType = new string[] {""} ;
         P001L20_A398WFTaskEvnThr = new short[1] ;
         P001L20_A271WFTaskName = new string[] {""} ;
         P001L20_n271WFTaskName = new bool[] {false} ;
         P001L20_A243WFPrcId = new int[1] ;
         P001L20_A241WFTaskCod = new short[1] ;
         P001L20_n241WFTaskCod = new bool[] {false} ;
         A351WFPrcEnb = "";
         // P001L21 combines instance, task and item columns in one entry. These are the instance
         // id, process id, task code and name, event threshold and type, class, task type, root
         // instance id, active status and item id.
         P001L21_A242WFInsPrcId = new long[1] ;
         P001L21_n242WFInsPrcId = new bool[] {false} ;
         P001L21_A243WFPrcId = new int[1] ;
         P001L21_A241WFTaskCod = new short[1] ;
         P001L21_n241WFTaskCod = new bool[] {false} ;
         P001L21_A271WFTaskName = new string[] {""} ;
         P001L21_n271WFTaskName = new bool[] {false} ;
         P001L21_A398WFTaskEvnThr = new short[1] ;
         P001L21_A323WFTaskEvnType = new string[] {""} ;
         P001L21_A245WFTaskCls = new string[] {""} ;
         P001L21_A326WFTaskType = new string[] {""} ;
         P001L21_A301WFInsPrcRootId = new long[1] ;
         P001L21_A258WFItemStsAct = new short[1] ;
         P001L21_n258WFItemStsAct = new bool[] {false} ;
         P001L21_A81WFItemId = new long[1] ;
         // The scalar A402WFItemError is initialized here, although its only buffer,
         // P001L89_A402WFItemError, belongs to a statement much further down.
         A402WFItemError = "";
         // P001L23 and P001L24 have identical column lists: process id, task code, item id,
         // A413WFTaskIsSubTrn and class. They still get separate arrays, so a row fetched through
         // one never overwrites the other's buffers.
         P001L23_A243WFPrcId = new int[1] ;
         P001L23_A241WFTaskCod = new short[1] ;
         P001L23_n241WFTaskCod = new bool[] {false} ;
         P001L23_A81WFItemId = new long[1] ;
         P001L23_A413WFTaskIsSubTrn = new short[1] ;
         P001L23_A245WFTaskCls = new string[] {""} ;
         P001L24_A243WFPrcId = new int[1] ;
         P001L24_A241WFTaskCod = new short[1] ;
         P001L24_n241WFTaskCod = new bool[] {false} ;
         P001L24_A81WFItemId = new long[1] ;
         P001L24_A413WFTaskIsSubTrn = new short[1] ;
         P001L24_A245WFTaskCls = new string[] {""} ;
         // P001L25 and P001L29 also share one column list. It holds the instance id, status,
         // class, parent item with its flag, process id, task code and item id.
         P001L25_A242WFInsPrcId = new long[1] ;
         P001L25_n242WFInsPrcId = new bool[] {false} ;
         P001L25_A251WFStsCod = new string[] {""} ;
         P001L25_n251WFStsCod = new bool[] {false} ;
         P001L25_A245WFTaskCls = new string[] {""} ;
         P001L25_A399WFItemParentId = new long[1] ;
         P001L25_n399WFItemParentId = new bool[] {false} ;
         P001L25_A243WFPrcId = new int[1] ;
         P001L25_A241WFTaskCod = new short[1] ;
         P001L25_n241WFTaskCod = new bool[] {false} ;
         P001L25_A81WFItemId = new long[1] ;
         // P001L26 reads the event type together with the item's active status, parent item and
         // instance, plus process id, task code and item id.
         P001L26_A243WFPrcId = new int[1] ;
         P001L26_A241WFTaskCod = new short[1] ;
         P001L26_n241WFTaskCod = new bool[] {false} ;
         P001L26_A323WFTaskEvnType = new string[] {""} ;
         P001L26_A258WFItemStsAct = new short[1] ;
         P001L26_n258WFItemStsAct = new bool[] {false} ;
         P001L26_A399WFItemParentId = new long[1] ;
         P001L26_n399WFItemParentId = new bool[] {false} ;
         P001L26_A242WFInsPrcId = new long[1] ;
         P001L26_n242WFInsPrcId = new bool[] {false} ;
         P001L26_A81WFItemId = new long[1] ;
         // P001L27, and later P001L35, P001L63, P001L92 and P001L94, carry A401WFItemEvnTarget, a
         // long column with its own companion flag.
         P001L27_A243WFPrcId = new int[1] ;
         P001L27_A241WFTaskCod = new short[1] ;
         P001L27_n241WFTaskCod = new bool[] {false} ;
         P001L27_A323WFTaskEvnType = new string[] {""} ;
         P001L27_A401WFItemEvnTarget = new long[1] ;
         P001L27_n401WFItemEvnTarget = new bool[] {false} ;
         P001L27_A81WFItemId = new long[1] ;
         // P001L28 is one of the smallest entries, holding only A258WFItemStsAct and the item id.
         P001L28_A258WFItemStsAct = new short[1] ;
         P001L28_n258WFItemStsAct = new bool[] {false} ;
         P001L28_A81WFItemId = new long[1] ;
         P001L29_A242WFInsPrcId = new long[1] ;
         P001L29_n242WFInsPrcId = new bool[] {false} ;
         P001L29_A251WFStsCod = new string[] {""} ;
         P001L29_n251WFStsCod = new bool[] {false} ;
         P001L29_A245WFTaskCls = new string[] {""} ;
         P001L29_A399WFItemParentId = new long[1] ;
         P001L29_n399WFItemParentId = new bool[] {false} ;
         P001L29_A243WFPrcId = new int[1] ;
         P001L29_A241WFTaskCod = new short[1] ;
         P001L29_n241WFTaskCod = new bool[] {false} ;
         P001L29_A81WFItemId = new long[1] ;
         // P001L30 reads item id, active status, parent item and instance id, with no task
         // columns.
         P001L30_A81WFItemId = new long[1] ;
         P001L30_A258WFItemStsAct = new short[1] ;
         P001L30_n258WFItemStsAct = new bool[] {false} ;
         P001L30_A399WFItemParentId = new long[1] ;
         P001L30_n399WFItemParentId = new bool[] {false} ;
         P001L30_A242WFInsPrcId = new long[1] ;
         P001L30_n242WFInsPrcId = new bool[] {false} ;
         // P001L31 is the only statement here that carries A405WFTaskEvnTarget, a short column
         // kept apart from the long A401WFItemEvnTarget buffers.
         P001L31_A323WFTaskEvnType = new string[] {""} ;
         P001L31_A405WFTaskEvnTarget = new short[1] ;
         P001L31_A245WFTaskCls = new string[] {""} ;
         P001L31_A243WFPrcId = new int[1] ;
         P001L31_A241WFTaskCod = new short[1] ;
         P001L31_n241WFTaskCod = new bool[] {false} ;
         // P001L32 reads three user columns: A369WFUsrUSub, the short A393WFUsrSubAct and
         // A80WFUsrCod. The scalar A80WFUsrCod was already set empty next to the P001L10 buffer.
         P001L32_A369WFUsrUSub = new string[] {""} ;
         P001L32_A393WFUsrSubAct = new short[1] ;
         P001L32_A80WFUsrCod = new string[] {""} ;
         A369WFUsrUSub = "";
         P001L33_A243WFPrcId = new int[1] ;
         P001L33_A241WFTaskCod = new short[1] ;
         P001L33_n241WFTaskCod = new bool[] {false} ;
         P001L33_A81WFItemId = new long[1] ;
         P001L33_A376WFTaskSkip = new string[] {""} ;
         P001L33_n376WFTaskSkip = new bool[] {false} ;
         P001L33_A258WFItemStsAct = new short[1] ;
         P001L33_n258WFItemStsAct = new bool[] {false} ;
         // The scalar A376WFTaskSkip starts empty; its buffer belongs to P001L33, which reads it
         // beside process, task, item and active-status columns.
         A376WFTaskSkip = "";
         // P001L34 reads loop type, dimension, undo value, status, previous task, previous item
         // and A375WFTaskComTrn for an item, together with its process, task and instance keys.
         P001L34_A81WFItemId = new long[1] ;
         P001L34_A394WFTaskParentId = new short[1] ;
         P001L34_A395WFTaskLopType = new string[] {""} ;
         P001L34_A355WFTaskDim = new short[1] ;
         P001L34_n355WFTaskDim = new bool[] {false} ;
         P001L34_A374WFTaskUndo = new string[] {""} ;
         P001L34_n374WFTaskUndo = new bool[] {false} ;
         P001L34_A251WFStsCod = new string[] {""} ;
         P001L34_n251WFStsCod = new bool[] {false} ;
         P001L34_A243WFPrcId = new int[1] ;
         P001L34_A241WFTaskCod = new short[1] ;
         P001L34_n241WFTaskCod = new bool[] {false} ;
         P001L34_A242WFInsPrcId = new long[1] ;
         P001L34_n242WFInsPrcId = new bool[] {false} ;
         P001L34_A348WFItemPrvTask = new short[1] ;
         P001L34_n348WFItemPrvTask = new bool[] {false} ;
         P001L34_A343WFItemPrvItem = new long[1] ;
         P001L34_n343WFItemPrvItem = new bool[] {false} ;
         P001L34_A375WFTaskComTrn = new string[] {""} ;
         P001L34_n375WFTaskComTrn = new bool[] {false} ;
         A374WFTaskUndo = "";
         A375WFTaskComTrn = "";
         // AV26WFTaskComTrn starts empty alongside the A375WFTaskComTrn scalar set just before it.
         AV26WFTaskComTrn = "";
         // P001L35 reads the event threshold, event type, class and event target for an item.
         P001L35_A243WFPrcId = new int[1] ;
         P001L35_A241WFTaskCod = new short[1] ;
         P001L35_n241WFTaskCod = new bool[] {false} ;
         P001L35_A398WFTaskEvnThr = new short[1] ;
         P001L35_A323WFTaskEvnType = new string[] {""} ;
         P001L35_A245WFTaskCls = new string[] {""} ;
         P001L35_A401WFItemEvnTarget = new long[1] ;
         P001L35_n401WFItemEvnTarget = new bool[] {false} ;
         P001L35_A81WFItemId = new long[1] ;
         // P001L36 is one of the two widest entries, spanning item, task and instance columns from
         // A378WFTaskObj through A416WFTaskMICpxFlowCnd. Many of its value arrays have a companion
         // flag placed right after them in the entry.
         P001L36_A81WFItemId = new long[1] ;
         P001L36_A243WFPrcId = new int[1] ;
         P001L36_A241WFTaskCod = new short[1] ;
         P001L36_n241WFTaskCod = new bool[] {false} ;
         P001L36_A242WFInsPrcId = new long[1] ;
         P001L36_n242WFInsPrcId = new bool[] {false} ;
         P001L36_A326WFTaskType = new string[] {""} ;
         P001L36_A245WFTaskCls = new string[] {""} ;
         P001L36_A251WFStsCod = new string[] {""} ;
         P001L36_n251WFStsCod = new bool[] {false} ;
         P001L36_A378WFTaskObj = new string[] {""} ;
         P001L36_A383WFItemClb = new short[1] ;
         P001L36_n383WFItemClb = new bool[] {false} ;
         P001L36_A249WFItemUsrCod = new string[] {""} ;
         P001L36_n249WFItemUsrCod = new bool[] {false} ;
         P001L36_A380WFTaskPCApp = new string[] {""} ;
         P001L36_n380WFTaskPCApp = new bool[] {false} ;
         P001L36_A349WFItemPCFail = new short[1] ;
         P001L36_n349WFItemPCFail = new bool[] {false} ;
         P001L36_A377WFTaskComm = new string[] {""} ;
         P001L36_A355WFTaskDim = new short[1] ;
         P001L36_n355WFTaskDim = new bool[] {false} ;
         P001L36_A345WFItemReturn = new short[1] ;
         P001L36_n345WFItemReturn = new bool[] {false} ;
         P001L36_A381WFTaskAdHoc = new string[] {""} ;
         P001L36_n381WFTaskAdHoc = new bool[] {false} ;
         P001L36_A353WFInsPrcAdHoc = new string[] {""} ;
         P001L36_n353WFInsPrcAdHoc = new bool[] {false} ;
         P001L36_A399WFItemParentId = new long[1] ;
         P001L36_n399WFItemParentId = new bool[] {false} ;
         P001L36_A395WFTaskLopType = new string[] {""} ;
         P001L36_A407WFTaskLoopTestTime = new string[] {""} ;
         P001L36_A396WFTaskLopApp = new string[] {""} ;
         P001L36_A397WFTaskLopMax = new short[1] ;
         P001L36_A342WFItemMIIndex = new short[1] ;
         P001L36_n342WFItemMIIndex = new bool[] {false} ;
         P001L36_A356WFItemMIGrpId = new long[1] ;
         P001L36_n356WFItemMIGrpId = new bool[] {false} ;
         P001L36_A418WFItemMIIsGrp = new short[1] ;
         P001L36_n418WFItemMIIsGrp = new bool[] {false} ;
         P001L36_A401WFItemEvnTarget = new long[1] ;
         P001L36_n401WFItemEvnTarget = new bool[] {false} ;
         P001L36_A411WFTaskMIOrd = new string[] {""} ;
         P001L36_A412WFTaskMIFlowCond = new string[] {""} ;
         P001L36_A416WFTaskMICpxFlowCnd = new string[] {""} ;
         P001L36_A343WFItemPrvItem = new long[1] ;
         P001L36_n343WFItemPrvItem = new bool[] {false} ;
         P001L36_A271WFTaskName = new string[] {""} ;
         P001L36_n271WFTaskName = new bool[] {false} ;
         // String scalars for the P001L36 columns start empty, the same starting value their
         // buffers hold.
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
         // AV23WFStsCod and the AV task fields below share column parts with P001L36 buffers, and
         // like those buffers they start empty.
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
         // P001L37 allocates every column that P001L36 has and adds A408WFTaskGatType,
         // A415WFTaskCpxIncCond, and A382WFTaskCmpAsync with its flag. Because each statement owns
         // its own arrays, rows from the two never share a slot.
         P001L37_A81WFItemId = new long[1] ;
         P001L37_A243WFPrcId = new int[1] ;
         P001L37_A241WFTaskCod = new short[1] ;
         P001L37_n241WFTaskCod = new bool[] {false} ;
         P001L37_A242WFInsPrcId = new long[1] ;
         P001L37_n242WFInsPrcId = new bool[] {false} ;
         P001L37_A326WFTaskType = new string[] {""} ;
         P001L37_A245WFTaskCls = new string[] {""} ;
         P001L37_A408WFTaskGatType = new string[] {""} ;
         P001L37_A251WFStsCod = new string[] {""} ;
         P001L37_n251WFStsCod = new bool[] {false} ;
         P001L37_A378WFTaskObj = new string[] {""} ;
         P001L37_A383WFItemClb = new short[1] ;
         P001L37_n383WFItemClb = new bool[] {false} ;
         P001L37_A249WFItemUsrCod = new string[] {""} ;
         P001L37_n249WFItemUsrCod = new bool[] {false} ;
         P001L37_A380WFTaskPCApp = new string[] {""} ;
         P001L37_n380WFTaskPCApp = new bool[] {false} ;
         P001L37_A349WFItemPCFail = new short[1] ;
         P001L37_n349WFItemPCFail = new bool[] {false} ;
         P001L37_A377WFTaskComm = new string[] {""} ;
         P001L37_A355WFTaskDim = new short[1] ;
         P001L37_n355WFTaskDim = new bool[] {false} ;
         P001L37_A345WFItemReturn = new short[1] ;
         P001L37_n345WFItemReturn = new bool[] {false} ;
         P001L37_A381WFTaskAdHoc = new string[] {""} ;
         P001L37_n381WFTaskAdHoc = new bool[] {false} ;
         P001L37_A353WFInsPrcAdHoc = new string[] {""} ;
         P001L37_n353WFInsPrcAdHoc = new bool[] {false} ;
         P001L37_A399WFItemParentId = new long[1] ;
         P001L37_n399WFItemParentId = new bool[] {false} ;
         P001L37_A395WFTaskLopType = new string[] {""} ;
         P001L37_A407WFTaskLoopTestTime = new string[] {""} ;
         P001L37_A396WFTaskLopApp = new string[] {""} ;
         P001L37_A397WFTaskLopMax = new short[1] ;
         P001L37_A342WFItemMIIndex = new short[1] ;
         P001L37_n342WFItemMIIndex = new bool[] {false} ;
         P001L37_A356WFItemMIGrpId = new long[1] ;
         P001L37_n356WFItemMIGrpId = new bool[] {false} ;
         P001L37_A418WFItemMIIsGrp = new short[1] ;
         P001L37_n418WFItemMIIsGrp = new bool[] {false} ;
         P001L37_A401WFItemEvnTarget = new long[1] ;
         P001L37_n401WFItemEvnTarget = new bool[] {false} ;
         P001L37_A411WFTaskMIOrd = new string[] {""} ;
         P001L37_A412WFTaskMIFlowCond = new string[] {""} ;
         P001L37_A416WFTaskMICpxFlowCnd = new string[] {""} ;
         // A415WFTaskCpxIncCond appears only in P001L37 among all the statements set up here.
         P001L37_A415WFTaskCpxIncCond = new string[] {""} ;
         P001L37_A343WFItemPrvItem = new long[1] ;
         P001L37_n343WFItemPrvItem = new bool[] {false} ;
         P001L37_A271WFTaskName = new string[] {""} ;
         P001L37_n271WFTaskName = new bool[] {false} ;
         P001L37_A382WFTaskCmpAsync = new string[] {""} ;
         P001L37_n382WFTaskCmpAsync = new bool[] {false} ;
         A415WFTaskCpxIncCond = "";
         A382WFTaskCmpAsync = "";
         // P001L38 and P001L42 both read A388WFWrkClbItemId and A389WFWrkClbPItemid, but in
         // opposite orders within their entries. P001L38 also reads A390WFWrkClbSts first.
         P001L38_A390WFWrkClbSts = new string[] {""} ;
         P001L38_A388WFWrkClbItemId = new long[1] ;
         P001L38_A389WFWrkClbPItemid = new long[1] ;
         A390WFWrkClbSts = "";
         // P001L39 reads two short columns, A325CAConDel and A324CAConChkOut, each with a flag. It
         // also reads A81WFItemId, A329WFInsDocVer, A337WFInsDocLng and A327WFInsDocId.
         P001L39_A325CAConDel = new short[1] ;
         P001L39_n325CAConDel = new bool[] {false} ;
         P001L39_A324CAConChkOut = new short[1] ;
         P001L39_n324CAConChkOut = new bool[] {false} ;
         P001L39_A81WFItemId = new long[1] ;
         P001L39_A329WFInsDocVer = new int[1] ;
         P001L39_A337WFInsDocLng = new string[] {""} ;
         P001L39_A327WFInsDocId = new long[1] ;
         A337WFInsDocLng = "";
         // P001L40 reads only A387WFCommId, yet it still needs its own inner array in the provider
         // list.
         P001L40_A387WFCommId = new long[1] ;
         // P001L41, P001L48, P001L52, P001L69 and P001L76 all read the A370WFOptNetItemId and
         // A371WFOptNSTaskCod pair. P001L41, P001L69 and P001L76 list the item id first, while
         // P001L48 and P001L52 list the task code first.
         P001L41_A370WFOptNetItemId = new long[1] ;
         P001L41_A371WFOptNSTaskCod = new short[1] ;
         P001L42_A389WFWrkClbPItemid = new long[1] ;
         P001L42_A388WFWrkClbItemId = new long[1] ;
         P001L43_A251WFStsCod = new string[] {""} ;
         P001L43_n251WFStsCod = new bool[] {false} ;
         // P001L43 reads status, A356WFItemMIGrpId with its flag, and the item id.
         P001L43_A356WFItemMIGrpId = new long[1] ;
         P001L43_n356WFItemMIGrpId = new bool[] {false} ;
         P001L43_A81WFItemId = new long[1] ;
         // P001L44 reads a task class for an item. AV137WFTaskParentCls, set empty just after,
         // shares the class column part.
         P001L44_A243WFPrcId = new int[1] ;
         P001L44_A241WFTaskCod = new short[1] ;
         P001L44_n241WFTaskCod = new bool[] {false} ;
         P001L44_A81WFItemId = new long[1] ;
         P001L44_A245WFTaskCls = new string[] {""} ;
         AV137WFTaskParentCls = "";
         // P001L45, P001L64 and P001L91 use the same four buffers in the same order: active
         // status, parent item, its flag and item id.
         P001L45_A258WFItemStsAct = new short[1] ;
         P001L45_n258WFItemStsAct = new bool[] {false} ;
         P001L45_A399WFItemParentId = new long[1] ;
         P001L45_n399WFItemParentId = new bool[] {false} ;
         P001L45_A81WFItemId = new long[1] ;
         // P001L46 reads A334WFNSPty with the A333/A332 and A336/A335 code pairs. P001L66, P001L70
         // and P001L73 read the same five columns in other orders, and P001L79 adds
         // A404WFNetTaskCls with its flag.
         P001L46_A334WFNSPty = new string[] {""} ;
         P001L46_A333WFNetTaskCod = new short[1] ;
         P001L46_A332WFNetPrcId = new int[1] ;
         P001L46_A336WFNSTaskCod = new short[1] ;
         P001L46_A335WFNSPrcId = new int[1] ;
         A334WFNSPty = "";
         // Gx_emsg starts empty like the other string fields.
         Gx_emsg = "";
         P001L48_A371WFOptNSTaskCod = new short[1] ;
         P001L48_A370WFOptNetItemId = new long[1] ;
         // AV48cndPrg starts empty. Its column part matches A360WFNSCndPrg, which P001L49 and
         // P001L54 read.
         AV48cndPrg = "";
         // P001L49 and P001L54 share A406WFNSDefault, A404WFNetTaskCls, A361WFNSCndCode and
         // A360WFNSCndPrg, each with their flags, but only P001L49 reads A419WFNetTaskGatType.
         P001L49_A336WFNSTaskCod = new short[1] ;
         P001L49_A334WFNSPty = new string[] {""} ;
         P001L49_A333WFNetTaskCod = new short[1] ;
         P001L49_A332WFNetPrcId = new int[1] ;
         P001L49_A406WFNSDefault = new short[1] ;
         P001L49_A419WFNetTaskGatType = new string[] {""} ;
         P001L49_n419WFNetTaskGatType = new bool[] {false} ;
         P001L49_A404WFNetTaskCls = new string[] {""} ;
         P001L49_n404WFNetTaskCls = new bool[] {false} ;
         P001L49_A335WFNSPrcId = new int[1] ;
         P001L49_A361WFNSCndCode = new short[1] ;
         P001L49_n361WFNSCndCode = new bool[] {false} ;
         P001L49_A360WFNSCndPrg = new string[] {""} ;
         P001L49_n360WFNSCndPrg = new bool[] {false} ;
         A419WFNetTaskGatType = "";
         A404WFNetTaskCls = "";
         A360WFNSCndPrg = "";
         // P001L51 reads only the A340WFCndNSTaskCod and A339WFCndNetItemId pair.
         P001L51_A340WFCndNSTaskCod = new short[1] ;
         P001L51_A339WFCndNetItemId = new long[1] ;
         P001L52_A371WFOptNSTaskCod = new short[1] ;
         P001L52_A370WFOptNetItemId = new long[1] ;
         P001L54_A336WFNSTaskCod = new short[1] ;
         P001L54_A406WFNSDefault = new short[1] ;
         P001L54_A334WFNSPty = new string[] {""} ;
         P001L54_A333WFNetTaskCod = new short[1] ;
         P001L54_A332WFNetPrcId = new int[1] ;
         P001L54_A335WFNSPrcId = new int[1] ;
         P001L54_A404WFNetTaskCls = new string[] {""} ;
         P001L54_n404WFNetTaskCls = new bool[] {false} ;
         P001L54_A361WFNSCndCode = new short[1] ;
         P001L54_n361WFNSCndCode = new bool[] {false} ;
         P001L54_A360WFNSCndPrg = new string[] {""} ;
         P001L54_n360WFNSCndPrg = new bool[] {false} ;
         // P001L58 reads process version, name and A432WFCalId together with loop type, dimension,
         // A367WFTaskCnt, A368WFTaskCntData, loop application, ordering and loop test time.
         P001L58_A256WFPrcVerId = new int[1] ;
         P001L58_A239WFPrcName = new string[] {""} ;
         P001L58_A432WFCalId = new short[1] ;
         P001L58_n432WFCalId = new bool[] {false} ;
         P001L58_A243WFPrcId = new int[1] ;
         P001L58_A241WFTaskCod = new short[1] ;
         P001L58_n241WFTaskCod = new bool[] {false} ;
         P001L58_A395WFTaskLopType = new string[] {""} ;
         P001L58_A355WFTaskDim = new short[1] ;
         P001L58_n355WFTaskDim = new bool[] {false} ;
         P001L58_A367WFTaskCnt = new short[1] ;
         P001L58_n367WFTaskCnt = new bool[] {false} ;
         P001L58_A368WFTaskCntData = new string[] {""} ;
         P001L58_n368WFTaskCntData = new bool[] {false} ;
         P001L58_A396WFTaskLopApp = new string[] {""} ;
         P001L58_A411WFTaskMIOrd = new string[] {""} ;
         P001L58_A407WFTaskLoopTestTime = new string[] {""} ;
         A239WFPrcName = "";
         A368WFTaskCntData = "";
         // P001L59 reads instance columns A441WFInsPrcCal and A354WFInsPrcMINum with the process
         // name, version, process id and instance id.
         P001L59_A243WFPrcId = new int[1] ;
         P001L59_A441WFInsPrcCal = new short[1] ;
         P001L59_A239WFPrcName = new string[] {""} ;
         P001L59_A256WFPrcVerId = new int[1] ;
         P001L59_A242WFInsPrcId = new long[1] ;
         P001L59_n242WFInsPrcId = new bool[] {false} ;
         P001L59_A354WFInsPrcMINum = new short[1] ;
         P001L59_n354WFInsPrcMINum = new bool[] {false} ;
         // P001L62 reads two short task-definition columns, A410WFTaskIsForComp and
         // A400WFTaskHasAttEvn, with the task class.
         P001L62_A241WFTaskCod = new short[1] ;
         P001L62_n241WFTaskCod = new bool[] {false} ;
         P001L62_A243WFPrcId = new int[1] ;
         P001L62_A245WFTaskCls = new string[] {""} ;
         P001L62_A410WFTaskIsForComp = new short[1] ;
         P001L62_A400WFTaskHasAttEvn = new short[1] ;
         P001L63_A243WFPrcId = new int[1] ;
         P001L63_A241WFTaskCod = new short[1] ;
         P001L63_n241WFTaskCod = new bool[] {false} ;
         P001L63_A401WFItemEvnTarget = new long[1] ;
         P001L63_n401WFItemEvnTarget = new bool[] {false} ;
         P001L63_A81WFItemId = new long[1] ;
         P001L63_A323WFTaskEvnType = new string[] {""} ;
         P001L64_A258WFItemStsAct = new short[1] ;
         P001L64_n258WFItemStsAct = new bool[] {false} ;
         P001L64_A399WFItemParentId = new long[1] ;
         P001L64_n399WFItemParentId = new bool[] {false} ;
         P001L64_A81WFItemId = new long[1] ;
         // P001L65 is the only statement with A379WFTaskConAftDln, read alongside task, process,
         // item, instance and active status.
         P001L65_A241WFTaskCod = new short[1] ;
         P001L65_n241WFTaskCod = new bool[] {false} ;
         P001L65_A243WFPrcId = new int[1] ;
         P001L65_A81WFItemId = new long[1] ;
         P001L65_A242WFInsPrcId = new long[1] ;
         P001L65_n242WFInsPrcId = new bool[] {false} ;
         P001L65_A258WFItemStsAct = new short[1] ;
         P001L65_n258WFItemStsAct = new bool[] {false} ;
         P001L65_A379WFTaskConAftDln = new string[] {""} ;
         A379WFTaskConAftDln = "";
         P001L66_A332WFNetPrcId = new int[1] ;
         P001L66_A333WFNetTaskCod = new short[1] ;
         P001L66_A334WFNSPty = new string[] {""} ;
         P001L66_A336WFNSTaskCod = new short[1] ;
         P001L66_A335WFNSPrcId = new int[1] ;
         // P001L67 and P001L72 have identical column lists: item id, active status, process id,
         // task code, user with its flag, and status.
         P001L67_A81WFItemId = new long[1] ;
         P001L67_A258WFItemStsAct = new short[1] ;
         P001L67_n258WFItemStsAct = new bool[] {false} ;
         P001L67_A243WFPrcId = new int[1] ;
         P001L67_A241WFTaskCod = new short[1] ;
         P001L67_n241WFTaskCod = new bool[] {false} ;
         P001L67_A249WFItemUsrCod = new string[] {""} ;
         P001L67_n249WFItemUsrCod = new bool[] {false} ;
         P001L67_A251WFStsCod = new string[] {""} ;
         P001L67_n251WFStsCod = new bool[] {false} ;
         // P001L68 reads A359WFNetOptType for a task code and process id pair.
         P001L68_A333WFNetTaskCod = new short[1] ;
         P001L68_A332WFNetPrcId = new int[1] ;
         P001L68_A359WFNetOptType = new string[] {""} ;
         A359WFNetOptType = "";
         P001L69_A370WFOptNetItemId = new long[1] ;
         P001L69_A371WFOptNSTaskCod = new short[1] ;
         P001L70_A336WFNSTaskCod = new short[1] ;
         P001L70_A335WFNSPrcId = new int[1] ;
         P001L70_A334WFNSPty = new string[] {""} ;
         P001L70_A333WFNetTaskCod = new short[1] ;
         P001L70_A332WFNetPrcId = new int[1] ;
         P001L72_A81WFItemId = new long[1] ;
         P001L72_A258WFItemStsAct = new short[1] ;
         P001L72_n258WFItemStsAct = new bool[] {false} ;
         P001L72_A243WFPrcId = new int[1] ;
         P001L72_A241WFTaskCod = new short[1] ;
         P001L72_n241WFTaskCod = new bool[] {false} ;
         P001L72_A249WFItemUsrCod = new string[] {""} ;
         P001L72_n249WFItemUsrCod = new bool[] {false} ;
         P001L72_A251WFStsCod = new string[] {""} ;
         P001L72_n251WFStsCod = new bool[] {false} ;
         P001L73_A336WFNSTaskCod = new short[1] ;
         P001L73_A335WFNSPrcId = new int[1] ;
         P001L73_A334WFNSPty = new string[] {""} ;
         P001L73_A333WFNetTaskCod = new short[1] ;
         P001L73_A332WFNetPrcId = new int[1] ;
         // P001L75 carries the P001L67 columns plus A331WFTaskMulChoice with its flag, though it
         // lists process id and task code first.
         P001L75_A243WFPrcId = new int[1] ;
         P001L75_A241WFTaskCod = new short[1] ;
         P001L75_n241WFTaskCod = new bool[] {false} ;
         P001L75_A81WFItemId = new long[1] ;
         P001L75_A258WFItemStsAct = new short[1] ;
         P001L75_n258WFItemStsAct = new bool[] {false} ;
         P001L75_A331WFTaskMulChoice = new string[] {""} ;
         P001L75_n331WFTaskMulChoice = new bool[] {false} ;
         P001L75_A249WFItemUsrCod = new string[] {""} ;
         P001L75_n249WFItemUsrCod = new bool[] {false} ;
         P001L75_A251WFStsCod = new string[] {""} ;
         P001L75_n251WFStsCod = new bool[] {false} ;
         A331WFTaskMulChoice = "";
         P001L76_A370WFOptNetItemId = new long[1] ;
         P001L76_A371WFOptNSTaskCod = new short[1] ;
         // P001L78 reads the A356WFItemMIGrpId group column with item id, instance id, process id
         // and task code.
         P001L78_A356WFItemMIGrpId = new long[1] ;
         P001L78_n356WFItemMIGrpId = new bool[] {false} ;
         P001L78_A81WFItemId = new long[1] ;
         P001L78_A242WFInsPrcId = new long[1] ;
         P001L78_n242WFInsPrcId = new bool[] {false} ;
         P001L78_A243WFPrcId = new int[1] ;
         P001L78_A241WFTaskCod = new short[1] ;
         P001L78_n241WFTaskCod = new bool[] {false} ;
         P001L79_A336WFNSTaskCod = new short[1] ;
         P001L79_A335WFNSPrcId = new int[1] ;
         P001L79_A334WFNSPty = new string[] {""} ;
         P001L79_A333WFNetTaskCod = new short[1] ;
         P001L79_A332WFNetPrcId = new int[1] ;
         P001L79_A404WFNetTaskCls = new string[] {""} ;
         P001L79_n404WFNetTaskCls = new bool[] {false} ;
         // P001L82 reads A247WFInsPrcSta together with the instance id and process id.
         P001L82_A242WFInsPrcId = new long[1] ;
         P001L82_n242WFInsPrcId = new bool[] {false} ;
         P001L82_A243WFPrcId = new int[1] ;
         P001L82_A247WFInsPrcSta = new string[] {""} ;
         A247WFInsPrcSta = "";
         // P001L84 reads the task parent id, task type and task code for a process.
         P001L84_A394WFTaskParentId = new short[1] ;
         P001L84_A326WFTaskType = new string[] {""} ;
         P001L84_A241WFTaskCod = new short[1] ;
         P001L84_n241WFTaskCod = new bool[] {false} ;
         P001L84_A243WFPrcId = new int[1] ;
         // P001L85 reads status, active status, A342WFItemMIIndex and A356WFItemMIGrpId with their
         // flags, and the instance id, for each item.
         P001L85_A81WFItemId = new long[1] ;
         P001L85_A251WFStsCod = new string[] {""} ;
         P001L85_n251WFStsCod = new bool[] {false} ;
         P001L85_A258WFItemStsAct = new short[1] ;
         P001L85_n258WFItemStsAct = new bool[] {false} ;
         P001L85_A342WFItemMIIndex = new short[1] ;
         P001L85_n342WFItemMIIndex = new bool[] {false} ;
         P001L85_A356WFItemMIGrpId = new long[1] ;
         P001L85_n356WFItemMIGrpId = new bool[] {false} ;
         P001L85_A242WFInsPrcId = new long[1] ;
         P001L85_n242WFInsPrcId = new bool[] {false} ;
         // P001L86 reads A261WFInsPrcOSta and A559WFPrcUID, a string column with a flag, with the
         // process id and version.
         P001L86_A242WFInsPrcId = new long[1] ;
         P001L86_n242WFInsPrcId = new bool[] {false} ;
         P001L86_A261WFInsPrcOSta = new short[1] ;
         P001L86_A559WFPrcUID = new string[] {""} ;
         P001L86_n559WFPrcUID = new bool[] {false} ;
         P001L86_A243WFPrcId = new int[1] ;
         P001L86_A256WFPrcVerId = new int[1] ;
         A559WFPrcUID = "";
         // P001L89 is the only statement that reads A402WFItemError.
         P001L89_A81WFItemId = new long[1] ;
         P001L89_A402WFItemError = new string[] {""} ;
         // P001L90 reads item id, parent item and instance id.
         P001L90_A81WFItemId = new long[1] ;
         P001L90_A399WFItemParentId = new long[1] ;
         P001L90_n399WFItemParentId = new bool[] {false} ;
         P001L90_A242WFInsPrcId = new long[1] ;
         P001L90_n242WFInsPrcId = new bool[] {false} ;
         P001L91_A258WFItemStsAct = new short[1] ;
         P001L91_n258WFItemStsAct = new bool[] {false} ;
         P001L91_A399WFItemParentId = new long[1] ;
         P001L91_n399WFItemParentId = new bool[] {false} ;
         P001L91_A81WFItemId = new long[1] ;
         P001L92_A243WFPrcId = new int[1] ;
         P001L92_A241WFTaskCod = new short[1] ;
         P001L92_n241WFTaskCod = new bool[] {false} ;
         P001L92_A403WFTaskEvnError = new string[] {""} ;
         P001L92_A323WFTaskEvnType = new string[] {""} ;
         P001L92_A401WFItemEvnTarget = new long[1] ;
         P001L92_n401WFItemEvnTarget = new bool[] {false} ;
         // A DateTime slot cannot hold an empty string, so this buffer is seeded with
         // DateTime.MinValue. The scalar A257WFItemInit starts from the same value.
         P001L92_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
         P001L92_A81WFItemId = new long[1] ;
         A257WFItemInit = (DateTime)(DateTime.MinValue);
         // P001L94 carries every P001L92 column except A257WFItemInit, in the same order.
         P001L94_A243WFPrcId = new int[1] ;
         P001L94_A241WFTaskCod = new short[1] ;
         P001L94_n241WFTaskCod = new bool[] {false} ;
         P001L94_A403WFTaskEvnError = new string[] {""} ;
         P001L94_A323WFTaskEvnType = new string[] {""} ;
         P001L94_A401WFItemEvnTarget = new long[1] ;
         P001L94_n401WFItemEvnTarget = new bool[] {false} ;
         P001L94_A81WFItemId = new long[1] ;
         // AV94queue is created empty, with the same context as the rest of the class and the two
         // name strings shown.
         AV94queue = new GeneXus.Utils.GXBaseCollection<SdtWFSDTStateMachine>( context, "WFSDTStateMachine", "GXflow");
         // AV95queueItem is one new SdtWFSDTStateMachine built with the same context. At this
         // point it is not in AV94queue, which is still empty.
         AV95queueItem = new SdtWFSDTStateMachine(context);
         // The provider receives the context, a new pwfstatemachine__default and one inner array
         // per statement number, empty ones included. The entry for P001Lk therefore sits at index
         // k−2: P001L2 at 0, P001L3 at 1, empty entries at 2 to 4, P001L7 at 5, P001L9 at 7, and
         // P001L94 last at 92. Buffers are known only by position, so adding, removing or
         // reordering an entry or a buffer shifts everything after it.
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
               P001L13_n373WFTaskBchAsync, P001L13_A323WFTaskEvnType, P001L13_A398WFTaskEvnThr, P001L13_A403WFTaskEvnError, P001L13_A326WFTaskType, P001L13_A363WFTaskPrcDefURN, P001L13_A362WFTaskPrcNested, P001L13_n362WFTaskPrcNested, P001L13_A350WFItemPrvSta, P001L13_n350WFItemPrvSta,
               P001L13_A364WFTaskStartTask, P001L13_n364WFTaskStartTask, P001L13_A408WFTaskGatType, P001L13_A409WFTaskGatExcType, P001L13_A399WFItemParentId, P001L13_n399WFItemParentId, P001L13_A417WFTaskEvnCmpTarget, P001L13_A352WFInsPrcSbp, P001L13_A346WFInsPrcTskURN, P001L13_A301WFInsPrcRootId,
               P001L13_A410WFTaskIsForComp, P001L13_A343WFItemPrvItem, P001L13_n343WFItemPrvItem
               }
               , new Object[] {
               P001L14_A81WFItemId, P001L14_A249WFItemUsrCod, P001L14_n249WFItemUsrCod, P001L14_A251WFStsCod, P001L14_A350WFItemPrvSta, P001L14_n350WFItemPrvSta, P001L14_A349WFItemPCFail, P001L14_n349WFItemPCFail
               }
               , new Object[] {
               }
               , new Object[] {
               P001L16_A81WFItemId, P001L16_A347WFItemPrcURN, P001L16_n347WFItemPrcURN, P001L16_A251WFStsCod
               }
               , new Object[] {
               }
               , new Object[] {
               P001L18_A326WFTaskType, P001L18_A394WFTaskParentId, P001L18_A243WFPrcId, P001L18_A241WFTaskCod
               }
               , new Object[] {
               P001L19_A245WFTaskCls, P001L19_A394WFTaskParentId, P001L19_A243WFPrcId, P001L19_A241WFTaskCod
               }
               , new Object[] {
               P001L20_A351WFPrcEnb, P001L20_A326WFTaskType, P001L20_A245WFTaskCls, P001L20_A323WFTaskEvnType, P001L20_A398WFTaskEvnThr, P001L20_A271WFTaskName, P001L20_n271WFTaskName, P001L20_A243WFPrcId, P001L20_A241WFTaskCod
               }
               , new Object[] {
               P001L21_A242WFInsPrcId, P001L21_A243WFPrcId, P001L21_A241WFTaskCod, P001L21_A271WFTaskName, P001L21_n271WFTaskName, P001L21_A398WFTaskEvnThr, P001L21_A323WFTaskEvnType, P001L21_A245WFTaskCls, P001L21_A326WFTaskType, P001L21_A301WFInsPrcRootId,
               P001L21_A258WFItemStsAct, P001L21_A81WFItemId
               }
               , new Object[] {
               }
               , new Object[] {
               P001L23_A243WFPrcId, P001L23_A241WFTaskCod, P001L23_A81WFItemId, P001L23_A413WFTaskIsSubTrn, P001L23_A245WFTaskCls
               }
               , new Object[] {
               P001L24_A243WFPrcId, P001L24_A241WFTaskCod, P001L24_A81WFItemId, P001L24_A413WFTaskIsSubTrn, P001L24_A245WFTaskCls
               }
               , new Object[] {
               P001L25_A242WFInsPrcId, P001L25_A251WFStsCod, P001L25_A245WFTaskCls, P001L25_A399WFItemParentId, P001L25_n399WFItemParentId, P001L25_A243WFPrcId, P001L25_A241WFTaskCod, P001L25_A81WFItemId
               }
               , new Object[] {
               P001L26_A243WFPrcId, P001L26_A241WFTaskCod, P001L26_A323WFTaskEvnType, P001L26_A258WFItemStsAct, P001L26_A399WFItemParentId, P001L26_n399WFItemParentId, P001L26_A242WFInsPrcId, P001L26_A81WFItemId
               }
               , new Object[] {
               P001L27_A243WFPrcId, P001L27_A241WFTaskCod, P001L27_A323WFTaskEvnType, P001L27_A401WFItemEvnTarget, P001L27_n401WFItemEvnTarget, P001L27_A81WFItemId
               }
               , new Object[] {
               P001L28_A258WFItemStsAct, P001L28_A81WFItemId
               }
               , new Object[] {
               P001L29_A242WFInsPrcId, P001L29_A251WFStsCod, P001L29_A245WFTaskCls, P001L29_A399WFItemParentId, P001L29_n399WFItemParentId, P001L29_A243WFPrcId, P001L29_A241WFTaskCod, P001L29_A81WFItemId
               }
               , new Object[] {
               P001L30_A81WFItemId, P001L30_A258WFItemStsAct, P001L30_A399WFItemParentId, P001L30_n399WFItemParentId, P001L30_A242WFInsPrcId
               }
               , new Object[] {
               P001L31_A323WFTaskEvnType, P001L31_A405WFTaskEvnTarget, P001L31_A245WFTaskCls, P001L31_A243WFPrcId, P001L31_A241WFTaskCod
               }
               , new Object[] {
               P001L32_A369WFUsrUSub, P001L32_A393WFUsrSubAct, P001L32_A80WFUsrCod
               }
               , new Object[] {
               P001L33_A243WFPrcId, P001L33_A241WFTaskCod, P001L33_A81WFItemId, P001L33_A376WFTaskSkip, P001L33_n376WFTaskSkip, P001L33_A258WFItemStsAct
               }
               , new Object[] {
               P001L34_A81WFItemId, P001L34_A394WFTaskParentId, P001L34_A395WFTaskLopType, P001L34_A355WFTaskDim, P001L34_n355WFTaskDim, P001L34_A374WFTaskUndo, P001L34_n374WFTaskUndo, P001L34_A251WFStsCod, P001L34_A243WFPrcId, P001L34_A241WFTaskCod,
               P001L34_A242WFInsPrcId, P001L34_A348WFItemPrvTask, P001L34_n348WFItemPrvTask, P001L34_A343WFItemPrvItem, P001L34_n343WFItemPrvItem, P001L34_A375WFTaskComTrn, P001L34_n375WFTaskComTrn
               }
               , new Object[] {
               P001L35_A243WFPrcId, P001L35_A241WFTaskCod, P001L35_A398WFTaskEvnThr, P001L35_A323WFTaskEvnType, P001L35_A245WFTaskCls, P001L35_A401WFItemEvnTarget, P001L35_n401WFItemEvnTarget, P001L35_A81WFItemId
               }
               , new Object[] {
               P001L36_A81WFItemId, P001L36_A243WFPrcId, P001L36_A241WFTaskCod, P001L36_A242WFInsPrcId, P001L36_A326WFTaskType, P001L36_A245WFTaskCls, P001L36_A251WFStsCod, P001L36_A378WFTaskObj, P001L36_A383WFItemClb, P001L36_n383WFItemClb,
               P001L36_A249WFItemUsrCod, P001L36_n249WFItemUsrCod, P001L36_A380WFTaskPCApp, P001L36_n380WFTaskPCApp, P001L36_A349WFItemPCFail, P001L36_n349WFItemPCFail, P001L36_A377WFTaskComm, P001L36_A355WFTaskDim, P001L36_n355WFTaskDim, P001L36_A345WFItemReturn,
               P001L36_n345WFItemReturn, P001L36_A381WFTaskAdHoc, P001L36_n381WFTaskAdHoc, P001L36_A353WFInsPrcAdHoc, P001L36_n353WFInsPrcAdHoc, P001L36_A399WFItemParentId, P001L36_n399WFItemParentId, P001L36_A395WFTaskLopType, P001L36_A407WFTaskLoopTestTime, P001L36_A396WFTaskLopApp,
               P001L36_A397WFTaskLopMax, P001L36_A342WFItemMIIndex, P001L36_n342WFItemMIIndex, P001L36_A356WFItemMIGrpId, P001L36_n356WFItemMIGrpId, P001L36_A418WFItemMIIsGrp, P001L36_n418WFItemMIIsGrp, P001L36_A401WFItemEvnTarget, P001L36_n401WFItemEvnTarget, P001L36_A411WFTaskMIOrd,
               P001L36_A412WFTaskMIFlowCond, P001L36_A416WFTaskMICpxFlowCnd, P001L36_A343WFItemPrvItem, P001L36_n343WFItemPrvItem, P001L36_A271WFTaskName, P001L36_n271WFTaskName
               }
               , new Object[] {
               P001L37_A81WFItemId, P001L37_A243WFPrcId, P001L37_A241WFTaskCod, P001L37_A242WFInsPrcId, P001L37_A326WFTaskType, P001L37_A245WFTaskCls, P001L37_A408WFTaskGatType, P001L37_A251WFStsCod, P001L37_A378WFTaskObj, P001L37_A383WFItemClb,
               P001L37_n383WFItemClb, P001L37_A249WFItemUsrCod, P001L37_n249WFItemUsrCod, P001L37_A380WFTaskPCApp, P001L37_n380WFTaskPCApp, P001L37_A349WFItemPCFail, P001L37_n349WFItemPCFail, P001L37_A377WFTaskComm, P001L37_A355WFTaskDim, P001L37_n355WFTaskDim,
               P001L37_A345WFItemReturn, P001L37_n345WFItemReturn, P001L37_A381WFTaskAdHoc, P001L37_n381WFTaskAdHoc, P001L37_A353WFInsPrcAdHoc, P001L37_n353WFInsPrcAdHoc, P001L37_A399WFItemParentId, P001L37_n399WFItemParentId, P001L37_A395WFTaskLopType, P001L37_A407WFTaskLoopTestTime,
               P001L37_A396WFTaskLopApp, P001L37_A397WFTaskLopMax, P001L37_A342WFItemMIIndex, P001L37_n342WFItemMIIndex, P001L37_A356WFItemMIGrpId, P001L37_n356WFItemMIGrpId, P001L37_A418WFItemMIIsGrp, P001L37_n418WFItemMIIsGrp, P001L37_A401WFItemEvnTarget, P001L37_n401WFItemEvnTarget,
               P001L37_A411WFTaskMIOrd, P001L37_A412WFTaskMIFlowCond, P001L37_A416WFTaskMICpxFlowCnd, P001L37_A415WFTaskCpxIncCond, P001L37_A343WFItemPrvItem, P001L37_n343WFItemPrvItem, P001L37_A271WFTaskName, P001L37_n271WFTaskName, P001L37_A382WFTaskCmpAsync, P001L37_n382WFTaskCmpAsync
               }
               , new Object[] {
               P001L38_A390WFWrkClbSts, P001L38_A388WFWrkClbItemId, P001L38_A389WFWrkClbPItemid
               }
               , new Object[] {
               P001L39_A325CAConDel, P001L39_n325CAConDel, P001L39_A324CAConChkOut, P001L39_n324CAConChkOut, P001L39_A81WFItemId, P001L39_A329WFInsDocVer, P001L39_A337WFInsDocLng, P001L39_A327WFInsDocId
               }
               , new Object[] {
               P001L40_A387WFCommId
               }
               , new Object[] {
               P001L41_A370WFOptNetItemId, P001L41_A371WFOptNSTaskCod
               }
               , new Object[] {
               P001L42_A389WFWrkClbPItemid, P001L42_A388WFWrkClbItemId
               }
               , new Object[] {
               P001L43_A251WFStsCod, P001L43_A356WFItemMIGrpId, P001L43_n356WFItemMIGrpId, P001L43_A81WFItemId
               }
               , new Object[] {
               P001L44_A243WFPrcId, P001L44_A241WFTaskCod, P001L44_A81WFItemId, P001L44_A245WFTaskCls
               }
               , new Object[] {
               P001L45_A258WFItemStsAct, P001L45_A399WFItemParentId, P001L45_n399WFItemParentId, P001L45_A81WFItemId
               }
               , new Object[] {
               P001L46_A334WFNSPty, P001L46_A333WFNetTaskCod, P001L46_A332WFNetPrcId, P001L46_A336WFNSTaskCod, P001L46_A335WFNSPrcId
               }
               , new Object[] {
               }
               , new Object[] {
               P001L48_A371WFOptNSTaskCod, P001L48_A370WFOptNetItemId
               }
               , new Object[] {
               P001L49_A336WFNSTaskCod, P001L49_A334WFNSPty, P001L49_A333WFNetTaskCod, P001L49_A332WFNetPrcId, P001L49_A406WFNSDefault, P001L49_A419WFNetTaskGatType, P001L49_n419WFNetTaskGatType, P001L49_A404WFNetTaskCls, P001L49_n404WFNetTaskCls, P001L49_A335WFNSPrcId,
               P001L49_A361WFNSCndCode, P001L49_n361WFNSCndCode, P001L49_A360WFNSCndPrg, P001L49_n360WFNSCndPrg
               }
               , new Object[] {
               }
               , new Object[] {
               P001L51_A340WFCndNSTaskCod, P001L51_A339WFCndNetItemId
               }
               , new Object[] {
               P001L52_A371WFOptNSTaskCod, P001L52_A370WFOptNetItemId
               }
               , new Object[] {
               }
               , new Object[] {
               P001L54_A336WFNSTaskCod, P001L54_A406WFNSDefault, P001L54_A334WFNSPty, P001L54_A333WFNetTaskCod, P001L54_A332WFNetPrcId, P001L54_A335WFNSPrcId, P001L54_A404WFNetTaskCls, P001L54_n404WFNetTaskCls, P001L54_A361WFNSCndCode, P001L54_n361WFNSCndCode,
               P001L54_A360WFNSCndPrg, P001L54_n360WFNSCndPrg
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001L58_A256WFPrcVerId, P001L58_A239WFPrcName, P001L58_A432WFCalId, P001L58_n432WFCalId, P001L58_A243WFPrcId, P001L58_A241WFTaskCod, P001L58_A395WFTaskLopType, P001L58_A355WFTaskDim, P001L58_n355WFTaskDim, P001L58_A367WFTaskCnt,
               P001L58_n367WFTaskCnt, P001L58_A368WFTaskCntData, P001L58_n368WFTaskCntData, P001L58_A396WFTaskLopApp, P001L58_A411WFTaskMIOrd, P001L58_A407WFTaskLoopTestTime
               }
               , new Object[] {
               P001L59_A243WFPrcId, P001L59_A441WFInsPrcCal, P001L59_A239WFPrcName, P001L59_A256WFPrcVerId, P001L59_A242WFInsPrcId, P001L59_A354WFInsPrcMINum, P001L59_n354WFInsPrcMINum
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001L62_A241WFTaskCod, P001L62_A243WFPrcId, P001L62_A245WFTaskCls, P001L62_A410WFTaskIsForComp, P001L62_A400WFTaskHasAttEvn
               }
               , new Object[] {
               P001L63_A243WFPrcId, P001L63_A241WFTaskCod, P001L63_A401WFItemEvnTarget, P001L63_n401WFItemEvnTarget, P001L63_A81WFItemId, P001L63_A323WFTaskEvnType
               }
               , new Object[] {
               P001L64_A258WFItemStsAct, P001L64_A399WFItemParentId, P001L64_n399WFItemParentId, P001L64_A81WFItemId
               }
               , new Object[] {
               P001L65_A241WFTaskCod, P001L65_A243WFPrcId, P001L65_A81WFItemId, P001L65_A242WFInsPrcId, P001L65_A258WFItemStsAct, P001L65_A379WFTaskConAftDln
               }
               , new Object[] {
               P001L66_A332WFNetPrcId, P001L66_A333WFNetTaskCod, P001L66_A334WFNSPty, P001L66_A336WFNSTaskCod, P001L66_A335WFNSPrcId
               }
               , new Object[] {
               P001L67_A81WFItemId, P001L67_A258WFItemStsAct, P001L67_A243WFPrcId, P001L67_A241WFTaskCod, P001L67_A249WFItemUsrCod, P001L67_n249WFItemUsrCod, P001L67_A251WFStsCod
               }
               , new Object[] {
               P001L68_A333WFNetTaskCod, P001L68_A332WFNetPrcId, P001L68_A359WFNetOptType
               }
               , new Object[] {
               P001L69_A370WFOptNetItemId, P001L69_A371WFOptNSTaskCod
               }
               , new Object[] {
               P001L70_A336WFNSTaskCod, P001L70_A335WFNSPrcId, P001L70_A334WFNSPty, P001L70_A333WFNetTaskCod, P001L70_A332WFNetPrcId
               }
               , new Object[] {
               }
               , new Object[] {
               P001L72_A81WFItemId, P001L72_A258WFItemStsAct, P001L72_A243WFPrcId, P001L72_A241WFTaskCod, P001L72_A249WFItemUsrCod, P001L72_n249WFItemUsrCod, P001L72_A251WFStsCod
               }
               , new Object[] {
               P001L73_A336WFNSTaskCod, P001L73_A335WFNSPrcId, P001L73_A334WFNSPty, P001L73_A333WFNetTaskCod, P001L73_A332WFNetPrcId
               }
               , new Object[] {
               }
               , new Object[] {
               P001L75_A243WFPrcId, P001L75_A241WFTaskCod, P001L75_A81WFItemId, P001L75_A258WFItemStsAct, P001L75_A331WFTaskMulChoice, P001L75_n331WFTaskMulChoice, P001L75_A249WFItemUsrCod, P001L75_n249WFItemUsrCod, P001L75_A251WFStsCod
               }
               , new Object[] {
               P001L76_A370WFOptNetItemId, P001L76_A371WFOptNSTaskCod
               }
               , new Object[] {
               }
               , new Object[] {
               P001L78_A356WFItemMIGrpId, P001L78_n356WFItemMIGrpId, P001L78_A81WFItemId, P001L78_A242WFInsPrcId, P001L78_A243WFPrcId, P001L78_A241WFTaskCod
               }
               , new Object[] {
               P001L79_A336WFNSTaskCod, P001L79_A335WFNSPrcId, P001L79_A334WFNSPty, P001L79_A333WFNetTaskCod, P001L79_A332WFNetPrcId, P001L79_A404WFNetTaskCls, P001L79_n404WFNetTaskCls
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001L82_A242WFInsPrcId, P001L82_A243WFPrcId, P001L82_A247WFInsPrcSta
               }
               , new Object[] {
               }
               , new Object[] {
               P001L84_A394WFTaskParentId, P001L84_A326WFTaskType, P001L84_A241WFTaskCod, P001L84_A243WFPrcId
               }
               , new Object[] {
               P001L85_A81WFItemId, P001L85_A251WFStsCod, P001L85_A258WFItemStsAct, P001L85_A342WFItemMIIndex, P001L85_n342WFItemMIIndex, P001L85_A356WFItemMIGrpId, P001L85_n356WFItemMIGrpId, P001L85_A242WFInsPrcId
               }
               , new Object[] {
               P001L86_A242WFInsPrcId, P001L86_A261WFInsPrcOSta, P001L86_A559WFPrcUID, P001L86_n559WFPrcUID, P001L86_A243WFPrcId, P001L86_A256WFPrcVerId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001L89_A81WFItemId, P001L89_A402WFItemError
               }
               , new Object[] {
               P001L90_A81WFItemId, P001L90_A399WFItemParentId, P001L90_n399WFItemParentId, P001L90_A242WFInsPrcId
               }
               , new Object[] {
               P001L91_A258WFItemStsAct, P001L91_A399WFItemParentId, P001L91_n399WFItemParentId, P001L91_A81WFItemId
               }
               , new Object[] {
               P001L92_A243WFPrcId, P001L92_A241WFTaskCod, P001L92_A403WFTaskEvnError, P001L92_A323WFTaskEvnType, P001L92_A401WFItemEvnTarget, P001L92_n401WFItemEvnTarget, P001L92_A257WFItemInit, P001L92_A81WFItemId
               }
               , new Object[] {
               }
               , new Object[] {
               P001L94_A243WFPrcId, P001L94_A241WFTaskCod, P001L94_A403WFTaskEvnError, P001L94_A323WFTaskEvnType, P001L94_A401WFItemEvnTarget, P001L94_n401WFItemEvnTarget, P001L94_A81WFItemId
               }
            }
         );
         // The program name gets its fixed value only after the provider exists. The next
         // statement assigns the same value again, so AV148Pgmname ends as "PWFStateMachine"
         // either way.
         AV148Pgmname = "PWFStateMachine";
         /* GeneXus formulas. */
         AV148Pgmname = "PWFStateMachine";
         // Setting context.Gx_err to 0 as the final step leaves the shared context without an
         // error code when setup ends, whatever value it held before.
         context.Gx_err = 0;
      }

   }

}
