/*
 * Holds the private per-instance state of pwfstatemachine, a GXProcedure subclass: scalar fields,
 * groups of parallel arrays that share a P001L prefix, references to two data stores and a data
 * store provider, and a collection of SdtWFSDTStateMachine entries. Every field is an instance
 * field, so all methods running on one instance read and write the same values, and a field keeps
 * its value until code assigns it again. Until assigned, numeric fields read 0, bool fields false,
 * DateTime fields DateTime.MinValue, and string, array and object fields null. Many names recur
 * with different prefixes but the same ending and the same type, which ties those fields together
 * by name.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class pwfstatemachine : GXProcedure
	{
		/// <summary>
		/// The short fields hold values from -32768 to 32767. Copying an int or long into one needs
		/// an explicit cast, and in an unchecked context a value such as 40000 wraps to -25536
		/// instead of failing.
		/// </summary>
		private short AV105WFError;
		private short AV127WFTaskCod;
		/// <summary>
		/// AV59empty is a short, not a bool, so it holds a number and starts at 0.
		/// </summary>
		private short AV59empty;
		/// <summary>
		/// AV166GXLvl111 and the other GXLvl shorts are separate fields with no shared storage, and
		/// each starts at 0.
		/// </summary>
		private short AV166GXLvl111;
		private short AV167GXLvl124;
		private short AV170GXLvl229;
		private short AV171GXLvl329;
		private short AV172GXLvl340;
		private short AV173GXLvl349;
		/// <summary>
		/// Fields such as A355WFTaskDim and AV132WFTaskDim end in the same name and have the same
		/// type, so a value moves between them without conversion.
		/// </summary>
		private short A241WFTaskCod;
		private short A355WFTaskDim;
		private short A394WFTaskParentId;
		private short A342WFItemMIIndex;
		private short AV132WFTaskDim;
		private short AV138WFTaskParentId;
		private short AV20WFItemMIIndex;
		private short AV129WFTaskCodPre;
		private short AV174GXLvl401;
		/// <summary>
		/// A258WFItemStsAct is paired by number and name with the bool n258WFItemStsAct below. That
		/// bool starts as false whatever the short holds.
		/// </summary>
		private short A258WFItemStsAct;
		private short A398WFTaskEvnThr;
		private short A364WFTaskStartTask;
		private short A417WFTaskEvnCmpTarget;
		private short A410WFTaskIsForComp;
		private short AV29WFTaskEvnThr;
		private short AV42WFTaskStartTask;
		private short AV27WFTaskEvnCmpTarget;
		private short AV33WFTaskIsForComp;
		private short AV176GXLvl449;
		private short A349WFItemPCFail;
		private short AV177GXLvl461;
		private short AV178GXLvl472;
		/// <summary>
		/// AV155WFTaskCod_Backup_Execute is short like AV127WFTaskCod. The other _Backup_Execute
		/// fields match their counterparts in type too: AV156 is int like AV119WFPrcId, and AV154
		/// and AV157 are long like AV107WFInsPrcId and AV109WFItemId, so each can hold a full copy
		/// of the matching value.
		/// </summary>
		private short AV155WFTaskCod_Backup_Execute;
		private short AV182GXLvl687;
		private short AV183GXLvl711;
		private short AV49code;
		private short A413WFTaskIsSubTrn;
		/// <summary>
		/// AV128WFTaskCodOri is short like AV127WFTaskCod, AV120WFPrcIdOri is int like
		/// AV119WFPrcId, and AV110WFItemIdOri is long like AV109WFItemId, so each Ori field matches
		/// the type of the field with the same name.
		/// </summary>
		private short AV128WFTaskCodOri;
		private short AV191GXLvl981;
		private short A405WFTaskEvnTarget;
		private short AV196GXLvl1159;
		private short A393WFUsrSubAct;
		private short AV197GXLvl1178;
		private short AV198GXLvl1219;
		private short A348WFItemPrvTask;
		private short AV199GXLvl1257;
		private short AV200GXLvl1288;
		private short A383WFItemClb;
		private short A345WFItemReturn;
		private short A397WFTaskLopMax;
		private short A418WFItemMIIsGrp;
		private short AV16WFItemClb;
		private short AV112WFItemPCFail;
		private short AV22WFItemReturn;
		private short AV35WFTaskLopMax;
		private short AV21WFItemMIIsGrp;
		private short AV201GXLvl1339;
		private short AV163WFTaskEvnTarget;
		private short A325CAConDel;
		private short A324CAConChkOut;
		private short AV204GXLvl1524;
		private short AV205GXLvl1558;
		private short A371WFOptNSTaskCod;
		private short AV161WFItemMIIndex_Backup_PC;
		private short A333WFNetTaskCod;
		private short A336WFNSTaskCod;
		/// <summary>
		/// AV77numInstances is a short, so it holds at most 32767.
		/// </summary>
		private short AV77numInstances;
		private short A406WFNSDefault;
		private short A361WFNSCndCode;
		private short A340WFCndNSTaskCod;
		private short AV214GXLvl2022;
		private short A432WFCalId;
		private short A367WFTaskCnt;
		private short A441WFInsPrcCal;
		private short A354WFInsPrcMINum;
		private short AV66groupId;
		private short A341WFMIGrpId;
		private short A358WFMIGrpCount;
		private short A400WFTaskHasAttEvn;
		private short AV220GXLvl2373;
		private short AV80OptTsk;
		private short AV223GXLvl2456;
		private short AV226GXLvl2483;
		private short AV55condTask;
		private short AV227GXLvl2561;
		private short AV228GXLvl2571;
		private short AV229GXLvl2638;
		private short AV231GXLvl2729;
		private short AV232GXLvl2736;
		/// <summary>
		/// AV149WFTaskCod_Backup_Start is short, the same type as AV127WFTaskCod, so it holds a
		/// copy of that value without narrowing.
		/// </summary>
		private short AV149WFTaskCod_Backup_Start;
		private short AV233GXLvl2798;
		private short AV234GXLvl2819;
		private short AV235GXLvl2849;
		private short A261WFInsPrcOSta;
		private short AV8compatible;
		private short AV239GXLvl3018;
		private short AV241GXLvl3050;
		/// <summary>
		/// GXt_int1 is a short that starts at 0, while GXt_int4 is long, GXt_dtime3 is a DateTime
		/// and GXt_boolean2 is a bool.
		/// </summary>
		private short GXt_int1;
		private short AV242GXLvl3086;
		/// <summary>
		/// The int fields hold values up to 2147483647. AV89parmPrcId and aP6_parmPrcId are both
		/// int, so a value passes between them unchanged.
		/// </summary>
		private int AV89parmPrcId;
		private int AV164parmNum;
		private int AV119WFPrcId;
		private int AV121WFRolCod;
		private int A386WFWrkLstRolCod;
		private int A250WFItemRolCod;
		private int A86WFRolCod;
		private int A243WFPrcId;
		private int AV115WFItemRolCod;
		private int A363WFTaskPrcDefURN;
		private int AV24WFSubPrcId;
		private int A1019WFPrcDefActVer;
		private int AV156WFPrcId_Backup_Execute;
		private int AV120WFPrcIdOri;
		private int A329WFInsDocVer;
		private int A332WFNetPrcId;
		private int A335WFNSPrcId;
		/// <summary>
		/// GX_INS173, GX_INS77, GX_INS111 and GX_INS123 are int fields that read 0 until assigned.
		/// </summary>
		private int GX_INS173;
		private int GX_INS77;
		private int A256WFPrcVerId;
		private int GX_INS111;
		private int GX_INS123;
		private int AV10processVersion;
		private int AV43activeProcess;
		/// <summary>
		/// AV87parmItemId and aP0_parmItemId are both long, as are AV86parmInst and aP8_parmInst,
		/// so values copied within either pair keep their full 64-bit range.
		/// </summary>
		private long AV87parmItemId;
		private long AV86parmInst;
		private long AV109WFItemId;
		private long AV107WFInsPrcId;
		private long AV75newWFItemId;
		private long A81WFItemId;
		private long A384WFWrkLstItemId;
		private long A242WFInsPrcId;
		private long A399WFItemParentId;
		private long A346WFInsPrcTskURN;
		private long A301WFInsPrcRootId;
		private long A343WFItemPrvItem;
		private long AV111WFItemParentId;
		private long AV15WFInsPrcTskURN;
		private long AV13WFInsPrcRootId;
		private long AV113WFItemPrvItem;
		private long A391WFWrkUsrItemId;
		private long AV154WFInsPrcId_Backup_Execute;
		private long AV12WFInsPrcIdAux;
		private long A347WFItemPrcURN;
		private long AV157WFItemId_Backup_Execute;
		/// <summary>
		/// AV161WFItemMIIndex_Backup_PC, declared further down, is short like AV20WFItemMIIndex, so
		/// it can hold that value without narrowing.
		/// </summary>
		private long AV110WFItemIdOri;
		private long A401WFItemEvnTarget;
		private long A356WFItemMIGrpId;
		private long AV19WFItemMIGrpId;
		private long AV18WFItemEvnTarget;
		private long A388WFWrkClbItemId;
		private long A389WFWrkClbPItemid;
		private long A327WFInsDocId;
		private long A387WFCommId;
		private long A370WFOptNetItemId;
		private long A414WFOutItemId;
		/// <summary>
		/// AV144countConditionalSelected is long while AV77numInstances is short. Their ranges
		/// differ: up to 9223372036854775807 for the first and up to 32767 for the second.
		/// </summary>
		private long AV144countConditionalSelected;
		private long A339WFCndNetItemId;
		private long AV150WFItemId_Backup_Create;
		private long A357WFMIInsPrcId;
		/// <summary>
		/// GXt_int4 is long while GXt_int1 is short, so only GXt_int4 can take a long value such as
		/// A81WFItemId without a cast.
		/// </summary>
		private long GXt_int4;
		private long AV153WFItemId_Backup_Create_Single;
		private long AV152WFItemId_Backup_Attached_Events;
		/// <summary>
		/// W81WFItemId is long, the same type as A81WFItemId, so it can hold that field's value in
		/// full.
		/// </summary>
		private long W81WFItemId;
		/// <summary>
		/// The string fields start as null, not as an empty string, and code that reads one before
		/// it is set sees null.
		/// </summary>
		private string AV82parmAction;
		private string AV90parmState;
		private string AV83parmApp;
		private string AV85parmHtmlApp;
		private string AV165Pgmname;
		private string AV104WFAction;
		private string AV122WFState;
		private string AV17WFItemError;
		/// <summary>
		/// A251WFStsCod has a paired n251WFStsCod bool, while AV23WFStsCod, a string of the same
		/// name, has no such partner.
		/// </summary>
		private string A251WFStsCod;
		private string A350WFItemPrvSta;
		private string A344WFItemRscAsgType;
		private string A395WFTaskLopType;
		private string A366WFTaskEMail;
		/// <summary>
		/// OV136WFTaskLopType and AV136WFTaskLopType are strings with the same number and name, as
		/// are OV160WFTaskEvnTimDef and AV160WFTaskEvnTimDef further down. Each pair is two
		/// separate fields, so assigning one leaves the other as it was.
		/// </summary>
		private string OV136WFTaskLopType;
		private string AV136WFTaskLopType;
		private string AV133WFTaskEMail;
		private string A245WFTaskCls;
		private string A322WFTaskApp;
		private string A373WFTaskBchAsync;
		private string A323WFTaskEvnType;
		private string A403WFTaskEvnError;
		private string A326WFTaskType;
		private string A1028WFTaskPrcDefUID;
		private string A362WFTaskPrcNested;
		private string A408WFTaskGatType;
		private string A409WFTaskGatExcType;
		private string A352WFInsPrcSbp;
		private string AV124WFTaskApp;
		private string AV126WFTaskCls;
		private string AV125WFTaskBchAsync;
		private string AV30WFTaskEvnType;
		private string AV28WFTaskEvnError;
		private string AV140WFTaskType;
		private string AV146WFSubPrcUID;
		private string AV41WFTaskPrcNested;
		private string AV114WFItemPrvSta;
		private string AV32WFTaskGatType;
		private string AV31WFTaskGatExcType;
		private string AV14WFInsPrcSbp;
		private string AV158WFItemRscAsgType;
		private string A1018WFPrcDefUID;
		private string AV131WFTaskCpxIncCond;
		private string A351WFPrcEnb;
		private string A402WFItemError;
		private string A376WFTaskSkip;
		private string A374WFTaskUndo;
		private string A375WFTaskComTrn;
		private string AV26WFTaskComTrn;
		private string A378WFTaskObj;
		private string A380WFTaskPCApp;
		private string A377WFTaskComm;
		private string A381WFTaskAdHoc;
		private string A353WFInsPrcAdHoc;
		private string A407WFTaskLoopTestTime;
		private string A396WFTaskLopApp;
		private string A411WFTaskMIOrd;
		private string A412WFTaskMIFlowCond;
		private string A416WFTaskMICpxFlowCnd;
		private string AV23WFStsCod;
		private string AV40WFTaskObj;
		private string AV139WFTaskPCApp;
		private string AV130WFTaskComm;
		private string AV25WFTaskAdHoc;
		private string AV11WFInsPrcAdHoc;
		private string AV135WFTaskLopTestTime;
		private string AV34WFTaskLopApp;
		private string AV38WFTaskMIOrd;
		private string AV37WFTaskMIFlowCond;
		private string AV36WFTaskMICpxFlowCnd;
		private string A415WFTaskCpxIncCond;
		private string A1035WFTaskEvnTimDef;
		private string A382WFTaskCmpAsync;
		private string OV160WFTaskEvnTimDef;
		private string AV160WFTaskEvnTimDef;
		private string A390WFWrkClbSts;
		private string A337WFInsDocLng;
		private string AV137WFTaskParentCls;
		private string A334WFNSPty;
		/// <summary>
		/// Gx_emsg is a string field that is null until assigned.
		/// </summary>
		private string Gx_emsg;
		private string AV48cndPrg;
		private string A419WFNetTaskGatType;
		private string A404WFNetTaskCls;
		private string A360WFNSCndPrg;
		private string A368WFTaskCntData;
		private string A379WFTaskConAftDln;
		private string A359WFNetOptType;
		private string A331WFTaskMulChoice;
		private string A247WFInsPrcSta;
		private string A559WFPrcUID;
		/// <summary>
		/// DateTime fields start at DateTime.MinValue. DateTime is a value type, so assigning one
		/// such field to another copies the value.
		/// </summary>
		private DateTime AV159WFItemDlnTime;
		private DateTime GXt_dtime3;
		private DateTime A257WFItemInit;
		/// <summary>
		/// returnInSub is a bool that reads false until code sets it.
		/// </summary>
		private bool returnInSub;
		/// <summary>
		/// Each n-prefixed bool shares its number and name with an A-prefixed field, for example
		/// n249WFItemUsrCod with A249WFItemUsrCod.
		/// </summary>
		private bool n249WFItemUsrCod;
		private bool n251WFStsCod;
		private bool n350WFItemPrvSta;
		private bool n250WFItemRolCod;
		private bool n344WFItemRscAsgType;
		private bool n355WFTaskDim;
		private bool n342WFItemMIIndex;
		private bool n258WFItemStsAct;
		/// <summary>
		/// AV-prefixed bools such as AV60execute and AV46canComplete have no n-prefixed partner and
		/// start as false.
		/// </summary>
		private bool AV60execute;
		private bool n271WFTaskName;
		private bool n322WFTaskApp;
		private bool n373WFTaskBchAsync;
		private bool n362WFTaskPrcNested;
		private bool n364WFTaskStartTask;
		private bool n399WFItemParentId;
		private bool n343WFItemPrvItem;
		private bool n349WFItemPCFail;
		private bool AV101substitution;
		private bool n347WFItemPrcURN;
		private bool AV46canComplete;
		private bool AV50compensate;
		private bool n401WFItemEvnTarget;
		private bool n376WFTaskSkip;
		private bool n374WFTaskUndo;
		private bool n348WFItemPrvTask;
		private bool n375WFTaskComTrn;
		private bool n383WFItemClb;
		private bool n380WFTaskPCApp;
		private bool n345WFItemReturn;
		private bool n381WFTaskAdHoc;
		private bool n353WFInsPrcAdHoc;
		private bool n356WFItemMIGrpId;
		private bool n418WFItemMIIsGrp;
		private bool AV51completed;
		private bool n382WFTaskCmpAsync;
		private bool AV45async;
		private bool n325CAConDel;
		private bool n324CAConChkOut;
		private bool AV44adhoc;
		private bool AV78optionals;
		private bool AV56continue;
		private bool AV58createSuccessives;
		private bool AV9created;
		private bool AV91partOfCollaboration;
		private bool GXt_boolean2;
		private bool AV53conditions;
		private bool AV54condNonSatisfied;
		private bool AV72loopFinished;
		private bool n361WFNSCndCode;
		private bool n360WFNSCndPrg;
		private bool AV52conditionalSelected;
		private bool AV79optionalSelected;
		private bool n432WFCalId;
		private bool n367WFTaskCnt;
		private bool n368WFTaskCntData;
		private bool n354WFInsPrcMINum;
		private bool n331WFTaskMulChoice;
		private bool n559WFPrcUID;
		private bool AV47catched;
		private bool AV63exit;
		/// <summary>
		/// A249WFItemUsrCod here is paired by name with n249WFItemUsrCod above. Like the other
		/// strings, it stays null until assigned.
		/// </summary>
		private string AV84parmChar;
		private string AV141WFUsrCod;
		private string A249WFItemUsrCod;
		private string A385WFWrkLstUsrCod;
		private string A80WFUsrCod;
		private string AV142WFUsrCodToAssign;
		private string A271WFTaskName;
		private string AV39WFTaskName;
		private string A392WFWrkUsrCod;
		private string AV116WFItemUsrCod;
		private string AV100substitutedUser;
		private string A369WFUsrUSub;
		private string A239WFPrcName;
		/// <summary>
		/// dsGAM and dsDefault are both IGxDataStore references and stay null until assigned.
		/// Calling a member through either one before that throws a NullReferenceException.
		/// </summary>
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		/// <summary>
		/// aP0_parmItemId, aP6_parmPrcId and aP8_parmInst match AV87parmItemId, AV89parmPrcId and
		/// AV86parmInst in name and type: long, int and long.
		/// </summary>
		private long aP0_parmItemId;
		private int aP6_parmPrcId;
		private long aP8_parmInst;
		/// <summary>
		/// pr_default is an IDataStoreProvider reference and is null until assigned.
		/// </summary>
		private IDataStoreProvider pr_default;
		/// <summary>
		/// In each P001L group, every array's element type matches the scalar field with the same A
		/// or n name. For example, P001L2_A81WFItemId is long[] like A81WFItemId, and
		/// P001L2_n249WFItemUsrCod is bool[] like n249WFItemUsrCod. An array field is null until
		/// one is assigned, and indexing it before then throws.
		/// </summary>
		private long[] P001L2_A81WFItemId;
		private string[] P001L2_A249WFItemUsrCod;
		private bool[] P001L2_n249WFItemUsrCod;
		private string[] P001L2_A251WFStsCod;
		private bool[] P001L2_n251WFStsCod;
		/// <summary>
		/// P001L3 has an n-flag array beside most value arrays, but none beside
		/// P001L3_A384WFWrkLstItemId, P001L3_A385WFWrkLstUsrCod or P001L3_A386WFWrkLstRolCod. The
		/// matching scalar fields likewise have no n-prefixed partners.
		/// </summary>
		private long[] P001L3_A384WFWrkLstItemId;
		private string[] P001L3_A385WFWrkLstUsrCod;
		private string[] P001L3_A251WFStsCod;
		private bool[] P001L3_n251WFStsCod;
		private string[] P001L3_A350WFItemPrvSta;
		private bool[] P001L3_n350WFItemPrvSta;
		private string[] P001L3_A249WFItemUsrCod;
		private bool[] P001L3_n249WFItemUsrCod;
		private int[] P001L3_A386WFWrkLstRolCod;
		private int[] P001L3_A250WFItemRolCod;
		private bool[] P001L3_n250WFItemRolCod;
		private string[] P001L3_A344WFItemRscAsgType;
		private bool[] P001L3_n344WFItemRscAsgType;
		/// <summary>
		/// P001L7 declares the same item arrays as P001L3 except the three WFWrkLst arrays, and has
		/// A81WFItemId in their place.
		/// </summary>
		private long[] P001L7_A81WFItemId;
		private string[] P001L7_A249WFItemUsrCod;
		private bool[] P001L7_n249WFItemUsrCod;
		private string[] P001L7_A251WFStsCod;
		private bool[] P001L7_n251WFStsCod;
		private string[] P001L7_A350WFItemPrvSta;
		private bool[] P001L7_n350WFItemPrvSta;
		private int[] P001L7_A250WFItemRolCod;
		private bool[] P001L7_n250WFItemRolCod;
		private string[] P001L7_A344WFItemRscAsgType;
		private bool[] P001L7_n344WFItemRscAsgType;
		/// <summary>
		/// P001L9 holds a single int[] and P001L10 a single string[]. P001L16 below declares the
		/// same two names, P001L16_A86WFRolCod and P001L16_A80WFUsrCod.
		/// </summary>
		private int[] P001L9_A86WFRolCod;
		private string[] P001L10_A80WFUsrCod;
		/// <summary>
		/// P001L11 combines item arrays with A355WFTaskDim, A395WFTaskLopType and
		/// A394WFTaskParentId. Of those three, only A355WFTaskDim has an n-flag array.
		/// </summary>
		private long[] P001L11_A81WFItemId;
		private string[] P001L11_A249WFItemUsrCod;
		private bool[] P001L11_n249WFItemUsrCod;
		private string[] P001L11_A251WFStsCod;
		private bool[] P001L11_n251WFStsCod;
		private int[] P001L11_A243WFPrcId;
		private short[] P001L11_A241WFTaskCod;
		private long[] P001L11_A242WFInsPrcId;
		private short[] P001L11_A355WFTaskDim;
		private bool[] P001L11_n355WFTaskDim;
		private string[] P001L11_A395WFTaskLopType;
		private short[] P001L11_A394WFTaskParentId;
		private string[] P001L11_A366WFTaskEMail;
		private int[] P001L11_A250WFItemRolCod;
		private bool[] P001L11_n250WFItemRolCod;
		private short[] P001L11_A342WFItemMIIndex;
		private bool[] P001L11_n342WFItemMIIndex;
		/// <summary>
		/// P001L12 holds A243WFPrcId as int[], A241WFTaskCod as short[] and A81WFItemId as long[],
		/// the same types as the scalar fields of those names.
		/// </summary>
		private int[] P001L12_A243WFPrcId;
		private short[] P001L12_A241WFTaskCod;
		private string[] P001L12_A245WFTaskCls;
		private short[] P001L12_A258WFItemStsAct;
		private bool[] P001L12_n258WFItemStsAct;
		private long[] P001L12_A81WFItemId;
		/// <summary>
		/// P001L13 mixes string, short, int and long arrays. Its n-flag arrays appear only for
		/// columns that also have an n-prefixed scalar, such as n364WFTaskStartTask, while
		/// A398WFTaskEvnThr and A417WFTaskEvnCmpTarget have none.
		/// </summary>
		private long[] P001L13_A81WFItemId;
		private string[] P001L13_A271WFTaskName;
		private bool[] P001L13_n271WFTaskName;
		private string[] P001L13_A322WFTaskApp;
		private bool[] P001L13_n322WFTaskApp;
		private int[] P001L13_A243WFPrcId;
		private short[] P001L13_A241WFTaskCod;
		private long[] P001L13_A242WFInsPrcId;
		private string[] P001L13_A245WFTaskCls;
		private string[] P001L13_A373WFTaskBchAsync;
		private bool[] P001L13_n373WFTaskBchAsync;
		private string[] P001L13_A323WFTaskEvnType;
		private short[] P001L13_A398WFTaskEvnThr;
		private string[] P001L13_A403WFTaskEvnError;
		private string[] P001L13_A326WFTaskType;
		private int[] P001L13_A363WFTaskPrcDefURN;
		private string[] P001L13_A1028WFTaskPrcDefUID;
		private string[] P001L13_A362WFTaskPrcNested;
		private bool[] P001L13_n362WFTaskPrcNested;
		private string[] P001L13_A350WFItemPrvSta;
		private bool[] P001L13_n350WFItemPrvSta;
		private short[] P001L13_A364WFTaskStartTask;
		private bool[] P001L13_n364WFTaskStartTask;
		private string[] P001L13_A408WFTaskGatType;
		private string[] P001L13_A409WFTaskGatExcType;
		private long[] P001L13_A399WFItemParentId;
		private bool[] P001L13_n399WFItemParentId;
		private short[] P001L13_A417WFTaskEvnCmpTarget;
		private string[] P001L13_A352WFInsPrcSbp;
		private long[] P001L13_A346WFInsPrcTskURN;
		private long[] P001L13_A301WFInsPrcRootId;
		private short[] P001L13_A410WFTaskIsForComp;
		private long[] P001L13_A343WFItemPrvItem;
		private bool[] P001L13_n343WFItemPrvItem;
		/// <summary>
		/// P001L14 lists A250WFItemRolCod first. To the item arrays of P001L7 it adds
		/// A349WFItemPCFail and its flag, n349WFItemPCFail.
		/// </summary>
		private int[] P001L14_A250WFItemRolCod;
		private bool[] P001L14_n250WFItemRolCod;
		private long[] P001L14_A81WFItemId;
		private string[] P001L14_A249WFItemUsrCod;
		private bool[] P001L14_n249WFItemUsrCod;
		private string[] P001L14_A251WFStsCod;
		private bool[] P001L14_n251WFStsCod;
		private string[] P001L14_A344WFItemRscAsgType;
		private bool[] P001L14_n344WFItemRscAsgType;
		private string[] P001L14_A350WFItemPrvSta;
		private bool[] P001L14_n350WFItemPrvSta;
		private short[] P001L14_A349WFItemPCFail;
		private bool[] P001L14_n349WFItemPCFail;
		/// <summary>
		/// P001L15 pairs A391WFWrkUsrItemId as long[] with A392WFWrkUsrCod as string[], and neither
		/// has a flag array.
		/// </summary>
		private long[] P001L15_A391WFWrkUsrItemId;
		private string[] P001L15_A392WFWrkUsrCod;
		private int[] P001L16_A86WFRolCod;
		private string[] P001L16_A80WFUsrCod;
		/// <summary>
		/// P001L19 holds A1018WFPrcDefUID as string[] and A1019WFPrcDefActVer as int[], the same
		/// types as those scalar fields.
		/// </summary>
		private string[] P001L19_A1018WFPrcDefUID;
		private int[] P001L19_A1019WFPrcDefActVer;
		/// <summary>
		/// In P001L20, A347WFItemPrcURN is long[] with the flag n347WFItemPrcURN, next to the item
		/// id and A251WFStsCod with its flag.
		/// </summary>
		private long[] P001L20_A81WFItemId;
		private long[] P001L20_A347WFItemPrcURN;
		private bool[] P001L20_n347WFItemPrcURN;
		private string[] P001L20_A251WFStsCod;
		private bool[] P001L20_n251WFStsCod;
		/// <summary>
		/// P001L22 and P001L23 share A394WFTaskParentId, A243WFPrcId and A241WFTaskCod. They differ
		/// only in the first array, A326WFTaskType in one and A245WFTaskCls in the other, both
		/// string[].
		/// </summary>
		private string[] P001L22_A326WFTaskType;
		private short[] P001L22_A394WFTaskParentId;
		private int[] P001L22_A243WFPrcId;
		private short[] P001L22_A241WFTaskCod;
		private string[] P001L23_A245WFTaskCls;
		private short[] P001L23_A394WFTaskParentId;
		private int[] P001L23_A243WFPrcId;
		private short[] P001L23_A241WFTaskCod;
		/// <summary>
		/// P001L24 and P001L25 both carry A271WFTaskName, A323WFTaskEvnType, A398WFTaskEvnThr,
		/// A245WFTaskCls and A326WFTaskType. P001L24 adds A351WFPrcEnb. In P001L25, only
		/// A271WFTaskName and A258WFItemStsAct have flag arrays.
		/// </summary>
		private string[] P001L24_A351WFPrcEnb;
		private string[] P001L24_A326WFTaskType;
		private string[] P001L24_A245WFTaskCls;
		private string[] P001L24_A323WFTaskEvnType;
		private short[] P001L24_A398WFTaskEvnThr;
		private string[] P001L24_A271WFTaskName;
		private bool[] P001L24_n271WFTaskName;
		private int[] P001L24_A243WFPrcId;
		private short[] P001L24_A241WFTaskCod;
		private long[] P001L25_A242WFInsPrcId;
		private int[] P001L25_A243WFPrcId;
		private short[] P001L25_A241WFTaskCod;
		private string[] P001L25_A271WFTaskName;
		private bool[] P001L25_n271WFTaskName;
		private short[] P001L25_A398WFTaskEvnThr;
		private string[] P001L25_A323WFTaskEvnType;
		private string[] P001L25_A245WFTaskCls;
		private string[] P001L25_A326WFTaskType;
		private long[] P001L25_A301WFInsPrcRootId;
		private short[] P001L25_A258WFItemStsAct;
		private bool[] P001L25_n258WFItemStsAct;
		private long[] P001L25_A81WFItemId;
		/// <summary>
		/// P001L27 and P001L28 declare the same five arrays, with identical names after the prefix
		/// and identical types.
		/// </summary>
		private int[] P001L27_A243WFPrcId;
		private short[] P001L27_A241WFTaskCod;
		private long[] P001L27_A81WFItemId;
		private short[] P001L27_A413WFTaskIsSubTrn;
		private string[] P001L27_A245WFTaskCls;
		private int[] P001L28_A243WFPrcId;
		private short[] P001L28_A241WFTaskCod;
		private long[] P001L28_A81WFItemId;
		private short[] P001L28_A413WFTaskIsSubTrn;
		private string[] P001L28_A245WFTaskCls;
		/// <summary>
		/// P001L29 and P001L33 declare the same nine arrays in the same order and with the same
		/// types.
		/// </summary>
		private long[] P001L29_A242WFInsPrcId;
		private string[] P001L29_A251WFStsCod;
		private bool[] P001L29_n251WFStsCod;
		private string[] P001L29_A245WFTaskCls;
		private long[] P001L29_A399WFItemParentId;
		private bool[] P001L29_n399WFItemParentId;
		private int[] P001L29_A243WFPrcId;
		private short[] P001L29_A241WFTaskCod;
		private long[] P001L29_A81WFItemId;
		/// <summary>
		/// P001L30 and P001L34 both hold A258WFItemStsAct and A399WFItemParentId with their flag
		/// arrays, plus A242WFInsPrcId and A81WFItemId. P001L30 also has A243WFPrcId, A241WFTaskCod
		/// and A323WFTaskEvnType.
		/// </summary>
		private int[] P001L30_A243WFPrcId;
		private short[] P001L30_A241WFTaskCod;
		private string[] P001L30_A323WFTaskEvnType;
		private short[] P001L30_A258WFItemStsAct;
		private bool[] P001L30_n258WFItemStsAct;
		private long[] P001L30_A399WFItemParentId;
		private bool[] P001L30_n399WFItemParentId;
		private long[] P001L30_A242WFInsPrcId;
		private long[] P001L30_A81WFItemId;
		/// <summary>
		/// A401WFItemEvnTarget here is long, but A405WFTaskEvnTarget in P001L35 and P001L41 is
		/// short, so moving the long value into a short field would need a cast.
		/// </summary>
		private int[] P001L31_A243WFPrcId;
		private short[] P001L31_A241WFTaskCod;
		private string[] P001L31_A323WFTaskEvnType;
		private long[] P001L31_A401WFItemEvnTarget;
		private bool[] P001L31_n401WFItemEvnTarget;
		private long[] P001L31_A81WFItemId;
		private short[] P001L32_A258WFItemStsAct;
		private bool[] P001L32_n258WFItemStsAct;
		private long[] P001L32_A81WFItemId;
		private long[] P001L33_A242WFInsPrcId;
		private string[] P001L33_A251WFStsCod;
		private bool[] P001L33_n251WFStsCod;
		private string[] P001L33_A245WFTaskCls;
		private long[] P001L33_A399WFItemParentId;
		private bool[] P001L33_n399WFItemParentId;
		private int[] P001L33_A243WFPrcId;
		private short[] P001L33_A241WFTaskCod;
		private long[] P001L33_A81WFItemId;
		private long[] P001L34_A81WFItemId;
		private short[] P001L34_A258WFItemStsAct;
		private bool[] P001L34_n258WFItemStsAct;
		private long[] P001L34_A399WFItemParentId;
		private bool[] P001L34_n399WFItemParentId;
		private long[] P001L34_A242WFInsPrcId;
		/// <summary>
		/// P001L35 holds A405WFTaskEvnTarget as short[], matching the short scalar
		/// A405WFTaskEvnTarget, next to the class, process id and task code arrays.
		/// </summary>
		private string[] P001L35_A323WFTaskEvnType;
		private short[] P001L35_A405WFTaskEvnTarget;
		private string[] P001L35_A245WFTaskCls;
		private int[] P001L35_A243WFPrcId;
		private short[] P001L35_A241WFTaskCod;
		/// <summary>
		/// P001L36 has no flag arrays: A393WFUsrSubAct is short[], while A369WFUsrUSub and
		/// A80WFUsrCod are string[].
		/// </summary>
		private string[] P001L36_A369WFUsrUSub;
		private short[] P001L36_A393WFUsrSubAct;
		private string[] P001L36_A80WFUsrCod;
		/// <summary>
		/// P001L37 adds A376WFTaskSkip and its flag n376WFTaskSkip to the process, task and item id
		/// arrays and A258WFItemStsAct.
		/// </summary>
		private int[] P001L37_A243WFPrcId;
		private short[] P001L37_A241WFTaskCod;
		private long[] P001L37_A81WFItemId;
		private string[] P001L37_A376WFTaskSkip;
		private bool[] P001L37_n376WFTaskSkip;
		private short[] P001L37_A258WFItemStsAct;
		private bool[] P001L37_n258WFItemStsAct;
		/// <summary>
		/// P001L38 holds A348WFItemPrvTask as short[] and A343WFItemPrvItem as long[], each with a
		/// flag array. AV113WFItemPrvItem is long as well, so the item value fits without a cast.
		/// </summary>
		private long[] P001L38_A81WFItemId;
		private short[] P001L38_A394WFTaskParentId;
		private string[] P001L38_A395WFTaskLopType;
		private short[] P001L38_A355WFTaskDim;
		private bool[] P001L38_n355WFTaskDim;
		private string[] P001L38_A374WFTaskUndo;
		private bool[] P001L38_n374WFTaskUndo;
		private string[] P001L38_A251WFStsCod;
		private bool[] P001L38_n251WFStsCod;
		private int[] P001L38_A243WFPrcId;
		private short[] P001L38_A241WFTaskCod;
		private long[] P001L38_A242WFInsPrcId;
		private short[] P001L38_A348WFItemPrvTask;
		private bool[] P001L38_n348WFItemPrvTask;
		private long[] P001L38_A343WFItemPrvItem;
		private bool[] P001L38_n343WFItemPrvItem;
		private string[] P001L38_A375WFTaskComTrn;
		private bool[] P001L38_n375WFTaskComTrn;
		/// <summary>
		/// P001L39 covers every array of P001L31 and adds A398WFTaskEvnThr and A245WFTaskCls.
		/// </summary>
		private int[] P001L39_A243WFPrcId;
		private short[] P001L39_A241WFTaskCod;
		private short[] P001L39_A398WFTaskEvnThr;
		private string[] P001L39_A323WFTaskEvnType;
		private string[] P001L39_A245WFTaskCls;
		private long[] P001L39_A401WFItemEvnTarget;
		private bool[] P001L39_n401WFItemEvnTarget;
		private long[] P001L39_A81WFItemId;
		/// <summary>
		/// P001L41 declares every array that P001L40 does. It adds others such as
		/// P001L41_A408WFTaskGatType, P001L41_A415WFTaskCpxIncCond, P001L41_A1035WFTaskEvnTimDef,
		/// and P001L41_A382WFTaskCmpAsync with its flag.
		/// </summary>
		private long[] P001L40_A81WFItemId;
		private int[] P001L40_A243WFPrcId;
		private short[] P001L40_A241WFTaskCod;
		private long[] P001L40_A242WFInsPrcId;
		private string[] P001L40_A326WFTaskType;
		private string[] P001L40_A245WFTaskCls;
		private string[] P001L40_A251WFStsCod;
		private bool[] P001L40_n251WFStsCod;
		private string[] P001L40_A378WFTaskObj;
		private short[] P001L40_A383WFItemClb;
		private bool[] P001L40_n383WFItemClb;
		private string[] P001L40_A249WFItemUsrCod;
		private bool[] P001L40_n249WFItemUsrCod;
		private string[] P001L40_A380WFTaskPCApp;
		private bool[] P001L40_n380WFTaskPCApp;
		private short[] P001L40_A349WFItemPCFail;
		private bool[] P001L40_n349WFItemPCFail;
		private string[] P001L40_A377WFTaskComm;
		private short[] P001L40_A355WFTaskDim;
		private bool[] P001L40_n355WFTaskDim;
		private short[] P001L40_A345WFItemReturn;
		private bool[] P001L40_n345WFItemReturn;
		private string[] P001L40_A381WFTaskAdHoc;
		private bool[] P001L40_n381WFTaskAdHoc;
		private string[] P001L40_A353WFInsPrcAdHoc;
		private bool[] P001L40_n353WFInsPrcAdHoc;
		private long[] P001L40_A399WFItemParentId;
		private bool[] P001L40_n399WFItemParentId;
		private string[] P001L40_A395WFTaskLopType;
		private string[] P001L40_A407WFTaskLoopTestTime;
		private string[] P001L40_A396WFTaskLopApp;
		private short[] P001L40_A397WFTaskLopMax;
		private short[] P001L40_A342WFItemMIIndex;
		private bool[] P001L40_n342WFItemMIIndex;
		private long[] P001L40_A356WFItemMIGrpId;
		private bool[] P001L40_n356WFItemMIGrpId;
		private short[] P001L40_A418WFItemMIIsGrp;
		private bool[] P001L40_n418WFItemMIIsGrp;
		private long[] P001L40_A401WFItemEvnTarget;
		private bool[] P001L40_n401WFItemEvnTarget;
		private string[] P001L40_A411WFTaskMIOrd;
		private string[] P001L40_A412WFTaskMIFlowCond;
		private string[] P001L40_A416WFTaskMICpxFlowCnd;
		private long[] P001L40_A343WFItemPrvItem;
		private bool[] P001L40_n343WFItemPrvItem;
		private string[] P001L40_A271WFTaskName;
		private bool[] P001L40_n271WFTaskName;
		private long[] P001L41_A81WFItemId;
		private int[] P001L41_A243WFPrcId;
		private short[] P001L41_A241WFTaskCod;
		private long[] P001L41_A242WFInsPrcId;
		private string[] P001L41_A326WFTaskType;
		private string[] P001L41_A245WFTaskCls;
		private string[] P001L41_A408WFTaskGatType;
		private string[] P001L41_A251WFStsCod;
		private bool[] P001L41_n251WFStsCod;
		private string[] P001L41_A378WFTaskObj;
		private short[] P001L41_A383WFItemClb;
		private bool[] P001L41_n383WFItemClb;
		private string[] P001L41_A249WFItemUsrCod;
		private bool[] P001L41_n249WFItemUsrCod;
		private string[] P001L41_A380WFTaskPCApp;
		private bool[] P001L41_n380WFTaskPCApp;
		private short[] P001L41_A349WFItemPCFail;
		private bool[] P001L41_n349WFItemPCFail;
		private string[] P001L41_A377WFTaskComm;
		private short[] P001L41_A355WFTaskDim;
		private bool[] P001L41_n355WFTaskDim;
		private short[] P001L41_A345WFItemReturn;
		private bool[] P001L41_n345WFItemReturn;
		private string[] P001L41_A381WFTaskAdHoc;
		private bool[] P001L41_n381WFTaskAdHoc;
		private string[] P001L41_A353WFInsPrcAdHoc;
		private bool[] P001L41_n353WFInsPrcAdHoc;
		private long[] P001L41_A399WFItemParentId;
		private bool[] P001L41_n399WFItemParentId;
		private string[] P001L41_A395WFTaskLopType;
		private string[] P001L41_A407WFTaskLoopTestTime;
		private string[] P001L41_A396WFTaskLopApp;
		private short[] P001L41_A397WFTaskLopMax;
		private short[] P001L41_A342WFItemMIIndex;
		private bool[] P001L41_n342WFItemMIIndex;
		private long[] P001L41_A356WFItemMIGrpId;
		private bool[] P001L41_n356WFItemMIGrpId;
		private short[] P001L41_A418WFItemMIIsGrp;
		private bool[] P001L41_n418WFItemMIIsGrp;
		private long[] P001L41_A401WFItemEvnTarget;
		private bool[] P001L41_n401WFItemEvnTarget;
		private string[] P001L41_A411WFTaskMIOrd;
		private string[] P001L41_A412WFTaskMIFlowCond;
		private string[] P001L41_A416WFTaskMICpxFlowCnd;
		private string[] P001L41_A415WFTaskCpxIncCond;
		private long[] P001L41_A343WFItemPrvItem;
		private bool[] P001L41_n343WFItemPrvItem;
		private string[] P001L41_A271WFTaskName;
		private bool[] P001L41_n271WFTaskName;
		private string[] P001L41_A323WFTaskEvnType;
		private string[] P001L41_A1035WFTaskEvnTimDef;
		private string[] P001L41_A322WFTaskApp;
		private bool[] P001L41_n322WFTaskApp;
		private short[] P001L41_A405WFTaskEvnTarget;
		private string[] P001L41_A382WFTaskCmpAsync;
		private bool[] P001L41_n382WFTaskCmpAsync;
		/// <summary>
		/// P001L42 and P001L46 both hold A388WFWrkClbItemId and A389WFWrkClbPItemid as long[], in
		/// opposite order. P001L42 also has A390WFWrkClbSts.
		/// </summary>
		private string[] P001L42_A390WFWrkClbSts;
		private long[] P001L42_A388WFWrkClbItemId;
		private long[] P001L42_A389WFWrkClbPItemid;
		/// <summary>
		/// P001L43 holds A325CAConDel and A324CAConChkOut, both short[] with flag arrays, next to
		/// item and document arrays. Among these, A327WFInsDocId is long[] but A329WFInsDocVer is
		/// int[].
		/// </summary>
		private short[] P001L43_A325CAConDel;
		private bool[] P001L43_n325CAConDel;
		private short[] P001L43_A324CAConChkOut;
		private bool[] P001L43_n324CAConChkOut;
		private long[] P001L43_A81WFItemId;
		private int[] P001L43_A329WFInsDocVer;
		private string[] P001L43_A337WFInsDocLng;
		private long[] P001L43_A327WFInsDocId;
		/// <summary>
		/// P001L44 holds a single long[] array, A387WFCommId.
		/// </summary>
		private long[] P001L44_A387WFCommId;
		/// <summary>
		/// P001L45, P001L52, P001L56, P001L73 and P001L80 all declare A370WFOptNetItemId as long[]
		/// and A371WFOptNSTaskCod as short[], in differing orders.
		/// </summary>
		private long[] P001L45_A370WFOptNetItemId;
		private short[] P001L45_A371WFOptNSTaskCod;
		private long[] P001L46_A389WFWrkClbPItemid;
		private long[] P001L46_A388WFWrkClbItemId;
		/// <summary>
		/// P001L47 holds A356WFItemMIGrpId, a long[] with its flag, next to A251WFStsCod and
		/// A81WFItemId.
		/// </summary>
		private string[] P001L47_A251WFStsCod;
		private bool[] P001L47_n251WFStsCod;
		private long[] P001L47_A356WFItemMIGrpId;
		private bool[] P001L47_n356WFItemMIGrpId;
		private long[] P001L47_A81WFItemId;
		/// <summary>
		/// P001L48 holds A243WFPrcId, A241WFTaskCod, A81WFItemId and A245WFTaskCls, with no flag
		/// arrays.
		/// </summary>
		private int[] P001L48_A243WFPrcId;
		private short[] P001L48_A241WFTaskCod;
		private long[] P001L48_A81WFItemId;
		private string[] P001L48_A245WFTaskCls;
		/// <summary>
		/// P001L49, P001L68 and P001L95 declare the same five arrays in the same order and with the
		/// same types.
		/// </summary>
		private short[] P001L49_A258WFItemStsAct;
		private bool[] P001L49_n258WFItemStsAct;
		private long[] P001L49_A399WFItemParentId;
		private bool[] P001L49_n399WFItemParentId;
		private long[] P001L49_A81WFItemId;
		/// <summary>
		/// P001L50 holds A332WFNetPrcId with A333WFNetTaskCod and A335WFNSPrcId with
		/// A336WFNSTaskCod, each pair as int[] and short[], plus the string[] A334WFNSPty. P001L70,
		/// P001L74 and P001L77 declare the same five arrays.
		/// </summary>
		private string[] P001L50_A334WFNSPty;
		private short[] P001L50_A333WFNetTaskCod;
		private int[] P001L50_A332WFNetPrcId;
		private short[] P001L50_A336WFNSTaskCod;
		private int[] P001L50_A335WFNSPrcId;
		private short[] P001L52_A371WFOptNSTaskCod;
		private long[] P001L52_A370WFOptNetItemId;
		/// <summary>
		/// P001L53 and P001L58 extend those five arrays with A406WFNSDefault, A404WFNetTaskCls, and
		/// the flagged A361WFNSCndCode and A360WFNSCndPrg. Only P001L53 also has
		/// A419WFNetTaskGatType.
		/// </summary>
		private short[] P001L53_A336WFNSTaskCod;
		private string[] P001L53_A334WFNSPty;
		private short[] P001L53_A333WFNetTaskCod;
		private int[] P001L53_A332WFNetPrcId;
		private short[] P001L53_A406WFNSDefault;
		private string[] P001L53_A419WFNetTaskGatType;
		private string[] P001L53_A404WFNetTaskCls;
		private int[] P001L53_A335WFNSPrcId;
		private short[] P001L53_A361WFNSCndCode;
		private bool[] P001L53_n361WFNSCndCode;
		private string[] P001L53_A360WFNSCndPrg;
		private bool[] P001L53_n360WFNSCndPrg;
		/// <summary>
		/// P001L55 holds A340WFCndNSTaskCod as short[] and A339WFCndNetItemId as long[].
		/// </summary>
		private short[] P001L55_A340WFCndNSTaskCod;
		private long[] P001L55_A339WFCndNetItemId;
		private short[] P001L56_A371WFOptNSTaskCod;
		private long[] P001L56_A370WFOptNetItemId;
		private short[] P001L58_A336WFNSTaskCod;
		private short[] P001L58_A406WFNSDefault;
		private string[] P001L58_A334WFNSPty;
		private short[] P001L58_A333WFNetTaskCod;
		private int[] P001L58_A332WFNetPrcId;
		private int[] P001L58_A335WFNSPrcId;
		private string[] P001L58_A404WFNetTaskCls;
		private short[] P001L58_A361WFNSCndCode;
		private bool[] P001L58_n361WFNSCndCode;
		private string[] P001L58_A360WFNSCndPrg;
		private bool[] P001L58_n360WFNSCndPrg;
		/// <summary>
		/// P001L62 combines A256WFPrcVerId and A239WFPrcName with task arrays. Of these,
		/// A432WFCalId, A355WFTaskDim, A367WFTaskCnt and A368WFTaskCntData carry flag arrays.
		/// </summary>
		private int[] P001L62_A256WFPrcVerId;
		private string[] P001L62_A239WFPrcName;
		private short[] P001L62_A432WFCalId;
		private bool[] P001L62_n432WFCalId;
		private int[] P001L62_A243WFPrcId;
		private short[] P001L62_A241WFTaskCod;
		private string[] P001L62_A395WFTaskLopType;
		private short[] P001L62_A355WFTaskDim;
		private bool[] P001L62_n355WFTaskDim;
		private short[] P001L62_A367WFTaskCnt;
		private bool[] P001L62_n367WFTaskCnt;
		private string[] P001L62_A368WFTaskCntData;
		private bool[] P001L62_n368WFTaskCntData;
		private string[] P001L62_A396WFTaskLopApp;
		private string[] P001L62_A411WFTaskMIOrd;
		private string[] P001L62_A407WFTaskLoopTestTime;
		/// <summary>
		/// P001L63 holds A441WFInsPrcCal and A354WFInsPrcMINum as short[], and only the second has
		/// a flag array.
		/// </summary>
		private int[] P001L63_A243WFPrcId;
		private short[] P001L63_A441WFInsPrcCal;
		private string[] P001L63_A239WFPrcName;
		private int[] P001L63_A256WFPrcVerId;
		private long[] P001L63_A242WFInsPrcId;
		private short[] P001L63_A354WFInsPrcMINum;
		private bool[] P001L63_n354WFInsPrcMINum;
		/// <summary>
		/// P001L66 has A410WFTaskIsForComp and A400WFTaskHasAttEvn as short[] with no flag arrays,
		/// and their scalar fields are short too.
		/// </summary>
		private short[] P001L66_A241WFTaskCod;
		private int[] P001L66_A243WFPrcId;
		private string[] P001L66_A245WFTaskCls;
		private short[] P001L66_A410WFTaskIsForComp;
		private short[] P001L66_A400WFTaskHasAttEvn;
		/// <summary>
		/// P001L67 declares the same arrays as P001L31 in a different order.
		/// </summary>
		private int[] P001L67_A243WFPrcId;
		private short[] P001L67_A241WFTaskCod;
		private long[] P001L67_A401WFItemEvnTarget;
		private bool[] P001L67_n401WFItemEvnTarget;
		private long[] P001L67_A81WFItemId;
		private string[] P001L67_A323WFTaskEvnType;
		private short[] P001L68_A258WFItemStsAct;
		private bool[] P001L68_n258WFItemStsAct;
		private long[] P001L68_A399WFItemParentId;
		private bool[] P001L68_n399WFItemParentId;
		private long[] P001L68_A81WFItemId;
		/// <summary>
		/// P001L69 adds A379WFTaskConAftDln, a string[] without a flag, to the task, process, item,
		/// instance and A258WFItemStsAct arrays.
		/// </summary>
		private short[] P001L69_A241WFTaskCod;
		private int[] P001L69_A243WFPrcId;
		private long[] P001L69_A81WFItemId;
		private long[] P001L69_A242WFInsPrcId;
		private short[] P001L69_A258WFItemStsAct;
		private bool[] P001L69_n258WFItemStsAct;
		private string[] P001L69_A379WFTaskConAftDln;
		private int[] P001L70_A332WFNetPrcId;
		private short[] P001L70_A333WFNetTaskCod;
		private string[] P001L70_A334WFNSPty;
		private short[] P001L70_A336WFNSTaskCod;
		private int[] P001L70_A335WFNSPrcId;
		/// <summary>
		/// P001L71 and P001L76 declare the same nine arrays. P001L79 has all of them in a different
		/// order, plus A331WFTaskMulChoice with its flag.
		/// </summary>
		private long[] P001L71_A81WFItemId;
		private short[] P001L71_A258WFItemStsAct;
		private bool[] P001L71_n258WFItemStsAct;
		private int[] P001L71_A243WFPrcId;
		private short[] P001L71_A241WFTaskCod;
		private string[] P001L71_A249WFItemUsrCod;
		private bool[] P001L71_n249WFItemUsrCod;
		private string[] P001L71_A251WFStsCod;
		private bool[] P001L71_n251WFStsCod;
		/// <summary>
		/// P001L72 holds A333WFNetTaskCod, A332WFNetPrcId and the string[] A359WFNetOptType.
		/// </summary>
		private short[] P001L72_A333WFNetTaskCod;
		private int[] P001L72_A332WFNetPrcId;
		private string[] P001L72_A359WFNetOptType;
		private long[] P001L73_A370WFOptNetItemId;
		private short[] P001L73_A371WFOptNSTaskCod;
		private short[] P001L74_A336WFNSTaskCod;
		private int[] P001L74_A335WFNSPrcId;
		private string[] P001L74_A334WFNSPty;
		private short[] P001L74_A333WFNetTaskCod;
		private int[] P001L74_A332WFNetPrcId;
		private long[] P001L76_A81WFItemId;
		private short[] P001L76_A258WFItemStsAct;
		private bool[] P001L76_n258WFItemStsAct;
		private int[] P001L76_A243WFPrcId;
		private short[] P001L76_A241WFTaskCod;
		private string[] P001L76_A249WFItemUsrCod;
		private bool[] P001L76_n249WFItemUsrCod;
		private string[] P001L76_A251WFStsCod;
		private bool[] P001L76_n251WFStsCod;
		private short[] P001L77_A336WFNSTaskCod;
		private int[] P001L77_A335WFNSPrcId;
		private string[] P001L77_A334WFNSPty;
		private short[] P001L77_A333WFNetTaskCod;
		private int[] P001L77_A332WFNetPrcId;
		private int[] P001L79_A243WFPrcId;
		private short[] P001L79_A241WFTaskCod;
		private long[] P001L79_A81WFItemId;
		private short[] P001L79_A258WFItemStsAct;
		private bool[] P001L79_n258WFItemStsAct;
		private string[] P001L79_A331WFTaskMulChoice;
		private bool[] P001L79_n331WFTaskMulChoice;
		private string[] P001L79_A249WFItemUsrCod;
		private bool[] P001L79_n249WFItemUsrCod;
		private string[] P001L79_A251WFStsCod;
		private bool[] P001L79_n251WFStsCod;
		private long[] P001L80_A370WFOptNetItemId;
		private short[] P001L80_A371WFOptNSTaskCod;
		/// <summary>
		/// P001L82 holds A356WFItemMIGrpId with its flag, plus item, instance, process and task
		/// arrays.
		/// </summary>
		private long[] P001L82_A356WFItemMIGrpId;
		private bool[] P001L82_n356WFItemMIGrpId;
		private long[] P001L82_A81WFItemId;
		private long[] P001L82_A242WFInsPrcId;
		private int[] P001L82_A243WFPrcId;
		private short[] P001L82_A241WFTaskCod;
		/// <summary>
		/// P001L83 repeats the five arrays of P001L50 and adds A404WFNetTaskCls.
		/// </summary>
		private short[] P001L83_A336WFNSTaskCod;
		private int[] P001L83_A335WFNSPrcId;
		private string[] P001L83_A334WFNSPty;
		private short[] P001L83_A333WFNetTaskCod;
		private int[] P001L83_A332WFNetPrcId;
		private string[] P001L83_A404WFNetTaskCls;
		/// <summary>
		/// P001L86 holds A247WFInsPrcSta as string[] with the instance and process ids, and none of
		/// its arrays has a flag.
		/// </summary>
		private long[] P001L86_A242WFInsPrcId;
		private int[] P001L86_A243WFPrcId;
		private string[] P001L86_A247WFInsPrcSta;
		/// <summary>
		/// P001L88 declares the same four arrays as P001L22, with the last two in swapped order.
		/// </summary>
		private string[] P001L88_A326WFTaskType;
		private short[] P001L88_A394WFTaskParentId;
		private short[] P001L88_A241WFTaskCod;
		private int[] P001L88_A243WFPrcId;
		/// <summary>
		/// P001L89 holds A342WFItemMIIndex as short[] and A356WFItemMIGrpId as long[], each
		/// flagged, and A251WFStsCod and A258WFItemStsAct are flagged too.
		/// </summary>
		private long[] P001L89_A81WFItemId;
		private string[] P001L89_A251WFStsCod;
		private bool[] P001L89_n251WFStsCod;
		private short[] P001L89_A258WFItemStsAct;
		private bool[] P001L89_n258WFItemStsAct;
		private short[] P001L89_A342WFItemMIIndex;
		private bool[] P001L89_n342WFItemMIIndex;
		private long[] P001L89_A356WFItemMIGrpId;
		private bool[] P001L89_n356WFItemMIGrpId;
		private long[] P001L89_A242WFInsPrcId;
		/// <summary>
		/// P001L90 holds A261WFInsPrcOSta as short[], A559WFPrcUID with its flag n559WFPrcUID, and
		/// the process and version ids as int[].
		/// </summary>
		private long[] P001L90_A242WFInsPrcId;
		private short[] P001L90_A261WFInsPrcOSta;
		private string[] P001L90_A559WFPrcUID;
		private bool[] P001L90_n559WFPrcUID;
		private int[] P001L90_A243WFPrcId;
		private int[] P001L90_A256WFPrcVerId;
		/// <summary>
		/// P001L93 holds A402WFItemError as string[] with the item id. P001L94 holds item, parent
		/// and instance ids, all long[], with a flag only for the parent.
		/// </summary>
		private long[] P001L93_A81WFItemId;
		private string[] P001L93_A402WFItemError;
		private long[] P001L94_A81WFItemId;
		private long[] P001L94_A399WFItemParentId;
		private bool[] P001L94_n399WFItemParentId;
		private long[] P001L94_A242WFInsPrcId;
		private short[] P001L95_A258WFItemStsAct;
		private bool[] P001L95_n258WFItemStsAct;
		private long[] P001L95_A399WFItemParentId;
		private bool[] P001L95_n399WFItemParentId;
		private long[] P001L95_A81WFItemId;
		/// <summary>
		/// P001L96 and P001L98 declare the same arrays except A257WFItemInit, a DateTime[] that
		/// only P001L96 has. Its elements start at DateTime.MinValue once the array is created.
		/// </summary>
		private int[] P001L96_A243WFPrcId;
		private short[] P001L96_A241WFTaskCod;
		private string[] P001L96_A403WFTaskEvnError;
		private string[] P001L96_A323WFTaskEvnType;
		private long[] P001L96_A401WFItemEvnTarget;
		private bool[] P001L96_n401WFItemEvnTarget;
		private DateTime[] P001L96_A257WFItemInit;
		private long[] P001L96_A81WFItemId;
		private int[] P001L98_A243WFPrcId;
		private short[] P001L98_A241WFTaskCod;
		private string[] P001L98_A403WFTaskEvnError;
		private string[] P001L98_A323WFTaskEvnType;
		private long[] P001L98_A401WFItemEvnTarget;
		private bool[] P001L98_n401WFItemEvnTarget;
		private long[] P001L98_A81WFItemId;
		/// <summary>
		/// AV94queue is a GXBaseCollection of SdtWFSDTStateMachine, and AV95queueItem holds one
		/// SdtWFSDTStateMachine, so entries can be read from or added to the collection through
		/// that field's type. Both are null until assigned.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtWFSDTStateMachine> AV94queue;
		private SdtWFSDTStateMachine AV95queueItem;
		/// <summary>
		/// aP4_parmApp and aP5_parmHtmlApp are strings like AV83parmApp and AV85parmHtmlApp, and
		/// aP9_WFError is short like AV105WFError. With aP0, aP6 and aP8 above, each aP field has
		/// an AV field of the same name and type.
		/// </summary>
		private string aP4_parmApp;
		private string aP5_parmHtmlApp;
		private short aP9_WFError;
	}
}
