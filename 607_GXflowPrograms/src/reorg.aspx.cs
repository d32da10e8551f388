/*
 * Builds the numbered messages for a reorganization run. One private method makes 181 SetMsg calls
 * that fill slots 1 through 181 without a gap. Every text comes from the GeneXus resource manager,
 * looked up under the single key GXM_filecrea and formatted with a table name plus an empty second
 * argument. SetMsg comes from the GXReorganization base type, not from anything declared here. The
 * calls share no state; only the integer slot and the name vary, and the slot is set by the
 * explicit integer rather than the line's position, though here the two agree.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Reorg;
namespace GXflow.Programs {
   public partial class reorg : GXReorganization
   {
      /// <summary>
      /// Fills the message slots in one straight pass with no branches or checks, so it either
      /// reaches every entry or stops at whichever call throws. Each call builds a fresh
      /// two-element object array for GetMessage, so no argument data carries over between entries.
      /// </summary>
      private void SetPrecedencetables( )
      {
         // Every entry below follows this pattern. GetMessage resolves the key GXM_filecrea with
         // the array {"WFRunSettings", ""} as format arguments, and the text it returns is passed
         // to SetMsg together with slot 1. The second argument is the empty string in every call,
         // so only the first argument differs between entries.
         SetMsg( 1, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFRunSettings", ""}) );
         // Slots rise by exactly one per call. Since the first call uses slot 1, the k-th call
         // uses slot k: WFStartTimer gets slot 2 and WFLic gets slot 3.
         SetMsg( 2, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFStartTimer", ""}) );
         SetMsg( 3, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFLic", ""}) );
         SetMsg( 4, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFProcessDef", ""}) );
         // DFDom and DFForm sit at slots 5 and 6 among WF-prefixed names. Their place comes from
         // these literal integers, not from any sorting of the names, so moving a line without
         // changing its number leaves its slot unchanged.
         SetMsg( 5, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFDom", ""}) );
         SetMsg( 6, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFForm", ""}) );
         SetMsg( 7, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFCategProc", ""}) );
         SetMsg( 8, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFCategories", ""}) );
         SetMsg( 9, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFWrkUsers", ""}) );
         SetMsg( 10, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFOutgoings", ""}) );
         SetMsg( 11, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFIncomings", ""}) );
         SetMsg( 12, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFWrkItems", ""}) );
         SetMsg( 13, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFWrkItemAttributes", ""}) );
         SetMsg( 14, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFWrkClb", ""}) );
         SetMsg( 15, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFWorklist", ""}) );
         SetMsg( 16, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFWIComments", ""}) );
         SetMsg( 17, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFUsrVisPrefGrp", ""}) );
         SetMsg( 18, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFUsrVFld", ""}) );
         SetMsg( 19, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFUsrPref", ""}) );
         SetMsg( 20, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFURR", ""}) );
         // WFUsers1 gets slot 21, one below WFUsers at 22. Names that differ only by a trailing
         // digit are separate arguments, and each one takes its own slot. Adding another variant
         // therefore means a new SetMsg call with its own number.
         SetMsg( 21, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFUsers1", ""}) );
         SetMsg( 22, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFUsers", ""}) );
         // WFRoles1 takes slot 23, while WFRoles does not appear until slot 43, twenty entries
         // later. Names that share a stem do not need to be next to each other.
         SetMsg( 23, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFRoles1", ""}) );
         SetMsg( 24, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFTaskDynAppMap", ""}) );
         SetMsg( 25, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFTaskAttributes", ""}) );
         SetMsg( 26, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFTaskAppMap", ""}) );
         SetMsg( 27, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFTaskApp", ""}) );
         // The WFTask variants fill five consecutive slots: 28 for WFTask4 down to 32 for plain
         // WFTask. The digit falls as the slot rises.
         SetMsg( 28, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFTask4", ""}) );
         SetMsg( 29, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFTask3", ""}) );
         SetMsg( 30, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFTask2", ""}) );
         SetMsg( 31, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFTask1", ""}) );
         SetMsg( 32, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFTask", ""}) );
         SetMsg( 33, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFState1", ""}) );
         SetMsg( 34, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFStates", ""}) );
         SetMsg( 35, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFSharedDocs", ""}) );
         SetMsg( 36, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFSessions", ""}) );
         SetMsg( 37, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFRule", ""}) );
         SetMsg( 38, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFRstMgr", ""}) );
         SetMsg( 39, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFRestrictions", ""}) );
         SetMsg( 40, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFRestr1", ""}) );
         // WFRH at slot 41 comes before WFRH1 at 42, the reverse of the WFUsers1 and WFUsers
         // pairing. The suffix therefore gives no guide to slot order; only the literal integer
         // does.
         SetMsg( 41, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFRH", ""}) );
         SetMsg( 42, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFRH1", ""}) );
         SetMsg( 43, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFRoles", ""}) );
         SetMsg( 44, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFProjProcess", ""}) );
         SetMsg( 45, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFProjObjects", ""}) );
         SetMsg( 46, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFProject", ""}) );
         SetMsg( 47, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFPrcXML", ""}) );
         SetMsg( 48, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFProcess", ""}) );
         SetMsg( 49, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFPrefGrp", ""}) );
         SetMsg( 50, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFPref1", ""}) );
         // Each name is passed verbatim as the first format argument and is not normalised or
         // checked here. Changing a spelling changes only the text produced for that slot.
         SetMsg( 51, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFPref", ""}) );
         SetMsg( 52, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFPrcComments", ""}) );
         SetMsg( 53, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFPrcAttributes", ""}) );
         SetMsg( 54, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFPostConditions", ""}) );
         SetMsg( 55, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFPIRstUsers", ""}) );
         SetMsg( 56, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFDocInst", ""}) );
         SetMsg( 57, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFPIComments", ""}) );
         SetMsg( 58, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFPasswords", ""}) );
         SetMsg( 59, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFOptionals", ""}) );
         SetMsg( 60, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFOAV", ""}) );
         SetMsg( 61, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFNumerator", ""}) );
         SetMsg( 62, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFNotTpl1", ""}) );
         SetMsg( 63, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFNotTpl", ""}) );
         SetMsg( 64, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFNotifications", ""}) );
         SetMsg( 65, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFNewL1", ""}) );
         SetMsg( 66, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFNewLabels", ""}) );
         // WFNet2, WFNet1 and WFNet take slots 67 to 69 in that order, another run where the digit
         // falls as the slot rises.
         SetMsg( 67, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFNet2", ""}) );
         SetMsg( 68, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFNet1", ""}) );
         SetMsg( 69, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFNet", ""}) );
         SetMsg( 70, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFMIGrp1", ""}) );
         SetMsg( 71, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFMIGrp", ""}) );
         SetMsg( 72, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFSubMenus", ""}) );
         SetMsg( 73, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFMenus", ""}) );
         SetMsg( 74, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFLog", ""}) );
         SetMsg( 75, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFLanguage", ""}) );
         SetMsg( 76, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFItemDoc", ""}) );
         SetMsg( 77, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFPrcIns", ""}) );
         SetMsg( 78, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFInsTask", ""}) );
         SetMsg( 79, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFInsPrcAttibutes", ""}) );
         SetMsg( 80, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFIcons", ""}) );
         SetMsg( 81, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFFailAut", ""}) );
         SetMsg( 82, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFEvnTypes", ""}) );
         SetMsg( 83, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFEvnTargets", ""}) );
         SetMsg( 84, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFEvnState", ""}) );
         SetMsg( 85, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFEvnPtys", ""}) );
         SetMsg( 86, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFEvnLisParams", ""}) );
         SetMsg( 87, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFEvnListeners", ""}) );
         SetMsg( 88, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFEvnData", ""}) );
         SetMsg( 89, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFEvnAss", ""}) );
         SetMsg( 90, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFEvnActions", ""}) );
         // WFEvents at slot 91 follows the nine WFEvn-prefixed names in slots 82 to 90, from
         // WFEvnTypes to WFEvnActions.
         SetMsg( 91, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFEvents", ""}) );
         SetMsg( 92, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFErro1", ""}) );
         SetMsg( 93, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFError", ""}) );
         SetMsg( 94, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFEngine", ""}) );
         SetMsg( 95, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFDynAppFields", ""}) );
         SetMsg( 96, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFDynApp", ""}) );
         SetMsg( 97, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFDoc", ""}) );
         SetMsg( 98, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFDocTs1", ""}) );
         SetMsg( 99, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFDocTskRol", ""}) );
         // Slot 100 goes to WFDocRo1. Counting from WFRunSettings at slot 1, this is the hundredth
         // call, which shows the one-per-call step holding across the first hundred entries.
         SetMsg( 100, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFDocRo1", ""}) );
         SetMsg( 101, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFDocRol", ""}) );
         SetMsg( 102, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFDocActions", ""}) );
         SetMsg( 103, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFDebug", ""}) );
         SetMsg( 104, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFDataTypesAccCtrl", ""}) );
         SetMsg( 105, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFConditionals", ""}) );
         SetMsg( 106, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFCnfTasks", ""}) );
         SetMsg( 107, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFCnfRoles", ""}) );
         SetMsg( 108, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFCAppAct", ""}) );
         SetMsg( 109, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFCApp", ""}) );
         SetMsg( 110, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFFHolidays", ""}) );
         SetMsg( 111, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFHolidays", ""}) );
         SetMsg( 112, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFWork", ""}) );
         SetMsg( 113, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFCalendars", ""}) );
         SetMsg( 114, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFAttSValues", ""}) );
         SetMsg( 115, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFAttributes", ""}) );
         SetMsg( 116, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFAttMap", ""}) );
         SetMsg( 117, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFAttBValues", ""}) );
         SetMsg( 118, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFAppParm", ""}) );
         SetMsg( 119, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFApp", ""}) );
         SetMsg( 120, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFAPIAccControl", ""}) );
         // WFActions at slot 121 is the last name in the first WF-prefixed stretch. The next call
         // moves to the CA prefix.
         SetMsg( 121, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFActions", ""}) );
         // CA-prefixed names run for 21 slots, from CATypes at 122 through CAApp at 142. Inserting
         // a new name inside this run would require renumbering every later call to keep the slots
         // unbroken.
         SetMsg( 122, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CATypes", ""}) );
         SetMsg( 123, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CATpl", ""}) );
         SetMsg( 124, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CANum", ""}) );
         SetMsg( 125, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CAMtdtaV", ""}) );
         SetMsg( 126, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CAMtdta", ""}) );
         SetMsg( 127, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CAFleExt", ""}) );
         SetMsg( 128, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CAEstate", ""}) );
         SetMsg( 129, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CAError", ""}) );
         SetMsg( 130, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CACvtFleExt", ""}) );
         SetMsg( 131, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CACtypMd", ""}) );
         SetMsg( 132, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CACtyp", ""}) );
         SetMsg( 133, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CAConMdV", ""}) );
         // CAConMdV, CAConMdMV and CAConMd fill slots 133 to 135. The bare stem comes last, as
         // with CACtypMd at 131 before CACtyp at 132.
         SetMsg( 134, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CAConMdMV", ""}) );
         SetMsg( 135, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CAConMd", ""}) );
         SetMsg( 136, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CAConKw", ""}) );
         SetMsg( 137, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CAConBlob", ""}) );
         SetMsg( 138, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CACon", ""}) );
         SetMsg( 139, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CACIssuers", ""}) );
         SetMsg( 140, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CACerts", ""}) );
         SetMsg( 141, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CAAudCon", ""}) );
         SetMsg( 142, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"CAApp", ""}) );
         // Slots 143 to 160 hold DWF-prefixed names from DWFYearMonth to DWFDay. The one exception
         // is slot 154, which carries WFInstPrc instead.
         SetMsg( 143, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFYearMonth", ""}) );
         SetMsg( 144, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFYear", ""}) );
         SetMsg( 145, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFUsrRoles", ""}) );
         SetMsg( 146, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFUsers", ""}) );
         SetMsg( 147, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFTask", ""}) );
         SetMsg( 148, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFSts", ""}) );
         SetMsg( 149, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFRoles", ""}) );
         SetMsg( 150, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFWFProjProcess", ""}) );
         SetMsg( 151, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFProject", ""}) );
         SetMsg( 152, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFProcess", ""}) );
         SetMsg( 153, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFPrcVersion", ""}) );
         // WFInstPrc sits at slot 154, between DWFPrcVersion at 153 and DWFParam at 155. Because
         // slots come from the literal integers, it would keep 154 wherever this line were placed.
         SetMsg( 154, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"WFInstPrc", ""}) );
         SetMsg( 155, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFParam", ""}) );
         SetMsg( 156, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFMonth", ""}) );
         SetMsg( 157, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFItems", ""}) );
         SetMsg( 158, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFInstance", ""}) );
         SetMsg( 159, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFDayWeek", ""}) );
         SetMsg( 160, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DWFDay", ""}) );
         // From slot 161 to the end, the names are DF-prefixed: 21 entries from DFUserRst to
         // DFDomStaVals.
         SetMsg( 161, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFUserRst", ""}) );
         SetMsg( 162, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFUpl", ""}) );
         SetMsg( 163, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFTemp", ""}) );
         SetMsg( 164, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFSubElem", ""}) );
         SetMsg( 165, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFRuleElemFormParm", ""}) );
         SetMsg( 166, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFRuleElemFormCnd", ""}) );
         // The three DFRuleElemForm names take slots 165 to 167. The two longer names come first
         // and the bare stem comes last.
         SetMsg( 167, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFRuleElemForm", ""}) );
         SetMsg( 168, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFRstVal", ""}) );
         SetMsg( 169, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFRst", ""}) );
         SetMsg( 170, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFParm", ""}) );
         SetMsg( 171, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFNum", ""}) );
         SetMsg( 172, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFFormRst", ""}) );
         SetMsg( 173, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFFormInst", ""}) );
         SetMsg( 174, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFFormAct", ""}) );
         SetMsg( 175, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFFilElemForm", ""}) );
         SetMsg( 176, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFElemRst", ""}) );
         // DFElemFormInstSubElem, DFElemFormInst, DFElemForm and DFElem fill slots 177 to 180.
         // Each name is a shorter prefix of the one before it.
         SetMsg( 177, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFElemFormInstSubElem", ""}) );
         SetMsg( 178, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFElemFormInst", ""}) );
         SetMsg( 179, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFElemForm", ""}) );
         SetMsg( 180, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFElem", ""}) );
         // DFDomStaVals closes the set at slot 181, the highest index used. It shares its stem
         // with DFDom at slot 5. An entry added after this one would take slot 182 to keep the run
         // unbroken.
         SetMsg( 181, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]   {"DFDomStaVals", ""}) );
      }
   }
}
