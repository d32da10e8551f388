/*
 * Declares all the instance state of pwfstatemachine, a procedure class derived from
 * GeneXus.Procedure.GXProcedure, and holds no executable logic. The members are scalar fields of
 * short, int, long, string, DateTime and bool type, two IGxDataStore handles with one
 * IDataStoreProvider, a long run of typed arrays named P001L plus a number, six fields prefixed
 * aP, and a GXBaseCollection of SdtWFSDTStateMachine with one element of that type. Many names
 * share an ending such as WFTaskCod or WFItemId across an A field, an AV field, an n-prefixed bool
 * and P001L arrays, and where those members share a C# type a value moves between them without
 * conversion. No field has an initializer, so each starts at its C# default: 0 for numbers, false
 * for bool, DateTime.MinValue for the DateTime, and null for strings, arrays, handles and the
 * collection. Every member is an instance field, so a value written by one method stays visible to
 * every other method on the same instance until it is overwritten.
 */
using System;
using System.Net.Mail;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Web;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GXflow.Programs {
   public partial class pwfstatemachine : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// First of the short fields, each a signed 16-bit value from -32768 to 32767; copying an int
      /// or long into one needs an explicit cast and wraps past those bounds under C#'s default
      /// unchecked arithmetic, so casting 40000 gives -25536.
      /// </summary>
      short AV88parmNum4 ;
      /// <summary>
      /// Same short type as aP9_WFError declared near the end, so a value passes between the two
      /// without a cast.
      /// </summary>
      short AV105WFError ;
      short AV127WFTaskCod ;
      short AV59empty ;
      /// <summary>
      /// This and the other short fields whose names contain GXLvl and a number are separate
      /// members; nothing in these declarations links one to another or to any array.
      /// </summary>
      short AV149GXLvl111 ;
      short AV150GXLvl124 ;
      short AV153GXLvl229 ;
      short AV154GXLvl331 ;
      short AV155GXLvl342 ;
      short AV156GXLvl351 ;
      /// <summary>
      /// Shares its number and short type with n241WFTaskCod and with every P001L array ending in
      /// A241WFTaskCod; each P001L group that has such an array also has an int A243WFPrcId array.
      /// </summary>
      short A241WFTaskCod ;
      short A355WFTaskDim ;
      short A394WFTaskParentId ;
      short A342WFItemMIIndex ;
      /// <summary>
      /// Same short type and name ending as A355WFTaskDim and the P001L arrays ending in
      /// A355WFTaskDim, though its number differs, so only the ending ties them together; the same
      /// holds for AV138WFTaskParentId and AV20WFItemMIIndex below.
      /// </summary>
      short AV132WFTaskDim ;
      short AV138WFTaskParentId ;
      short AV20WFItemMIIndex ;
      short AV129WFTaskCodPre ;
      short AV157GXLvl403 ;
      short A258WFItemStsAct ;
      short A398WFTaskEvnThr ;
      short A364WFTaskStartTask ;
      short A417WFTaskEvnCmpTarget ;
      short A410WFTaskIsForComp ;
      /// <summary>
      /// AV29WFTaskEvnThr, AV42WFTaskStartTask, AV27WFTaskEvnCmpTarget and AV33WFTaskIsForComp each
      /// share a name ending and the short type with an array in the P001L13 group.
      /// </summary>
      short AV29WFTaskEvnThr ;
      short AV42WFTaskStartTask ;
      short AV27WFTaskEvnCmpTarget ;
      short AV33WFTaskIsForComp ;
      short AV159GXLvl450 ;
      short A349WFItemPCFail ;
      short AV101substitution ;
      short AV128WFTaskCodOri ;
      short AV161GXLvl635 ;
      short AV162GXLvl659 ;
      short AV49code ;
      short A413WFTaskIsSubTrn ;
      short AV170GXLvl911 ;
      short A405WFTaskEvnTarget ;
      short AV175GXLvl1079 ;
      short A393WFUsrSubAct ;
      short AV176GXLvl1098 ;
      short AV177GXLvl1139 ;
      short A348WFItemPrvTask ;
      short AV178GXLvl1177 ;
      short AV179GXLvl1208 ;
      short A383WFItemClb ;
      short A345WFItemReturn ;
      short A397WFTaskLopMax ;
      short A418WFItemMIIsGrp ;
      /// <summary>
      /// AV16WFItemClb, AV112WFItemPCFail, AV22WFItemReturn, AV35WFTaskLopMax and AV21WFItemMIIsGrp
      /// match by ending and type the short arrays of the same endings in both P001L36 and P001L37.
      /// </summary>
      short AV16WFItemClb ;
      short AV112WFItemPCFail ;
      short AV22WFItemReturn ;
      short AV35WFTaskLopMax ;
      short AV21WFItemMIIsGrp ;
      short AV180GXLvl1259 ;
      short AV97result ;
      short A325CAConDel ;
      short A324CAConChkOut ;
      short AV183GXLvl1441 ;
      short AV184GXLvl1475 ;
      short A371WFOptNSTaskCod ;
      short A333WFNetTaskCod ;
      short A336WFNSTaskCod ;
      short AV77numInstances ;
      short A406WFNSDefault ;
      short A361WFNSCndCode ;
      short A340WFCndNSTaskCod ;
      short AV193GXLvl1940 ;
      short A432WFCalId ;
      short A367WFTaskCnt ;
      short A441WFInsPrcCal ;
      short A354WFInsPrcMINum ;
      short AV66groupId ;
      short A341WFMIGrpId ;
      short A358WFMIGrpCount ;
      short A400WFTaskHasAttEvn ;
      short AV199GXLvl2280 ;
      short AV80OptTsk ;
      short AV202GXLvl2363 ;
      short AV205GXLvl2390 ;
      short AV55condTask ;
      short AV206GXLvl2468 ;
      short AV207GXLvl2478 ;
      short AV208GXLvl2545 ;
      short AV210GXLvl2636 ;
      short AV211GXLvl2643 ;
      short AV212GXLvl2706 ;
      short AV213GXLvl2727 ;
      short AV214GXLvl2755 ;
      short A261WFInsPrcOSta ;
      short AV8compatible ;
      short AV218GXLvl2924 ;
      short AV220GXLvl2956 ;
      /// <summary>
      /// With GXt_int3 (long) and GXt_boolean2 (bool), one of three fields starting with GXt; they
      /// differ only in type and share no name ending with any other member.
      /// </summary>
      short GXt_int1 ;
      short AV221GXLvl2992 ;
      /// <summary>
      /// First of the int fields, signed 32-bit from -2147483648 to 2147483647. Values ending in
      /// WFPrcId, WFRolCod and WFPrcVerId are int both here and in their arrays, while values
      /// ending in WFItemId are long, so storing an item id in one of these fields needs an
      /// explicit cast.
      /// </summary>
      int AV89parmPrcId ;
      int AV119WFPrcId ;
      int AV121WFRolCod ;
      int A386WFWrkLstRolCod ;
      int A250WFItemRolCod ;
      int A86WFRolCod ;
      int A243WFPrcId ;
      int AV115WFItemRolCod ;
      int A363WFTaskPrcDefURN ;
      int AV24WFSubPrcId ;
      int AV120WFPrcIdOri ;
      int A329WFInsDocVer ;
      int A332WFNetPrcId ;
      int A335WFNSPrcId ;
      /// <summary>
      /// GX_INS173, GX_INS77, GX_INS111 and GX_INS123 are plain int fields mixed in with the
      /// others; none of their numbers matches the number of any A field.
      /// </summary>
      int GX_INS173 ;
      int GX_INS77 ;
      int A256WFPrcVerId ;
      int GX_INS111 ;
      int GX_INS123 ;
      /// <summary>
      /// Same int type and name part as A256WFPrcVerId and the A256WFPrcVerId arrays in P001L58 and
      /// P001L86.
      /// </summary>
      int AV10processVersion ;
      int AV43activeProcess ;
      /// <summary>
      /// First of the long fields, signed 64-bit. AV87parmItemId and AV86parmInst have the same
      /// type as aP0_parmItemId and aP8_parmInst, and every array ending in A81WFItemId is long, so
      /// an item id from any P001L group fits these fields unchanged.
      /// </summary>
      long AV87parmItemId ;
      long AV86parmInst ;
      long AV109WFItemId ;
      long AV107WFInsPrcId ;
      long AV75newWFItemId ;
      long A81WFItemId ;
      long A384WFWrkLstItemId ;
      long A242WFInsPrcId ;
      long A399WFItemParentId ;
      long A346WFInsPrcTskURN ;
      long A301WFInsPrcRootId ;
      long A343WFItemPrvItem ;
      long AV111WFItemParentId ;
      long AV15WFInsPrcTskURN ;
      long AV13WFInsPrcRootId ;
      long AV113WFItemPrvItem ;
      long AV108WFInsPrcOri ;
      long AV12WFInsPrcIdAux ;
      long A347WFItemPrcURN ;
      long AV110WFItemIdOri ;
      long A401WFItemEvnTarget ;
      long A356WFItemMIGrpId ;
      long AV19WFItemMIGrpId ;
      long AV18WFItemEvnTarget ;
      long A388WFWrkClbItemId ;
      long A389WFWrkClbPItemid ;
      long A327WFInsDocId ;
      long A387WFCommId ;
      long A370WFOptNetItemId ;
      long A414WFOutItemId ;
      long AV144countConditionalSelected ;
      long A339WFCndNetItemId ;
      long A357WFMIInsPrcId ;
      long GXt_int3 ;
      /// <summary>
      /// Carries the same number and ending as A81WFItemId but is a separate long field, so writing
      /// either one leaves the other as it was.
      /// </summary>
      long W81WFItemId ;
      /// <summary>
      /// First of the string fields; each starts as null, so calling an instance member such as
      /// Length or Trim on one before it is assigned throws NullReferenceException.
      /// </summary>
      string AV82parmAction ;
      string AV84parmChar ;
      string AV90parmState ;
      string AV148Pgmname ;
      string AV141WFUsrCod ;
      string AV104WFAction ;
      string AV122WFState ;
      string AV17WFItemError ;
      string scmdbuf ;
      string A249WFItemUsrCod ;
      string A251WFStsCod ;
      string A385WFWrkLstUsrCod ;
      string A350WFItemPrvSta ;
      string A344WFItemRscAsgType ;
      string A80WFUsrCod ;
      string A395WFTaskLopType ;
      string A366WFTaskEMail ;
      /// <summary>
      /// OV136WFTaskLopType and AV136WFTaskLopType below share number, ending and type but are two
      /// fields, so a change to one is not reflected in the other.
      /// </summary>
      string OV136WFTaskLopType ;
      string AV136WFTaskLopType ;
      string AV133WFTaskEMail ;
      string AV142WFUsrCodToAssign ;
      string A245WFTaskCls ;
      string A271WFTaskName ;
      string A322WFTaskApp ;
      string A373WFTaskBchAsync ;
      string A323WFTaskEvnType ;
      string A403WFTaskEvnError ;
      string A326WFTaskType ;
      string A362WFTaskPrcNested ;
      string A408WFTaskGatType ;
      string A409WFTaskGatExcType ;
      string A352WFInsPrcSbp ;
      /// <summary>
      /// From AV39WFTaskName through AV14WFInsPrcSbp, each string field has the same ending as a
      /// string array in the P001L13 group.
      /// </summary>
      string AV39WFTaskName ;
      string AV124WFTaskApp ;
      string AV126WFTaskCls ;
      string AV125WFTaskBchAsync ;
      string AV30WFTaskEvnType ;
      string AV28WFTaskEvnError ;
      string AV140WFTaskType ;
      string AV41WFTaskPrcNested ;
      string AV114WFItemPrvSta ;
      string AV32WFTaskGatType ;
      string AV31WFTaskGatExcType ;
      string AV14WFInsPrcSbp ;
      string AV116WFItemUsrCod ;
      string AV100substitutedUser ;
      string AV83parmApp ;
      string AV85parmHtmlApp ;
      string AV131WFTaskCpxIncCond ;
      /// <summary>
      /// The P001L20 group holds the only array with this ending.
      /// </summary>
      string A351WFPrcEnb ;
      string A402WFItemError ;
      string A369WFUsrUSub ;
      string A376WFTaskSkip ;
      string A374WFTaskUndo ;
      string A375WFTaskComTrn ;
      string AV26WFTaskComTrn ;
      string A378WFTaskObj ;
      string A380WFTaskPCApp ;
      string A377WFTaskComm ;
      string A381WFTaskAdHoc ;
      string A353WFInsPrcAdHoc ;
      string A407WFTaskLoopTestTime ;
      string A396WFTaskLopApp ;
      string A411WFTaskMIOrd ;
      string A412WFTaskMIFlowCond ;
      string A416WFTaskMICpxFlowCnd ;
      /// <summary>
      /// AV23WFStsCod, AV40WFTaskObj, AV139WFTaskPCApp, AV130WFTaskComm, AV25WFTaskAdHoc,
      /// AV11WFInsPrcAdHoc, AV34WFTaskLopApp, AV38WFTaskMIOrd, AV37WFTaskMIFlowCond and
      /// AV36WFTaskMICpxFlowCnd share endings with string arrays in P001L36 and P001L37.
      /// </summary>
      string AV23WFStsCod ;
      string AV40WFTaskObj ;
      string AV139WFTaskPCApp ;
      string AV130WFTaskComm ;
      string AV25WFTaskAdHoc ;
      string AV11WFInsPrcAdHoc ;
      string AV135WFTaskLopTestTime ;
      string AV34WFTaskLopApp ;
      string AV38WFTaskMIOrd ;
      string AV37WFTaskMIFlowCond ;
      string AV36WFTaskMICpxFlowCnd ;
      /// <summary>
      /// Like AV131WFTaskCpxIncCond above, this ending has an array only in the P001L37 group.
      /// </summary>
      string A415WFTaskCpxIncCond ;
      /// <summary>
      /// P001L37 is the only group with an array of this ending, paired with
      /// P001L37_n382WFTaskCmpAsync.
      /// </summary>
      string A382WFTaskCmpAsync ;
      string A390WFWrkClbSts ;
      string A337WFInsDocLng ;
      string AV137WFTaskParentCls ;
      string A334WFNSPty ;
      string Gx_emsg ;
      string AV48cndPrg ;
      string A419WFNetTaskGatType ;
      string A404WFNetTaskCls ;
      string A360WFNSCndPrg ;
      string A239WFPrcName ;
      string A368WFTaskCntData ;
      string A379WFTaskConAftDln ;
      string A359WFNetOptType ;
      string A331WFTaskMulChoice ;
      /// <summary>
      /// P001L82 is the only group with an array of this ending.
      /// </summary>
      string A247WFInsPrcSta ;
      string A559WFPrcUID ;
      /// <summary>
      /// The only DateTime scalar; its sole array counterpart is P001L92_A257WFItemInit, and until
      /// assigned it holds DateTime.MinValue.
      /// </summary>
      DateTime A257WFItemInit ;
      bool returnInSub ;
      /// <summary>
      /// Start of the bool fields. Each one named n plus a number shares that number and ending
      /// with an A field of another type, such as this one beside the string A249WFItemUsrCod;
      /// AV60execute, AV46canComplete and the other AV bools have no such partner. No name ending
      /// in WFItemId or WFPrcId has an n partner anywhere, as a scalar or as an array.
      /// </summary>
      bool n249WFItemUsrCod ;
      bool n251WFStsCod ;
      bool n350WFItemPrvSta ;
      bool n250WFItemRolCod ;
      bool n344WFItemRscAsgType ;
      bool n241WFTaskCod ;
      bool n242WFInsPrcId ;
      bool n355WFTaskDim ;
      bool n342WFItemMIIndex ;
      bool n258WFItemStsAct ;
      bool AV60execute ;
      bool n271WFTaskName ;
      bool n322WFTaskApp ;
      bool n373WFTaskBchAsync ;
      bool n362WFTaskPrcNested ;
      bool n364WFTaskStartTask ;
      bool n399WFItemParentId ;
      bool n343WFItemPrvItem ;
      bool n349WFItemPCFail ;
      bool n347WFItemPrcURN ;
      bool AV46canComplete ;
      bool AV50compensate ;
      bool n401WFItemEvnTarget ;
      bool n376WFTaskSkip ;
      bool n374WFTaskUndo ;
      bool n348WFItemPrvTask ;
      bool n375WFTaskComTrn ;
      bool n383WFItemClb ;
      bool n380WFTaskPCApp ;
      bool n345WFItemReturn ;
      bool n381WFTaskAdHoc ;
      bool n353WFInsPrcAdHoc ;
      bool n356WFItemMIGrpId ;
      bool n418WFItemMIIsGrp ;
      bool AV51completed ;
      bool n382WFTaskCmpAsync ;
      bool AV45async ;
      bool n325CAConDel ;
      bool n324CAConChkOut ;
      bool AV44adhoc ;
      bool AV78optionals ;
      bool AV56continue ;
      bool AV58createSuccessives ;
      bool AV9created ;
      bool AV91partOfCollaboration ;
      bool GXt_boolean2 ;
      bool AV53conditions ;
      bool AV54condNonSatisfied ;
      bool AV72loopFinished ;
      bool n419WFNetTaskGatType ;
      bool n404WFNetTaskCls ;
      bool n361WFNSCndCode ;
      bool n360WFNSCndPrg ;
      bool AV52conditionalSelected ;
      bool AV79optionalSelected ;
      bool n432WFCalId ;
      bool n367WFTaskCnt ;
      bool n368WFTaskCntData ;
      bool n354WFInsPrcMINum ;
      bool n331WFTaskMulChoice ;
      bool n559WFPrcUID ;
      bool AV47catched ;
      bool AV63exit ;
      /// <summary>
      /// Two handles of the same IGxDataStore interface, followed by pr_default, which is of the
      /// separate IDataStoreProvider type; all three start null.
      /// </summary>
      GeneXus.Data.IGxDataStore dsGAM ;
      GeneXus.Data.IGxDataStore dsDefault ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// First of the P001L arrays; arrays with one P001L number form a group, and inside a group
      /// an n-prefixed bool array sits beside the value array of the same number and ending. P001L2
      /// carries A81WFItemId, A249WFItemUsrCod and A251WFStsCod. Each array starts null, so reading
      /// P001L2_A81WFItemId[0] before assignment throws NullReferenceException.
      /// </summary>
      long[] P001L2_A81WFItemId ;
      string[] P001L2_A249WFItemUsrCod ;
      bool[] P001L2_n249WFItemUsrCod ;
      string[] P001L2_A251WFStsCod ;
      bool[] P001L2_n251WFStsCod ;
      /// <summary>
      /// P001L3 is the only group with arrays ending in A384WFWrkLstItemId, A385WFWrkLstUsrCod and
      /// A386WFWrkLstRolCod, and it has no A81WFItemId array.
      /// </summary>
      long[] P001L3_A384WFWrkLstItemId ;
      string[] P001L3_A385WFWrkLstUsrCod ;
      string[] P001L3_A251WFStsCod ;
      bool[] P001L3_n251WFStsCod ;
      string[] P001L3_A350WFItemPrvSta ;
      bool[] P001L3_n350WFItemPrvSta ;
      string[] P001L3_A249WFItemUsrCod ;
      bool[] P001L3_n249WFItemUsrCod ;
      int[] P001L3_A386WFWrkLstRolCod ;
      int[] P001L3_A250WFItemRolCod ;
      bool[] P001L3_n250WFItemRolCod ;
      string[] P001L3_A344WFItemRscAsgType ;
      bool[] P001L3_n344WFItemRscAsgType ;
      /// <summary>
      /// P001L7 repeats the three P001L2 endings and adds A350WFItemPrvSta, A250WFItemRolCod and
      /// A344WFItemRscAsgType, each with its n array.
      /// </summary>
      long[] P001L7_A81WFItemId ;
      string[] P001L7_A249WFItemUsrCod ;
      bool[] P001L7_n249WFItemUsrCod ;
      string[] P001L7_A251WFStsCod ;
      bool[] P001L7_n251WFStsCod ;
      string[] P001L7_A350WFItemPrvSta ;
      bool[] P001L7_n350WFItemPrvSta ;
      int[] P001L7_A250WFItemRolCod ;
      bool[] P001L7_n250WFItemRolCod ;
      string[] P001L7_A344WFItemRscAsgType ;
      bool[] P001L7_n344WFItemRscAsgType ;
      /// <summary>
      /// P001L9 and P001L10 each hold one array, int A86WFRolCod and string A80WFUsrCod; besides
      /// P001L10, only P001L32 has an A80WFUsrCod array.
      /// </summary>
      int[] P001L9_A86WFRolCod ;
      string[] P001L10_A80WFUsrCod ;
      /// <summary>
      /// P001L11 is the only group with A366WFTaskEMail; its arrays share endings with
      /// AV132WFTaskDim, AV136WFTaskLopType, AV138WFTaskParentId, AV133WFTaskEMail,
      /// AV115WFItemRolCod and AV20WFItemMIIndex.
      /// </summary>
      long[] P001L11_A81WFItemId ;
      string[] P001L11_A249WFItemUsrCod ;
      bool[] P001L11_n249WFItemUsrCod ;
      string[] P001L11_A251WFStsCod ;
      bool[] P001L11_n251WFStsCod ;
      int[] P001L11_A243WFPrcId ;
      short[] P001L11_A241WFTaskCod ;
      bool[] P001L11_n241WFTaskCod ;
      long[] P001L11_A242WFInsPrcId ;
      bool[] P001L11_n242WFInsPrcId ;
      short[] P001L11_A355WFTaskDim ;
      bool[] P001L11_n355WFTaskDim ;
      string[] P001L11_A395WFTaskLopType ;
      short[] P001L11_A394WFTaskParentId ;
      string[] P001L11_A366WFTaskEMail ;
      int[] P001L11_A250WFItemRolCod ;
      bool[] P001L11_n250WFItemRolCod ;
      short[] P001L11_A342WFItemMIIndex ;
      bool[] P001L11_n342WFItemMIIndex ;
      int[] P001L12_A243WFPrcId ;
      short[] P001L12_A241WFTaskCod ;
      bool[] P001L12_n241WFTaskCod ;
      string[] P001L12_A245WFTaskCls ;
      short[] P001L12_A258WFItemStsAct ;
      bool[] P001L12_n258WFItemStsAct ;
      long[] P001L12_A81WFItemId ;
      /// <summary>
      /// P001L13 is the only group with arrays ending in A363WFTaskPrcDefURN, A346WFInsPrcTskURN
      /// and A417WFTaskEvnCmpTarget; its long arrays also share endings with AV111WFItemParentId,
      /// AV15WFInsPrcTskURN, AV13WFInsPrcRootId and AV113WFItemPrvItem.
      /// </summary>
      long[] P001L13_A81WFItemId ;
      string[] P001L13_A271WFTaskName ;
      bool[] P001L13_n271WFTaskName ;
      string[] P001L13_A322WFTaskApp ;
      bool[] P001L13_n322WFTaskApp ;
      int[] P001L13_A243WFPrcId ;
      short[] P001L13_A241WFTaskCod ;
      bool[] P001L13_n241WFTaskCod ;
      long[] P001L13_A242WFInsPrcId ;
      bool[] P001L13_n242WFInsPrcId ;
      string[] P001L13_A245WFTaskCls ;
      string[] P001L13_A373WFTaskBchAsync ;
      bool[] P001L13_n373WFTaskBchAsync ;
      string[] P001L13_A323WFTaskEvnType ;
      short[] P001L13_A398WFTaskEvnThr ;
      string[] P001L13_A403WFTaskEvnError ;
      string[] P001L13_A326WFTaskType ;
      int[] P001L13_A363WFTaskPrcDefURN ;
      string[] P001L13_A362WFTaskPrcNested ;
      bool[] P001L13_n362WFTaskPrcNested ;
      string[] P001L13_A350WFItemPrvSta ;
      bool[] P001L13_n350WFItemPrvSta ;
      short[] P001L13_A364WFTaskStartTask ;
      bool[] P001L13_n364WFTaskStartTask ;
      string[] P001L13_A408WFTaskGatType ;
      string[] P001L13_A409WFTaskGatExcType ;
      long[] P001L13_A399WFItemParentId ;
      bool[] P001L13_n399WFItemParentId ;
      short[] P001L13_A417WFTaskEvnCmpTarget ;
      string[] P001L13_A352WFInsPrcSbp ;
      long[] P001L13_A346WFInsPrcTskURN ;
      long[] P001L13_A301WFInsPrcRootId ;
      short[] P001L13_A410WFTaskIsForComp ;
      long[] P001L13_A343WFItemPrvItem ;
      bool[] P001L13_n343WFItemPrvItem ;
      long[] P001L14_A81WFItemId ;
      string[] P001L14_A249WFItemUsrCod ;
      bool[] P001L14_n249WFItemUsrCod ;
      string[] P001L14_A251WFStsCod ;
      bool[] P001L14_n251WFStsCod ;
      string[] P001L14_A350WFItemPrvSta ;
      bool[] P001L14_n350WFItemPrvSta ;
      short[] P001L14_A349WFItemPCFail ;
      bool[] P001L14_n349WFItemPCFail ;
      /// <summary>
      /// P001L16 is the only group with an A347WFItemPrcURN array.
      /// </summary>
      long[] P001L16_A81WFItemId ;
      long[] P001L16_A347WFItemPrcURN ;
      bool[] P001L16_n347WFItemPrcURN ;
      string[] P001L16_A251WFStsCod ;
      bool[] P001L16_n251WFStsCod ;
      /// <summary>
      /// P001L18 and P001L19 differ only in their first array, string A326WFTaskType versus string
      /// A245WFTaskCls; both go on with A394WFTaskParentId, A243WFPrcId and A241WFTaskCod.
      /// </summary>
      string[] P001L18_A326WFTaskType ;
      short[] P001L18_A394WFTaskParentId ;
      int[] P001L18_A243WFPrcId ;
      short[] P001L18_A241WFTaskCod ;
      bool[] P001L18_n241WFTaskCod ;
      string[] P001L19_A245WFTaskCls ;
      short[] P001L19_A394WFTaskParentId ;
      int[] P001L19_A243WFPrcId ;
      short[] P001L19_A241WFTaskCod ;
      bool[] P001L19_n241WFTaskCod ;
      string[] P001L20_A351WFPrcEnb ;
      string[] P001L20_A326WFTaskType ;
      string[] P001L20_A245WFTaskCls ;
      string[] P001L20_A323WFTaskEvnType ;
      short[] P001L20_A398WFTaskEvnThr ;
      string[] P001L20_A271WFTaskName ;
      bool[] P001L20_n271WFTaskName ;
      int[] P001L20_A243WFPrcId ;
      short[] P001L20_A241WFTaskCod ;
      bool[] P001L20_n241WFTaskCod ;
      /// <summary>
      /// P001L21 pairs the task values A271WFTaskName, A398WFTaskEvnThr, A323WFTaskEvnType,
      /// A245WFTaskCls and A326WFTaskType with instance and item values A242WFInsPrcId,
      /// A301WFInsPrcRootId, A258WFItemStsAct and A81WFItemId.
      /// </summary>
      long[] P001L21_A242WFInsPrcId ;
      bool[] P001L21_n242WFInsPrcId ;
      int[] P001L21_A243WFPrcId ;
      short[] P001L21_A241WFTaskCod ;
      bool[] P001L21_n241WFTaskCod ;
      string[] P001L21_A271WFTaskName ;
      bool[] P001L21_n271WFTaskName ;
      short[] P001L21_A398WFTaskEvnThr ;
      string[] P001L21_A323WFTaskEvnType ;
      string[] P001L21_A245WFTaskCls ;
      string[] P001L21_A326WFTaskType ;
      long[] P001L21_A301WFInsPrcRootId ;
      short[] P001L21_A258WFItemStsAct ;
      bool[] P001L21_n258WFItemStsAct ;
      long[] P001L21_A81WFItemId ;
      /// <summary>
      /// P001L23 and P001L24 declare the same six arrays in the same order and are the only groups
      /// with A413WFTaskIsSubTrn.
      /// </summary>
      int[] P001L23_A243WFPrcId ;
      short[] P001L23_A241WFTaskCod ;
      bool[] P001L23_n241WFTaskCod ;
      long[] P001L23_A81WFItemId ;
      short[] P001L23_A413WFTaskIsSubTrn ;
      string[] P001L23_A245WFTaskCls ;
      int[] P001L24_A243WFPrcId ;
      short[] P001L24_A241WFTaskCod ;
      bool[] P001L24_n241WFTaskCod ;
      long[] P001L24_A81WFItemId ;
      short[] P001L24_A413WFTaskIsSubTrn ;
      string[] P001L24_A245WFTaskCls ;
      /// <summary>
      /// P001L25 and P001L29 declare identical arrays in identical order.
      /// </summary>
      long[] P001L25_A242WFInsPrcId ;
      bool[] P001L25_n242WFInsPrcId ;
      string[] P001L25_A251WFStsCod ;
      bool[] P001L25_n251WFStsCod ;
      string[] P001L25_A245WFTaskCls ;
      long[] P001L25_A399WFItemParentId ;
      bool[] P001L25_n399WFItemParentId ;
      int[] P001L25_A243WFPrcId ;
      short[] P001L25_A241WFTaskCod ;
      bool[] P001L25_n241WFTaskCod ;
      long[] P001L25_A81WFItemId ;
      int[] P001L26_A243WFPrcId ;
      short[] P001L26_A241WFTaskCod ;
      bool[] P001L26_n241WFTaskCod ;
      string[] P001L26_A323WFTaskEvnType ;
      short[] P001L26_A258WFItemStsAct ;
      bool[] P001L26_n258WFItemStsAct ;
      long[] P001L26_A399WFItemParentId ;
      bool[] P001L26_n399WFItemParentId ;
      long[] P001L26_A242WFInsPrcId ;
      bool[] P001L26_n242WFInsPrcId ;
      long[] P001L26_A81WFItemId ;
      /// <summary>
      /// P001L27, P001L35 and P001L63 each carry a long A401WFItemEvnTarget array beside string
      /// A323WFTaskEvnType.
      /// </summary>
      int[] P001L27_A243WFPrcId ;
      short[] P001L27_A241WFTaskCod ;
      bool[] P001L27_n241WFTaskCod ;
      string[] P001L27_A323WFTaskEvnType ;
      long[] P001L27_A401WFItemEvnTarget ;
      bool[] P001L27_n401WFItemEvnTarget ;
      long[] P001L27_A81WFItemId ;
      /// <summary>
      /// P001L28, P001L45, P001L64 and P001L91 carry A258WFItemStsAct and A81WFItemId; the other
      /// three add A399WFItemParentId.
      /// </summary>
      short[] P001L28_A258WFItemStsAct ;
      bool[] P001L28_n258WFItemStsAct ;
      long[] P001L28_A81WFItemId ;
      long[] P001L29_A242WFInsPrcId ;
      bool[] P001L29_n242WFInsPrcId ;
      string[] P001L29_A251WFStsCod ;
      bool[] P001L29_n251WFStsCod ;
      string[] P001L29_A245WFTaskCls ;
      long[] P001L29_A399WFItemParentId ;
      bool[] P001L29_n399WFItemParentId ;
      int[] P001L29_A243WFPrcId ;
      short[] P001L29_A241WFTaskCod ;
      bool[] P001L29_n241WFTaskCod ;
      long[] P001L29_A81WFItemId ;
      long[] P001L30_A81WFItemId ;
      short[] P001L30_A258WFItemStsAct ;
      bool[] P001L30_n258WFItemStsAct ;
      long[] P001L30_A399WFItemParentId ;
      bool[] P001L30_n399WFItemParentId ;
      long[] P001L30_A242WFInsPrcId ;
      bool[] P001L30_n242WFInsPrcId ;
      /// <summary>
      /// P001L31 is the only group with A405WFTaskEvnTarget, which is short, unlike the long
      /// A401WFItemEvnTarget, so moving a value from that long array into it needs a cast.
      /// </summary>
      string[] P001L31_A323WFTaskEvnType ;
      short[] P001L31_A405WFTaskEvnTarget ;
      string[] P001L31_A245WFTaskCls ;
      int[] P001L31_A243WFPrcId ;
      short[] P001L31_A241WFTaskCod ;
      bool[] P001L31_n241WFTaskCod ;
      /// <summary>
      /// P001L32 has no n arrays; A369WFUsrUSub and A393WFUsrSubAct appear in no other group.
      /// </summary>
      string[] P001L32_A369WFUsrUSub ;
      short[] P001L32_A393WFUsrSubAct ;
      string[] P001L32_A80WFUsrCod ;
      int[] P001L33_A243WFPrcId ;
      short[] P001L33_A241WFTaskCod ;
      bool[] P001L33_n241WFTaskCod ;
      long[] P001L33_A81WFItemId ;
      string[] P001L33_A376WFTaskSkip ;
      bool[] P001L33_n376WFTaskSkip ;
      short[] P001L33_A258WFItemStsAct ;
      bool[] P001L33_n258WFItemStsAct ;
      /// <summary>
      /// P001L34 is the only group with A374WFTaskUndo, A375WFTaskComTrn and A348WFItemPrvTask.
      /// </summary>
      long[] P001L34_A81WFItemId ;
      short[] P001L34_A394WFTaskParentId ;
      string[] P001L34_A395WFTaskLopType ;
      short[] P001L34_A355WFTaskDim ;
      bool[] P001L34_n355WFTaskDim ;
      string[] P001L34_A374WFTaskUndo ;
      bool[] P001L34_n374WFTaskUndo ;
      string[] P001L34_A251WFStsCod ;
      bool[] P001L34_n251WFStsCod ;
      int[] P001L34_A243WFPrcId ;
      short[] P001L34_A241WFTaskCod ;
      bool[] P001L34_n241WFTaskCod ;
      long[] P001L34_A242WFInsPrcId ;
      bool[] P001L34_n242WFInsPrcId ;
      short[] P001L34_A348WFItemPrvTask ;
      bool[] P001L34_n348WFItemPrvTask ;
      long[] P001L34_A343WFItemPrvItem ;
      bool[] P001L34_n343WFItemPrvItem ;
      string[] P001L34_A375WFTaskComTrn ;
      bool[] P001L34_n375WFTaskComTrn ;
      int[] P001L35_A243WFPrcId ;
      short[] P001L35_A241WFTaskCod ;
      bool[] P001L35_n241WFTaskCod ;
      short[] P001L35_A398WFTaskEvnThr ;
      string[] P001L35_A323WFTaskEvnType ;
      string[] P001L35_A245WFTaskCls ;
      long[] P001L35_A401WFItemEvnTarget ;
      bool[] P001L35_n401WFItemEvnTarget ;
      long[] P001L35_A81WFItemId ;
      /// <summary>
      /// P001L36 and P001L37 share most endings; P001L37 alone adds A408WFTaskGatType,
      /// A415WFTaskCpxIncCond and A382WFTaskCmpAsync.
      /// </summary>
      long[] P001L36_A81WFItemId ;
      int[] P001L36_A243WFPrcId ;
      short[] P001L36_A241WFTaskCod ;
      bool[] P001L36_n241WFTaskCod ;
      long[] P001L36_A242WFInsPrcId ;
      bool[] P001L36_n242WFInsPrcId ;
      string[] P001L36_A326WFTaskType ;
      string[] P001L36_A245WFTaskCls ;
      string[] P001L36_A251WFStsCod ;
      bool[] P001L36_n251WFStsCod ;
      string[] P001L36_A378WFTaskObj ;
      short[] P001L36_A383WFItemClb ;
      bool[] P001L36_n383WFItemClb ;
      string[] P001L36_A249WFItemUsrCod ;
      bool[] P001L36_n249WFItemUsrCod ;
      string[] P001L36_A380WFTaskPCApp ;
      bool[] P001L36_n380WFTaskPCApp ;
      short[] P001L36_A349WFItemPCFail ;
      bool[] P001L36_n349WFItemPCFail ;
      string[] P001L36_A377WFTaskComm ;
      short[] P001L36_A355WFTaskDim ;
      bool[] P001L36_n355WFTaskDim ;
      short[] P001L36_A345WFItemReturn ;
      bool[] P001L36_n345WFItemReturn ;
      string[] P001L36_A381WFTaskAdHoc ;
      bool[] P001L36_n381WFTaskAdHoc ;
      string[] P001L36_A353WFInsPrcAdHoc ;
      bool[] P001L36_n353WFInsPrcAdHoc ;
      long[] P001L36_A399WFItemParentId ;
      bool[] P001L36_n399WFItemParentId ;
      string[] P001L36_A395WFTaskLopType ;
      string[] P001L36_A407WFTaskLoopTestTime ;
      string[] P001L36_A396WFTaskLopApp ;
      short[] P001L36_A397WFTaskLopMax ;
      short[] P001L36_A342WFItemMIIndex ;
      bool[] P001L36_n342WFItemMIIndex ;
      long[] P001L36_A356WFItemMIGrpId ;
      bool[] P001L36_n356WFItemMIGrpId ;
      short[] P001L36_A418WFItemMIIsGrp ;
      bool[] P001L36_n418WFItemMIIsGrp ;
      long[] P001L36_A401WFItemEvnTarget ;
      bool[] P001L36_n401WFItemEvnTarget ;
      string[] P001L36_A411WFTaskMIOrd ;
      string[] P001L36_A412WFTaskMIFlowCond ;
      string[] P001L36_A416WFTaskMICpxFlowCnd ;
      long[] P001L36_A343WFItemPrvItem ;
      bool[] P001L36_n343WFItemPrvItem ;
      string[] P001L36_A271WFTaskName ;
      bool[] P001L36_n271WFTaskName ;
      long[] P001L37_A81WFItemId ;
      int[] P001L37_A243WFPrcId ;
      short[] P001L37_A241WFTaskCod ;
      bool[] P001L37_n241WFTaskCod ;
      long[] P001L37_A242WFInsPrcId ;
      bool[] P001L37_n242WFInsPrcId ;
      string[] P001L37_A326WFTaskType ;
      string[] P001L37_A245WFTaskCls ;
      string[] P001L37_A408WFTaskGatType ;
      string[] P001L37_A251WFStsCod ;
      bool[] P001L37_n251WFStsCod ;
      string[] P001L37_A378WFTaskObj ;
      short[] P001L37_A383WFItemClb ;
      bool[] P001L37_n383WFItemClb ;
      string[] P001L37_A249WFItemUsrCod ;
      bool[] P001L37_n249WFItemUsrCod ;
      string[] P001L37_A380WFTaskPCApp ;
      bool[] P001L37_n380WFTaskPCApp ;
      short[] P001L37_A349WFItemPCFail ;
      bool[] P001L37_n349WFItemPCFail ;
      string[] P001L37_A377WFTaskComm ;
      short[] P001L37_A355WFTaskDim ;
      bool[] P001L37_n355WFTaskDim ;
      short[] P001L37_A345WFItemReturn ;
      bool[] P001L37_n345WFItemReturn ;
      string[] P001L37_A381WFTaskAdHoc ;
      bool[] P001L37_n381WFTaskAdHoc ;
      string[] P001L37_A353WFInsPrcAdHoc ;
      bool[] P001L37_n353WFInsPrcAdHoc ;
      long[] P001L37_A399WFItemParentId ;
      bool[] P001L37_n399WFItemParentId ;
      string[] P001L37_A395WFTaskLopType ;
      string[] P001L37_A407WFTaskLoopTestTime ;
      string[] P001L37_A396WFTaskLopApp ;
      short[] P001L37_A397WFTaskLopMax ;
      short[] P001L37_A342WFItemMIIndex ;
      bool[] P001L37_n342WFItemMIIndex ;
      long[] P001L37_A356WFItemMIGrpId ;
      bool[] P001L37_n356WFItemMIGrpId ;
      short[] P001L37_A418WFItemMIIsGrp ;
      bool[] P001L37_n418WFItemMIIsGrp ;
      long[] P001L37_A401WFItemEvnTarget ;
      bool[] P001L37_n401WFItemEvnTarget ;
      string[] P001L37_A411WFTaskMIOrd ;
      string[] P001L37_A412WFTaskMIFlowCond ;
      string[] P001L37_A416WFTaskMICpxFlowCnd ;
      string[] P001L37_A415WFTaskCpxIncCond ;
      long[] P001L37_A343WFItemPrvItem ;
      bool[] P001L37_n343WFItemPrvItem ;
      string[] P001L37_A271WFTaskName ;
      bool[] P001L37_n271WFTaskName ;
      string[] P001L37_A382WFTaskCmpAsync ;
      bool[] P001L37_n382WFTaskCmpAsync ;
      /// <summary>
      /// P001L38 and P001L42 carry A388WFWrkClbItemId and A389WFWrkClbPItemid in opposite order;
      /// P001L38 adds A390WFWrkClbSts.
      /// </summary>
      string[] P001L38_A390WFWrkClbSts ;
      long[] P001L38_A388WFWrkClbItemId ;
      long[] P001L38_A389WFWrkClbPItemid ;
      /// <summary>
      /// P001L39 is the only group with A325CAConDel, A324CAConChkOut, A329WFInsDocVer,
      /// A337WFInsDocLng and A327WFInsDocId.
      /// </summary>
      short[] P001L39_A325CAConDel ;
      bool[] P001L39_n325CAConDel ;
      short[] P001L39_A324CAConChkOut ;
      bool[] P001L39_n324CAConChkOut ;
      long[] P001L39_A81WFItemId ;
      int[] P001L39_A329WFInsDocVer ;
      string[] P001L39_A337WFInsDocLng ;
      long[] P001L39_A327WFInsDocId ;
      long[] P001L40_A387WFCommId ;
      /// <summary>
      /// The pair A370WFOptNetItemId and A371WFOptNSTaskCod recurs in P001L41, P001L48, P001L52,
      /// P001L69 and P001L76, but the order of the two arrays differs from group to group.
      /// </summary>
      long[] P001L41_A370WFOptNetItemId ;
      short[] P001L41_A371WFOptNSTaskCod ;
      long[] P001L42_A389WFWrkClbPItemid ;
      long[] P001L42_A388WFWrkClbItemId ;
      string[] P001L43_A251WFStsCod ;
      bool[] P001L43_n251WFStsCod ;
      long[] P001L43_A356WFItemMIGrpId ;
      bool[] P001L43_n356WFItemMIGrpId ;
      long[] P001L43_A81WFItemId ;
      int[] P001L44_A243WFPrcId ;
      short[] P001L44_A241WFTaskCod ;
      bool[] P001L44_n241WFTaskCod ;
      long[] P001L44_A81WFItemId ;
      string[] P001L44_A245WFTaskCls ;
      short[] P001L45_A258WFItemStsAct ;
      bool[] P001L45_n258WFItemStsAct ;
      long[] P001L45_A399WFItemParentId ;
      bool[] P001L45_n399WFItemParentId ;
      long[] P001L45_A81WFItemId ;
      /// <summary>
      /// A334WFNSPty, A333WFNetTaskCod, A332WFNetPrcId, A336WFNSTaskCod and A335WFNSPrcId all
      /// appear in each of P001L46, P001L49, P001L54, P001L66, P001L70, P001L73 and P001L79, in
      /// varying order.
      /// </summary>
      string[] P001L46_A334WFNSPty ;
      short[] P001L46_A333WFNetTaskCod ;
      int[] P001L46_A332WFNetPrcId ;
      short[] P001L46_A336WFNSTaskCod ;
      int[] P001L46_A335WFNSPrcId ;
      short[] P001L48_A371WFOptNSTaskCod ;
      long[] P001L48_A370WFOptNetItemId ;
      short[] P001L49_A336WFNSTaskCod ;
      string[] P001L49_A334WFNSPty ;
      short[] P001L49_A333WFNetTaskCod ;
      int[] P001L49_A332WFNetPrcId ;
      /// <summary>
      /// P001L49 is the only group with A419WFNetTaskGatType; P001L54 otherwise has the same
      /// endings as it.
      /// </summary>
      short[] P001L49_A406WFNSDefault ;
      string[] P001L49_A419WFNetTaskGatType ;
      bool[] P001L49_n419WFNetTaskGatType ;
      string[] P001L49_A404WFNetTaskCls ;
      bool[] P001L49_n404WFNetTaskCls ;
      int[] P001L49_A335WFNSPrcId ;
      short[] P001L49_A361WFNSCndCode ;
      bool[] P001L49_n361WFNSCndCode ;
      string[] P001L49_A360WFNSCndPrg ;
      bool[] P001L49_n360WFNSCndPrg ;
      /// <summary>
      /// P001L51 is the only group with A340WFCndNSTaskCod and A339WFCndNetItemId.
      /// </summary>
      short[] P001L51_A340WFCndNSTaskCod ;
      long[] P001L51_A339WFCndNetItemId ;
      short[] P001L52_A371WFOptNSTaskCod ;
      long[] P001L52_A370WFOptNetItemId ;
      short[] P001L54_A336WFNSTaskCod ;
      short[] P001L54_A406WFNSDefault ;
      string[] P001L54_A334WFNSPty ;
      short[] P001L54_A333WFNetTaskCod ;
      int[] P001L54_A332WFNetPrcId ;
      int[] P001L54_A335WFNSPrcId ;
      string[] P001L54_A404WFNetTaskCls ;
      bool[] P001L54_n404WFNetTaskCls ;
      short[] P001L54_A361WFNSCndCode ;
      bool[] P001L54_n361WFNSCndCode ;
      string[] P001L54_A360WFNSCndPrg ;
      bool[] P001L54_n360WFNSCndPrg ;
      /// <summary>
      /// P001L58 and P001L59 both carry A239WFPrcName and A256WFPrcVerId; A432WFCalId,
      /// A367WFTaskCnt and A368WFTaskCntData occur only in P001L58, and A441WFInsPrcCal and
      /// A354WFInsPrcMINum only in P001L59.
      /// </summary>
      int[] P001L58_A256WFPrcVerId ;
      string[] P001L58_A239WFPrcName ;
      short[] P001L58_A432WFCalId ;
      bool[] P001L58_n432WFCalId ;
      int[] P001L58_A243WFPrcId ;
      short[] P001L58_A241WFTaskCod ;
      bool[] P001L58_n241WFTaskCod ;
      string[] P001L58_A395WFTaskLopType ;
      short[] P001L58_A355WFTaskDim ;
      bool[] P001L58_n355WFTaskDim ;
      short[] P001L58_A367WFTaskCnt ;
      bool[] P001L58_n367WFTaskCnt ;
      string[] P001L58_A368WFTaskCntData ;
      bool[] P001L58_n368WFTaskCntData ;
      string[] P001L58_A396WFTaskLopApp ;
      string[] P001L58_A411WFTaskMIOrd ;
      string[] P001L58_A407WFTaskLoopTestTime ;
      int[] P001L59_A243WFPrcId ;
      short[] P001L59_A441WFInsPrcCal ;
      string[] P001L59_A239WFPrcName ;
      int[] P001L59_A256WFPrcVerId ;
      long[] P001L59_A242WFInsPrcId ;
      bool[] P001L59_n242WFInsPrcId ;
      short[] P001L59_A354WFInsPrcMINum ;
      bool[] P001L59_n354WFInsPrcMINum ;
      /// <summary>
      /// P001L62 is the only group with A400WFTaskHasAttEvn.
      /// </summary>
      short[] P001L62_A241WFTaskCod ;
      bool[] P001L62_n241WFTaskCod ;
      int[] P001L62_A243WFPrcId ;
      string[] P001L62_A245WFTaskCls ;
      short[] P001L62_A410WFTaskIsForComp ;
      short[] P001L62_A400WFTaskHasAttEvn ;
      int[] P001L63_A243WFPrcId ;
      short[] P001L63_A241WFTaskCod ;
      bool[] P001L63_n241WFTaskCod ;
      long[] P001L63_A401WFItemEvnTarget ;
      bool[] P001L63_n401WFItemEvnTarget ;
      long[] P001L63_A81WFItemId ;
      string[] P001L63_A323WFTaskEvnType ;
      short[] P001L64_A258WFItemStsAct ;
      bool[] P001L64_n258WFItemStsAct ;
      long[] P001L64_A399WFItemParentId ;
      bool[] P001L64_n399WFItemParentId ;
      long[] P001L64_A81WFItemId ;
      /// <summary>
      /// P001L65 is the only group with A379WFTaskConAftDln.
      /// </summary>
      short[] P001L65_A241WFTaskCod ;
      bool[] P001L65_n241WFTaskCod ;
      int[] P001L65_A243WFPrcId ;
      long[] P001L65_A81WFItemId ;
      long[] P001L65_A242WFInsPrcId ;
      bool[] P001L65_n242WFInsPrcId ;
      short[] P001L65_A258WFItemStsAct ;
      bool[] P001L65_n258WFItemStsAct ;
      string[] P001L65_A379WFTaskConAftDln ;
      int[] P001L66_A332WFNetPrcId ;
      short[] P001L66_A333WFNetTaskCod ;
      string[] P001L66_A334WFNSPty ;
      short[] P001L66_A336WFNSTaskCod ;
      int[] P001L66_A335WFNSPrcId ;
      /// <summary>
      /// P001L67 and P001L72 declare identical arrays; P001L75 adds A331WFTaskMulChoice, found in
      /// no other group.
      /// </summary>
      long[] P001L67_A81WFItemId ;
      short[] P001L67_A258WFItemStsAct ;
      bool[] P001L67_n258WFItemStsAct ;
      int[] P001L67_A243WFPrcId ;
      short[] P001L67_A241WFTaskCod ;
      bool[] P001L67_n241WFTaskCod ;
      string[] P001L67_A249WFItemUsrCod ;
      bool[] P001L67_n249WFItemUsrCod ;
      string[] P001L67_A251WFStsCod ;
      bool[] P001L67_n251WFStsCod ;
      /// <summary>
      /// P001L68 is the only group with A359WFNetOptType.
      /// </summary>
      short[] P001L68_A333WFNetTaskCod ;
      int[] P001L68_A332WFNetPrcId ;
      string[] P001L68_A359WFNetOptType ;
      long[] P001L69_A370WFOptNetItemId ;
      short[] P001L69_A371WFOptNSTaskCod ;
      short[] P001L70_A336WFNSTaskCod ;
      int[] P001L70_A335WFNSPrcId ;
      string[] P001L70_A334WFNSPty ;
      short[] P001L70_A333WFNetTaskCod ;
      int[] P001L70_A332WFNetPrcId ;
      long[] P001L72_A81WFItemId ;
      short[] P001L72_A258WFItemStsAct ;
      bool[] P001L72_n258WFItemStsAct ;
      int[] P001L72_A243WFPrcId ;
      short[] P001L72_A241WFTaskCod ;
      bool[] P001L72_n241WFTaskCod ;
      string[] P001L72_A249WFItemUsrCod ;
      bool[] P001L72_n249WFItemUsrCod ;
      string[] P001L72_A251WFStsCod ;
      bool[] P001L72_n251WFStsCod ;
      short[] P001L73_A336WFNSTaskCod ;
      int[] P001L73_A335WFNSPrcId ;
      string[] P001L73_A334WFNSPty ;
      short[] P001L73_A333WFNetTaskCod ;
      int[] P001L73_A332WFNetPrcId ;
      int[] P001L75_A243WFPrcId ;
      short[] P001L75_A241WFTaskCod ;
      bool[] P001L75_n241WFTaskCod ;
      long[] P001L75_A81WFItemId ;
      short[] P001L75_A258WFItemStsAct ;
      bool[] P001L75_n258WFItemStsAct ;
      string[] P001L75_A331WFTaskMulChoice ;
      bool[] P001L75_n331WFTaskMulChoice ;
      string[] P001L75_A249WFItemUsrCod ;
      bool[] P001L75_n249WFItemUsrCod ;
      string[] P001L75_A251WFStsCod ;
      bool[] P001L75_n251WFStsCod ;
      long[] P001L76_A370WFOptNetItemId ;
      short[] P001L76_A371WFOptNSTaskCod ;
      long[] P001L78_A356WFItemMIGrpId ;
      bool[] P001L78_n356WFItemMIGrpId ;
      long[] P001L78_A81WFItemId ;
      long[] P001L78_A242WFInsPrcId ;
      bool[] P001L78_n242WFInsPrcId ;
      int[] P001L78_A243WFPrcId ;
      short[] P001L78_A241WFTaskCod ;
      bool[] P001L78_n241WFTaskCod ;
      short[] P001L79_A336WFNSTaskCod ;
      int[] P001L79_A335WFNSPrcId ;
      string[] P001L79_A334WFNSPty ;
      short[] P001L79_A333WFNetTaskCod ;
      int[] P001L79_A332WFNetPrcId ;
      string[] P001L79_A404WFNetTaskCls ;
      bool[] P001L79_n404WFNetTaskCls ;
      /// <summary>
      /// P001L82 carries A242WFInsPrcId, A243WFPrcId and A247WFInsPrcSta.
      /// </summary>
      long[] P001L82_A242WFInsPrcId ;
      bool[] P001L82_n242WFInsPrcId ;
      int[] P001L82_A243WFPrcId ;
      string[] P001L82_A247WFInsPrcSta ;
      short[] P001L84_A394WFTaskParentId ;
      string[] P001L84_A326WFTaskType ;
      short[] P001L84_A241WFTaskCod ;
      bool[] P001L84_n241WFTaskCod ;
      int[] P001L84_A243WFPrcId ;
      long[] P001L85_A81WFItemId ;
      string[] P001L85_A251WFStsCod ;
      bool[] P001L85_n251WFStsCod ;
      short[] P001L85_A258WFItemStsAct ;
      bool[] P001L85_n258WFItemStsAct ;
      short[] P001L85_A342WFItemMIIndex ;
      bool[] P001L85_n342WFItemMIIndex ;
      long[] P001L85_A356WFItemMIGrpId ;
      bool[] P001L85_n356WFItemMIGrpId ;
      long[] P001L85_A242WFInsPrcId ;
      bool[] P001L85_n242WFInsPrcId ;
      /// <summary>
      /// P001L86 is the only group with A261WFInsPrcOSta and A559WFPrcUID.
      /// </summary>
      long[] P001L86_A242WFInsPrcId ;
      bool[] P001L86_n242WFInsPrcId ;
      short[] P001L86_A261WFInsPrcOSta ;
      string[] P001L86_A559WFPrcUID ;
      bool[] P001L86_n559WFPrcUID ;
      int[] P001L86_A243WFPrcId ;
      int[] P001L86_A256WFPrcVerId ;
      /// <summary>
      /// P001L89 is the only group with A402WFItemError, a string array sharing its ending with
      /// AV17WFItemError.
      /// </summary>
      long[] P001L89_A81WFItemId ;
      string[] P001L89_A402WFItemError ;
      long[] P001L90_A81WFItemId ;
      long[] P001L90_A399WFItemParentId ;
      bool[] P001L90_n399WFItemParentId ;
      long[] P001L90_A242WFInsPrcId ;
      bool[] P001L90_n242WFInsPrcId ;
      short[] P001L91_A258WFItemStsAct ;
      bool[] P001L91_n258WFItemStsAct ;
      long[] P001L91_A399WFItemParentId ;
      bool[] P001L91_n399WFItemParentId ;
      long[] P001L91_A81WFItemId ;
      /// <summary>
      /// P001L92 and P001L94 declare the same arrays, except that P001L92 adds A257WFItemInit
      /// before A81WFItemId.
      /// </summary>
      int[] P001L92_A243WFPrcId ;
      short[] P001L92_A241WFTaskCod ;
      bool[] P001L92_n241WFTaskCod ;
      string[] P001L92_A403WFTaskEvnError ;
      string[] P001L92_A323WFTaskEvnType ;
      long[] P001L92_A401WFItemEvnTarget ;
      bool[] P001L92_n401WFItemEvnTarget ;
      DateTime[] P001L92_A257WFItemInit ;
      long[] P001L92_A81WFItemId ;
      int[] P001L94_A243WFPrcId ;
      short[] P001L94_A241WFTaskCod ;
      bool[] P001L94_n241WFTaskCod ;
      string[] P001L94_A403WFTaskEvnError ;
      string[] P001L94_A323WFTaskEvnType ;
      long[] P001L94_A401WFItemEvnTarget ;
      bool[] P001L94_n401WFItemEvnTarget ;
      long[] P001L94_A81WFItemId ;
      /// <summary>
      /// Each aP field has the same type and name ending as an AV field declared above, such as
      /// aP6_parmPrcId with int AV89parmPrcId; AV82parmAction, AV84parmChar, AV90parmState and
      /// AV88parmNum4 have no aP partner.
      /// </summary>
      string aP4_parmApp ;
      string aP5_parmHtmlApp ;
      short aP9_WFError ;
      long aP0_parmItemId ;
      int aP6_parmPrcId ;
      long aP8_parmInst ;
      /// <summary>
      /// A single SdtWFSDTStateMachine element whose type matches the elements of AV94queue.
      /// </summary>
      SdtWFSDTStateMachine AV95queueItem ;
      /// <summary>
      /// Starts null like every other reference field, so it has to be created before anything is
      /// added to or read from it.
      /// </summary>
      GXBaseCollection<SdtWFSDTStateMachine> AV94queue ;
   }

}
