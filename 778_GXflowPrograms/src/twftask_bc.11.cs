/*
 * Resets a twftask_bc instance to a blank starting state and connects its data access. String
 * working fields are emptied, mostly in Z/A pairs, and every BC003T result buffer is allocated as
 * a one-element array. The buffers are then passed, grouped per statement, to a DataStoreProvider
 * over twftask_bc__default. A second provider over twftask_bc__gam receives no buffers at all. The
 * provider's Object[] holds the same array instances as the fields, so anything stored in element
 * 0 is visible through the fields. The three 395WFTaskLopType fields are then set to "N" before
 * INITTRN and standaloneNotModal run on this prepared state.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GXflow.Programs {
   public partial class twftask_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Overrides the base hook and rebuilds per-instance state in a fixed order. First come the
      /// scalar strings, then every BC003T buffer, then the two message lists and both providers,
      /// then the "N" values, and last INITTRN and standaloneNotModal. The providers must come
      /// after the buffers because each Object[] literal captures the array a field holds at that
      /// moment. If a buffer field were given a new array after the provider is built, the provider
      /// and the field would refer to different arrays, and values written through one would not
      /// appear in the other.
      /// </summary>
      public override void initialize( )
      {
         // scmdbuf is emptied first so that no text assigned before this call survives. Like every
         // scalar reset in this method, it is overwritten unconditionally, so calling initialize
         // again on the same instance discards whatever it held.
         scmdbuf = "";
         // PreviousTooltip and PreviousCaption are reset together. This method gives them no other
         // value, so code that reads them before something else assigns them gets the empty string
         // rather than an earlier value.
         PreviousTooltip = "";
         PreviousCaption = "";
         // Gx_mode starts out empty because initialize chooses no mode itself. Any branch on
         // Gx_mode sees "" until another method of the class assigns it, and a comparison against
         // a non-empty mode string fails until then.
         Gx_mode = "";
         // sMode150 is emptied with the task-level scalars. Its siblings sMode151, sMode152,
         // sMode153 and sMode154 are emptied further down, each beside the buffer groups of one
         // role-code column: A86WFRolCod, A769WFTaskVisRolCod, A643WFTaskDlgRolCod and
         // A644WFTaskClbRolCod, in that order.
         sMode150 = "";
         // From here each string column is cleared as a pair: the Z-prefixed field, then the
         // A-prefixed field with the same number and name, so both start equal. A new string
         // column needs both halves added here. If only one were added, the other would keep
         // whatever it held before this call and the pair would begin unequal.
         Z271WFTaskName = "";
         A271WFTaskName = "";
         // WFTaskDsc, like WFTaskName, has an n-prefixed bool companion in all four full task
         // groups (BC003T11, BC003T12, BC003T14 and BC003T29). This method resets only the buffer
         // copy of that companion to false; it assigns no scalar n-prefixed field anywhere.
         Z821WFTaskDsc = "";
         A821WFTaskDsc = "";
         // WFTaskType has no n-prefixed companion in any buffer group. In the BC003T11 list this
         // puts A326WFTaskType at entry 15, followed directly by A322WFTaskApp at 16 and
         // n322WFTaskApp at 17, while the name and description columns before it take two entries
         // each.
         Z326WFTaskType = "";
         A326WFTaskType = "";
         // WFTaskApp, WFTaskUndo, WFTaskComTrn and WFTaskSkip, cleared in this block, all have
         // n-prefixed companions in the full task groups. Each therefore takes two consecutive
         // entries in every one of those column lists; in BC003T11 that is entries 16 to 23.
         Z322WFTaskApp = "";
         A322WFTaskApp = "";
         Z374WFTaskUndo = "";
         A374WFTaskUndo = "";
         Z375WFTaskComTrn = "";
         A375WFTaskComTrn = "";
         // Between WFTaskSkip and WFTaskPreHTMLApp, the full task groups also hold A986WFTaskNRol
         // (an int) and A987WFTaskWhoNot (a short), each with a companion, at BC003T11 entries 24
         // to 27. Neither gets a Z/A scalar reset here, because every Z/A scalar cleared in this
         // method is a string. Their buffers start at 0 from the array allocation instead.
         Z376WFTaskSkip = "";
         A376WFTaskSkip = "";
         // The four string columns 295, 294, 296 and 292 cleared here each have an n-prefixed
         // companion. WFTaskCns, cleared next, has none. In BC003T11 this places A293WFTaskCns at
         // entry 36, straight after n292WFTaskCnsApp at 35.
         Z295WFTaskPreHTMLApp = "";
         A295WFTaskPreHTMLApp = "";
         Z294WFTaskPreApp = "";
         A294WFTaskPreApp = "";
         Z296WFTaskCnsHTMLApp = "";
         A296WFTaskCnsHTMLApp = "";
         Z292WFTaskCnsApp = "";
         A292WFTaskCnsApp = "";
         Z293WFTaskCns = "";
         A293WFTaskCns = "";
         // WFTaskMsvApp and WFTaskHTMLApp both keep companions. In BC003T11 their values sit at
         // entries 37 and 39 and their bools at 38 and 40, so the next column, A377WFTaskComm,
         // starts at 41.
         Z879WFTaskMsvApp = "";
         A879WFTaskMsvApp = "";
         Z372WFTaskHTMLApp = "";
         A372WFTaskHTMLApp = "";
         // WFTaskComm, WFTaskCls, WFTaskObj, WFTaskEMail, WFTaskExeAuto, WFTaskNxtAuto and
         // WFTaskDesNxt, cleared over the next lines, form a run of seven columns with no
         // companions. In BC003T11 they occupy the single entries 41 to 47 with nothing between
         // them.
         Z377WFTaskComm = "";
         A377WFTaskComm = "";
         Z245WFTaskCls = "";
         A245WFTaskCls = "";
         Z378WFTaskObj = "";
         A378WFTaskObj = "";
         Z366WFTaskEMail = "";
         A366WFTaskEMail = "";
         Z560WFTaskExeAuto = "";
         A560WFTaskExeAuto = "";
         Z561WFTaskNxtAuto = "";
         A561WFTaskNxtAuto = "";
         // After WFTaskDesNxt the buffer groups insert A515WFTaskAmtRoles at BC003T11 entry 48,
         // ahead of A508WFTaskDead at 49. It is a short with no companion and has no scalar reset
         // in this method.
         Z540WFTaskDesNxt = "";
         A540WFTaskDesNxt = "";
         // WFTaskDead and WFTaskSbmCal have no companions. The buffers put A491WFTaskCalId, a
         // short with a companion, between WFTaskSbmCal and WFTaskTimUnt. Traced through BC003T11:
         // 526 is entry 50, 491 is 51, n491 is 52, so A512WFTaskTimUnt lands at 53.
         Z508WFTaskDead = "";
         A508WFTaskDead = "";
         Z526WFTaskSbmCal = "";
         A526WFTaskSbmCal = "";
         // WFTaskTimUnt is a string without a companion. In the buffers it is followed by the
         // decimal columns A511WFTaskWrn and A510WFTaskDln at BC003T11 entries 54 and 55. Their
         // one-element decimal arrays start at 0m and have no companions.
         Z512WFTaskTimUnt = "";
         A512WFTaskTimUnt = "";
         // WFTaskDlnData and WFTaskDlnIdData both carry companions and fill BC003T11 entries 56 to
         // 59. Next comes A776WFTaskIncPty, a short with a companion, at 60 and 61; it has no
         // scalar reset here.
         Z524WFTaskDlnData = "";
         A524WFTaskDlnData = "";
         Z525WFTaskDlnIdData = "";
         A525WFTaskDlnIdData = "";
         // WFTaskConAftDln, WFTaskAutRsgn, WFTaskSndEml and WFTaskRolUp are a run of four columns
         // without companions, BC003T11 entries 62 to 65. WFTaskLoc after them has one: its value
         // is at 66 and its bool at 67.
         Z379WFTaskConAftDln = "";
         A379WFTaskConAftDln = "";
         Z509WFTaskAutRsgn = "";
         A509WFTaskAutRsgn = "";
         Z518WFTaskSndEml = "";
         A518WFTaskSndEml = "";
         Z830WFTaskRolUp = "";
         A830WFTaskRolUp = "";
         Z507WFTaskLoc = "";
         A507WFTaskLoc = "";
         // WFTaskPrcDefUID has no companion. Just before it in the buffers sits
         // A363WFTaskPrcDefURN, an int[] with neither a companion nor a scalar reset here; the two
         // are BC003T11 entries 68 and 69. After them comes A364WFTaskStartTask, a short with a
         // companion, at 70 and 71.
         Z1028WFTaskPrcDefUID = "";
         A1028WFTaskPrcDefUID = "";
         // WFTaskPrcNested has a companion, at BC003T11 entries 72 and 73. So do WFTaskAAPO,
         // WFTaskAAPUsr and WFTaskAAP, cleared next, which fill entries 74 to 79 as value and bool
         // pairs.
         Z362WFTaskPrcNested = "";
         A362WFTaskPrcNested = "";
         Z513WFTaskAAPO = "";
         A513WFTaskAAPO = "";
         Z517WFTaskAAPUsr = "";
         A517WFTaskAAPUsr = "";
         // Between WFTaskAAP and WFTaskAAULW the buffers add A520WFTaskAAPTaskCod, a short with a
         // companion at entries 80 and 81, which is not reset as a scalar here. WFTaskAAULW,
         // WFTaskAAA and WFTaskAAAttId then take entries 82 to 87 together with their companions.
         Z519WFTaskAAP = "";
         A519WFTaskAAP = "";
         Z521WFTaskAAULW = "";
         A521WFTaskAAULW = "";
         Z522WFTaskAAA = "";
         A522WFTaskAAA = "";
         Z523WFTaskAAAttId = "";
         A523WFTaskAAAttId = "";
         // WFTaskLevAsd has no companion and sits alone at entry 88. WFTaskPCApp, WFTaskPCMsg and
         // WFTaskMasOp, cleared after it, each have one and cover entries 89 to 94.
         Z514WFTaskLevAsd = "";
         A514WFTaskLevAsd = "";
         Z380WFTaskPCApp = "";
         A380WFTaskPCApp = "";
         Z545WFTaskPCMsg = "";
         A545WFTaskPCMsg = "";
         Z820WFTaskMasOp = "";
         A820WFTaskMasOp = "";
         // WFTaskAloClb has no companion and takes entry 95. WFTaskAAOne and WFTaskWait have
         // companions and fill entries 96 to 99, so the BC003T11 list reaches 100 entries with
         // n577WFTaskWait.
         Z365WFTaskAloClb = "";
         A365WFTaskAloClb = "";
         Z516WFTaskAAOne = "";
         A516WFTaskAAOne = "";
         Z577WFTaskWait = "";
         A577WFTaskWait = "";
         // WFTaskVisible and WFTaskAloDlg lack companions; WFTaskVisType, WFTaskDlgPRst and
         // WFTaskDlgType have them. Entries 100 to 107 therefore run 630, 640, n640, 541, 638,
         // n638, 641, n641. An added companion here would shift every entry after it by one.
         Z630WFTaskVisible = "";
         A630WFTaskVisible = "";
         Z640WFTaskVisType = "";
         A640WFTaskVisType = "";
         Z541WFTaskAloDlg = "";
         A541WFTaskAloDlg = "";
         Z638WFTaskDlgPRst = "";
         A638WFTaskDlgPRst = "";
         // After WFTaskDlgType the buffers hold A831WFTaskEstDur, a long[] with a companion, at
         // entries 108 and 109. It is one of two long-typed columns in the task groups; the other
         // is A988WFTaskAsyncMaxWait. Neither gets a scalar reset in this method.
         Z641WFTaskDlgType = "";
         A641WFTaskDlgType = "";
         // The thirteen columns cleared from here through WFTaskDlgHTMLApp all have companions. In
         // BC003T11 they fill entries 110 to 135 as thirteen value-and-bool pairs, with no single
         // entry between them.
         Z381WFTaskAdHoc = "";
         A381WFTaskAdHoc = "";
         Z562WFTaskAHSel = "";
         A562WFTaskAHSel = "";
         Z546WFTaskAHApp = "";
         A546WFTaskAHApp = "";
         Z875WFTaskAHHTMLApp = "";
         A875WFTaskAHHTMLApp = "";
         Z547WFTaskAssApp = "";
         A547WFTaskAssApp = "";
         Z876WFTaskAssHTMLApp = "";
         A876WFTaskAssHTMLApp = "";
         Z331WFTaskMulChoice = "";
         A331WFTaskMulChoice = "";
         Z642WFTaskClbType = "";
         A642WFTaskClbType = "";
         Z639WFTaskClbPRst = "";
         A639WFTaskClbPRst = "";
         Z548WFTaskClbApp = "";
         A548WFTaskClbApp = "";
         Z877WFTaskClbHTMLApp = "";
         A877WFTaskClbHTMLApp = "";
         Z549WFTaskDlgApp = "";
         A549WFTaskDlgApp = "";
         Z878WFTaskDlgHTMLApp = "";
         A878WFTaskDlgHTMLApp = "";
         // Before WFTaskCntData the buffers insert three shorts with companions: A550WFTaskDlgMax,
         // A355WFTaskDim and A367WFTaskCnt, at entries 136 to 141. A368WFTaskCntData follows at
         // 142, with its bool at 143.
         Z368WFTaskCntData = "";
         A368WFTaskCntData = "";
         // WFTaskBchAsync (entries 144 and 145) is followed by A988WFTaskAsyncMaxWait (146 and
         // 147), then WFTaskCmpAsync (148 and 149), WFTaskCmpApp and WFTaskUID, all with
         // companions. n563WFTaskUID at entry 153 is the last companion in the BC003T11 list.
         Z373WFTaskBchAsync = "";
         A373WFTaskBchAsync = "";
         Z382WFTaskCmpAsync = "";
         A382WFTaskCmpAsync = "";
         Z492WFTaskCmpApp = "";
         A492WFTaskCmpApp = "";
         Z563WFTaskUID = "";
         A563WFTaskUID = "";
         // From WFTaskEvnType on, no column has a companion. BC003T11 entries 154 to 167 are: 323;
         // the shorts 398 and 394; the strings 395, 407 and 396; the shorts 397, 400, 405 and 494;
         // the strings 403, 408 and 409; and finally the short 410, which closes the 168-entry
         // list.
         Z323WFTaskEvnType = "";
         A323WFTaskEvnType = "";
         // The WFTaskLopType pair is emptied here but does not stay empty. Both halves are set to
         // "N" at the end of the method, after the providers exist, so the value seen once
         // initialize returns is "N".
         Z395WFTaskLopType = "";
         A395WFTaskLopType = "";
         Z407WFTaskLoopTestTime = "";
         A407WFTaskLoopTestTime = "";
         Z396WFTaskLopApp = "";
         A396WFTaskLopApp = "";
         Z403WFTaskEvnError = "";
         A403WFTaskEvnError = "";
         Z408WFTaskGatType = "";
         A408WFTaskGatType = "";
         Z409WFTaskGatExcType = "";
         A409WFTaskGatExcType = "";
         // The seven string columns cleared from here to WFTaskEvnTimType, 411 through 495, are
         // reset last among the scalars but head the buffer lists. In BC003T11 they are entries 1
         // to 7, after A413WFTaskIsSubTrn at 0 and before A417WFTaskEvnCmpTarget at 8. Scalar
         // reset order has no bearing on buffer positions; only the order inside the provider's
         // Object[] sets those.
         Z411WFTaskMIOrd = "";
         A411WFTaskMIOrd = "";
         Z412WFTaskMIFlowCond = "";
         A412WFTaskMIFlowCond = "";
         Z416WFTaskMICpxFlowCnd = "";
         A416WFTaskMICpxFlowCnd = "";
         Z415WFTaskCpxIncCond = "";
         A415WFTaskCpxIncCond = "";
         Z834WFTaskCpxOutCond = "";
         A834WFTaskCpxOutCond = "";
         Z833WFTaskAHOrd = "";
         A833WFTaskAHOrd = "";
         Z495WFTaskEvnTimType = "";
         A495WFTaskEvnTimType = "";
         // WFPrcName is the one Z/A pair here whose buffers never appear in BC003T11 or BC003T12.
         // It forms the whole of BC003T13 and BC003T19, and sits at entry 11 inside BC003T14 and
         // BC003T29, right after A241WFTaskCod.
         Z239WFPrcName = "";
         A239WFPrcName = "";
         // BC003T14 gets the widest set of buffers: the BC003T11 task columns plus A239WFPrcName.
         // Counting its provider list gives 169 entries against 168 for BC003T11, so every column
         // after the key moves down one place. For example, A271WFTaskName is entry 12 here but
         // entry 11 in BC003T11, and A410WFTaskIsForComp ends this list at 168 instead of 167. It
         // is allocated before BC003T13, BC003T15, BC003T12 and BC003T11, although it comes after
         // them in the provider list.
         BC003T14_A413WFTaskIsSubTrn = new short[1] ;
         BC003T14_A411WFTaskMIOrd = new string[] {""} ;
         BC003T14_A412WFTaskMIFlowCond = new string[] {""} ;
         BC003T14_A416WFTaskMICpxFlowCnd = new string[] {""} ;
         BC003T14_A415WFTaskCpxIncCond = new string[] {""} ;
         BC003T14_A834WFTaskCpxOutCond = new string[] {""} ;
         BC003T14_A833WFTaskAHOrd = new string[] {""} ;
         BC003T14_A495WFTaskEvnTimType = new string[] {""} ;
         BC003T14_A417WFTaskEvnCmpTarget = new short[1] ;
         // Every group that carries the task key uses the same array types for it: A243WFPrcId is
         // an int[] and A241WFTaskCod a short[]. Changing the type of either key column means
         // changing every such group, or the groups would disagree about the key type.
         BC003T14_A243WFPrcId = new int[1] ;
         BC003T14_A241WFTaskCod = new short[1] ;
         BC003T14_A239WFPrcName = new string[] {""} ;
         BC003T14_A271WFTaskName = new string[] {""} ;
         // Every n-prefixed array is a one-element bool[] that starts at false. It is placed
         // immediately after its value array, both in these allocations and in the provider list.
         // Moving one of the pair without the other would shift every later entry of that group by
         // one.
         BC003T14_n271WFTaskName = new bool[] {false} ;
         BC003T14_A821WFTaskDsc = new string[] {""} ;
         BC003T14_n821WFTaskDsc = new bool[] {false} ;
         BC003T14_A326WFTaskType = new string[] {""} ;
         BC003T14_A322WFTaskApp = new string[] {""} ;
         BC003T14_n322WFTaskApp = new bool[] {false} ;
         BC003T14_A374WFTaskUndo = new string[] {""} ;
         BC003T14_n374WFTaskUndo = new bool[] {false} ;
         BC003T14_A375WFTaskComTrn = new string[] {""} ;
         BC003T14_n375WFTaskComTrn = new bool[] {false} ;
         BC003T14_A376WFTaskSkip = new string[] {""} ;
         BC003T14_n376WFTaskSkip = new bool[] {false} ;
         BC003T14_A986WFTaskNRol = new int[1] ;
         BC003T14_n986WFTaskNRol = new bool[] {false} ;
         BC003T14_A987WFTaskWhoNot = new short[1] ;
         BC003T14_n987WFTaskWhoNot = new bool[] {false} ;
         BC003T14_A295WFTaskPreHTMLApp = new string[] {""} ;
         BC003T14_n295WFTaskPreHTMLApp = new bool[] {false} ;
         BC003T14_A294WFTaskPreApp = new string[] {""} ;
         BC003T14_n294WFTaskPreApp = new bool[] {false} ;
         BC003T14_A296WFTaskCnsHTMLApp = new string[] {""} ;
         BC003T14_n296WFTaskCnsHTMLApp = new bool[] {false} ;
         BC003T14_A292WFTaskCnsApp = new string[] {""} ;
         BC003T14_n292WFTaskCnsApp = new bool[] {false} ;
         BC003T14_A293WFTaskCns = new string[] {""} ;
         BC003T14_A879WFTaskMsvApp = new string[] {""} ;
         BC003T14_n879WFTaskMsvApp = new bool[] {false} ;
         BC003T14_A372WFTaskHTMLApp = new string[] {""} ;
         BC003T14_n372WFTaskHTMLApp = new bool[] {false} ;
         BC003T14_A377WFTaskComm = new string[] {""} ;
         BC003T14_A245WFTaskCls = new string[] {""} ;
         BC003T14_A378WFTaskObj = new string[] {""} ;
         BC003T14_A366WFTaskEMail = new string[] {""} ;
         BC003T14_A560WFTaskExeAuto = new string[] {""} ;
         BC003T14_A561WFTaskNxtAuto = new string[] {""} ;
         BC003T14_A540WFTaskDesNxt = new string[] {""} ;
         BC003T14_A515WFTaskAmtRoles = new short[1] ;
         BC003T14_A508WFTaskDead = new string[] {""} ;
         BC003T14_A526WFTaskSbmCal = new string[] {""} ;
         BC003T14_A491WFTaskCalId = new short[1] ;
         BC003T14_n491WFTaskCalId = new bool[] {false} ;
         BC003T14_A512WFTaskTimUnt = new string[] {""} ;
         // Buffers made with new T[1] for numeric types start at zero (0, 0m or 0L). String
         // buffers start at "" and bool buffers at false through their initializers, so every
         // buffer holds a defined single value before any statement has run.
         BC003T14_A511WFTaskWrn = new decimal[1] ;
         BC003T14_A510WFTaskDln = new decimal[1] ;
         BC003T14_A524WFTaskDlnData = new string[] {""} ;
         BC003T14_n524WFTaskDlnData = new bool[] {false} ;
         BC003T14_A525WFTaskDlnIdData = new string[] {""} ;
         BC003T14_n525WFTaskDlnIdData = new bool[] {false} ;
         BC003T14_A776WFTaskIncPty = new short[1] ;
         BC003T14_n776WFTaskIncPty = new bool[] {false} ;
         BC003T14_A379WFTaskConAftDln = new string[] {""} ;
         BC003T14_A509WFTaskAutRsgn = new string[] {""} ;
         BC003T14_A518WFTaskSndEml = new string[] {""} ;
         BC003T14_A830WFTaskRolUp = new string[] {""} ;
         BC003T14_A507WFTaskLoc = new string[] {""} ;
         BC003T14_n507WFTaskLoc = new bool[] {false} ;
         BC003T14_A363WFTaskPrcDefURN = new int[1] ;
         BC003T14_A1028WFTaskPrcDefUID = new string[] {""} ;
         BC003T14_A364WFTaskStartTask = new short[1] ;
         BC003T14_n364WFTaskStartTask = new bool[] {false} ;
         BC003T14_A362WFTaskPrcNested = new string[] {""} ;
         BC003T14_n362WFTaskPrcNested = new bool[] {false} ;
         BC003T14_A513WFTaskAAPO = new string[] {""} ;
         BC003T14_n513WFTaskAAPO = new bool[] {false} ;
         BC003T14_A517WFTaskAAPUsr = new string[] {""} ;
         BC003T14_n517WFTaskAAPUsr = new bool[] {false} ;
         BC003T14_A519WFTaskAAP = new string[] {""} ;
         BC003T14_n519WFTaskAAP = new bool[] {false} ;
         BC003T14_A520WFTaskAAPTaskCod = new short[1] ;
         BC003T14_n520WFTaskAAPTaskCod = new bool[] {false} ;
         BC003T14_A521WFTaskAAULW = new string[] {""} ;
         BC003T14_n521WFTaskAAULW = new bool[] {false} ;
         BC003T14_A522WFTaskAAA = new string[] {""} ;
         BC003T14_n522WFTaskAAA = new bool[] {false} ;
         BC003T14_A523WFTaskAAAttId = new string[] {""} ;
         BC003T14_n523WFTaskAAAttId = new bool[] {false} ;
         BC003T14_A514WFTaskLevAsd = new string[] {""} ;
         BC003T14_A380WFTaskPCApp = new string[] {""} ;
         BC003T14_n380WFTaskPCApp = new bool[] {false} ;
         BC003T14_A545WFTaskPCMsg = new string[] {""} ;
         BC003T14_n545WFTaskPCMsg = new bool[] {false} ;
         BC003T14_A820WFTaskMasOp = new string[] {""} ;
         BC003T14_n820WFTaskMasOp = new bool[] {false} ;
         BC003T14_A365WFTaskAloClb = new string[] {""} ;
         BC003T14_A516WFTaskAAOne = new string[] {""} ;
         BC003T14_n516WFTaskAAOne = new bool[] {false} ;
         BC003T14_A577WFTaskWait = new string[] {""} ;
         BC003T14_n577WFTaskWait = new bool[] {false} ;
         BC003T14_A630WFTaskVisible = new string[] {""} ;
         BC003T14_A640WFTaskVisType = new string[] {""} ;
         BC003T14_n640WFTaskVisType = new bool[] {false} ;
         BC003T14_A541WFTaskAloDlg = new string[] {""} ;
         BC003T14_A638WFTaskDlgPRst = new string[] {""} ;
         BC003T14_n638WFTaskDlgPRst = new bool[] {false} ;
         BC003T14_A641WFTaskDlgType = new string[] {""} ;
         BC003T14_n641WFTaskDlgType = new bool[] {false} ;
         BC003T14_A831WFTaskEstDur = new long[1] ;
         BC003T14_n831WFTaskEstDur = new bool[] {false} ;
         BC003T14_A381WFTaskAdHoc = new string[] {""} ;
         BC003T14_n381WFTaskAdHoc = new bool[] {false} ;
         BC003T14_A562WFTaskAHSel = new string[] {""} ;
         BC003T14_n562WFTaskAHSel = new bool[] {false} ;
         BC003T14_A546WFTaskAHApp = new string[] {""} ;
         BC003T14_n546WFTaskAHApp = new bool[] {false} ;
         BC003T14_A875WFTaskAHHTMLApp = new string[] {""} ;
         BC003T14_n875WFTaskAHHTMLApp = new bool[] {false} ;
         BC003T14_A547WFTaskAssApp = new string[] {""} ;
         BC003T14_n547WFTaskAssApp = new bool[] {false} ;
         BC003T14_A876WFTaskAssHTMLApp = new string[] {""} ;
         BC003T14_n876WFTaskAssHTMLApp = new bool[] {false} ;
         BC003T14_A331WFTaskMulChoice = new string[] {""} ;
         BC003T14_n331WFTaskMulChoice = new bool[] {false} ;
         BC003T14_A642WFTaskClbType = new string[] {""} ;
         BC003T14_n642WFTaskClbType = new bool[] {false} ;
         BC003T14_A639WFTaskClbPRst = new string[] {""} ;
         BC003T14_n639WFTaskClbPRst = new bool[] {false} ;
         BC003T14_A548WFTaskClbApp = new string[] {""} ;
         BC003T14_n548WFTaskClbApp = new bool[] {false} ;
         BC003T14_A877WFTaskClbHTMLApp = new string[] {""} ;
         BC003T14_n877WFTaskClbHTMLApp = new bool[] {false} ;
         BC003T14_A549WFTaskDlgApp = new string[] {""} ;
         BC003T14_n549WFTaskDlgApp = new bool[] {false} ;
         BC003T14_A878WFTaskDlgHTMLApp = new string[] {""} ;
         BC003T14_n878WFTaskDlgHTMLApp = new bool[] {false} ;
         BC003T14_A550WFTaskDlgMax = new short[1] ;
         BC003T14_n550WFTaskDlgMax = new bool[] {false} ;
         BC003T14_A355WFTaskDim = new short[1] ;
         BC003T14_n355WFTaskDim = new bool[] {false} ;
         BC003T14_A367WFTaskCnt = new short[1] ;
         BC003T14_n367WFTaskCnt = new bool[] {false} ;
         BC003T14_A368WFTaskCntData = new string[] {""} ;
         BC003T14_n368WFTaskCntData = new bool[] {false} ;
         BC003T14_A373WFTaskBchAsync = new string[] {""} ;
         BC003T14_n373WFTaskBchAsync = new bool[] {false} ;
         BC003T14_A988WFTaskAsyncMaxWait = new long[1] ;
         BC003T14_n988WFTaskAsyncMaxWait = new bool[] {false} ;
         BC003T14_A382WFTaskCmpAsync = new string[] {""} ;
         BC003T14_n382WFTaskCmpAsync = new bool[] {false} ;
         BC003T14_A492WFTaskCmpApp = new string[] {""} ;
         BC003T14_n492WFTaskCmpApp = new bool[] {false} ;
         BC003T14_A563WFTaskUID = new string[] {""} ;
         BC003T14_n563WFTaskUID = new bool[] {false} ;
         BC003T14_A323WFTaskEvnType = new string[] {""} ;
         BC003T14_A398WFTaskEvnThr = new short[1] ;
         BC003T14_A394WFTaskParentId = new short[1] ;
         BC003T14_A395WFTaskLopType = new string[] {""} ;
         BC003T14_A407WFTaskLoopTestTime = new string[] {""} ;
         BC003T14_A396WFTaskLopApp = new string[] {""} ;
         BC003T14_A397WFTaskLopMax = new short[1] ;
         BC003T14_A400WFTaskHasAttEvn = new short[1] ;
         BC003T14_A405WFTaskEvnTarget = new short[1] ;
         BC003T14_A494WFTaskEvnInt = new short[1] ;
         BC003T14_A403WFTaskEvnError = new string[] {""} ;
         BC003T14_A408WFTaskGatType = new string[] {""} ;
         BC003T14_A409WFTaskGatExcType = new string[] {""} ;
         BC003T14_A410WFTaskIsForComp = new short[1] ;
         // BC003T13 holds only A239WFPrcName. In the provider list it sits at index 11, after the
         // two 168-column groups at indices 9 and 10 and before the 169-column BC003T14 at 12; a
         // group's index is its number minus 2.
         BC003T13_A239WFPrcName = new string[] {""} ;
         // BC003T15 carries only the two key columns, A243WFPrcId then A241WFTaskCod, at provider
         // index 13. It is the last group before the three empty entries at indices 14, 15 and 16.
         BC003T15_A243WFPrcId = new int[1] ;
         BC003T15_A241WFTaskCod = new short[1] ;
         // BC003T12 repeats BC003T11's 168 columns in the same order and with the same types; each
         // uses its own set of arrays. BC003T12 is allocated before BC003T11, yet the provider
         // list places BC003T11 at index 9 and BC003T12 at 10. Allocation order does not change
         // positions, as long as all arrays exist before the provider is built.
         BC003T12_A413WFTaskIsSubTrn = new short[1] ;
         BC003T12_A411WFTaskMIOrd = new string[] {""} ;
         BC003T12_A412WFTaskMIFlowCond = new string[] {""} ;
         BC003T12_A416WFTaskMICpxFlowCnd = new string[] {""} ;
         BC003T12_A415WFTaskCpxIncCond = new string[] {""} ;
         BC003T12_A834WFTaskCpxOutCond = new string[] {""} ;
         BC003T12_A833WFTaskAHOrd = new string[] {""} ;
         BC003T12_A495WFTaskEvnTimType = new string[] {""} ;
         BC003T12_A417WFTaskEvnCmpTarget = new short[1] ;
         BC003T12_A243WFPrcId = new int[1] ;
         BC003T12_A241WFTaskCod = new short[1] ;
         BC003T12_A271WFTaskName = new string[] {""} ;
         BC003T12_n271WFTaskName = new bool[] {false} ;
         BC003T12_A821WFTaskDsc = new string[] {""} ;
         BC003T12_n821WFTaskDsc = new bool[] {false} ;
         BC003T12_A326WFTaskType = new string[] {""} ;
         BC003T12_A322WFTaskApp = new string[] {""} ;
         BC003T12_n322WFTaskApp = new bool[] {false} ;
         BC003T12_A374WFTaskUndo = new string[] {""} ;
         BC003T12_n374WFTaskUndo = new bool[] {false} ;
         BC003T12_A375WFTaskComTrn = new string[] {""} ;
         BC003T12_n375WFTaskComTrn = new bool[] {false} ;
         BC003T12_A376WFTaskSkip = new string[] {""} ;
         BC003T12_n376WFTaskSkip = new bool[] {false} ;
         BC003T12_A986WFTaskNRol = new int[1] ;
         BC003T12_n986WFTaskNRol = new bool[] {false} ;
         BC003T12_A987WFTaskWhoNot = new short[1] ;
         BC003T12_n987WFTaskWhoNot = new bool[] {false} ;
         BC003T12_A295WFTaskPreHTMLApp = new string[] {""} ;
         BC003T12_n295WFTaskPreHTMLApp = new bool[] {false} ;
         BC003T12_A294WFTaskPreApp = new string[] {""} ;
         BC003T12_n294WFTaskPreApp = new bool[] {false} ;
         BC003T12_A296WFTaskCnsHTMLApp = new string[] {""} ;
         BC003T12_n296WFTaskCnsHTMLApp = new bool[] {false} ;
         BC003T12_A292WFTaskCnsApp = new string[] {""} ;
         BC003T12_n292WFTaskCnsApp = new bool[] {false} ;
         BC003T12_A293WFTaskCns = new string[] {""} ;
         BC003T12_A879WFTaskMsvApp = new string[] {""} ;
         BC003T12_n879WFTaskMsvApp = new bool[] {false} ;
         BC003T12_A372WFTaskHTMLApp = new string[] {""} ;
         BC003T12_n372WFTaskHTMLApp = new bool[] {false} ;
         BC003T12_A377WFTaskComm = new string[] {""} ;
         BC003T12_A245WFTaskCls = new string[] {""} ;
         BC003T12_A378WFTaskObj = new string[] {""} ;
         BC003T12_A366WFTaskEMail = new string[] {""} ;
         BC003T12_A560WFTaskExeAuto = new string[] {""} ;
         BC003T12_A561WFTaskNxtAuto = new string[] {""} ;
         BC003T12_A540WFTaskDesNxt = new string[] {""} ;
         BC003T12_A515WFTaskAmtRoles = new short[1] ;
         BC003T12_A508WFTaskDead = new string[] {""} ;
         BC003T12_A526WFTaskSbmCal = new string[] {""} ;
         BC003T12_A491WFTaskCalId = new short[1] ;
         BC003T12_n491WFTaskCalId = new bool[] {false} ;
         BC003T12_A512WFTaskTimUnt = new string[] {""} ;
         BC003T12_A511WFTaskWrn = new decimal[1] ;
         BC003T12_A510WFTaskDln = new decimal[1] ;
         BC003T12_A524WFTaskDlnData = new string[] {""} ;
         BC003T12_n524WFTaskDlnData = new bool[] {false} ;
         BC003T12_A525WFTaskDlnIdData = new string[] {""} ;
         BC003T12_n525WFTaskDlnIdData = new bool[] {false} ;
         BC003T12_A776WFTaskIncPty = new short[1] ;
         BC003T12_n776WFTaskIncPty = new bool[] {false} ;
         BC003T12_A379WFTaskConAftDln = new string[] {""} ;
         BC003T12_A509WFTaskAutRsgn = new string[] {""} ;
         BC003T12_A518WFTaskSndEml = new string[] {""} ;
         BC003T12_A830WFTaskRolUp = new string[] {""} ;
         BC003T12_A507WFTaskLoc = new string[] {""} ;
         BC003T12_n507WFTaskLoc = new bool[] {false} ;
         BC003T12_A363WFTaskPrcDefURN = new int[1] ;
         BC003T12_A1028WFTaskPrcDefUID = new string[] {""} ;
         BC003T12_A364WFTaskStartTask = new short[1] ;
         BC003T12_n364WFTaskStartTask = new bool[] {false} ;
         BC003T12_A362WFTaskPrcNested = new string[] {""} ;
         BC003T12_n362WFTaskPrcNested = new bool[] {false} ;
         BC003T12_A513WFTaskAAPO = new string[] {""} ;
         BC003T12_n513WFTaskAAPO = new bool[] {false} ;
         BC003T12_A517WFTaskAAPUsr = new string[] {""} ;
         BC003T12_n517WFTaskAAPUsr = new bool[] {false} ;
         BC003T12_A519WFTaskAAP = new string[] {""} ;
         BC003T12_n519WFTaskAAP = new bool[] {false} ;
         BC003T12_A520WFTaskAAPTaskCod = new short[1] ;
         BC003T12_n520WFTaskAAPTaskCod = new bool[] {false} ;
         BC003T12_A521WFTaskAAULW = new string[] {""} ;
         BC003T12_n521WFTaskAAULW = new bool[] {false} ;
         BC003T12_A522WFTaskAAA = new string[] {""} ;
         BC003T12_n522WFTaskAAA = new bool[] {false} ;
         BC003T12_A523WFTaskAAAttId = new string[] {""} ;
         BC003T12_n523WFTaskAAAttId = new bool[] {false} ;
         BC003T12_A514WFTaskLevAsd = new string[] {""} ;
         BC003T12_A380WFTaskPCApp = new string[] {""} ;
         BC003T12_n380WFTaskPCApp = new bool[] {false} ;
         BC003T12_A545WFTaskPCMsg = new string[] {""} ;
         BC003T12_n545WFTaskPCMsg = new bool[] {false} ;
         BC003T12_A820WFTaskMasOp = new string[] {""} ;
         BC003T12_n820WFTaskMasOp = new bool[] {false} ;
         BC003T12_A365WFTaskAloClb = new string[] {""} ;
         BC003T12_A516WFTaskAAOne = new string[] {""} ;
         BC003T12_n516WFTaskAAOne = new bool[] {false} ;
         BC003T12_A577WFTaskWait = new string[] {""} ;
         BC003T12_n577WFTaskWait = new bool[] {false} ;
         BC003T12_A630WFTaskVisible = new string[] {""} ;
         BC003T12_A640WFTaskVisType = new string[] {""} ;
         BC003T12_n640WFTaskVisType = new bool[] {false} ;
         BC003T12_A541WFTaskAloDlg = new string[] {""} ;
         BC003T12_A638WFTaskDlgPRst = new string[] {""} ;
         BC003T12_n638WFTaskDlgPRst = new bool[] {false} ;
         BC003T12_A641WFTaskDlgType = new string[] {""} ;
         BC003T12_n641WFTaskDlgType = new bool[] {false} ;
         BC003T12_A831WFTaskEstDur = new long[1] ;
         BC003T12_n831WFTaskEstDur = new bool[] {false} ;
         BC003T12_A381WFTaskAdHoc = new string[] {""} ;
         BC003T12_n381WFTaskAdHoc = new bool[] {false} ;
         BC003T12_A562WFTaskAHSel = new string[] {""} ;
         BC003T12_n562WFTaskAHSel = new bool[] {false} ;
         BC003T12_A546WFTaskAHApp = new string[] {""} ;
         BC003T12_n546WFTaskAHApp = new bool[] {false} ;
         BC003T12_A875WFTaskAHHTMLApp = new string[] {""} ;
         BC003T12_n875WFTaskAHHTMLApp = new bool[] {false} ;
         BC003T12_A547WFTaskAssApp = new string[] {""} ;
         BC003T12_n547WFTaskAssApp = new bool[] {false} ;
         BC003T12_A876WFTaskAssHTMLApp = new string[] {""} ;
         BC003T12_n876WFTaskAssHTMLApp = new bool[] {false} ;
         BC003T12_A331WFTaskMulChoice = new string[] {""} ;
         BC003T12_n331WFTaskMulChoice = new bool[] {false} ;
         BC003T12_A642WFTaskClbType = new string[] {""} ;
         BC003T12_n642WFTaskClbType = new bool[] {false} ;
         BC003T12_A639WFTaskClbPRst = new string[] {""} ;
         BC003T12_n639WFTaskClbPRst = new bool[] {false} ;
         BC003T12_A548WFTaskClbApp = new string[] {""} ;
         BC003T12_n548WFTaskClbApp = new bool[] {false} ;
         BC003T12_A877WFTaskClbHTMLApp = new string[] {""} ;
         BC003T12_n877WFTaskClbHTMLApp = new bool[] {false} ;
         BC003T12_A549WFTaskDlgApp = new string[] {""} ;
         BC003T12_n549WFTaskDlgApp = new bool[] {false} ;
         BC003T12_A878WFTaskDlgHTMLApp = new string[] {""} ;
         BC003T12_n878WFTaskDlgHTMLApp = new bool[] {false} ;
         BC003T12_A550WFTaskDlgMax = new short[1] ;
         BC003T12_n550WFTaskDlgMax = new bool[] {false} ;
         BC003T12_A355WFTaskDim = new short[1] ;
         BC003T12_n355WFTaskDim = new bool[] {false} ;
         BC003T12_A367WFTaskCnt = new short[1] ;
         BC003T12_n367WFTaskCnt = new bool[] {false} ;
         BC003T12_A368WFTaskCntData = new string[] {""} ;
         BC003T12_n368WFTaskCntData = new bool[] {false} ;
         BC003T12_A373WFTaskBchAsync = new string[] {""} ;
         BC003T12_n373WFTaskBchAsync = new bool[] {false} ;
         BC003T12_A988WFTaskAsyncMaxWait = new long[1] ;
         BC003T12_n988WFTaskAsyncMaxWait = new bool[] {false} ;
         BC003T12_A382WFTaskCmpAsync = new string[] {""} ;
         BC003T12_n382WFTaskCmpAsync = new bool[] {false} ;
         BC003T12_A492WFTaskCmpApp = new string[] {""} ;
         BC003T12_n492WFTaskCmpApp = new bool[] {false} ;
         BC003T12_A563WFTaskUID = new string[] {""} ;
         BC003T12_n563WFTaskUID = new bool[] {false} ;
         BC003T12_A323WFTaskEvnType = new string[] {""} ;
         BC003T12_A398WFTaskEvnThr = new short[1] ;
         BC003T12_A394WFTaskParentId = new short[1] ;
         BC003T12_A395WFTaskLopType = new string[] {""} ;
         BC003T12_A407WFTaskLoopTestTime = new string[] {""} ;
         BC003T12_A396WFTaskLopApp = new string[] {""} ;
         BC003T12_A397WFTaskLopMax = new short[1] ;
         BC003T12_A400WFTaskHasAttEvn = new short[1] ;
         BC003T12_A405WFTaskEvnTarget = new short[1] ;
         BC003T12_A494WFTaskEvnInt = new short[1] ;
         BC003T12_A403WFTaskEvnError = new string[] {""} ;
         BC003T12_A408WFTaskGatType = new string[] {""} ;
         BC003T12_A409WFTaskGatExcType = new string[] {""} ;
         BC003T12_A410WFTaskIsForComp = new short[1] ;
         // BC003T11 mirrors BC003T12 field for field. Adding a task column to one of the two while
         // leaving it out of the other would make their entry numbers diverge from that column
         // onward, and the provider list would need updating in both places.
         BC003T11_A413WFTaskIsSubTrn = new short[1] ;
         BC003T11_A411WFTaskMIOrd = new string[] {""} ;
         BC003T11_A412WFTaskMIFlowCond = new string[] {""} ;
         BC003T11_A416WFTaskMICpxFlowCnd = new string[] {""} ;
         BC003T11_A415WFTaskCpxIncCond = new string[] {""} ;
         BC003T11_A834WFTaskCpxOutCond = new string[] {""} ;
         BC003T11_A833WFTaskAHOrd = new string[] {""} ;
         BC003T11_A495WFTaskEvnTimType = new string[] {""} ;
         BC003T11_A417WFTaskEvnCmpTarget = new short[1] ;
         BC003T11_A243WFPrcId = new int[1] ;
         BC003T11_A241WFTaskCod = new short[1] ;
         BC003T11_A271WFTaskName = new string[] {""} ;
         BC003T11_n271WFTaskName = new bool[] {false} ;
         BC003T11_A821WFTaskDsc = new string[] {""} ;
         BC003T11_n821WFTaskDsc = new bool[] {false} ;
         BC003T11_A326WFTaskType = new string[] {""} ;
         BC003T11_A322WFTaskApp = new string[] {""} ;
         BC003T11_n322WFTaskApp = new bool[] {false} ;
         BC003T11_A374WFTaskUndo = new string[] {""} ;
         BC003T11_n374WFTaskUndo = new bool[] {false} ;
         BC003T11_A375WFTaskComTrn = new string[] {""} ;
         BC003T11_n375WFTaskComTrn = new bool[] {false} ;
         BC003T11_A376WFTaskSkip = new string[] {""} ;
         BC003T11_n376WFTaskSkip = new bool[] {false} ;
         BC003T11_A986WFTaskNRol = new int[1] ;
         BC003T11_n986WFTaskNRol = new bool[] {false} ;
         BC003T11_A987WFTaskWhoNot = new short[1] ;
         BC003T11_n987WFTaskWhoNot = new bool[] {false} ;
         BC003T11_A295WFTaskPreHTMLApp = new string[] {""} ;
         BC003T11_n295WFTaskPreHTMLApp = new bool[] {false} ;
         BC003T11_A294WFTaskPreApp = new string[] {""} ;
         BC003T11_n294WFTaskPreApp = new bool[] {false} ;
         BC003T11_A296WFTaskCnsHTMLApp = new string[] {""} ;
         BC003T11_n296WFTaskCnsHTMLApp = new bool[] {false} ;
         BC003T11_A292WFTaskCnsApp = new string[] {""} ;
         BC003T11_n292WFTaskCnsApp = new bool[] {false} ;
         BC003T11_A293WFTaskCns = new string[] {""} ;
         BC003T11_A879WFTaskMsvApp = new string[] {""} ;
         BC003T11_n879WFTaskMsvApp = new bool[] {false} ;
         BC003T11_A372WFTaskHTMLApp = new string[] {""} ;
         BC003T11_n372WFTaskHTMLApp = new bool[] {false} ;
         BC003T11_A377WFTaskComm = new string[] {""} ;
         BC003T11_A245WFTaskCls = new string[] {""} ;
         BC003T11_A378WFTaskObj = new string[] {""} ;
         BC003T11_A366WFTaskEMail = new string[] {""} ;
         BC003T11_A560WFTaskExeAuto = new string[] {""} ;
         BC003T11_A561WFTaskNxtAuto = new string[] {""} ;
         BC003T11_A540WFTaskDesNxt = new string[] {""} ;
         BC003T11_A515WFTaskAmtRoles = new short[1] ;
         BC003T11_A508WFTaskDead = new string[] {""} ;
         BC003T11_A526WFTaskSbmCal = new string[] {""} ;
         BC003T11_A491WFTaskCalId = new short[1] ;
         BC003T11_n491WFTaskCalId = new bool[] {false} ;
         BC003T11_A512WFTaskTimUnt = new string[] {""} ;
         BC003T11_A511WFTaskWrn = new decimal[1] ;
         BC003T11_A510WFTaskDln = new decimal[1] ;
         BC003T11_A524WFTaskDlnData = new string[] {""} ;
         BC003T11_n524WFTaskDlnData = new bool[] {false} ;
         BC003T11_A525WFTaskDlnIdData = new string[] {""} ;
         BC003T11_n525WFTaskDlnIdData = new bool[] {false} ;
         BC003T11_A776WFTaskIncPty = new short[1] ;
         BC003T11_n776WFTaskIncPty = new bool[] {false} ;
         BC003T11_A379WFTaskConAftDln = new string[] {""} ;
         BC003T11_A509WFTaskAutRsgn = new string[] {""} ;
         BC003T11_A518WFTaskSndEml = new string[] {""} ;
         BC003T11_A830WFTaskRolUp = new string[] {""} ;
         BC003T11_A507WFTaskLoc = new string[] {""} ;
         BC003T11_n507WFTaskLoc = new bool[] {false} ;
         BC003T11_A363WFTaskPrcDefURN = new int[1] ;
         BC003T11_A1028WFTaskPrcDefUID = new string[] {""} ;
         BC003T11_A364WFTaskStartTask = new short[1] ;
         BC003T11_n364WFTaskStartTask = new bool[] {false} ;
         BC003T11_A362WFTaskPrcNested = new string[] {""} ;
         BC003T11_n362WFTaskPrcNested = new bool[] {false} ;
         BC003T11_A513WFTaskAAPO = new string[] {""} ;
         BC003T11_n513WFTaskAAPO = new bool[] {false} ;
         BC003T11_A517WFTaskAAPUsr = new string[] {""} ;
         BC003T11_n517WFTaskAAPUsr = new bool[] {false} ;
         BC003T11_A519WFTaskAAP = new string[] {""} ;
         BC003T11_n519WFTaskAAP = new bool[] {false} ;
         BC003T11_A520WFTaskAAPTaskCod = new short[1] ;
         BC003T11_n520WFTaskAAPTaskCod = new bool[] {false} ;
         BC003T11_A521WFTaskAAULW = new string[] {""} ;
         BC003T11_n521WFTaskAAULW = new bool[] {false} ;
         BC003T11_A522WFTaskAAA = new string[] {""} ;
         BC003T11_n522WFTaskAAA = new bool[] {false} ;
         BC003T11_A523WFTaskAAAttId = new string[] {""} ;
         BC003T11_n523WFTaskAAAttId = new bool[] {false} ;
         BC003T11_A514WFTaskLevAsd = new string[] {""} ;
         BC003T11_A380WFTaskPCApp = new string[] {""} ;
         BC003T11_n380WFTaskPCApp = new bool[] {false} ;
         BC003T11_A545WFTaskPCMsg = new string[] {""} ;
         BC003T11_n545WFTaskPCMsg = new bool[] {false} ;
         BC003T11_A820WFTaskMasOp = new string[] {""} ;
         BC003T11_n820WFTaskMasOp = new bool[] {false} ;
         BC003T11_A365WFTaskAloClb = new string[] {""} ;
         BC003T11_A516WFTaskAAOne = new string[] {""} ;
         BC003T11_n516WFTaskAAOne = new bool[] {false} ;
         BC003T11_A577WFTaskWait = new string[] {""} ;
         BC003T11_n577WFTaskWait = new bool[] {false} ;
         BC003T11_A630WFTaskVisible = new string[] {""} ;
         BC003T11_A640WFTaskVisType = new string[] {""} ;
         BC003T11_n640WFTaskVisType = new bool[] {false} ;
         BC003T11_A541WFTaskAloDlg = new string[] {""} ;
         BC003T11_A638WFTaskDlgPRst = new string[] {""} ;
         BC003T11_n638WFTaskDlgPRst = new bool[] {false} ;
         BC003T11_A641WFTaskDlgType = new string[] {""} ;
         BC003T11_n641WFTaskDlgType = new bool[] {false} ;
         BC003T11_A831WFTaskEstDur = new long[1] ;
         BC003T11_n831WFTaskEstDur = new bool[] {false} ;
         BC003T11_A381WFTaskAdHoc = new string[] {""} ;
         BC003T11_n381WFTaskAdHoc = new bool[] {false} ;
         BC003T11_A562WFTaskAHSel = new string[] {""} ;
         BC003T11_n562WFTaskAHSel = new bool[] {false} ;
         BC003T11_A546WFTaskAHApp = new string[] {""} ;
         BC003T11_n546WFTaskAHApp = new bool[] {false} ;
         BC003T11_A875WFTaskAHHTMLApp = new string[] {""} ;
         BC003T11_n875WFTaskAHHTMLApp = new bool[] {false} ;
         BC003T11_A547WFTaskAssApp = new string[] {""} ;
         BC003T11_n547WFTaskAssApp = new bool[] {false} ;
         BC003T11_A876WFTaskAssHTMLApp = new string[] {""} ;
         BC003T11_n876WFTaskAssHTMLApp = new bool[] {false} ;
         BC003T11_A331WFTaskMulChoice = new string[] {""} ;
         BC003T11_n331WFTaskMulChoice = new bool[] {false} ;
         BC003T11_A642WFTaskClbType = new string[] {""} ;
         BC003T11_n642WFTaskClbType = new bool[] {false} ;
         BC003T11_A639WFTaskClbPRst = new string[] {""} ;
         BC003T11_n639WFTaskClbPRst = new bool[] {false} ;
         BC003T11_A548WFTaskClbApp = new string[] {""} ;
         BC003T11_n548WFTaskClbApp = new bool[] {false} ;
         BC003T11_A877WFTaskClbHTMLApp = new string[] {""} ;
         BC003T11_n877WFTaskClbHTMLApp = new bool[] {false} ;
         BC003T11_A549WFTaskDlgApp = new string[] {""} ;
         BC003T11_n549WFTaskDlgApp = new bool[] {false} ;
         BC003T11_A878WFTaskDlgHTMLApp = new string[] {""} ;
         BC003T11_n878WFTaskDlgHTMLApp = new bool[] {false} ;
         BC003T11_A550WFTaskDlgMax = new short[1] ;
         BC003T11_n550WFTaskDlgMax = new bool[] {false} ;
         BC003T11_A355WFTaskDim = new short[1] ;
         BC003T11_n355WFTaskDim = new bool[] {false} ;
         BC003T11_A367WFTaskCnt = new short[1] ;
         BC003T11_n367WFTaskCnt = new bool[] {false} ;
         BC003T11_A368WFTaskCntData = new string[] {""} ;
         BC003T11_n368WFTaskCntData = new bool[] {false} ;
         BC003T11_A373WFTaskBchAsync = new string[] {""} ;
         BC003T11_n373WFTaskBchAsync = new bool[] {false} ;
         BC003T11_A988WFTaskAsyncMaxWait = new long[1] ;
         BC003T11_n988WFTaskAsyncMaxWait = new bool[] {false} ;
         BC003T11_A382WFTaskCmpAsync = new string[] {""} ;
         BC003T11_n382WFTaskCmpAsync = new bool[] {false} ;
         BC003T11_A492WFTaskCmpApp = new string[] {""} ;
         BC003T11_n492WFTaskCmpApp = new bool[] {false} ;
         BC003T11_A563WFTaskUID = new string[] {""} ;
         BC003T11_n563WFTaskUID = new bool[] {false} ;
         BC003T11_A323WFTaskEvnType = new string[] {""} ;
         BC003T11_A398WFTaskEvnThr = new short[1] ;
         BC003T11_A394WFTaskParentId = new short[1] ;
         BC003T11_A395WFTaskLopType = new string[] {""} ;
         BC003T11_A407WFTaskLoopTestTime = new string[] {""} ;
         BC003T11_A396WFTaskLopApp = new string[] {""} ;
         BC003T11_A397WFTaskLopMax = new short[1] ;
         BC003T11_A400WFTaskHasAttEvn = new short[1] ;
         BC003T11_A405WFTaskEvnTarget = new short[1] ;
         BC003T11_A494WFTaskEvnInt = new short[1] ;
         BC003T11_A403WFTaskEvnError = new string[] {""} ;
         BC003T11_A408WFTaskGatType = new string[] {""} ;
         BC003T11_A409WFTaskGatExcType = new string[] {""} ;
         BC003T11_A410WFTaskIsForComp = new short[1] ;
         // BC003T19 repeats BC003T13's single A239WFPrcName column in its own array. At provider
         // index 17 it is the first entry after the three empty ones, which confirms the rule that
         // index equals number minus 2.
         BC003T19_A239WFPrcName = new string[] {""} ;
         // BC003T20 and BC003T21 share one four-column shape that alternates int and short:
         // A895WFCnfPrcA, A896WFCnfTaskA, A897WFCnfPrcB and A898WFCnfTaskB. This is the same
         // int/short pattern as the task key, used twice. They sit at provider indices 18 and 19.
         BC003T20_A895WFCnfPrcA = new int[1] ;
         BC003T20_A896WFCnfTaskA = new short[1] ;
         BC003T20_A897WFCnfPrcB = new int[1] ;
         BC003T20_A898WFCnfTaskB = new short[1] ;
         BC003T21_A895WFCnfPrcA = new int[1] ;
         BC003T21_A896WFCnfTaskA = new short[1] ;
         BC003T21_A897WFCnfPrcB = new int[1] ;
         BC003T21_A898WFCnfTaskB = new short[1] ;
         // BC003T22 and BC003T23 each pair the A332WFNetPrcId and A333WFNetTaskCod keys with one
         // string and a further int/short pair. BC003T22 adds A575WFNPPty, A499WFNPPrcId and
         // A498WFNPTaskCod; BC003T23 adds A334WFNSPty, A335WFNSPrcId and A336WFNSTaskCod. Both are
         // five columns wide, at indices 20 and 21.
         BC003T22_A332WFNetPrcId = new int[1] ;
         BC003T22_A333WFNetTaskCod = new short[1] ;
         BC003T22_A575WFNPPty = new string[] {""} ;
         BC003T22_A499WFNPPrcId = new int[1] ;
         BC003T22_A498WFNPTaskCod = new short[1] ;
         BC003T23_A332WFNetPrcId = new int[1] ;
         BC003T23_A333WFNetTaskCod = new short[1] ;
         BC003T23_A334WFNSPty = new string[] {""} ;
         BC003T23_A335WFNSPrcId = new int[1] ;
         BC003T23_A336WFNSTaskCod = new short[1] ;
         // BC003T24 holds only the A332 and A333 key pair and sits at provider index 22.
         BC003T24_A332WFNetPrcId = new int[1] ;
         BC003T24_A333WFNetTaskCod = new short[1] ;
         // BC003T25 through BC003T28 all begin with A243WFPrcId and A241WFTaskCod, followed by one
         // to four further columns. BC003T25 is the widest at six: two strings, each followed by
         // an int, at provider index 23.
         BC003T25_A243WFPrcId = new int[1] ;
         BC003T25_A241WFTaskCod = new short[1] ;
         BC003T25_A663WFDynAppUID = new string[] {""} ;
         BC003T25_A664WFDynAppVersion = new int[1] ;
         BC003T25_A661WFDynAppFldUID = new string[] {""} ;
         BC003T25_A662WFDynAppFldVersion = new int[1] ;
         // BC003T26 adds one string, A636WFTaskAttName, after the key and sits at index 24.
         BC003T26_A243WFPrcId = new int[1] ;
         BC003T26_A241WFTaskCod = new short[1] ;
         BC003T26_A636WFTaskAttName = new string[] {""} ;
         // BC003T27 adds the string A317WFAppUID and the short A656WFAppParmIndex, at index 25.
         BC003T27_A243WFPrcId = new int[1] ;
         BC003T27_A241WFTaskCod = new short[1] ;
         BC003T27_A317WFAppUID = new string[] {""} ;
         BC003T27_A656WFAppParmIndex = new short[1] ;
         // BC003T28 adds two strings, A646WFTaskAppPlatform then A645WFTaskAppType, at index 26.
         // The order in the provider list is platform first, as allocated here.
         BC003T28_A243WFPrcId = new int[1] ;
         BC003T28_A241WFTaskCod = new short[1] ;
         BC003T28_A646WFTaskAppPlatform = new string[] {""} ;
         BC003T28_A645WFTaskAppType = new string[] {""} ;
         // BC003T29 has exactly BC003T14's shape: 169 columns, with A239WFPrcName at entry 11. It
         // sits at provider index 27. A column added to one of the two and not the other would
         // make their entry numbers diverge after that point.
         BC003T29_A413WFTaskIsSubTrn = new short[1] ;
         BC003T29_A411WFTaskMIOrd = new string[] {""} ;
         BC003T29_A412WFTaskMIFlowCond = new string[] {""} ;
         BC003T29_A416WFTaskMICpxFlowCnd = new string[] {""} ;
         BC003T29_A415WFTaskCpxIncCond = new string[] {""} ;
         BC003T29_A834WFTaskCpxOutCond = new string[] {""} ;
         BC003T29_A833WFTaskAHOrd = new string[] {""} ;
         BC003T29_A495WFTaskEvnTimType = new string[] {""} ;
         BC003T29_A417WFTaskEvnCmpTarget = new short[1] ;
         BC003T29_A243WFPrcId = new int[1] ;
         BC003T29_A241WFTaskCod = new short[1] ;
         BC003T29_A239WFPrcName = new string[] {""} ;
         BC003T29_A271WFTaskName = new string[] {""} ;
         BC003T29_n271WFTaskName = new bool[] {false} ;
         BC003T29_A821WFTaskDsc = new string[] {""} ;
         BC003T29_n821WFTaskDsc = new bool[] {false} ;
         BC003T29_A326WFTaskType = new string[] {""} ;
         BC003T29_A322WFTaskApp = new string[] {""} ;
         BC003T29_n322WFTaskApp = new bool[] {false} ;
         BC003T29_A374WFTaskUndo = new string[] {""} ;
         BC003T29_n374WFTaskUndo = new bool[] {false} ;
         BC003T29_A375WFTaskComTrn = new string[] {""} ;
         BC003T29_n375WFTaskComTrn = new bool[] {false} ;
         BC003T29_A376WFTaskSkip = new string[] {""} ;
         BC003T29_n376WFTaskSkip = new bool[] {false} ;
         BC003T29_A986WFTaskNRol = new int[1] ;
         BC003T29_n986WFTaskNRol = new bool[] {false} ;
         BC003T29_A987WFTaskWhoNot = new short[1] ;
         BC003T29_n987WFTaskWhoNot = new bool[] {false} ;
         BC003T29_A295WFTaskPreHTMLApp = new string[] {""} ;
         BC003T29_n295WFTaskPreHTMLApp = new bool[] {false} ;
         BC003T29_A294WFTaskPreApp = new string[] {""} ;
         BC003T29_n294WFTaskPreApp = new bool[] {false} ;
         BC003T29_A296WFTaskCnsHTMLApp = new string[] {""} ;
         BC003T29_n296WFTaskCnsHTMLApp = new bool[] {false} ;
         BC003T29_A292WFTaskCnsApp = new string[] {""} ;
         BC003T29_n292WFTaskCnsApp = new bool[] {false} ;
         BC003T29_A293WFTaskCns = new string[] {""} ;
         BC003T29_A879WFTaskMsvApp = new string[] {""} ;
         BC003T29_n879WFTaskMsvApp = new bool[] {false} ;
         BC003T29_A372WFTaskHTMLApp = new string[] {""} ;
         BC003T29_n372WFTaskHTMLApp = new bool[] {false} ;
         BC003T29_A377WFTaskComm = new string[] {""} ;
         BC003T29_A245WFTaskCls = new string[] {""} ;
         BC003T29_A378WFTaskObj = new string[] {""} ;
         BC003T29_A366WFTaskEMail = new string[] {""} ;
         BC003T29_A560WFTaskExeAuto = new string[] {""} ;
         BC003T29_A561WFTaskNxtAuto = new string[] {""} ;
         BC003T29_A540WFTaskDesNxt = new string[] {""} ;
         BC003T29_A515WFTaskAmtRoles = new short[1] ;
         BC003T29_A508WFTaskDead = new string[] {""} ;
         BC003T29_A526WFTaskSbmCal = new string[] {""} ;
         BC003T29_A491WFTaskCalId = new short[1] ;
         BC003T29_n491WFTaskCalId = new bool[] {false} ;
         BC003T29_A512WFTaskTimUnt = new string[] {""} ;
         BC003T29_A511WFTaskWrn = new decimal[1] ;
         BC003T29_A510WFTaskDln = new decimal[1] ;
         BC003T29_A524WFTaskDlnData = new string[] {""} ;
         BC003T29_n524WFTaskDlnData = new bool[] {false} ;
         BC003T29_A525WFTaskDlnIdData = new string[] {""} ;
         BC003T29_n525WFTaskDlnIdData = new bool[] {false} ;
         BC003T29_A776WFTaskIncPty = new short[1] ;
         BC003T29_n776WFTaskIncPty = new bool[] {false} ;
         BC003T29_A379WFTaskConAftDln = new string[] {""} ;
         BC003T29_A509WFTaskAutRsgn = new string[] {""} ;
         BC003T29_A518WFTaskSndEml = new string[] {""} ;
         BC003T29_A830WFTaskRolUp = new string[] {""} ;
         BC003T29_A507WFTaskLoc = new string[] {""} ;
         BC003T29_n507WFTaskLoc = new bool[] {false} ;
         BC003T29_A363WFTaskPrcDefURN = new int[1] ;
         BC003T29_A1028WFTaskPrcDefUID = new string[] {""} ;
         BC003T29_A364WFTaskStartTask = new short[1] ;
         BC003T29_n364WFTaskStartTask = new bool[] {false} ;
         BC003T29_A362WFTaskPrcNested = new string[] {""} ;
         BC003T29_n362WFTaskPrcNested = new bool[] {false} ;
         BC003T29_A513WFTaskAAPO = new string[] {""} ;
         BC003T29_n513WFTaskAAPO = new bool[] {false} ;
         BC003T29_A517WFTaskAAPUsr = new string[] {""} ;
         BC003T29_n517WFTaskAAPUsr = new bool[] {false} ;
         BC003T29_A519WFTaskAAP = new string[] {""} ;
         BC003T29_n519WFTaskAAP = new bool[] {false} ;
         BC003T29_A520WFTaskAAPTaskCod = new short[1] ;
         BC003T29_n520WFTaskAAPTaskCod = new bool[] {false} ;
         BC003T29_A521WFTaskAAULW = new string[] {""} ;
         BC003T29_n521WFTaskAAULW = new bool[] {false} ;
         BC003T29_A522WFTaskAAA = new string[] {""} ;
         BC003T29_n522WFTaskAAA = new bool[] {false} ;
         BC003T29_A523WFTaskAAAttId = new string[] {""} ;
         BC003T29_n523WFTaskAAAttId = new bool[] {false} ;
         BC003T29_A514WFTaskLevAsd = new string[] {""} ;
         BC003T29_A380WFTaskPCApp = new string[] {""} ;
         BC003T29_n380WFTaskPCApp = new bool[] {false} ;
         BC003T29_A545WFTaskPCMsg = new string[] {""} ;
         BC003T29_n545WFTaskPCMsg = new bool[] {false} ;
         BC003T29_A820WFTaskMasOp = new string[] {""} ;
         BC003T29_n820WFTaskMasOp = new bool[] {false} ;
         BC003T29_A365WFTaskAloClb = new string[] {""} ;
         BC003T29_A516WFTaskAAOne = new string[] {""} ;
         BC003T29_n516WFTaskAAOne = new bool[] {false} ;
         BC003T29_A577WFTaskWait = new string[] {""} ;
         BC003T29_n577WFTaskWait = new bool[] {false} ;
         BC003T29_A630WFTaskVisible = new string[] {""} ;
         BC003T29_A640WFTaskVisType = new string[] {""} ;
         BC003T29_n640WFTaskVisType = new bool[] {false} ;
         BC003T29_A541WFTaskAloDlg = new string[] {""} ;
         BC003T29_A638WFTaskDlgPRst = new string[] {""} ;
         BC003T29_n638WFTaskDlgPRst = new bool[] {false} ;
         BC003T29_A641WFTaskDlgType = new string[] {""} ;
         BC003T29_n641WFTaskDlgType = new bool[] {false} ;
         BC003T29_A831WFTaskEstDur = new long[1] ;
         BC003T29_n831WFTaskEstDur = new bool[] {false} ;
         BC003T29_A381WFTaskAdHoc = new string[] {""} ;
         BC003T29_n381WFTaskAdHoc = new bool[] {false} ;
         BC003T29_A562WFTaskAHSel = new string[] {""} ;
         BC003T29_n562WFTaskAHSel = new bool[] {false} ;
         BC003T29_A546WFTaskAHApp = new string[] {""} ;
         BC003T29_n546WFTaskAHApp = new bool[] {false} ;
         BC003T29_A875WFTaskAHHTMLApp = new string[] {""} ;
         BC003T29_n875WFTaskAHHTMLApp = new bool[] {false} ;
         BC003T29_A547WFTaskAssApp = new string[] {""} ;
         BC003T29_n547WFTaskAssApp = new bool[] {false} ;
         BC003T29_A876WFTaskAssHTMLApp = new string[] {""} ;
         BC003T29_n876WFTaskAssHTMLApp = new bool[] {false} ;
         BC003T29_A331WFTaskMulChoice = new string[] {""} ;
         BC003T29_n331WFTaskMulChoice = new bool[] {false} ;
         BC003T29_A642WFTaskClbType = new string[] {""} ;
         BC003T29_n642WFTaskClbType = new bool[] {false} ;
         BC003T29_A639WFTaskClbPRst = new string[] {""} ;
         BC003T29_n639WFTaskClbPRst = new bool[] {false} ;
         BC003T29_A548WFTaskClbApp = new string[] {""} ;
         BC003T29_n548WFTaskClbApp = new bool[] {false} ;
         BC003T29_A877WFTaskClbHTMLApp = new string[] {""} ;
         BC003T29_n877WFTaskClbHTMLApp = new bool[] {false} ;
         BC003T29_A549WFTaskDlgApp = new string[] {""} ;
         BC003T29_n549WFTaskDlgApp = new bool[] {false} ;
         BC003T29_A878WFTaskDlgHTMLApp = new string[] {""} ;
         BC003T29_n878WFTaskDlgHTMLApp = new bool[] {false} ;
         BC003T29_A550WFTaskDlgMax = new short[1] ;
         BC003T29_n550WFTaskDlgMax = new bool[] {false} ;
         BC003T29_A355WFTaskDim = new short[1] ;
         BC003T29_n355WFTaskDim = new bool[] {false} ;
         BC003T29_A367WFTaskCnt = new short[1] ;
         BC003T29_n367WFTaskCnt = new bool[] {false} ;
         BC003T29_A368WFTaskCntData = new string[] {""} ;
         BC003T29_n368WFTaskCntData = new bool[] {false} ;
         BC003T29_A373WFTaskBchAsync = new string[] {""} ;
         BC003T29_n373WFTaskBchAsync = new bool[] {false} ;
         BC003T29_A988WFTaskAsyncMaxWait = new long[1] ;
         BC003T29_n988WFTaskAsyncMaxWait = new bool[] {false} ;
         BC003T29_A382WFTaskCmpAsync = new string[] {""} ;
         BC003T29_n382WFTaskCmpAsync = new bool[] {false} ;
         BC003T29_A492WFTaskCmpApp = new string[] {""} ;
         BC003T29_n492WFTaskCmpApp = new bool[] {false} ;
         BC003T29_A563WFTaskUID = new string[] {""} ;
         BC003T29_n563WFTaskUID = new bool[] {false} ;
         BC003T29_A323WFTaskEvnType = new string[] {""} ;
         BC003T29_A398WFTaskEvnThr = new short[1] ;
         BC003T29_A394WFTaskParentId = new short[1] ;
         BC003T29_A395WFTaskLopType = new string[] {""} ;
         BC003T29_A407WFTaskLoopTestTime = new string[] {""} ;
         BC003T29_A396WFTaskLopApp = new string[] {""} ;
         BC003T29_A397WFTaskLopMax = new short[1] ;
         BC003T29_A400WFTaskHasAttEvn = new short[1] ;
         BC003T29_A405WFTaskEvnTarget = new short[1] ;
         BC003T29_A494WFTaskEvnInt = new short[1] ;
         BC003T29_A403WFTaskEvnError = new string[] {""} ;
         BC003T29_A408WFTaskGatType = new string[] {""} ;
         BC003T29_A409WFTaskGatExcType = new string[] {""} ;
         BC003T29_A410WFTaskIsForComp = new short[1] ;
         // The role description pair is the only Z/A scalar reset outside the task block at the
         // top, and it sits among the role buffer groups. Scalars for the role codes themselves,
         // such as A86WFRolCod, are not assigned in this method.
         Z244WFRolDsc = "";
         A244WFRolDsc = "";
         // BC003T30 and BC003T35 share one four-column shape: the key pair, then A244WFRolDsc,
         // then A86WFRolCod. They sit at indices 28 and 33. BC003T31, BC003T9 and BC003T8 leave
         // out the description and keep three columns.
         BC003T30_A243WFPrcId = new int[1] ;
         BC003T30_A241WFTaskCod = new short[1] ;
         BC003T30_A244WFRolDsc = new string[] {""} ;
         BC003T30_A86WFRolCod = new int[1] ;
         // BC003T10 and BC003T34 each hold only A244WFRolDsc, at provider indices 8 and 32.
         BC003T10_A244WFRolDsc = new string[] {""} ;
         // BC003T31 carries the key pair plus A86WFRolCod at index 29. Two empty entries follow it
         // at indices 30 and 31, which keeps BC003T34 at 32.
         BC003T31_A243WFPrcId = new int[1] ;
         BC003T31_A241WFTaskCod = new short[1] ;
         BC003T31_A86WFRolCod = new int[1] ;
         // BC003T9 and BC003T8 have the same three-column shape as BC003T31, at indices 7 and 6.
         // They appear in descending order here but ascending in the provider list.
         BC003T9_A243WFPrcId = new int[1] ;
         BC003T9_A241WFTaskCod = new short[1] ;
         BC003T9_A86WFRolCod = new int[1] ;
         // sMode151 is emptied between the BC003T9 and BC003T8 buffers, the pair for A86WFRolCod.
         sMode151 = "";
         BC003T8_A243WFPrcId = new int[1] ;
         BC003T8_A241WFTaskCod = new short[1] ;
         BC003T8_A86WFRolCod = new int[1] ;
         // BC003T34 is the second single-column A244WFRolDsc group, and BC003T35 next to it the
         // second four-column group with both description and code.
         BC003T34_A244WFRolDsc = new string[] {""} ;
         BC003T35_A243WFPrcId = new int[1] ;
         BC003T35_A241WFTaskCod = new short[1] ;
         BC003T35_A244WFRolDsc = new string[] {""} ;
         BC003T35_A86WFRolCod = new int[1] ;
         // The A769WFTaskVisRolCod groups all share the three-column key-plus-code shape:
         // BC003T36, BC003T37, BC003T7, BC003T6 and BC003T40, at indices 34, 35, 5, 4 and 38.
         // Unlike the A86WFRolCod family, none of them has a variant that carries a description.
         BC003T36_A243WFPrcId = new int[1] ;
         BC003T36_A241WFTaskCod = new short[1] ;
         BC003T36_A769WFTaskVisRolCod = new int[1] ;
         BC003T37_A243WFPrcId = new int[1] ;
         BC003T37_A241WFTaskCod = new short[1] ;
         BC003T37_A769WFTaskVisRolCod = new int[1] ;
         BC003T7_A243WFPrcId = new int[1] ;
         BC003T7_A241WFTaskCod = new short[1] ;
         BC003T7_A769WFTaskVisRolCod = new int[1] ;
         // sMode152 is emptied between the BC003T7 and BC003T6 buffers, the pair for
         // A769WFTaskVisRolCod, following the same placement as sMode151.
         sMode152 = "";
         BC003T6_A243WFPrcId = new int[1] ;
         BC003T6_A241WFTaskCod = new short[1] ;
         BC003T6_A769WFTaskVisRolCod = new int[1] ;
         // BC003T40 is the last A769WFTaskVisRolCod group. The empty entries at indices 36 and 37
         // lie between it and BC003T37.
         BC003T40_A243WFPrcId = new int[1] ;
         BC003T40_A241WFTaskCod = new short[1] ;
         BC003T40_A769WFTaskVisRolCod = new int[1] ;
         // The A643WFTaskDlgRolCod family repeats the three-column shape in BC003T41, BC003T42,
         // BC003T5, BC003T4 and BC003T45, at indices 39, 40, 3, 2 and 43, with empty entries at 41
         // and 42.
         BC003T41_A243WFPrcId = new int[1] ;
         BC003T41_A241WFTaskCod = new short[1] ;
         BC003T41_A643WFTaskDlgRolCod = new int[1] ;
         BC003T42_A243WFPrcId = new int[1] ;
         BC003T42_A241WFTaskCod = new short[1] ;
         BC003T42_A643WFTaskDlgRolCod = new int[1] ;
         BC003T5_A243WFPrcId = new int[1] ;
         BC003T5_A241WFTaskCod = new short[1] ;
         BC003T5_A643WFTaskDlgRolCod = new int[1] ;
         // sMode153 is emptied between the BC003T5 and BC003T4 buffers, the pair for
         // A643WFTaskDlgRolCod.
         sMode153 = "";
         BC003T4_A243WFPrcId = new int[1] ;
         BC003T4_A241WFTaskCod = new short[1] ;
         BC003T4_A643WFTaskDlgRolCod = new int[1] ;
         BC003T45_A243WFPrcId = new int[1] ;
         BC003T45_A241WFTaskCod = new short[1] ;
         BC003T45_A643WFTaskDlgRolCod = new int[1] ;
         // The A644WFTaskClbRolCod family uses the same shape in BC003T46, BC003T47, BC003T3,
         // BC003T2 and BC003T50, at indices 44, 45, 1, 0 and 48, with empty entries at 46 and 47.
         BC003T46_A243WFPrcId = new int[1] ;
         BC003T46_A241WFTaskCod = new short[1] ;
         BC003T46_A644WFTaskClbRolCod = new int[1] ;
         BC003T47_A243WFPrcId = new int[1] ;
         BC003T47_A241WFTaskCod = new short[1] ;
         BC003T47_A644WFTaskClbRolCod = new int[1] ;
         BC003T3_A243WFPrcId = new int[1] ;
         BC003T3_A241WFTaskCod = new short[1] ;
         BC003T3_A644WFTaskClbRolCod = new int[1] ;
         // sMode154 is emptied between the BC003T3 and BC003T2 buffers; BC003T2 is the group
         // placed first in the provider list.
         sMode154 = "";
         BC003T2_A243WFPrcId = new int[1] ;
         BC003T2_A241WFTaskCod = new short[1] ;
         BC003T2_A644WFTaskClbRolCod = new int[1] ;
         // BC003T50 closes the provider list at index 48, making 49 entries in all. Counting them:
         // 39 groups carry buffers and 10 are empty arrays. The empties sit at indices 14 to 16,
         // 30 to 31, 36 to 37, 41 to 42 and 46 to 47.
         BC003T50_A243WFPrcId = new int[1] ;
         BC003T50_A241WFTaskCod = new short[1] ;
         BC003T50_A644WFTaskClbRolCod = new int[1] ;
         // i395WFTaskLopType starts empty like the other strings, but it is set to "N" together
         // with the Z and A fields at the end of the method.
         i395WFTaskLopType = "";
         // Two separate msglist instances are created rather than one shared list, so whatever is
         // added to BackMsgLst is not seen through LclMsgLst, or the reverse.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The provider over twftask_bc__gam gets the same context but an empty Object[][], so no
         // BC003T buffer is registered with it. All buffers allocated above go to the default
         // provider below.
         pr_gam = new DataStoreProvider(context, new twftask_bc__gam(),
            new Object[][] {
            }
         );
         // The Object[][] holds 49 inner arrays, and the one for BC003Tn sits at index n minus 2.
         // For example, BC003T11 is at 9, BC003T29 at 27 and BC003T50 at 48. Empty inner arrays
         // hold places so that later groups keep that index. Each inner array stores the same
         // array objects as the fields, so a group reordered inside an inner array, or a removed
         // empty slot, changes what each position refers to.
         pr_default = new DataStoreProvider(context, new twftask_bc__default(),
            new Object[][] {
                new Object[] {
               BC003T2_A243WFPrcId, BC003T2_A241WFTaskCod, BC003T2_A644WFTaskClbRolCod
               }
               , new Object[] {
               BC003T3_A243WFPrcId, BC003T3_A241WFTaskCod, BC003T3_A644WFTaskClbRolCod
               }
               , new Object[] {
               BC003T4_A243WFPrcId, BC003T4_A241WFTaskCod, BC003T4_A643WFTaskDlgRolCod
               }
               , new Object[] {
               BC003T5_A243WFPrcId, BC003T5_A241WFTaskCod, BC003T5_A643WFTaskDlgRolCod
               }
               , new Object[] {
               BC003T6_A243WFPrcId, BC003T6_A241WFTaskCod, BC003T6_A769WFTaskVisRolCod
               }
               , new Object[] {
               BC003T7_A243WFPrcId, BC003T7_A241WFTaskCod, BC003T7_A769WFTaskVisRolCod
               }
               , new Object[] {
               BC003T8_A243WFPrcId, BC003T8_A241WFTaskCod, BC003T8_A86WFRolCod
               }
               , new Object[] {
               BC003T9_A243WFPrcId, BC003T9_A241WFTaskCod, BC003T9_A86WFRolCod
               }
               , new Object[] {
               BC003T10_A244WFRolDsc
               }
               , new Object[] {
               BC003T11_A413WFTaskIsSubTrn, BC003T11_A411WFTaskMIOrd, BC003T11_A412WFTaskMIFlowCond, BC003T11_A416WFTaskMICpxFlowCnd, BC003T11_A415WFTaskCpxIncCond, BC003T11_A834WFTaskCpxOutCond, BC003T11_A833WFTaskAHOrd, BC003T11_A495WFTaskEvnTimType, BC003T11_A417WFTaskEvnCmpTarget, BC003T11_A243WFPrcId,
               BC003T11_A241WFTaskCod, BC003T11_A271WFTaskName, BC003T11_n271WFTaskName, BC003T11_A821WFTaskDsc, BC003T11_n821WFTaskDsc, BC003T11_A326WFTaskType, BC003T11_A322WFTaskApp, BC003T11_n322WFTaskApp, BC003T11_A374WFTaskUndo, BC003T11_n374WFTaskUndo,
               BC003T11_A375WFTaskComTrn, BC003T11_n375WFTaskComTrn, BC003T11_A376WFTaskSkip, BC003T11_n376WFTaskSkip, BC003T11_A986WFTaskNRol, BC003T11_n986WFTaskNRol, BC003T11_A987WFTaskWhoNot, BC003T11_n987WFTaskWhoNot, BC003T11_A295WFTaskPreHTMLApp, BC003T11_n295WFTaskPreHTMLApp,
               BC003T11_A294WFTaskPreApp, BC003T11_n294WFTaskPreApp, BC003T11_A296WFTaskCnsHTMLApp, BC003T11_n296WFTaskCnsHTMLApp, BC003T11_A292WFTaskCnsApp, BC003T11_n292WFTaskCnsApp, BC003T11_A293WFTaskCns, BC003T11_A879WFTaskMsvApp, BC003T11_n879WFTaskMsvApp, BC003T11_A372WFTaskHTMLApp,
               BC003T11_n372WFTaskHTMLApp, BC003T11_A377WFTaskComm, BC003T11_A245WFTaskCls, BC003T11_A378WFTaskObj, BC003T11_A366WFTaskEMail, BC003T11_A560WFTaskExeAuto, BC003T11_A561WFTaskNxtAuto, BC003T11_A540WFTaskDesNxt, BC003T11_A515WFTaskAmtRoles, BC003T11_A508WFTaskDead,
               BC003T11_A526WFTaskSbmCal, BC003T11_A491WFTaskCalId, BC003T11_n491WFTaskCalId, BC003T11_A512WFTaskTimUnt, BC003T11_A511WFTaskWrn, BC003T11_A510WFTaskDln, BC003T11_A524WFTaskDlnData, BC003T11_n524WFTaskDlnData, BC003T11_A525WFTaskDlnIdData, BC003T11_n525WFTaskDlnIdData,
               BC003T11_A776WFTaskIncPty, BC003T11_n776WFTaskIncPty, BC003T11_A379WFTaskConAftDln, BC003T11_A509WFTaskAutRsgn, BC003T11_A518WFTaskSndEml, BC003T11_A830WFTaskRolUp, BC003T11_A507WFTaskLoc, BC003T11_n507WFTaskLoc, BC003T11_A363WFTaskPrcDefURN, BC003T11_A1028WFTaskPrcDefUID,
               BC003T11_A364WFTaskStartTask, BC003T11_n364WFTaskStartTask, BC003T11_A362WFTaskPrcNested, BC003T11_n362WFTaskPrcNested, BC003T11_A513WFTaskAAPO, BC003T11_n513WFTaskAAPO, BC003T11_A517WFTaskAAPUsr, BC003T11_n517WFTaskAAPUsr, BC003T11_A519WFTaskAAP, BC003T11_n519WFTaskAAP,
               BC003T11_A520WFTaskAAPTaskCod, BC003T11_n520WFTaskAAPTaskCod, BC003T11_A521WFTaskAAULW, BC003T11_n521WFTaskAAULW, BC003T11_A522WFTaskAAA, BC003T11_n522WFTaskAAA, BC003T11_A523WFTaskAAAttId, BC003T11_n523WFTaskAAAttId, BC003T11_A514WFTaskLevAsd, BC003T11_A380WFTaskPCApp,
               BC003T11_n380WFTaskPCApp, BC003T11_A545WFTaskPCMsg, BC003T11_n545WFTaskPCMsg, BC003T11_A820WFTaskMasOp, BC003T11_n820WFTaskMasOp, BC003T11_A365WFTaskAloClb, BC003T11_A516WFTaskAAOne, BC003T11_n516WFTaskAAOne, BC003T11_A577WFTaskWait, BC003T11_n577WFTaskWait,
               BC003T11_A630WFTaskVisible, BC003T11_A640WFTaskVisType, BC003T11_n640WFTaskVisType, BC003T11_A541WFTaskAloDlg, BC003T11_A638WFTaskDlgPRst, BC003T11_n638WFTaskDlgPRst, BC003T11_A641WFTaskDlgType, BC003T11_n641WFTaskDlgType, BC003T11_A831WFTaskEstDur, BC003T11_n831WFTaskEstDur,
               BC003T11_A381WFTaskAdHoc, BC003T11_n381WFTaskAdHoc, BC003T11_A562WFTaskAHSel, BC003T11_n562WFTaskAHSel, BC003T11_A546WFTaskAHApp, BC003T11_n546WFTaskAHApp, BC003T11_A875WFTaskAHHTMLApp, BC003T11_n875WFTaskAHHTMLApp, BC003T11_A547WFTaskAssApp, BC003T11_n547WFTaskAssApp,
               BC003T11_A876WFTaskAssHTMLApp, BC003T11_n876WFTaskAssHTMLApp, BC003T11_A331WFTaskMulChoice, BC003T11_n331WFTaskMulChoice, BC003T11_A642WFTaskClbType, BC003T11_n642WFTaskClbType, BC003T11_A639WFTaskClbPRst, BC003T11_n639WFTaskClbPRst, BC003T11_A548WFTaskClbApp, BC003T11_n548WFTaskClbApp,
               BC003T11_A877WFTaskClbHTMLApp, BC003T11_n877WFTaskClbHTMLApp, BC003T11_A549WFTaskDlgApp, BC003T11_n549WFTaskDlgApp, BC003T11_A878WFTaskDlgHTMLApp, BC003T11_n878WFTaskDlgHTMLApp, BC003T11_A550WFTaskDlgMax, BC003T11_n550WFTaskDlgMax, BC003T11_A355WFTaskDim, BC003T11_n355WFTaskDim,
               BC003T11_A367WFTaskCnt, BC003T11_n367WFTaskCnt, BC003T11_A368WFTaskCntData, BC003T11_n368WFTaskCntData, BC003T11_A373WFTaskBchAsync, BC003T11_n373WFTaskBchAsync, BC003T11_A988WFTaskAsyncMaxWait, BC003T11_n988WFTaskAsyncMaxWait, BC003T11_A382WFTaskCmpAsync, BC003T11_n382WFTaskCmpAsync,
               BC003T11_A492WFTaskCmpApp, BC003T11_n492WFTaskCmpApp, BC003T11_A563WFTaskUID, BC003T11_n563WFTaskUID, BC003T11_A323WFTaskEvnType, BC003T11_A398WFTaskEvnThr, BC003T11_A394WFTaskParentId, BC003T11_A395WFTaskLopType, BC003T11_A407WFTaskLoopTestTime, BC003T11_A396WFTaskLopApp,
               BC003T11_A397WFTaskLopMax, BC003T11_A400WFTaskHasAttEvn, BC003T11_A405WFTaskEvnTarget, BC003T11_A494WFTaskEvnInt, BC003T11_A403WFTaskEvnError, BC003T11_A408WFTaskGatType, BC003T11_A409WFTaskGatExcType, BC003T11_A410WFTaskIsForComp
               }
               , new Object[] {
               BC003T12_A413WFTaskIsSubTrn, BC003T12_A411WFTaskMIOrd, BC003T12_A412WFTaskMIFlowCond, BC003T12_A416WFTaskMICpxFlowCnd, BC003T12_A415WFTaskCpxIncCond, BC003T12_A834WFTaskCpxOutCond, BC003T12_A833WFTaskAHOrd, BC003T12_A495WFTaskEvnTimType, BC003T12_A417WFTaskEvnCmpTarget, BC003T12_A243WFPrcId,
               BC003T12_A241WFTaskCod, BC003T12_A271WFTaskName, BC003T12_n271WFTaskName, BC003T12_A821WFTaskDsc, BC003T12_n821WFTaskDsc, BC003T12_A326WFTaskType, BC003T12_A322WFTaskApp, BC003T12_n322WFTaskApp, BC003T12_A374WFTaskUndo, BC003T12_n374WFTaskUndo,
               BC003T12_A375WFTaskComTrn, BC003T12_n375WFTaskComTrn, BC003T12_A376WFTaskSkip, BC003T12_n376WFTaskSkip, BC003T12_A986WFTaskNRol, BC003T12_n986WFTaskNRol, BC003T12_A987WFTaskWhoNot, BC003T12_n987WFTaskWhoNot, BC003T12_A295WFTaskPreHTMLApp, BC003T12_n295WFTaskPreHTMLApp,
               BC003T12_A294WFTaskPreApp, BC003T12_n294WFTaskPreApp, BC003T12_A296WFTaskCnsHTMLApp, BC003T12_n296WFTaskCnsHTMLApp, BC003T12_A292WFTaskCnsApp, BC003T12_n292WFTaskCnsApp, BC003T12_A293WFTaskCns, BC003T12_A879WFTaskMsvApp, BC003T12_n879WFTaskMsvApp, BC003T12_A372WFTaskHTMLApp,
               BC003T12_n372WFTaskHTMLApp, BC003T12_A377WFTaskComm, BC003T12_A245WFTaskCls, BC003T12_A378WFTaskObj, BC003T12_A366WFTaskEMail, BC003T12_A560WFTaskExeAuto, BC003T12_A561WFTaskNxtAuto, BC003T12_A540WFTaskDesNxt, BC003T12_A515WFTaskAmtRoles, BC003T12_A508WFTaskDead,
               BC003T12_A526WFTaskSbmCal, BC003T12_A491WFTaskCalId, BC003T12_n491WFTaskCalId, BC003T12_A512WFTaskTimUnt, BC003T12_A511WFTaskWrn, BC003T12_A510WFTaskDln, BC003T12_A524WFTaskDlnData, BC003T12_n524WFTaskDlnData, BC003T12_A525WFTaskDlnIdData, BC003T12_n525WFTaskDlnIdData,
               BC003T12_A776WFTaskIncPty, BC003T12_n776WFTaskIncPty, BC003T12_A379WFTaskConAftDln, BC003T12_A509WFTaskAutRsgn, BC003T12_A518WFTaskSndEml, BC003T12_A830WFTaskRolUp, BC003T12_A507WFTaskLoc, BC003T12_n507WFTaskLoc, BC003T12_A363WFTaskPrcDefURN, BC003T12_A1028WFTaskPrcDefUID,
               BC003T12_A364WFTaskStartTask, BC003T12_n364WFTaskStartTask, BC003T12_A362WFTaskPrcNested, BC003T12_n362WFTaskPrcNested, BC003T12_A513WFTaskAAPO, BC003T12_n513WFTaskAAPO, BC003T12_A517WFTaskAAPUsr, BC003T12_n517WFTaskAAPUsr, BC003T12_A519WFTaskAAP, BC003T12_n519WFTaskAAP,
               BC003T12_A520WFTaskAAPTaskCod, BC003T12_n520WFTaskAAPTaskCod, BC003T12_A521WFTaskAAULW, BC003T12_n521WFTaskAAULW, BC003T12_A522WFTaskAAA, BC003T12_n522WFTaskAAA, BC003T12_A523WFTaskAAAttId, BC003T12_n523WFTaskAAAttId, BC003T12_A514WFTaskLevAsd, BC003T12_A380WFTaskPCApp,
               BC003T12_n380WFTaskPCApp, BC003T12_A545WFTaskPCMsg, BC003T12_n545WFTaskPCMsg, BC003T12_A820WFTaskMasOp, BC003T12_n820WFTaskMasOp, BC003T12_A365WFTaskAloClb, BC003T12_A516WFTaskAAOne, BC003T12_n516WFTaskAAOne, BC003T12_A577WFTaskWait, BC003T12_n577WFTaskWait,
               BC003T12_A630WFTaskVisible, BC003T12_A640WFTaskVisType, BC003T12_n640WFTaskVisType, BC003T12_A541WFTaskAloDlg, BC003T12_A638WFTaskDlgPRst, BC003T12_n638WFTaskDlgPRst, BC003T12_A641WFTaskDlgType, BC003T12_n641WFTaskDlgType, BC003T12_A831WFTaskEstDur, BC003T12_n831WFTaskEstDur,
               BC003T12_A381WFTaskAdHoc, BC003T12_n381WFTaskAdHoc, BC003T12_A562WFTaskAHSel, BC003T12_n562WFTaskAHSel, BC003T12_A546WFTaskAHApp, BC003T12_n546WFTaskAHApp, BC003T12_A875WFTaskAHHTMLApp, BC003T12_n875WFTaskAHHTMLApp, BC003T12_A547WFTaskAssApp, BC003T12_n547WFTaskAssApp,
               BC003T12_A876WFTaskAssHTMLApp, BC003T12_n876WFTaskAssHTMLApp, BC003T12_A331WFTaskMulChoice, BC003T12_n331WFTaskMulChoice, BC003T12_A642WFTaskClbType, BC003T12_n642WFTaskClbType, BC003T12_A639WFTaskClbPRst, BC003T12_n639WFTaskClbPRst, BC003T12_A548WFTaskClbApp, BC003T12_n548WFTaskClbApp,
               BC003T12_A877WFTaskClbHTMLApp, BC003T12_n877WFTaskClbHTMLApp, BC003T12_A549WFTaskDlgApp, BC003T12_n549WFTaskDlgApp, BC003T12_A878WFTaskDlgHTMLApp, BC003T12_n878WFTaskDlgHTMLApp, BC003T12_A550WFTaskDlgMax, BC003T12_n550WFTaskDlgMax, BC003T12_A355WFTaskDim, BC003T12_n355WFTaskDim,
               BC003T12_A367WFTaskCnt, BC003T12_n367WFTaskCnt, BC003T12_A368WFTaskCntData, BC003T12_n368WFTaskCntData, BC003T12_A373WFTaskBchAsync, BC003T12_n373WFTaskBchAsync, BC003T12_A988WFTaskAsyncMaxWait, BC003T12_n988WFTaskAsyncMaxWait, BC003T12_A382WFTaskCmpAsync, BC003T12_n382WFTaskCmpAsync,
               BC003T12_A492WFTaskCmpApp, BC003T12_n492WFTaskCmpApp, BC003T12_A563WFTaskUID, BC003T12_n563WFTaskUID, BC003T12_A323WFTaskEvnType, BC003T12_A398WFTaskEvnThr, BC003T12_A394WFTaskParentId, BC003T12_A395WFTaskLopType, BC003T12_A407WFTaskLoopTestTime, BC003T12_A396WFTaskLopApp,
               BC003T12_A397WFTaskLopMax, BC003T12_A400WFTaskHasAttEvn, BC003T12_A405WFTaskEvnTarget, BC003T12_A494WFTaskEvnInt, BC003T12_A403WFTaskEvnError, BC003T12_A408WFTaskGatType, BC003T12_A409WFTaskGatExcType, BC003T12_A410WFTaskIsForComp
               }
               , new Object[] {
               BC003T13_A239WFPrcName
               }
               , new Object[] {
               BC003T14_A413WFTaskIsSubTrn, BC003T14_A411WFTaskMIOrd, BC003T14_A412WFTaskMIFlowCond, BC003T14_A416WFTaskMICpxFlowCnd, BC003T14_A415WFTaskCpxIncCond, BC003T14_A834WFTaskCpxOutCond, BC003T14_A833WFTaskAHOrd, BC003T14_A495WFTaskEvnTimType, BC003T14_A417WFTaskEvnCmpTarget, BC003T14_A243WFPrcId,
               BC003T14_A241WFTaskCod, BC003T14_A239WFPrcName, BC003T14_A271WFTaskName, BC003T14_n271WFTaskName, BC003T14_A821WFTaskDsc, BC003T14_n821WFTaskDsc, BC003T14_A326WFTaskType, BC003T14_A322WFTaskApp, BC003T14_n322WFTaskApp, BC003T14_A374WFTaskUndo,
               BC003T14_n374WFTaskUndo, BC003T14_A375WFTaskComTrn, BC003T14_n375WFTaskComTrn, BC003T14_A376WFTaskSkip, BC003T14_n376WFTaskSkip, BC003T14_A986WFTaskNRol, BC003T14_n986WFTaskNRol, BC003T14_A987WFTaskWhoNot, BC003T14_n987WFTaskWhoNot, BC003T14_A295WFTaskPreHTMLApp,
               BC003T14_n295WFTaskPreHTMLApp, BC003T14_A294WFTaskPreApp, BC003T14_n294WFTaskPreApp, BC003T14_A296WFTaskCnsHTMLApp, BC003T14_n296WFTaskCnsHTMLApp, BC003T14_A292WFTaskCnsApp, BC003T14_n292WFTaskCnsApp, BC003T14_A293WFTaskCns, BC003T14_A879WFTaskMsvApp, BC003T14_n879WFTaskMsvApp,
               BC003T14_A372WFTaskHTMLApp, BC003T14_n372WFTaskHTMLApp, BC003T14_A377WFTaskComm, BC003T14_A245WFTaskCls, BC003T14_A378WFTaskObj, BC003T14_A366WFTaskEMail, BC003T14_A560WFTaskExeAuto, BC003T14_A561WFTaskNxtAuto, BC003T14_A540WFTaskDesNxt, BC003T14_A515WFTaskAmtRoles,
               BC003T14_A508WFTaskDead, BC003T14_A526WFTaskSbmCal, BC003T14_A491WFTaskCalId, BC003T14_n491WFTaskCalId, BC003T14_A512WFTaskTimUnt, BC003T14_A511WFTaskWrn, BC003T14_A510WFTaskDln, BC003T14_A524WFTaskDlnData, BC003T14_n524WFTaskDlnData, BC003T14_A525WFTaskDlnIdData,
               BC003T14_n525WFTaskDlnIdData, BC003T14_A776WFTaskIncPty, BC003T14_n776WFTaskIncPty, BC003T14_A379WFTaskConAftDln, BC003T14_A509WFTaskAutRsgn, BC003T14_A518WFTaskSndEml, BC003T14_A830WFTaskRolUp, BC003T14_A507WFTaskLoc, BC003T14_n507WFTaskLoc, BC003T14_A363WFTaskPrcDefURN,
               BC003T14_A1028WFTaskPrcDefUID, BC003T14_A364WFTaskStartTask, BC003T14_n364WFTaskStartTask, BC003T14_A362WFTaskPrcNested, BC003T14_n362WFTaskPrcNested, BC003T14_A513WFTaskAAPO, BC003T14_n513WFTaskAAPO, BC003T14_A517WFTaskAAPUsr, BC003T14_n517WFTaskAAPUsr, BC003T14_A519WFTaskAAP,
               BC003T14_n519WFTaskAAP, BC003T14_A520WFTaskAAPTaskCod, BC003T14_n520WFTaskAAPTaskCod, BC003T14_A521WFTaskAAULW, BC003T14_n521WFTaskAAULW, BC003T14_A522WFTaskAAA, BC003T14_n522WFTaskAAA, BC003T14_A523WFTaskAAAttId, BC003T14_n523WFTaskAAAttId, BC003T14_A514WFTaskLevAsd,
               BC003T14_A380WFTaskPCApp, BC003T14_n380WFTaskPCApp, BC003T14_A545WFTaskPCMsg, BC003T14_n545WFTaskPCMsg, BC003T14_A820WFTaskMasOp, BC003T14_n820WFTaskMasOp, BC003T14_A365WFTaskAloClb, BC003T14_A516WFTaskAAOne, BC003T14_n516WFTaskAAOne, BC003T14_A577WFTaskWait,
               BC003T14_n577WFTaskWait, BC003T14_A630WFTaskVisible, BC003T14_A640WFTaskVisType, BC003T14_n640WFTaskVisType, BC003T14_A541WFTaskAloDlg, BC003T14_A638WFTaskDlgPRst, BC003T14_n638WFTaskDlgPRst, BC003T14_A641WFTaskDlgType, BC003T14_n641WFTaskDlgType, BC003T14_A831WFTaskEstDur,
               BC003T14_n831WFTaskEstDur, BC003T14_A381WFTaskAdHoc, BC003T14_n381WFTaskAdHoc, BC003T14_A562WFTaskAHSel, BC003T14_n562WFTaskAHSel, BC003T14_A546WFTaskAHApp, BC003T14_n546WFTaskAHApp, BC003T14_A875WFTaskAHHTMLApp, BC003T14_n875WFTaskAHHTMLApp, BC003T14_A547WFTaskAssApp,
               BC003T14_n547WFTaskAssApp, BC003T14_A876WFTaskAssHTMLApp, BC003T14_n876WFTaskAssHTMLApp, BC003T14_A331WFTaskMulChoice, BC003T14_n331WFTaskMulChoice, BC003T14_A642WFTaskClbType, BC003T14_n642WFTaskClbType, BC003T14_A639WFTaskClbPRst, BC003T14_n639WFTaskClbPRst, BC003T14_A548WFTaskClbApp,
               BC003T14_n548WFTaskClbApp, BC003T14_A877WFTaskClbHTMLApp, BC003T14_n877WFTaskClbHTMLApp, BC003T14_A549WFTaskDlgApp, BC003T14_n549WFTaskDlgApp, BC003T14_A878WFTaskDlgHTMLApp, BC003T14_n878WFTaskDlgHTMLApp, BC003T14_A550WFTaskDlgMax, BC003T14_n550WFTaskDlgMax, BC003T14_A355WFTaskDim,
               BC003T14_n355WFTaskDim, BC003T14_A367WFTaskCnt, BC003T14_n367WFTaskCnt, BC003T14_A368WFTaskCntData, BC003T14_n368WFTaskCntData, BC003T14_A373WFTaskBchAsync, BC003T14_n373WFTaskBchAsync, BC003T14_A988WFTaskAsyncMaxWait, BC003T14_n988WFTaskAsyncMaxWait, BC003T14_A382WFTaskCmpAsync,
               BC003T14_n382WFTaskCmpAsync, BC003T14_A492WFTaskCmpApp, BC003T14_n492WFTaskCmpApp, BC003T14_A563WFTaskUID, BC003T14_n563WFTaskUID, BC003T14_A323WFTaskEvnType, BC003T14_A398WFTaskEvnThr, BC003T14_A394WFTaskParentId, BC003T14_A395WFTaskLopType, BC003T14_A407WFTaskLoopTestTime,
               BC003T14_A396WFTaskLopApp, BC003T14_A397WFTaskLopMax, BC003T14_A400WFTaskHasAttEvn, BC003T14_A405WFTaskEvnTarget, BC003T14_A494WFTaskEvnInt, BC003T14_A403WFTaskEvnError, BC003T14_A408WFTaskGatType, BC003T14_A409WFTaskGatExcType, BC003T14_A410WFTaskIsForComp
               }
               , new Object[] {
               BC003T15_A243WFPrcId, BC003T15_A241WFTaskCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC003T19_A239WFPrcName
               }
               , new Object[] {
               BC003T20_A895WFCnfPrcA, BC003T20_A896WFCnfTaskA, BC003T20_A897WFCnfPrcB, BC003T20_A898WFCnfTaskB
               }
               , new Object[] {
               BC003T21_A895WFCnfPrcA, BC003T21_A896WFCnfTaskA, BC003T21_A897WFCnfPrcB, BC003T21_A898WFCnfTaskB
               }
               , new Object[] {
               BC003T22_A332WFNetPrcId, BC003T22_A333WFNetTaskCod, BC003T22_A575WFNPPty, BC003T22_A499WFNPPrcId, BC003T22_A498WFNPTaskCod
               }
               , new Object[] {
               BC003T23_A332WFNetPrcId, BC003T23_A333WFNetTaskCod, BC003T23_A334WFNSPty, BC003T23_A335WFNSPrcId, BC003T23_A336WFNSTaskCod
               }
               , new Object[] {
               BC003T24_A332WFNetPrcId, BC003T24_A333WFNetTaskCod
               }
               , new Object[] {
               BC003T25_A243WFPrcId, BC003T25_A241WFTaskCod, BC003T25_A663WFDynAppUID, BC003T25_A664WFDynAppVersion, BC003T25_A661WFDynAppFldUID, BC003T25_A662WFDynAppFldVersion
               }
               , new Object[] {
               BC003T26_A243WFPrcId, BC003T26_A241WFTaskCod, BC003T26_A636WFTaskAttName
               }
               , new Object[] {
               BC003T27_A243WFPrcId, BC003T27_A241WFTaskCod, BC003T27_A317WFAppUID, BC003T27_A656WFAppParmIndex
               }
               , new Object[] {
               BC003T28_A243WFPrcId, BC003T28_A241WFTaskCod, BC003T28_A646WFTaskAppPlatform, BC003T28_A645WFTaskAppType
               }
               , new Object[] {
               BC003T29_A413WFTaskIsSubTrn, BC003T29_A411WFTaskMIOrd, BC003T29_A412WFTaskMIFlowCond, BC003T29_A416WFTaskMICpxFlowCnd, BC003T29_A415WFTaskCpxIncCond, BC003T29_A834WFTaskCpxOutCond, BC003T29_A833WFTaskAHOrd, BC003T29_A495WFTaskEvnTimType, BC003T29_A417WFTaskEvnCmpTarget, BC003T29_A243WFPrcId,
               BC003T29_A241WFTaskCod, BC003T29_A239WFPrcName, BC003T29_A271WFTaskName, BC003T29_n271WFTaskName, BC003T29_A821WFTaskDsc, BC003T29_n821WFTaskDsc, BC003T29_A326WFTaskType, BC003T29_A322WFTaskApp, BC003T29_n322WFTaskApp, BC003T29_A374WFTaskUndo,
               BC003T29_n374WFTaskUndo, BC003T29_A375WFTaskComTrn, BC003T29_n375WFTaskComTrn, BC003T29_A376WFTaskSkip, BC003T29_n376WFTaskSkip, BC003T29_A986WFTaskNRol, BC003T29_n986WFTaskNRol, BC003T29_A987WFTaskWhoNot, BC003T29_n987WFTaskWhoNot, BC003T29_A295WFTaskPreHTMLApp,
               BC003T29_n295WFTaskPreHTMLApp, BC003T29_A294WFTaskPreApp, BC003T29_n294WFTaskPreApp, BC003T29_A296WFTaskCnsHTMLApp, BC003T29_n296WFTaskCnsHTMLApp, BC003T29_A292WFTaskCnsApp, BC003T29_n292WFTaskCnsApp, BC003T29_A293WFTaskCns, BC003T29_A879WFTaskMsvApp, BC003T29_n879WFTaskMsvApp,
               BC003T29_A372WFTaskHTMLApp, BC003T29_n372WFTaskHTMLApp, BC003T29_A377WFTaskComm, BC003T29_A245WFTaskCls, BC003T29_A378WFTaskObj, BC003T29_A366WFTaskEMail, BC003T29_A560WFTaskExeAuto, BC003T29_A561WFTaskNxtAuto, BC003T29_A540WFTaskDesNxt, BC003T29_A515WFTaskAmtRoles,
               BC003T29_A508WFTaskDead, BC003T29_A526WFTaskSbmCal, BC003T29_A491WFTaskCalId, BC003T29_n491WFTaskCalId, BC003T29_A512WFTaskTimUnt, BC003T29_A511WFTaskWrn, BC003T29_A510WFTaskDln, BC003T29_A524WFTaskDlnData, BC003T29_n524WFTaskDlnData, BC003T29_A525WFTaskDlnIdData,
               BC003T29_n525WFTaskDlnIdData, BC003T29_A776WFTaskIncPty, BC003T29_n776WFTaskIncPty, BC003T29_A379WFTaskConAftDln, BC003T29_A509WFTaskAutRsgn, BC003T29_A518WFTaskSndEml, BC003T29_A830WFTaskRolUp, BC003T29_A507WFTaskLoc, BC003T29_n507WFTaskLoc, BC003T29_A363WFTaskPrcDefURN,
               BC003T29_A1028WFTaskPrcDefUID, BC003T29_A364WFTaskStartTask, BC003T29_n364WFTaskStartTask, BC003T29_A362WFTaskPrcNested, BC003T29_n362WFTaskPrcNested, BC003T29_A513WFTaskAAPO, BC003T29_n513WFTaskAAPO, BC003T29_A517WFTaskAAPUsr, BC003T29_n517WFTaskAAPUsr, BC003T29_A519WFTaskAAP,
               BC003T29_n519WFTaskAAP, BC003T29_A520WFTaskAAPTaskCod, BC003T29_n520WFTaskAAPTaskCod, BC003T29_A521WFTaskAAULW, BC003T29_n521WFTaskAAULW, BC003T29_A522WFTaskAAA, BC003T29_n522WFTaskAAA, BC003T29_A523WFTaskAAAttId, BC003T29_n523WFTaskAAAttId, BC003T29_A514WFTaskLevAsd,
               BC003T29_A380WFTaskPCApp, BC003T29_n380WFTaskPCApp, BC003T29_A545WFTaskPCMsg, BC003T29_n545WFTaskPCMsg, BC003T29_A820WFTaskMasOp, BC003T29_n820WFTaskMasOp, BC003T29_A365WFTaskAloClb, BC003T29_A516WFTaskAAOne, BC003T29_n516WFTaskAAOne, BC003T29_A577WFTaskWait,
               BC003T29_n577WFTaskWait, BC003T29_A630WFTaskVisible, BC003T29_A640WFTaskVisType, BC003T29_n640WFTaskVisType, BC003T29_A541WFTaskAloDlg, BC003T29_A638WFTaskDlgPRst, BC003T29_n638WFTaskDlgPRst, BC003T29_A641WFTaskDlgType, BC003T29_n641WFTaskDlgType, BC003T29_A831WFTaskEstDur,
               BC003T29_n831WFTaskEstDur, BC003T29_A381WFTaskAdHoc, BC003T29_n381WFTaskAdHoc, BC003T29_A562WFTaskAHSel, BC003T29_n562WFTaskAHSel, BC003T29_A546WFTaskAHApp, BC003T29_n546WFTaskAHApp, BC003T29_A875WFTaskAHHTMLApp, BC003T29_n875WFTaskAHHTMLApp, BC003T29_A547WFTaskAssApp,
               BC003T29_n547WFTaskAssApp, BC003T29_A876WFTaskAssHTMLApp, BC003T29_n876WFTaskAssHTMLApp, BC003T29_A331WFTaskMulChoice, BC003T29_n331WFTaskMulChoice, BC003T29_A642WFTaskClbType, BC003T29_n642WFTaskClbType, BC003T29_A639WFTaskClbPRst, BC003T29_n639WFTaskClbPRst, BC003T29_A548WFTaskClbApp,
               BC003T29_n548WFTaskClbApp, BC003T29_A877WFTaskClbHTMLApp, BC003T29_n877WFTaskClbHTMLApp, BC003T29_A549WFTaskDlgApp, BC003T29_n549WFTaskDlgApp, BC003T29_A878WFTaskDlgHTMLApp, BC003T29_n878WFTaskDlgHTMLApp, BC003T29_A550WFTaskDlgMax, BC003T29_n550WFTaskDlgMax, BC003T29_A355WFTaskDim,
               BC003T29_n355WFTaskDim, BC003T29_A367WFTaskCnt, BC003T29_n367WFTaskCnt, BC003T29_A368WFTaskCntData, BC003T29_n368WFTaskCntData, BC003T29_A373WFTaskBchAsync, BC003T29_n373WFTaskBchAsync, BC003T29_A988WFTaskAsyncMaxWait, BC003T29_n988WFTaskAsyncMaxWait, BC003T29_A382WFTaskCmpAsync,
               BC003T29_n382WFTaskCmpAsync, BC003T29_A492WFTaskCmpApp, BC003T29_n492WFTaskCmpApp, BC003T29_A563WFTaskUID, BC003T29_n563WFTaskUID, BC003T29_A323WFTaskEvnType, BC003T29_A398WFTaskEvnThr, BC003T29_A394WFTaskParentId, BC003T29_A395WFTaskLopType, BC003T29_A407WFTaskLoopTestTime,
               BC003T29_A396WFTaskLopApp, BC003T29_A397WFTaskLopMax, BC003T29_A400WFTaskHasAttEvn, BC003T29_A405WFTaskEvnTarget, BC003T29_A494WFTaskEvnInt, BC003T29_A403WFTaskEvnError, BC003T29_A408WFTaskGatType, BC003T29_A409WFTaskGatExcType, BC003T29_A410WFTaskIsForComp
               }
               , new Object[] {
               BC003T30_A243WFPrcId, BC003T30_A241WFTaskCod, BC003T30_A244WFRolDsc, BC003T30_A86WFRolCod
               }
               , new Object[] {
               BC003T31_A243WFPrcId, BC003T31_A241WFTaskCod, BC003T31_A86WFRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC003T34_A244WFRolDsc
               }
               , new Object[] {
               BC003T35_A243WFPrcId, BC003T35_A241WFTaskCod, BC003T35_A244WFRolDsc, BC003T35_A86WFRolCod
               }
               , new Object[] {
               BC003T36_A243WFPrcId, BC003T36_A241WFTaskCod, BC003T36_A769WFTaskVisRolCod
               }
               , new Object[] {
               BC003T37_A243WFPrcId, BC003T37_A241WFTaskCod, BC003T37_A769WFTaskVisRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC003T40_A243WFPrcId, BC003T40_A241WFTaskCod, BC003T40_A769WFTaskVisRolCod
               }
               , new Object[] {
               BC003T41_A243WFPrcId, BC003T41_A241WFTaskCod, BC003T41_A643WFTaskDlgRolCod
               }
               , new Object[] {
               BC003T42_A243WFPrcId, BC003T42_A241WFTaskCod, BC003T42_A643WFTaskDlgRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC003T45_A243WFPrcId, BC003T45_A241WFTaskCod, BC003T45_A643WFTaskDlgRolCod
               }
               , new Object[] {
               BC003T46_A243WFPrcId, BC003T46_A241WFTaskCod, BC003T46_A644WFTaskClbRolCod
               }
               , new Object[] {
               BC003T47_A243WFPrcId, BC003T47_A241WFTaskCod, BC003T47_A644WFTaskClbRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC003T50_A243WFPrcId, BC003T50_A241WFTaskCod, BC003T50_A644WFTaskClbRolCod
               }
            }
         );
         // Both halves of the WFTaskLopType pair are reassigned from "" to "N" after both
         // providers are built. This is the value INITTRN and standaloneNotModal see, so it
         // overrides the empty resets done earlier in this method.
         Z395WFTaskLopType = "N";
         A395WFTaskLopType = "N";
         // i395WFTaskLopType receives the same "N" as the Z and A fields, so all three start equal
         // before INITTRN runs.
         i395WFTaskLopType = "N";
         INITTRN( ) ;
         /* Execute Start event if defined. */
         standaloneNotModal( ) ;
      }

   }

}
