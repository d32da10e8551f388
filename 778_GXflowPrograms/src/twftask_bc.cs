/*
 * Declares the private instance state of twftask_bc, a GXHttpHandler that also implements
 * IGxSilentTrn. Most columns are held twice, as a Z field and an A field of the same type, and 59
 * of them also have a bool flag with prefix n. Status fields carry the suffixes 150 to 154, and
 * the class keeps one SdtTWFTask reference, two IGxDataStore references and two IDataStoreProvider
 * references. Many arrays are named BC003T, a number and a column name, and arrays that share a
 * BC003T number form one set of columns. Every field starts at its C# default (0, false or null)
 * until a method assigns it.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http.Server;
using GeneXus.Web;
using System.Xml.Serialization;
using System.Web;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public partial class twftask_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// IsConfirmed, IsModified, AnyError and nKeyPressed are stored as short, not bool, so they
		/// can hold any value from -32768 to 32767. Like every numeric field here, each reads as 0
		/// until it is assigned.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Z241WFTaskCod and A241WFTaskCod begin the Z/A naming used for the columns below, and
		/// both halves of each pair share one type. Here that type is short, so neither field can
		/// hold a value above 32767: converting 40000 to short in an unchecked context gives 40000
		/// - 65536 = -25536. A241WFTaskCod is also the second array in every BC003T group that
		/// starts with A243WFPrcId.
		/// </summary>
		private short Z241WFTaskCod ;
		private short A241WFTaskCod ;
		/// <summary>
		/// Five field names repeat for each suffix from 151 to 154: nIsMod_, RcdFound, nRcdExists_,
		/// Gxremove and sMode. Suffix 150 has only RcdFound150 and sMode150. The nIsMod_, RcdFound,
		/// nRcdExists_ and Gxremove fields are short, and every sMode field is a string.
		/// </summary>
		private short nIsMod_154 ;
		private short RcdFound154 ;
		private short nIsMod_153 ;
		private short RcdFound153 ;
		private short nIsMod_152 ;
		private short RcdFound152 ;
		private short nIsMod_151 ;
		private short RcdFound151 ;
		private short GX_JID ;
		/// <summary>
		/// From here through A417WFTaskEvnCmpTarget, all columns are short Z/A pairs.
		/// A987WFTaskWhoNot, A491WFTaskCalId, A776WFTaskIncPty, A364WFTaskStartTask,
		/// A520WFTaskAAPTaskCod, A550WFTaskDlgMax, A355WFTaskDim and A367WFTaskCnt also have an n
		/// flag further down. A515WFTaskAmtRoles and every pair from A398WFTaskEvnThr on have none.
		/// </summary>
		private short Z987WFTaskWhoNot ;
		private short A987WFTaskWhoNot ;
		private short Z515WFTaskAmtRoles ;
		private short A515WFTaskAmtRoles ;
		private short Z491WFTaskCalId ;
		private short A491WFTaskCalId ;
		private short Z776WFTaskIncPty ;
		private short A776WFTaskIncPty ;
		private short Z364WFTaskStartTask ;
		private short A364WFTaskStartTask ;
		private short Z520WFTaskAAPTaskCod ;
		private short A520WFTaskAAPTaskCod ;
		private short Z550WFTaskDlgMax ;
		private short A550WFTaskDlgMax ;
		private short Z355WFTaskDim ;
		private short A355WFTaskDim ;
		private short Z367WFTaskCnt ;
		private short A367WFTaskCnt ;
		/// <summary>
		/// A398WFTaskEvnThr through A417WFTaskEvnCmpTarget have no n flag, either as scalars or as
		/// bool[] arrays. In the four wide array groups (BC003T11, BC003T12, BC003T14, BC003T29),
		/// A413WFTaskIsSubTrn and A417WFTaskEvnCmpTarget come before A243WFPrcId. A398WFTaskEvnThr,
		/// A394WFTaskParentId, A397WFTaskLopMax, A400WFTaskHasAttEvn, A405WFTaskEvnTarget,
		/// A494WFTaskEvnInt and A410WFTaskIsForComp come at the end of those groups.
		/// </summary>
		private short Z398WFTaskEvnThr ;
		private short A398WFTaskEvnThr ;
		private short Z394WFTaskParentId ;
		private short A394WFTaskParentId ;
		private short Z397WFTaskLopMax ;
		private short A397WFTaskLopMax ;
		private short Z400WFTaskHasAttEvn ;
		private short A400WFTaskHasAttEvn ;
		private short Z405WFTaskEvnTarget ;
		private short A405WFTaskEvnTarget ;
		private short Z494WFTaskEvnInt ;
		private short A494WFTaskEvnInt ;
		private short Z410WFTaskIsForComp ;
		private short A410WFTaskIsForComp ;
		private short Z413WFTaskIsSubTrn ;
		private short A413WFTaskIsSubTrn ;
		private short Z417WFTaskEvnCmpTarget ;
		private short A417WFTaskEvnCmpTarget ;
		private short Gx_BScreen ;
		/// <summary>
		/// RcdFound150 is the only suffix-150 counterpart of the RcdFound151 to RcdFound154 fields
		/// declared above. Its string partner is sMode150, and no nIsMod_150, nRcdExists_150 or
		/// Gxremove150 is declared.
		/// </summary>
		private short RcdFound150 ;
		/// <summary>
		/// nRcdExists_ and Gxremove alternate by suffix from 151 to 154. All eight are short and
		/// start at 0.
		/// </summary>
		private short nRcdExists_151 ;
		private short Gxremove151 ;
		private short nRcdExists_152 ;
		private short Gxremove152 ;
		private short nRcdExists_153 ;
		private short Gxremove153 ;
		private short nRcdExists_154 ;
		private short Gxremove154 ;
		/// <summary>
		/// trnEnded is an int with no Z twin, unlike the int columns that follow it.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// A243WFPrcId is an int, which is wider than the short A241WFTaskCod declared beside it;
		/// its largest value is 2147483647. Every BC003T group that starts with A243WFPrcId
		/// declares it as int[], followed by A241WFTaskCod as short[]. Because those types match
		/// these scalars, copying between an array element and the scalar needs no conversion.
		/// </summary>
		private int Z243WFPrcId ;
		private int A243WFPrcId ;
		/// <summary>
		/// A986WFTaskNRol and A363WFTaskPrcDefURN are int columns. Only A986WFTaskNRol has an n
		/// flag (n986WFTaskNRol). A363WFTaskPrcDefURN and its string neighbour A1028WFTaskPrcDefUID
		/// have none.
		/// </summary>
		private int Z986WFTaskNRol ;
		private int A986WFTaskNRol ;
		private int Z363WFTaskPrcDefURN ;
		private int A363WFTaskPrcDefURN ;
		/// <summary>
		/// A86WFRolCod, A769WFTaskVisRolCod, A643WFTaskDlgRolCod and A644WFTaskClbRolCod each come
		/// after A243WFPrcId and A241WFTaskCod in exactly five BC003T groups. A86WFRolCod is in
		/// BC003T8, BC003T9, BC003T30, BC003T31 and BC003T35. A769WFTaskVisRolCod is in BC003T6,
		/// BC003T7, BC003T36, BC003T37 and BC003T40. A643WFTaskDlgRolCod is in BC003T4, BC003T5,
		/// BC003T41, BC003T42 and BC003T45. A644WFTaskClbRolCod is in BC003T2, BC003T3, BC003T46,
		/// BC003T47 and BC003T50.
		/// </summary>
		private int Z86WFRolCod ;
		private int A86WFRolCod ;
		private int Z769WFTaskVisRolCod ;
		private int A769WFTaskVisRolCod ;
		private int Z643WFTaskDlgRolCod ;
		private int A643WFTaskDlgRolCod ;
		private int Z644WFTaskClbRolCod ;
		private int A644WFTaskClbRolCod ;
		/// <summary>
		/// A831WFTaskEstDur and A988WFTaskAsyncMaxWait are the only long columns. Their Z twins and
		/// their long[] arrays in the wide groups keep the same 64-bit width, so values above the
		/// int limit of 2147483647 fit. Both have n flags, n831WFTaskEstDur and
		/// n988WFTaskAsyncMaxWait.
		/// </summary>
		private long Z831WFTaskEstDur ;
		private long A831WFTaskEstDur ;
		private long Z988WFTaskAsyncMaxWait ;
		private long A988WFTaskAsyncMaxWait ;
		/// <summary>
		/// A511WFTaskWrn and A510WFTaskDln are the only decimal columns. Decimal stores base-10
		/// fractions exactly, so 0.1m + 0.2m equals 0.3m, which double does not guarantee. Neither
		/// column has an n flag, and an unassigned decimal field holds 0m.
		/// </summary>
		private decimal Z511WFTaskWrn ;
		private decimal A511WFTaskWrn ;
		private decimal Z510WFTaskDln ;
		private decimal A510WFTaskDln ;
		/// <summary>
		/// scmdbuf, PreviousTooltip, PreviousCaption and Gx_mode start as null, not as an empty
		/// string. Calling an instance method on one of them before it is assigned throws
		/// NullReferenceException.
		/// </summary>
		private String scmdbuf ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		private String Gx_mode ;
		private String sMode150 ;
		/// <summary>
		/// String columns run in Z/A pairs from A271WFTaskName to A495WFTaskEvnTimType, followed by
		/// A239WFPrcName and A244WFRolDsc. A239WFPrcName appears alone in BC003T13 and BC003T19 and
		/// within the wide groups BC003T14 and BC003T29. A244WFRolDsc appears alone in BC003T10 and
		/// BC003T34, and beside A86WFRolCod in BC003T30 and BC003T35.
		/// </summary>
		private String Z271WFTaskName ;
		private String A271WFTaskName ;
		private String Z821WFTaskDsc ;
		private String A821WFTaskDsc ;
		/// <summary>
		/// Not every string column has an n flag. A326WFTaskType, A293WFTaskCns, A377WFTaskComm,
		/// A245WFTaskCls, A378WFTaskObj, A366WFTaskEMail, A630WFTaskVisible, A541WFTaskAloDlg,
		/// A365WFTaskAloClb and A1028WFTaskPrcDefUID have none, either as scalars or as bool[]
		/// arrays in the wide groups.
		/// </summary>
		private String Z326WFTaskType ;
		private String A326WFTaskType ;
		private String Z322WFTaskApp ;
		private String A322WFTaskApp ;
		private String Z374WFTaskUndo ;
		private String A374WFTaskUndo ;
		private String Z375WFTaskComTrn ;
		private String A375WFTaskComTrn ;
		private String Z376WFTaskSkip ;
		private String A376WFTaskSkip ;
		private String Z295WFTaskPreHTMLApp ;
		private String A295WFTaskPreHTMLApp ;
		private String Z294WFTaskPreApp ;
		private String A294WFTaskPreApp ;
		private String Z296WFTaskCnsHTMLApp ;
		private String A296WFTaskCnsHTMLApp ;
		private String Z292WFTaskCnsApp ;
		private String A292WFTaskCnsApp ;
		private String Z293WFTaskCns ;
		private String A293WFTaskCns ;
		private String Z879WFTaskMsvApp ;
		private String A879WFTaskMsvApp ;
		private String Z372WFTaskHTMLApp ;
		private String A372WFTaskHTMLApp ;
		private String Z377WFTaskComm ;
		private String A377WFTaskComm ;
		private String Z245WFTaskCls ;
		private String A245WFTaskCls ;
		private String Z378WFTaskObj ;
		private String A378WFTaskObj ;
		/// <summary>
		/// A366WFTaskEMail through A526WFTaskSbmCal are string pairs without n flags.
		/// A512WFTaskTimUnt, declared just after them, has none either. A524WFTaskDlnData and
		/// A525WFTaskDlnIdData do have them.
		/// </summary>
		private String Z366WFTaskEMail ;
		private String A366WFTaskEMail ;
		private String Z560WFTaskExeAuto ;
		private String A560WFTaskExeAuto ;
		private String Z561WFTaskNxtAuto ;
		private String A561WFTaskNxtAuto ;
		private String Z540WFTaskDesNxt ;
		private String A540WFTaskDesNxt ;
		private String Z508WFTaskDead ;
		private String A508WFTaskDead ;
		private String Z526WFTaskSbmCal ;
		private String A526WFTaskSbmCal ;
		private String Z512WFTaskTimUnt ;
		private String A512WFTaskTimUnt ;
		private String Z524WFTaskDlnData ;
		private String A524WFTaskDlnData ;
		private String Z525WFTaskDlnIdData ;
		private String A525WFTaskDlnIdData ;
		private String Z379WFTaskConAftDln ;
		private String A379WFTaskConAftDln ;
		private String Z509WFTaskAutRsgn ;
		private String A509WFTaskAutRsgn ;
		private String Z518WFTaskSndEml ;
		private String A518WFTaskSndEml ;
		private String Z830WFTaskRolUp ;
		private String A830WFTaskRolUp ;
		private String Z507WFTaskLoc ;
		private String A507WFTaskLoc ;
		private String Z1028WFTaskPrcDefUID ;
		private String A1028WFTaskPrcDefUID ;
		private String Z362WFTaskPrcNested ;
		private String A362WFTaskPrcNested ;
		/// <summary>
		/// A513WFTaskAAPO through A523WFTaskAAAttId all have n flags, including the short
		/// A520WFTaskAAPTaskCod declared earlier. A514WFTaskLevAsd, the next string, has none.
		/// </summary>
		private String Z513WFTaskAAPO ;
		private String A513WFTaskAAPO ;
		private String Z517WFTaskAAPUsr ;
		private String A517WFTaskAAPUsr ;
		private String Z519WFTaskAAP ;
		private String A519WFTaskAAP ;
		private String Z521WFTaskAAULW ;
		private String A521WFTaskAAULW ;
		private String Z522WFTaskAAA ;
		private String A522WFTaskAAA ;
		private String Z523WFTaskAAAttId ;
		private String A523WFTaskAAAttId ;
		private String Z514WFTaskLevAsd ;
		private String A514WFTaskLevAsd ;
		private String Z380WFTaskPCApp ;
		private String A380WFTaskPCApp ;
		private String Z545WFTaskPCMsg ;
		private String A545WFTaskPCMsg ;
		private String Z820WFTaskMasOp ;
		private String A820WFTaskMasOp ;
		private String Z365WFTaskAloClb ;
		private String A365WFTaskAloClb ;
		private String Z516WFTaskAAOne ;
		private String A516WFTaskAAOne ;
		private String Z577WFTaskWait ;
		private String A577WFTaskWait ;
		private String Z630WFTaskVisible ;
		private String A630WFTaskVisible ;
		private String Z640WFTaskVisType ;
		private String A640WFTaskVisType ;
		private String Z541WFTaskAloDlg ;
		private String A541WFTaskAloDlg ;
		private String Z638WFTaskDlgPRst ;
		private String A638WFTaskDlgPRst ;
		private String Z641WFTaskDlgType ;
		private String A641WFTaskDlgType ;
		private String Z381WFTaskAdHoc ;
		private String A381WFTaskAdHoc ;
		private String Z562WFTaskAHSel ;
		private String A562WFTaskAHSel ;
		private String Z546WFTaskAHApp ;
		private String A546WFTaskAHApp ;
		private String Z875WFTaskAHHTMLApp ;
		private String A875WFTaskAHHTMLApp ;
		private String Z547WFTaskAssApp ;
		private String A547WFTaskAssApp ;
		private String Z876WFTaskAssHTMLApp ;
		private String A876WFTaskAssHTMLApp ;
		private String Z331WFTaskMulChoice ;
		private String A331WFTaskMulChoice ;
		private String Z642WFTaskClbType ;
		private String A642WFTaskClbType ;
		private String Z639WFTaskClbPRst ;
		private String A639WFTaskClbPRst ;
		private String Z548WFTaskClbApp ;
		private String A548WFTaskClbApp ;
		private String Z877WFTaskClbHTMLApp ;
		private String A877WFTaskClbHTMLApp ;
		private String Z549WFTaskDlgApp ;
		private String A549WFTaskDlgApp ;
		private String Z878WFTaskDlgHTMLApp ;
		private String A878WFTaskDlgHTMLApp ;
		private String Z368WFTaskCntData ;
		private String A368WFTaskCntData ;
		private String Z373WFTaskBchAsync ;
		private String A373WFTaskBchAsync ;
		private String Z382WFTaskCmpAsync ;
		private String A382WFTaskCmpAsync ;
		private String Z492WFTaskCmpApp ;
		private String A492WFTaskCmpApp ;
		private String Z563WFTaskUID ;
		private String A563WFTaskUID ;
		/// <summary>
		/// A323WFTaskEvnType through A495WFTaskEvnTimType are string pairs with no n flags. In the
		/// wide array groups, A411WFTaskMIOrd, A412WFTaskMIFlowCond, A416WFTaskMICpxFlowCnd,
		/// A415WFTaskCpxIncCond, A834WFTaskCpxOutCond, A833WFTaskAHOrd and A495WFTaskEvnTimType sit
		/// at the front. A323WFTaskEvnType, A395WFTaskLopType, A407WFTaskLoopTestTime,
		/// A396WFTaskLopApp, A403WFTaskEvnError, A408WFTaskGatType and A409WFTaskGatExcType sit at
		/// the end.
		/// </summary>
		private String Z323WFTaskEvnType ;
		private String A323WFTaskEvnType ;
		private String Z395WFTaskLopType ;
		private String A395WFTaskLopType ;
		private String Z407WFTaskLoopTestTime ;
		private String A407WFTaskLoopTestTime ;
		private String Z396WFTaskLopApp ;
		private String A396WFTaskLopApp ;
		private String Z403WFTaskEvnError ;
		private String A403WFTaskEvnError ;
		private String Z408WFTaskGatType ;
		private String A408WFTaskGatType ;
		private String Z409WFTaskGatExcType ;
		private String A409WFTaskGatExcType ;
		private String Z411WFTaskMIOrd ;
		private String A411WFTaskMIOrd ;
		private String Z412WFTaskMIFlowCond ;
		private String A412WFTaskMIFlowCond ;
		private String Z416WFTaskMICpxFlowCnd ;
		private String A416WFTaskMICpxFlowCnd ;
		private String Z415WFTaskCpxIncCond ;
		private String A415WFTaskCpxIncCond ;
		private String Z834WFTaskCpxOutCond ;
		private String A834WFTaskCpxOutCond ;
		private String Z833WFTaskAHOrd ;
		private String A833WFTaskAHOrd ;
		private String Z495WFTaskEvnTimType ;
		private String A495WFTaskEvnTimType ;
		private String Z239WFPrcName ;
		private String A239WFPrcName ;
		private String Z244WFRolDsc ;
		private String A244WFRolDsc ;
		private String sMode151 ;
		private String sMode152 ;
		private String sMode153 ;
		private String sMode154 ;
		/// <summary>
		/// i395WFTaskLopType is the only field with prefix i. It shares its number, name and string
		/// type with Z395WFTaskLopType and A395WFTaskLopType, none of which has an n flag.
		/// </summary>
		private String i395WFTaskLopType ;
		/// <summary>
		/// The 59 flags from n271WFTaskName to n563WFTaskUID each match an A field by number and
		/// name, and all start as false. The same 59 columns, in the same order, have bool[] arrays
		/// in BC003T11, BC003T12, BC003T14 and BC003T29. A column added to this list therefore also
		/// appears in four array groups.
		/// </summary>
		private bool n271WFTaskName ;
		private bool n821WFTaskDsc ;
		private bool n322WFTaskApp ;
		private bool n374WFTaskUndo ;
		private bool n375WFTaskComTrn ;
		private bool n376WFTaskSkip ;
		private bool n986WFTaskNRol ;
		private bool n987WFTaskWhoNot ;
		private bool n295WFTaskPreHTMLApp ;
		private bool n294WFTaskPreApp ;
		private bool n296WFTaskCnsHTMLApp ;
		private bool n292WFTaskCnsApp ;
		private bool n879WFTaskMsvApp ;
		private bool n372WFTaskHTMLApp ;
		private bool n491WFTaskCalId ;
		private bool n524WFTaskDlnData ;
		private bool n525WFTaskDlnIdData ;
		private bool n776WFTaskIncPty ;
		private bool n507WFTaskLoc ;
		private bool n364WFTaskStartTask ;
		private bool n362WFTaskPrcNested ;
		private bool n513WFTaskAAPO ;
		private bool n517WFTaskAAPUsr ;
		private bool n519WFTaskAAP ;
		private bool n520WFTaskAAPTaskCod ;
		private bool n521WFTaskAAULW ;
		private bool n522WFTaskAAA ;
		private bool n523WFTaskAAAttId ;
		private bool n380WFTaskPCApp ;
		private bool n545WFTaskPCMsg ;
		private bool n820WFTaskMasOp ;
		private bool n516WFTaskAAOne ;
		private bool n577WFTaskWait ;
		private bool n640WFTaskVisType ;
		private bool n638WFTaskDlgPRst ;
		private bool n641WFTaskDlgType ;
		private bool n831WFTaskEstDur ;
		private bool n381WFTaskAdHoc ;
		private bool n562WFTaskAHSel ;
		private bool n546WFTaskAHApp ;
		private bool n875WFTaskAHHTMLApp ;
		private bool n547WFTaskAssApp ;
		private bool n876WFTaskAssHTMLApp ;
		private bool n331WFTaskMulChoice ;
		private bool n642WFTaskClbType ;
		private bool n639WFTaskClbPRst ;
		private bool n548WFTaskClbApp ;
		private bool n877WFTaskClbHTMLApp ;
		private bool n549WFTaskDlgApp ;
		private bool n878WFTaskDlgHTMLApp ;
		private bool n550WFTaskDlgMax ;
		private bool n355WFTaskDim ;
		private bool n367WFTaskCnt ;
		private bool n368WFTaskCntData ;
		private bool n373WFTaskBchAsync ;
		private bool n988WFTaskAsyncMaxWait ;
		private bool n382WFTaskCmpAsync ;
		private bool n492WFTaskCmpApp ;
		private bool n563WFTaskUID ;
		/// <summary>
		/// Gx_longc is a bool with no Z or n counterpart, and it starts as false.
		/// </summary>
		private bool Gx_longc ;
		/// <summary>
		/// bcTWFTask is the only SdtTWFTask reference the class holds, and it is null until
		/// assigned.
		/// </summary>
		private SdtTWFTask bcTWFTask ;
		/// <summary>
		/// dsGAM and dsDefault are IGxDataStore references. pr_default and the later pr_gam are
		/// IDataStoreProvider references. All four start as null.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// BC003T14 is one of four wide groups, with BC003T11, BC003T12 and BC003T29, that list the
		/// same columns in the same order. Each starts with A413WFTaskIsSubTrn and ends with
		/// A410WFTaskIsForComp, and its element types match the scalar A fields of the same name.
		/// BC003T14 and BC003T29 also carry A239WFPrcName right after A241WFTaskCod; BC003T11 and
		/// BC003T12 do not.
		/// </summary>
		private short[] BC003T14_A413WFTaskIsSubTrn ;
		private String[] BC003T14_A411WFTaskMIOrd ;
		private String[] BC003T14_A412WFTaskMIFlowCond ;
		private String[] BC003T14_A416WFTaskMICpxFlowCnd ;
		private String[] BC003T14_A415WFTaskCpxIncCond ;
		private String[] BC003T14_A834WFTaskCpxOutCond ;
		private String[] BC003T14_A833WFTaskAHOrd ;
		private String[] BC003T14_A495WFTaskEvnTimType ;
		private short[] BC003T14_A417WFTaskEvnCmpTarget ;
		private int[] BC003T14_A243WFPrcId ;
		private short[] BC003T14_A241WFTaskCod ;
		/// <summary>
		/// A239WFPrcName is the one column that separates BC003T14 from BC003T12 and BC003T11. It
		/// has no bool[] companion.
		/// </summary>
		private String[] BC003T14_A239WFPrcName ;
		private String[] BC003T14_A271WFTaskName ;
		private bool[] BC003T14_n271WFTaskName ;
		private String[] BC003T14_A821WFTaskDsc ;
		private bool[] BC003T14_n821WFTaskDsc ;
		private String[] BC003T14_A326WFTaskType ;
		private String[] BC003T14_A322WFTaskApp ;
		private bool[] BC003T14_n322WFTaskApp ;
		private String[] BC003T14_A374WFTaskUndo ;
		private bool[] BC003T14_n374WFTaskUndo ;
		private String[] BC003T14_A375WFTaskComTrn ;
		private bool[] BC003T14_n375WFTaskComTrn ;
		private String[] BC003T14_A376WFTaskSkip ;
		private bool[] BC003T14_n376WFTaskSkip ;
		/// <summary>
		/// BC003T14_A986WFTaskNRol is int[] and BC003T14_A987WFTaskWhoNot is short[], matching
		/// their scalars. Both have bool[] companions.
		/// </summary>
		private int[] BC003T14_A986WFTaskNRol ;
		private bool[] BC003T14_n986WFTaskNRol ;
		private short[] BC003T14_A987WFTaskWhoNot ;
		private bool[] BC003T14_n987WFTaskWhoNot ;
		private String[] BC003T14_A295WFTaskPreHTMLApp ;
		private bool[] BC003T14_n295WFTaskPreHTMLApp ;
		private String[] BC003T14_A294WFTaskPreApp ;
		private bool[] BC003T14_n294WFTaskPreApp ;
		private String[] BC003T14_A296WFTaskCnsHTMLApp ;
		private bool[] BC003T14_n296WFTaskCnsHTMLApp ;
		private String[] BC003T14_A292WFTaskCnsApp ;
		private bool[] BC003T14_n292WFTaskCnsApp ;
		private String[] BC003T14_A293WFTaskCns ;
		private String[] BC003T14_A879WFTaskMsvApp ;
		private bool[] BC003T14_n879WFTaskMsvApp ;
		private String[] BC003T14_A372WFTaskHTMLApp ;
		private bool[] BC003T14_n372WFTaskHTMLApp ;
		private String[] BC003T14_A377WFTaskComm ;
		private String[] BC003T14_A245WFTaskCls ;
		private String[] BC003T14_A378WFTaskObj ;
		private String[] BC003T14_A366WFTaskEMail ;
		private String[] BC003T14_A560WFTaskExeAuto ;
		private String[] BC003T14_A561WFTaskNxtAuto ;
		private String[] BC003T14_A540WFTaskDesNxt ;
		private short[] BC003T14_A515WFTaskAmtRoles ;
		private String[] BC003T14_A508WFTaskDead ;
		private String[] BC003T14_A526WFTaskSbmCal ;
		private short[] BC003T14_A491WFTaskCalId ;
		private bool[] BC003T14_n491WFTaskCalId ;
		private String[] BC003T14_A512WFTaskTimUnt ;
		/// <summary>
		/// BC003T14_A511WFTaskWrn and BC003T14_A510WFTaskDln are decimal[] with no bool[]
		/// companion, the same as their scalars.
		/// </summary>
		private decimal[] BC003T14_A511WFTaskWrn ;
		private decimal[] BC003T14_A510WFTaskDln ;
		private String[] BC003T14_A524WFTaskDlnData ;
		private bool[] BC003T14_n524WFTaskDlnData ;
		private String[] BC003T14_A525WFTaskDlnIdData ;
		private bool[] BC003T14_n525WFTaskDlnIdData ;
		private short[] BC003T14_A776WFTaskIncPty ;
		private bool[] BC003T14_n776WFTaskIncPty ;
		private String[] BC003T14_A379WFTaskConAftDln ;
		private String[] BC003T14_A509WFTaskAutRsgn ;
		private String[] BC003T14_A518WFTaskSndEml ;
		private String[] BC003T14_A830WFTaskRolUp ;
		private String[] BC003T14_A507WFTaskLoc ;
		private bool[] BC003T14_n507WFTaskLoc ;
		private int[] BC003T14_A363WFTaskPrcDefURN ;
		private String[] BC003T14_A1028WFTaskPrcDefUID ;
		private short[] BC003T14_A364WFTaskStartTask ;
		private bool[] BC003T14_n364WFTaskStartTask ;
		private String[] BC003T14_A362WFTaskPrcNested ;
		private bool[] BC003T14_n362WFTaskPrcNested ;
		private String[] BC003T14_A513WFTaskAAPO ;
		private bool[] BC003T14_n513WFTaskAAPO ;
		private String[] BC003T14_A517WFTaskAAPUsr ;
		private bool[] BC003T14_n517WFTaskAAPUsr ;
		private String[] BC003T14_A519WFTaskAAP ;
		private bool[] BC003T14_n519WFTaskAAP ;
		private short[] BC003T14_A520WFTaskAAPTaskCod ;
		private bool[] BC003T14_n520WFTaskAAPTaskCod ;
		private String[] BC003T14_A521WFTaskAAULW ;
		private bool[] BC003T14_n521WFTaskAAULW ;
		private String[] BC003T14_A522WFTaskAAA ;
		private bool[] BC003T14_n522WFTaskAAA ;
		private String[] BC003T14_A523WFTaskAAAttId ;
		private bool[] BC003T14_n523WFTaskAAAttId ;
		private String[] BC003T14_A514WFTaskLevAsd ;
		private String[] BC003T14_A380WFTaskPCApp ;
		private bool[] BC003T14_n380WFTaskPCApp ;
		private String[] BC003T14_A545WFTaskPCMsg ;
		private bool[] BC003T14_n545WFTaskPCMsg ;
		private String[] BC003T14_A820WFTaskMasOp ;
		private bool[] BC003T14_n820WFTaskMasOp ;
		private String[] BC003T14_A365WFTaskAloClb ;
		private String[] BC003T14_A516WFTaskAAOne ;
		private bool[] BC003T14_n516WFTaskAAOne ;
		private String[] BC003T14_A577WFTaskWait ;
		private bool[] BC003T14_n577WFTaskWait ;
		private String[] BC003T14_A630WFTaskVisible ;
		private String[] BC003T14_A640WFTaskVisType ;
		private bool[] BC003T14_n640WFTaskVisType ;
		private String[] BC003T14_A541WFTaskAloDlg ;
		private String[] BC003T14_A638WFTaskDlgPRst ;
		private bool[] BC003T14_n638WFTaskDlgPRst ;
		private String[] BC003T14_A641WFTaskDlgType ;
		private bool[] BC003T14_n641WFTaskDlgType ;
		/// <summary>
		/// BC003T14_A831WFTaskEstDur keeps the long width of its scalar, so elements above
		/// 2147483647 fit.
		/// </summary>
		private long[] BC003T14_A831WFTaskEstDur ;
		private bool[] BC003T14_n831WFTaskEstDur ;
		private String[] BC003T14_A381WFTaskAdHoc ;
		private bool[] BC003T14_n381WFTaskAdHoc ;
		private String[] BC003T14_A562WFTaskAHSel ;
		private bool[] BC003T14_n562WFTaskAHSel ;
		private String[] BC003T14_A546WFTaskAHApp ;
		private bool[] BC003T14_n546WFTaskAHApp ;
		private String[] BC003T14_A875WFTaskAHHTMLApp ;
		private bool[] BC003T14_n875WFTaskAHHTMLApp ;
		private String[] BC003T14_A547WFTaskAssApp ;
		private bool[] BC003T14_n547WFTaskAssApp ;
		private String[] BC003T14_A876WFTaskAssHTMLApp ;
		private bool[] BC003T14_n876WFTaskAssHTMLApp ;
		private String[] BC003T14_A331WFTaskMulChoice ;
		private bool[] BC003T14_n331WFTaskMulChoice ;
		private String[] BC003T14_A642WFTaskClbType ;
		private bool[] BC003T14_n642WFTaskClbType ;
		private String[] BC003T14_A639WFTaskClbPRst ;
		private bool[] BC003T14_n639WFTaskClbPRst ;
		private String[] BC003T14_A548WFTaskClbApp ;
		private bool[] BC003T14_n548WFTaskClbApp ;
		private String[] BC003T14_A877WFTaskClbHTMLApp ;
		private bool[] BC003T14_n877WFTaskClbHTMLApp ;
		private String[] BC003T14_A549WFTaskDlgApp ;
		private bool[] BC003T14_n549WFTaskDlgApp ;
		private String[] BC003T14_A878WFTaskDlgHTMLApp ;
		private bool[] BC003T14_n878WFTaskDlgHTMLApp ;
		private short[] BC003T14_A550WFTaskDlgMax ;
		private bool[] BC003T14_n550WFTaskDlgMax ;
		private short[] BC003T14_A355WFTaskDim ;
		private bool[] BC003T14_n355WFTaskDim ;
		private short[] BC003T14_A367WFTaskCnt ;
		private bool[] BC003T14_n367WFTaskCnt ;
		private String[] BC003T14_A368WFTaskCntData ;
		private bool[] BC003T14_n368WFTaskCntData ;
		private String[] BC003T14_A373WFTaskBchAsync ;
		private bool[] BC003T14_n373WFTaskBchAsync ;
		private long[] BC003T14_A988WFTaskAsyncMaxWait ;
		private bool[] BC003T14_n988WFTaskAsyncMaxWait ;
		private String[] BC003T14_A382WFTaskCmpAsync ;
		private bool[] BC003T14_n382WFTaskCmpAsync ;
		private String[] BC003T14_A492WFTaskCmpApp ;
		private bool[] BC003T14_n492WFTaskCmpApp ;
		private String[] BC003T14_A563WFTaskUID ;
		private bool[] BC003T14_n563WFTaskUID ;
		private String[] BC003T14_A323WFTaskEvnType ;
		private short[] BC003T14_A398WFTaskEvnThr ;
		private short[] BC003T14_A394WFTaskParentId ;
		private String[] BC003T14_A395WFTaskLopType ;
		private String[] BC003T14_A407WFTaskLoopTestTime ;
		private String[] BC003T14_A396WFTaskLopApp ;
		private short[] BC003T14_A397WFTaskLopMax ;
		private short[] BC003T14_A400WFTaskHasAttEvn ;
		private short[] BC003T14_A405WFTaskEvnTarget ;
		private short[] BC003T14_A494WFTaskEvnInt ;
		private String[] BC003T14_A403WFTaskEvnError ;
		private String[] BC003T14_A408WFTaskGatType ;
		private String[] BC003T14_A409WFTaskGatExcType ;
		private short[] BC003T14_A410WFTaskIsForComp ;
		/// <summary>
		/// BC003T13 holds only A239WFPrcName. BC003T15 holds only the pair A243WFPrcId (int[]) and
		/// A241WFTaskCod (short[]).
		/// </summary>
		private String[] BC003T13_A239WFPrcName ;
		private int[] BC003T15_A243WFPrcId ;
		private short[] BC003T15_A241WFTaskCod ;
		/// <summary>
		/// BC003T12 has the same column list as BC003T14 except for A239WFPrcName, which it omits.
		/// </summary>
		private short[] BC003T12_A413WFTaskIsSubTrn ;
		private String[] BC003T12_A411WFTaskMIOrd ;
		private String[] BC003T12_A412WFTaskMIFlowCond ;
		private String[] BC003T12_A416WFTaskMICpxFlowCnd ;
		private String[] BC003T12_A415WFTaskCpxIncCond ;
		private String[] BC003T12_A834WFTaskCpxOutCond ;
		private String[] BC003T12_A833WFTaskAHOrd ;
		private String[] BC003T12_A495WFTaskEvnTimType ;
		private short[] BC003T12_A417WFTaskEvnCmpTarget ;
		private int[] BC003T12_A243WFPrcId ;
		private short[] BC003T12_A241WFTaskCod ;
		private String[] BC003T12_A271WFTaskName ;
		private bool[] BC003T12_n271WFTaskName ;
		private String[] BC003T12_A821WFTaskDsc ;
		private bool[] BC003T12_n821WFTaskDsc ;
		private String[] BC003T12_A326WFTaskType ;
		private String[] BC003T12_A322WFTaskApp ;
		private bool[] BC003T12_n322WFTaskApp ;
		private String[] BC003T12_A374WFTaskUndo ;
		private bool[] BC003T12_n374WFTaskUndo ;
		private String[] BC003T12_A375WFTaskComTrn ;
		private bool[] BC003T12_n375WFTaskComTrn ;
		private String[] BC003T12_A376WFTaskSkip ;
		private bool[] BC003T12_n376WFTaskSkip ;
		private int[] BC003T12_A986WFTaskNRol ;
		private bool[] BC003T12_n986WFTaskNRol ;
		private short[] BC003T12_A987WFTaskWhoNot ;
		private bool[] BC003T12_n987WFTaskWhoNot ;
		private String[] BC003T12_A295WFTaskPreHTMLApp ;
		private bool[] BC003T12_n295WFTaskPreHTMLApp ;
		private String[] BC003T12_A294WFTaskPreApp ;
		private bool[] BC003T12_n294WFTaskPreApp ;
		private String[] BC003T12_A296WFTaskCnsHTMLApp ;
		private bool[] BC003T12_n296WFTaskCnsHTMLApp ;
		private String[] BC003T12_A292WFTaskCnsApp ;
		private bool[] BC003T12_n292WFTaskCnsApp ;
		private String[] BC003T12_A293WFTaskCns ;
		private String[] BC003T12_A879WFTaskMsvApp ;
		private bool[] BC003T12_n879WFTaskMsvApp ;
		private String[] BC003T12_A372WFTaskHTMLApp ;
		private bool[] BC003T12_n372WFTaskHTMLApp ;
		private String[] BC003T12_A377WFTaskComm ;
		private String[] BC003T12_A245WFTaskCls ;
		private String[] BC003T12_A378WFTaskObj ;
		private String[] BC003T12_A366WFTaskEMail ;
		private String[] BC003T12_A560WFTaskExeAuto ;
		private String[] BC003T12_A561WFTaskNxtAuto ;
		private String[] BC003T12_A540WFTaskDesNxt ;
		private short[] BC003T12_A515WFTaskAmtRoles ;
		private String[] BC003T12_A508WFTaskDead ;
		private String[] BC003T12_A526WFTaskSbmCal ;
		private short[] BC003T12_A491WFTaskCalId ;
		private bool[] BC003T12_n491WFTaskCalId ;
		private String[] BC003T12_A512WFTaskTimUnt ;
		private decimal[] BC003T12_A511WFTaskWrn ;
		private decimal[] BC003T12_A510WFTaskDln ;
		private String[] BC003T12_A524WFTaskDlnData ;
		private bool[] BC003T12_n524WFTaskDlnData ;
		private String[] BC003T12_A525WFTaskDlnIdData ;
		private bool[] BC003T12_n525WFTaskDlnIdData ;
		private short[] BC003T12_A776WFTaskIncPty ;
		private bool[] BC003T12_n776WFTaskIncPty ;
		private String[] BC003T12_A379WFTaskConAftDln ;
		private String[] BC003T12_A509WFTaskAutRsgn ;
		private String[] BC003T12_A518WFTaskSndEml ;
		private String[] BC003T12_A830WFTaskRolUp ;
		private String[] BC003T12_A507WFTaskLoc ;
		private bool[] BC003T12_n507WFTaskLoc ;
		private int[] BC003T12_A363WFTaskPrcDefURN ;
		private String[] BC003T12_A1028WFTaskPrcDefUID ;
		private short[] BC003T12_A364WFTaskStartTask ;
		private bool[] BC003T12_n364WFTaskStartTask ;
		private String[] BC003T12_A362WFTaskPrcNested ;
		private bool[] BC003T12_n362WFTaskPrcNested ;
		private String[] BC003T12_A513WFTaskAAPO ;
		private bool[] BC003T12_n513WFTaskAAPO ;
		private String[] BC003T12_A517WFTaskAAPUsr ;
		private bool[] BC003T12_n517WFTaskAAPUsr ;
		private String[] BC003T12_A519WFTaskAAP ;
		private bool[] BC003T12_n519WFTaskAAP ;
		private short[] BC003T12_A520WFTaskAAPTaskCod ;
		private bool[] BC003T12_n520WFTaskAAPTaskCod ;
		private String[] BC003T12_A521WFTaskAAULW ;
		private bool[] BC003T12_n521WFTaskAAULW ;
		private String[] BC003T12_A522WFTaskAAA ;
		private bool[] BC003T12_n522WFTaskAAA ;
		private String[] BC003T12_A523WFTaskAAAttId ;
		private bool[] BC003T12_n523WFTaskAAAttId ;
		private String[] BC003T12_A514WFTaskLevAsd ;
		private String[] BC003T12_A380WFTaskPCApp ;
		private bool[] BC003T12_n380WFTaskPCApp ;
		private String[] BC003T12_A545WFTaskPCMsg ;
		private bool[] BC003T12_n545WFTaskPCMsg ;
		private String[] BC003T12_A820WFTaskMasOp ;
		private bool[] BC003T12_n820WFTaskMasOp ;
		private String[] BC003T12_A365WFTaskAloClb ;
		private String[] BC003T12_A516WFTaskAAOne ;
		private bool[] BC003T12_n516WFTaskAAOne ;
		private String[] BC003T12_A577WFTaskWait ;
		private bool[] BC003T12_n577WFTaskWait ;
		private String[] BC003T12_A630WFTaskVisible ;
		private String[] BC003T12_A640WFTaskVisType ;
		private bool[] BC003T12_n640WFTaskVisType ;
		private String[] BC003T12_A541WFTaskAloDlg ;
		private String[] BC003T12_A638WFTaskDlgPRst ;
		private bool[] BC003T12_n638WFTaskDlgPRst ;
		private String[] BC003T12_A641WFTaskDlgType ;
		private bool[] BC003T12_n641WFTaskDlgType ;
		private long[] BC003T12_A831WFTaskEstDur ;
		private bool[] BC003T12_n831WFTaskEstDur ;
		private String[] BC003T12_A381WFTaskAdHoc ;
		private bool[] BC003T12_n381WFTaskAdHoc ;
		private String[] BC003T12_A562WFTaskAHSel ;
		private bool[] BC003T12_n562WFTaskAHSel ;
		private String[] BC003T12_A546WFTaskAHApp ;
		private bool[] BC003T12_n546WFTaskAHApp ;
		private String[] BC003T12_A875WFTaskAHHTMLApp ;
		private bool[] BC003T12_n875WFTaskAHHTMLApp ;
		private String[] BC003T12_A547WFTaskAssApp ;
		private bool[] BC003T12_n547WFTaskAssApp ;
		private String[] BC003T12_A876WFTaskAssHTMLApp ;
		private bool[] BC003T12_n876WFTaskAssHTMLApp ;
		private String[] BC003T12_A331WFTaskMulChoice ;
		private bool[] BC003T12_n331WFTaskMulChoice ;
		private String[] BC003T12_A642WFTaskClbType ;
		private bool[] BC003T12_n642WFTaskClbType ;
		private String[] BC003T12_A639WFTaskClbPRst ;
		private bool[] BC003T12_n639WFTaskClbPRst ;
		private String[] BC003T12_A548WFTaskClbApp ;
		private bool[] BC003T12_n548WFTaskClbApp ;
		private String[] BC003T12_A877WFTaskClbHTMLApp ;
		private bool[] BC003T12_n877WFTaskClbHTMLApp ;
		private String[] BC003T12_A549WFTaskDlgApp ;
		private bool[] BC003T12_n549WFTaskDlgApp ;
		private String[] BC003T12_A878WFTaskDlgHTMLApp ;
		private bool[] BC003T12_n878WFTaskDlgHTMLApp ;
		private short[] BC003T12_A550WFTaskDlgMax ;
		private bool[] BC003T12_n550WFTaskDlgMax ;
		private short[] BC003T12_A355WFTaskDim ;
		private bool[] BC003T12_n355WFTaskDim ;
		private short[] BC003T12_A367WFTaskCnt ;
		private bool[] BC003T12_n367WFTaskCnt ;
		private String[] BC003T12_A368WFTaskCntData ;
		private bool[] BC003T12_n368WFTaskCntData ;
		private String[] BC003T12_A373WFTaskBchAsync ;
		private bool[] BC003T12_n373WFTaskBchAsync ;
		private long[] BC003T12_A988WFTaskAsyncMaxWait ;
		private bool[] BC003T12_n988WFTaskAsyncMaxWait ;
		private String[] BC003T12_A382WFTaskCmpAsync ;
		private bool[] BC003T12_n382WFTaskCmpAsync ;
		private String[] BC003T12_A492WFTaskCmpApp ;
		private bool[] BC003T12_n492WFTaskCmpApp ;
		private String[] BC003T12_A563WFTaskUID ;
		private bool[] BC003T12_n563WFTaskUID ;
		private String[] BC003T12_A323WFTaskEvnType ;
		private short[] BC003T12_A398WFTaskEvnThr ;
		private short[] BC003T12_A394WFTaskParentId ;
		private String[] BC003T12_A395WFTaskLopType ;
		private String[] BC003T12_A407WFTaskLoopTestTime ;
		private String[] BC003T12_A396WFTaskLopApp ;
		private short[] BC003T12_A397WFTaskLopMax ;
		private short[] BC003T12_A400WFTaskHasAttEvn ;
		private short[] BC003T12_A405WFTaskEvnTarget ;
		private short[] BC003T12_A494WFTaskEvnInt ;
		private String[] BC003T12_A403WFTaskEvnError ;
		private String[] BC003T12_A408WFTaskGatType ;
		private String[] BC003T12_A409WFTaskGatExcType ;
		private short[] BC003T12_A410WFTaskIsForComp ;
		/// <summary>
		/// BC003T11 repeats the BC003T12 column list exactly, with no A239WFPrcName.
		/// </summary>
		private short[] BC003T11_A413WFTaskIsSubTrn ;
		private String[] BC003T11_A411WFTaskMIOrd ;
		private String[] BC003T11_A412WFTaskMIFlowCond ;
		private String[] BC003T11_A416WFTaskMICpxFlowCnd ;
		private String[] BC003T11_A415WFTaskCpxIncCond ;
		private String[] BC003T11_A834WFTaskCpxOutCond ;
		private String[] BC003T11_A833WFTaskAHOrd ;
		private String[] BC003T11_A495WFTaskEvnTimType ;
		private short[] BC003T11_A417WFTaskEvnCmpTarget ;
		private int[] BC003T11_A243WFPrcId ;
		private short[] BC003T11_A241WFTaskCod ;
		private String[] BC003T11_A271WFTaskName ;
		private bool[] BC003T11_n271WFTaskName ;
		private String[] BC003T11_A821WFTaskDsc ;
		private bool[] BC003T11_n821WFTaskDsc ;
		private String[] BC003T11_A326WFTaskType ;
		private String[] BC003T11_A322WFTaskApp ;
		private bool[] BC003T11_n322WFTaskApp ;
		private String[] BC003T11_A374WFTaskUndo ;
		private bool[] BC003T11_n374WFTaskUndo ;
		private String[] BC003T11_A375WFTaskComTrn ;
		private bool[] BC003T11_n375WFTaskComTrn ;
		private String[] BC003T11_A376WFTaskSkip ;
		private bool[] BC003T11_n376WFTaskSkip ;
		private int[] BC003T11_A986WFTaskNRol ;
		private bool[] BC003T11_n986WFTaskNRol ;
		private short[] BC003T11_A987WFTaskWhoNot ;
		private bool[] BC003T11_n987WFTaskWhoNot ;
		private String[] BC003T11_A295WFTaskPreHTMLApp ;
		private bool[] BC003T11_n295WFTaskPreHTMLApp ;
		private String[] BC003T11_A294WFTaskPreApp ;
		private bool[] BC003T11_n294WFTaskPreApp ;
		private String[] BC003T11_A296WFTaskCnsHTMLApp ;
		private bool[] BC003T11_n296WFTaskCnsHTMLApp ;
		private String[] BC003T11_A292WFTaskCnsApp ;
		private bool[] BC003T11_n292WFTaskCnsApp ;
		private String[] BC003T11_A293WFTaskCns ;
		private String[] BC003T11_A879WFTaskMsvApp ;
		private bool[] BC003T11_n879WFTaskMsvApp ;
		private String[] BC003T11_A372WFTaskHTMLApp ;
		private bool[] BC003T11_n372WFTaskHTMLApp ;
		private String[] BC003T11_A377WFTaskComm ;
		private String[] BC003T11_A245WFTaskCls ;
		private String[] BC003T11_A378WFTaskObj ;
		private String[] BC003T11_A366WFTaskEMail ;
		private String[] BC003T11_A560WFTaskExeAuto ;
		private String[] BC003T11_A561WFTaskNxtAuto ;
		private String[] BC003T11_A540WFTaskDesNxt ;
		private short[] BC003T11_A515WFTaskAmtRoles ;
		private String[] BC003T11_A508WFTaskDead ;
		private String[] BC003T11_A526WFTaskSbmCal ;
		private short[] BC003T11_A491WFTaskCalId ;
		private bool[] BC003T11_n491WFTaskCalId ;
		private String[] BC003T11_A512WFTaskTimUnt ;
		private decimal[] BC003T11_A511WFTaskWrn ;
		private decimal[] BC003T11_A510WFTaskDln ;
		private String[] BC003T11_A524WFTaskDlnData ;
		private bool[] BC003T11_n524WFTaskDlnData ;
		private String[] BC003T11_A525WFTaskDlnIdData ;
		private bool[] BC003T11_n525WFTaskDlnIdData ;
		private short[] BC003T11_A776WFTaskIncPty ;
		private bool[] BC003T11_n776WFTaskIncPty ;
		private String[] BC003T11_A379WFTaskConAftDln ;
		private String[] BC003T11_A509WFTaskAutRsgn ;
		private String[] BC003T11_A518WFTaskSndEml ;
		private String[] BC003T11_A830WFTaskRolUp ;
		private String[] BC003T11_A507WFTaskLoc ;
		private bool[] BC003T11_n507WFTaskLoc ;
		private int[] BC003T11_A363WFTaskPrcDefURN ;
		private String[] BC003T11_A1028WFTaskPrcDefUID ;
		private short[] BC003T11_A364WFTaskStartTask ;
		private bool[] BC003T11_n364WFTaskStartTask ;
		private String[] BC003T11_A362WFTaskPrcNested ;
		private bool[] BC003T11_n362WFTaskPrcNested ;
		private String[] BC003T11_A513WFTaskAAPO ;
		private bool[] BC003T11_n513WFTaskAAPO ;
		private String[] BC003T11_A517WFTaskAAPUsr ;
		private bool[] BC003T11_n517WFTaskAAPUsr ;
		private String[] BC003T11_A519WFTaskAAP ;
		private bool[] BC003T11_n519WFTaskAAP ;
		private short[] BC003T11_A520WFTaskAAPTaskCod ;
		private bool[] BC003T11_n520WFTaskAAPTaskCod ;
		private String[] BC003T11_A521WFTaskAAULW ;
		private bool[] BC003T11_n521WFTaskAAULW ;
		private String[] BC003T11_A522WFTaskAAA ;
		private bool[] BC003T11_n522WFTaskAAA ;
		private String[] BC003T11_A523WFTaskAAAttId ;
		private bool[] BC003T11_n523WFTaskAAAttId ;
		private String[] BC003T11_A514WFTaskLevAsd ;
		private String[] BC003T11_A380WFTaskPCApp ;
		private bool[] BC003T11_n380WFTaskPCApp ;
		private String[] BC003T11_A545WFTaskPCMsg ;
		private bool[] BC003T11_n545WFTaskPCMsg ;
		private String[] BC003T11_A820WFTaskMasOp ;
		private bool[] BC003T11_n820WFTaskMasOp ;
		private String[] BC003T11_A365WFTaskAloClb ;
		private String[] BC003T11_A516WFTaskAAOne ;
		private bool[] BC003T11_n516WFTaskAAOne ;
		private String[] BC003T11_A577WFTaskWait ;
		private bool[] BC003T11_n577WFTaskWait ;
		private String[] BC003T11_A630WFTaskVisible ;
		private String[] BC003T11_A640WFTaskVisType ;
		private bool[] BC003T11_n640WFTaskVisType ;
		private String[] BC003T11_A541WFTaskAloDlg ;
		private String[] BC003T11_A638WFTaskDlgPRst ;
		private bool[] BC003T11_n638WFTaskDlgPRst ;
		private String[] BC003T11_A641WFTaskDlgType ;
		private bool[] BC003T11_n641WFTaskDlgType ;
		private long[] BC003T11_A831WFTaskEstDur ;
		private bool[] BC003T11_n831WFTaskEstDur ;
		private String[] BC003T11_A381WFTaskAdHoc ;
		private bool[] BC003T11_n381WFTaskAdHoc ;
		private String[] BC003T11_A562WFTaskAHSel ;
		private bool[] BC003T11_n562WFTaskAHSel ;
		private String[] BC003T11_A546WFTaskAHApp ;
		private bool[] BC003T11_n546WFTaskAHApp ;
		private String[] BC003T11_A875WFTaskAHHTMLApp ;
		private bool[] BC003T11_n875WFTaskAHHTMLApp ;
		private String[] BC003T11_A547WFTaskAssApp ;
		private bool[] BC003T11_n547WFTaskAssApp ;
		private String[] BC003T11_A876WFTaskAssHTMLApp ;
		private bool[] BC003T11_n876WFTaskAssHTMLApp ;
		private String[] BC003T11_A331WFTaskMulChoice ;
		private bool[] BC003T11_n331WFTaskMulChoice ;
		private String[] BC003T11_A642WFTaskClbType ;
		private bool[] BC003T11_n642WFTaskClbType ;
		private String[] BC003T11_A639WFTaskClbPRst ;
		private bool[] BC003T11_n639WFTaskClbPRst ;
		private String[] BC003T11_A548WFTaskClbApp ;
		private bool[] BC003T11_n548WFTaskClbApp ;
		private String[] BC003T11_A877WFTaskClbHTMLApp ;
		private bool[] BC003T11_n877WFTaskClbHTMLApp ;
		private String[] BC003T11_A549WFTaskDlgApp ;
		private bool[] BC003T11_n549WFTaskDlgApp ;
		private String[] BC003T11_A878WFTaskDlgHTMLApp ;
		private bool[] BC003T11_n878WFTaskDlgHTMLApp ;
		private short[] BC003T11_A550WFTaskDlgMax ;
		private bool[] BC003T11_n550WFTaskDlgMax ;
		private short[] BC003T11_A355WFTaskDim ;
		private bool[] BC003T11_n355WFTaskDim ;
		private short[] BC003T11_A367WFTaskCnt ;
		private bool[] BC003T11_n367WFTaskCnt ;
		private String[] BC003T11_A368WFTaskCntData ;
		private bool[] BC003T11_n368WFTaskCntData ;
		private String[] BC003T11_A373WFTaskBchAsync ;
		private bool[] BC003T11_n373WFTaskBchAsync ;
		private long[] BC003T11_A988WFTaskAsyncMaxWait ;
		private bool[] BC003T11_n988WFTaskAsyncMaxWait ;
		private String[] BC003T11_A382WFTaskCmpAsync ;
		private bool[] BC003T11_n382WFTaskCmpAsync ;
		private String[] BC003T11_A492WFTaskCmpApp ;
		private bool[] BC003T11_n492WFTaskCmpApp ;
		private String[] BC003T11_A563WFTaskUID ;
		private bool[] BC003T11_n563WFTaskUID ;
		private String[] BC003T11_A323WFTaskEvnType ;
		private short[] BC003T11_A398WFTaskEvnThr ;
		private short[] BC003T11_A394WFTaskParentId ;
		private String[] BC003T11_A395WFTaskLopType ;
		private String[] BC003T11_A407WFTaskLoopTestTime ;
		private String[] BC003T11_A396WFTaskLopApp ;
		private short[] BC003T11_A397WFTaskLopMax ;
		private short[] BC003T11_A400WFTaskHasAttEvn ;
		private short[] BC003T11_A405WFTaskEvnTarget ;
		private short[] BC003T11_A494WFTaskEvnInt ;
		private String[] BC003T11_A403WFTaskEvnError ;
		private String[] BC003T11_A408WFTaskGatType ;
		private String[] BC003T11_A409WFTaskGatExcType ;
		private short[] BC003T11_A410WFTaskIsForComp ;
		/// <summary>
		/// BC003T19 holds only A239WFPrcName, like BC003T13.
		/// </summary>
		private String[] BC003T19_A239WFPrcName ;
		/// <summary>
		/// BC003T20 and BC003T21 share four columns that alternate int and short: A895WFCnfPrcA
		/// int, A896WFCnfTaskA short, A897WFCnfPrcB int and A898WFCnfTaskB short. No scalar field
		/// in the class uses these names.
		/// </summary>
		private int[] BC003T20_A895WFCnfPrcA ;
		private short[] BC003T20_A896WFCnfTaskA ;
		private int[] BC003T20_A897WFCnfPrcB ;
		private short[] BC003T20_A898WFCnfTaskB ;
		private int[] BC003T21_A895WFCnfPrcA ;
		private short[] BC003T21_A896WFCnfTaskA ;
		private int[] BC003T21_A897WFCnfPrcB ;
		private short[] BC003T21_A898WFCnfTaskB ;
		/// <summary>
		/// BC003T22, BC003T23 and BC003T24 start with A332WFNetPrcId (int[]) and A333WFNetTaskCod
		/// (short[]). BC003T22 adds A575WFNPPty, A499WFNPPrcId and A498WFNPTaskCod. BC003T23 adds
		/// A334WFNSPty, A335WFNSPrcId and A336WFNSTaskCod. BC003T24 holds only the two leading
		/// columns. None of these names has a scalar field.
		/// </summary>
		private int[] BC003T22_A332WFNetPrcId ;
		private short[] BC003T22_A333WFNetTaskCod ;
		private String[] BC003T22_A575WFNPPty ;
		private int[] BC003T22_A499WFNPPrcId ;
		private short[] BC003T22_A498WFNPTaskCod ;
		private int[] BC003T23_A332WFNetPrcId ;
		private short[] BC003T23_A333WFNetTaskCod ;
		private String[] BC003T23_A334WFNSPty ;
		private int[] BC003T23_A335WFNSPrcId ;
		private short[] BC003T23_A336WFNSTaskCod ;
		private int[] BC003T24_A332WFNetPrcId ;
		private short[] BC003T24_A333WFNetTaskCod ;
		/// <summary>
		/// BC003T25 follows A243WFPrcId and A241WFTaskCod with two string and int pairs:
		/// A663WFDynAppUID with A664WFDynAppVersion, then A661WFDynAppFldUID with
		/// A662WFDynAppFldVersion.
		/// </summary>
		private int[] BC003T25_A243WFPrcId ;
		private short[] BC003T25_A241WFTaskCod ;
		private String[] BC003T25_A663WFDynAppUID ;
		private int[] BC003T25_A664WFDynAppVersion ;
		private String[] BC003T25_A661WFDynAppFldUID ;
		private int[] BC003T25_A662WFDynAppFldVersion ;
		/// <summary>
		/// BC003T26 adds A636WFTaskAttName, BC003T27 adds A317WFAppUID and the short
		/// A656WFAppParmIndex, and BC003T28 adds the strings A646WFTaskAppPlatform and
		/// A645WFTaskAppType. Each follows A243WFPrcId and A241WFTaskCod.
		/// </summary>
		private int[] BC003T26_A243WFPrcId ;
		private short[] BC003T26_A241WFTaskCod ;
		private String[] BC003T26_A636WFTaskAttName ;
		private int[] BC003T27_A243WFPrcId ;
		private short[] BC003T27_A241WFTaskCod ;
		private String[] BC003T27_A317WFAppUID ;
		private short[] BC003T27_A656WFAppParmIndex ;
		private int[] BC003T28_A243WFPrcId ;
		private short[] BC003T28_A241WFTaskCod ;
		private String[] BC003T28_A646WFTaskAppPlatform ;
		private String[] BC003T28_A645WFTaskAppType ;
		/// <summary>
		/// BC003T29 has the same column list as BC003T14, including A239WFPrcName after
		/// A241WFTaskCod.
		/// </summary>
		private short[] BC003T29_A413WFTaskIsSubTrn ;
		private String[] BC003T29_A411WFTaskMIOrd ;
		private String[] BC003T29_A412WFTaskMIFlowCond ;
		private String[] BC003T29_A416WFTaskMICpxFlowCnd ;
		private String[] BC003T29_A415WFTaskCpxIncCond ;
		private String[] BC003T29_A834WFTaskCpxOutCond ;
		private String[] BC003T29_A833WFTaskAHOrd ;
		private String[] BC003T29_A495WFTaskEvnTimType ;
		private short[] BC003T29_A417WFTaskEvnCmpTarget ;
		private int[] BC003T29_A243WFPrcId ;
		private short[] BC003T29_A241WFTaskCod ;
		private String[] BC003T29_A239WFPrcName ;
		private String[] BC003T29_A271WFTaskName ;
		private bool[] BC003T29_n271WFTaskName ;
		private String[] BC003T29_A821WFTaskDsc ;
		private bool[] BC003T29_n821WFTaskDsc ;
		private String[] BC003T29_A326WFTaskType ;
		private String[] BC003T29_A322WFTaskApp ;
		private bool[] BC003T29_n322WFTaskApp ;
		private String[] BC003T29_A374WFTaskUndo ;
		private bool[] BC003T29_n374WFTaskUndo ;
		private String[] BC003T29_A375WFTaskComTrn ;
		private bool[] BC003T29_n375WFTaskComTrn ;
		private String[] BC003T29_A376WFTaskSkip ;
		private bool[] BC003T29_n376WFTaskSkip ;
		private int[] BC003T29_A986WFTaskNRol ;
		private bool[] BC003T29_n986WFTaskNRol ;
		private short[] BC003T29_A987WFTaskWhoNot ;
		private bool[] BC003T29_n987WFTaskWhoNot ;
		private String[] BC003T29_A295WFTaskPreHTMLApp ;
		private bool[] BC003T29_n295WFTaskPreHTMLApp ;
		private String[] BC003T29_A294WFTaskPreApp ;
		private bool[] BC003T29_n294WFTaskPreApp ;
		private String[] BC003T29_A296WFTaskCnsHTMLApp ;
		private bool[] BC003T29_n296WFTaskCnsHTMLApp ;
		private String[] BC003T29_A292WFTaskCnsApp ;
		private bool[] BC003T29_n292WFTaskCnsApp ;
		private String[] BC003T29_A293WFTaskCns ;
		private String[] BC003T29_A879WFTaskMsvApp ;
		private bool[] BC003T29_n879WFTaskMsvApp ;
		private String[] BC003T29_A372WFTaskHTMLApp ;
		private bool[] BC003T29_n372WFTaskHTMLApp ;
		private String[] BC003T29_A377WFTaskComm ;
		private String[] BC003T29_A245WFTaskCls ;
		private String[] BC003T29_A378WFTaskObj ;
		private String[] BC003T29_A366WFTaskEMail ;
		private String[] BC003T29_A560WFTaskExeAuto ;
		private String[] BC003T29_A561WFTaskNxtAuto ;
		private String[] BC003T29_A540WFTaskDesNxt ;
		private short[] BC003T29_A515WFTaskAmtRoles ;
		private String[] BC003T29_A508WFTaskDead ;
		private String[] BC003T29_A526WFTaskSbmCal ;
		private short[] BC003T29_A491WFTaskCalId ;
		private bool[] BC003T29_n491WFTaskCalId ;
		private String[] BC003T29_A512WFTaskTimUnt ;
		private decimal[] BC003T29_A511WFTaskWrn ;
		private decimal[] BC003T29_A510WFTaskDln ;
		private String[] BC003T29_A524WFTaskDlnData ;
		private bool[] BC003T29_n524WFTaskDlnData ;
		private String[] BC003T29_A525WFTaskDlnIdData ;
		private bool[] BC003T29_n525WFTaskDlnIdData ;
		private short[] BC003T29_A776WFTaskIncPty ;
		private bool[] BC003T29_n776WFTaskIncPty ;
		private String[] BC003T29_A379WFTaskConAftDln ;
		private String[] BC003T29_A509WFTaskAutRsgn ;
		private String[] BC003T29_A518WFTaskSndEml ;
		private String[] BC003T29_A830WFTaskRolUp ;
		private String[] BC003T29_A507WFTaskLoc ;
		private bool[] BC003T29_n507WFTaskLoc ;
		private int[] BC003T29_A363WFTaskPrcDefURN ;
		private String[] BC003T29_A1028WFTaskPrcDefUID ;
		private short[] BC003T29_A364WFTaskStartTask ;
		private bool[] BC003T29_n364WFTaskStartTask ;
		private String[] BC003T29_A362WFTaskPrcNested ;
		private bool[] BC003T29_n362WFTaskPrcNested ;
		private String[] BC003T29_A513WFTaskAAPO ;
		private bool[] BC003T29_n513WFTaskAAPO ;
		private String[] BC003T29_A517WFTaskAAPUsr ;
		private bool[] BC003T29_n517WFTaskAAPUsr ;
		private String[] BC003T29_A519WFTaskAAP ;
		private bool[] BC003T29_n519WFTaskAAP ;
		private short[] BC003T29_A520WFTaskAAPTaskCod ;
		private bool[] BC003T29_n520WFTaskAAPTaskCod ;
		private String[] BC003T29_A521WFTaskAAULW ;
		private bool[] BC003T29_n521WFTaskAAULW ;
		private String[] BC003T29_A522WFTaskAAA ;
		private bool[] BC003T29_n522WFTaskAAA ;
		private String[] BC003T29_A523WFTaskAAAttId ;
		private bool[] BC003T29_n523WFTaskAAAttId ;
		private String[] BC003T29_A514WFTaskLevAsd ;
		private String[] BC003T29_A380WFTaskPCApp ;
		private bool[] BC003T29_n380WFTaskPCApp ;
		private String[] BC003T29_A545WFTaskPCMsg ;
		private bool[] BC003T29_n545WFTaskPCMsg ;
		private String[] BC003T29_A820WFTaskMasOp ;
		private bool[] BC003T29_n820WFTaskMasOp ;
		private String[] BC003T29_A365WFTaskAloClb ;
		private String[] BC003T29_A516WFTaskAAOne ;
		private bool[] BC003T29_n516WFTaskAAOne ;
		private String[] BC003T29_A577WFTaskWait ;
		private bool[] BC003T29_n577WFTaskWait ;
		private String[] BC003T29_A630WFTaskVisible ;
		private String[] BC003T29_A640WFTaskVisType ;
		private bool[] BC003T29_n640WFTaskVisType ;
		private String[] BC003T29_A541WFTaskAloDlg ;
		private String[] BC003T29_A638WFTaskDlgPRst ;
		private bool[] BC003T29_n638WFTaskDlgPRst ;
		private String[] BC003T29_A641WFTaskDlgType ;
		private bool[] BC003T29_n641WFTaskDlgType ;
		private long[] BC003T29_A831WFTaskEstDur ;
		private bool[] BC003T29_n831WFTaskEstDur ;
		private String[] BC003T29_A381WFTaskAdHoc ;
		private bool[] BC003T29_n381WFTaskAdHoc ;
		private String[] BC003T29_A562WFTaskAHSel ;
		private bool[] BC003T29_n562WFTaskAHSel ;
		private String[] BC003T29_A546WFTaskAHApp ;
		private bool[] BC003T29_n546WFTaskAHApp ;
		private String[] BC003T29_A875WFTaskAHHTMLApp ;
		private bool[] BC003T29_n875WFTaskAHHTMLApp ;
		private String[] BC003T29_A547WFTaskAssApp ;
		private bool[] BC003T29_n547WFTaskAssApp ;
		private String[] BC003T29_A876WFTaskAssHTMLApp ;
		private bool[] BC003T29_n876WFTaskAssHTMLApp ;
		private String[] BC003T29_A331WFTaskMulChoice ;
		private bool[] BC003T29_n331WFTaskMulChoice ;
		private String[] BC003T29_A642WFTaskClbType ;
		private bool[] BC003T29_n642WFTaskClbType ;
		private String[] BC003T29_A639WFTaskClbPRst ;
		private bool[] BC003T29_n639WFTaskClbPRst ;
		private String[] BC003T29_A548WFTaskClbApp ;
		private bool[] BC003T29_n548WFTaskClbApp ;
		private String[] BC003T29_A877WFTaskClbHTMLApp ;
		private bool[] BC003T29_n877WFTaskClbHTMLApp ;
		private String[] BC003T29_A549WFTaskDlgApp ;
		private bool[] BC003T29_n549WFTaskDlgApp ;
		private String[] BC003T29_A878WFTaskDlgHTMLApp ;
		private bool[] BC003T29_n878WFTaskDlgHTMLApp ;
		private short[] BC003T29_A550WFTaskDlgMax ;
		private bool[] BC003T29_n550WFTaskDlgMax ;
		private short[] BC003T29_A355WFTaskDim ;
		private bool[] BC003T29_n355WFTaskDim ;
		private short[] BC003T29_A367WFTaskCnt ;
		private bool[] BC003T29_n367WFTaskCnt ;
		private String[] BC003T29_A368WFTaskCntData ;
		private bool[] BC003T29_n368WFTaskCntData ;
		private String[] BC003T29_A373WFTaskBchAsync ;
		private bool[] BC003T29_n373WFTaskBchAsync ;
		private long[] BC003T29_A988WFTaskAsyncMaxWait ;
		private bool[] BC003T29_n988WFTaskAsyncMaxWait ;
		private String[] BC003T29_A382WFTaskCmpAsync ;
		private bool[] BC003T29_n382WFTaskCmpAsync ;
		private String[] BC003T29_A492WFTaskCmpApp ;
		private bool[] BC003T29_n492WFTaskCmpApp ;
		private String[] BC003T29_A563WFTaskUID ;
		private bool[] BC003T29_n563WFTaskUID ;
		private String[] BC003T29_A323WFTaskEvnType ;
		private short[] BC003T29_A398WFTaskEvnThr ;
		private short[] BC003T29_A394WFTaskParentId ;
		private String[] BC003T29_A395WFTaskLopType ;
		private String[] BC003T29_A407WFTaskLoopTestTime ;
		private String[] BC003T29_A396WFTaskLopApp ;
		private short[] BC003T29_A397WFTaskLopMax ;
		private short[] BC003T29_A400WFTaskHasAttEvn ;
		private short[] BC003T29_A405WFTaskEvnTarget ;
		private short[] BC003T29_A494WFTaskEvnInt ;
		private String[] BC003T29_A403WFTaskEvnError ;
		private String[] BC003T29_A408WFTaskGatType ;
		private String[] BC003T29_A409WFTaskGatExcType ;
		private short[] BC003T29_A410WFTaskIsForComp ;
		/// <summary>
		/// BC003T30 places A244WFRolDsc between A241WFTaskCod and A86WFRolCod, so A86WFRolCod is
		/// its fourth column. BC003T10 holds A244WFRolDsc alone.
		/// </summary>
		private int[] BC003T30_A243WFPrcId ;
		private short[] BC003T30_A241WFTaskCod ;
		private String[] BC003T30_A244WFRolDsc ;
		private int[] BC003T30_A86WFRolCod ;
		private String[] BC003T10_A244WFRolDsc ;
		/// <summary>
		/// BC003T31, BC003T9 and BC003T8 declare the same three columns: A243WFPrcId int[],
		/// A241WFTaskCod short[] and A86WFRolCod int[].
		/// </summary>
		private int[] BC003T31_A243WFPrcId ;
		private short[] BC003T31_A241WFTaskCod ;
		private int[] BC003T31_A86WFRolCod ;
		private int[] BC003T9_A243WFPrcId ;
		private short[] BC003T9_A241WFTaskCod ;
		private int[] BC003T9_A86WFRolCod ;
		private int[] BC003T8_A243WFPrcId ;
		private short[] BC003T8_A241WFTaskCod ;
		private int[] BC003T8_A86WFRolCod ;
		/// <summary>
		/// BC003T34 holds only A244WFRolDsc. BC003T35 repeats the four-column order of BC003T30.
		/// </summary>
		private String[] BC003T34_A244WFRolDsc ;
		private int[] BC003T35_A243WFPrcId ;
		private short[] BC003T35_A241WFTaskCod ;
		private String[] BC003T35_A244WFRolDsc ;
		private int[] BC003T35_A86WFRolCod ;
		/// <summary>
		/// BC003T36, BC003T37, BC003T7, BC003T6 and BC003T40 declare the same three columns, ending
		/// with A769WFTaskVisRolCod as int[].
		/// </summary>
		private int[] BC003T36_A243WFPrcId ;
		private short[] BC003T36_A241WFTaskCod ;
		private int[] BC003T36_A769WFTaskVisRolCod ;
		private int[] BC003T37_A243WFPrcId ;
		private short[] BC003T37_A241WFTaskCod ;
		private int[] BC003T37_A769WFTaskVisRolCod ;
		private int[] BC003T7_A243WFPrcId ;
		private short[] BC003T7_A241WFTaskCod ;
		private int[] BC003T7_A769WFTaskVisRolCod ;
		private int[] BC003T6_A243WFPrcId ;
		private short[] BC003T6_A241WFTaskCod ;
		private int[] BC003T6_A769WFTaskVisRolCod ;
		private int[] BC003T40_A243WFPrcId ;
		private short[] BC003T40_A241WFTaskCod ;
		private int[] BC003T40_A769WFTaskVisRolCod ;
		/// <summary>
		/// BC003T41, BC003T42, BC003T5, BC003T4 and BC003T45 declare the same three columns, ending
		/// with A643WFTaskDlgRolCod as int[].
		/// </summary>
		private int[] BC003T41_A243WFPrcId ;
		private short[] BC003T41_A241WFTaskCod ;
		private int[] BC003T41_A643WFTaskDlgRolCod ;
		private int[] BC003T42_A243WFPrcId ;
		private short[] BC003T42_A241WFTaskCod ;
		private int[] BC003T42_A643WFTaskDlgRolCod ;
		private int[] BC003T5_A243WFPrcId ;
		private short[] BC003T5_A241WFTaskCod ;
		private int[] BC003T5_A643WFTaskDlgRolCod ;
		private int[] BC003T4_A243WFPrcId ;
		private short[] BC003T4_A241WFTaskCod ;
		private int[] BC003T4_A643WFTaskDlgRolCod ;
		private int[] BC003T45_A243WFPrcId ;
		private short[] BC003T45_A241WFTaskCod ;
		private int[] BC003T45_A643WFTaskDlgRolCod ;
		/// <summary>
		/// BC003T46, BC003T47, BC003T3, BC003T2 and BC003T50 declare the same three columns, ending
		/// with A644WFTaskClbRolCod as int[].
		/// </summary>
		private int[] BC003T46_A243WFPrcId ;
		private short[] BC003T46_A241WFTaskCod ;
		private int[] BC003T46_A644WFTaskClbRolCod ;
		private int[] BC003T47_A243WFPrcId ;
		private short[] BC003T47_A241WFTaskCod ;
		private int[] BC003T47_A644WFTaskClbRolCod ;
		private int[] BC003T3_A243WFPrcId ;
		private short[] BC003T3_A241WFTaskCod ;
		private int[] BC003T3_A644WFTaskClbRolCod ;
		private int[] BC003T2_A243WFPrcId ;
		private short[] BC003T2_A241WFTaskCod ;
		private int[] BC003T2_A644WFTaskClbRolCod ;
		private int[] BC003T50_A243WFPrcId ;
		private short[] BC003T50_A241WFTaskCod ;
		private int[] BC003T50_A644WFTaskClbRolCod ;
		/// <summary>
		/// BackMsgLst and LclMsgLst are both GeneXus.Application.msglist references, and both are
		/// null until assigned.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		/// <summary>
		/// pr_gam is the second IDataStoreProvider reference, beside pr_default. It starts as null
		/// like every other reference field here.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
	}

}
