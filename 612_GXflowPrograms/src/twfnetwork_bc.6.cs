/*
 * Prepares this class for use by putting every field into a known starting state: each string
 * field becomes an empty string, each statement's output buffer is allocated as a one-slot array,
 * and two DataStoreProvider objects are built that are handed those buffers. The buffers fall into
 * three column families, WFNet…, WFNS… and WFNP…, and most layouts are shared by two statements.
 * Order matters: every buffer must exist before the provider table that references it is built,
 * and INITTRN and standaloneNotModal run only after both providers are in place.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Security;
namespace GXflow.Programs {
public partial class twfnetwork_bc : GXHttpHandler, IGxSilentTrn
{
    /// <summary>
    /// Returns nothing and works only by assigning fields, so every field the other methods of this
    /// class read gets its first value here. A second call replaces every buffer, message list and
    /// provider with new objects, and references to the earlier ones are dropped.
    /// </summary>
    public override void initialize( )
    {
      // Gx_mode and the end-of-transaction text and code start as empty strings rather than null,
      // so instance string methods called on them before a real value is assigned cannot throw a
      // NullReferenceException.
      Gx_mode = "";
      endTrnMsgTxt = "";
      endTrnMsgCod = "";
      // sMode113 is reset next to the WFNet… column fields. sMode114 and sMode115 are reset
      // further down among the WFNS… and WFNP… buffers, so each family has its own field of this
      // kind.
      sMode113 = "";
      // Each Z/A pair for a WFNet… column is cleared together, so both members of every pair start
      // equal and empty. Code that compares a pair sees no difference until one side is assigned.
      Z822WFNetCndPgm = "";
      A822WFNetCndPgm = "";
      Z359WFNetOptType = "";
      A359WFNetOptType = "";
      Z506WFNetPrePty = "";
      A506WFNetPrePty = "";
      Z652WFNetTaskName = "";
      A652WFNetTaskName = "";
      Z949WFNetTaskType = "";
      A949WFNetTaskType = "";
      Z404WFNetTaskCls = "";
      A404WFNetTaskCls = "";
      Z419WFNetTaskGatType = "";
      A419WFNetTaskGatType = "";
      Z653WFNetTaskGUID = "";
      A653WFNetTaskGUID = "";
      Z654WFNetTaskApp = "";
      A654WFNetTaskApp = "";
      // BC002Y11's buffers are assigned first even though they fill row 9 of the provider table.
      // Only the order of references inside that table matters, not the order of these
      // assignments. Each buffer is an array with a single slot, so it holds the value for one
      // fetched row at a time.
      BC002Y11_A652WFNetTaskName = new string[] {""} ;
      // Each bool array pairs with the value array that has the same suffix and column number, and
      // it starts as false. In the provider row it comes directly after its value array, as n652
      // follows A652.
      BC002Y11_n652WFNetTaskName = new bool[] {false} ;
      BC002Y11_A949WFNetTaskType = new string[] {""} ;
      BC002Y11_A404WFNetTaskCls = new string[] {""} ;
      BC002Y11_A419WFNetTaskGatType = new string[] {""} ;
      BC002Y11_A653WFNetTaskGUID = new string[] {""} ;
      BC002Y11_n653WFNetTaskGUID = new bool[] {false} ;
      BC002Y11_A654WFNetTaskApp = new string[] {""} ;
      BC002Y11_n654WFNetTaskApp = new bool[] {false} ;
      BC002Y11_A822WFNetCndPgm = new string[] {""} ;
      BC002Y11_n822WFNetCndPgm = new bool[] {false} ;
      BC002Y11_A359WFNetOptType = new string[] {""} ;
      BC002Y11_A506WFNetPrePty = new string[] {""} ;
      // The numeric buffers use new int[1] or new short[1] instead of an initializer, which still
      // gives one slot holding 0. WFNetPrcId is an int and WFNetTaskCod is a short, so the two key
      // buffers differ in type everywhere they appear.
      BC002Y11_A332WFNetPrcId = new int[1] ;
      BC002Y11_A333WFNetTaskCod = new short[1] ;
      // BC002Y10 has only the nine task buffers, WFNetTaskName through WFNetTaskApp with their
      // flags. BC002Y11 adds the six buffers of the BC002Y8 layout after them, for fifteen in all
      // (9 + 6).
      BC002Y10_A652WFNetTaskName = new string[] {""} ;
      BC002Y10_n652WFNetTaskName = new bool[] {false} ;
      BC002Y10_A949WFNetTaskType = new string[] {""} ;
      BC002Y10_A404WFNetTaskCls = new string[] {""} ;
      BC002Y10_A419WFNetTaskGatType = new string[] {""} ;
      BC002Y10_A653WFNetTaskGUID = new string[] {""} ;
      BC002Y10_n653WFNetTaskGUID = new bool[] {false} ;
      BC002Y10_A654WFNetTaskApp = new string[] {""} ;
      BC002Y10_n654WFNetTaskApp = new bool[] {false} ;
      // BC002Y12 has only the two key buffers, WFNetPrcId and WFNetTaskCod, and no other column.
      BC002Y12_A332WFNetPrcId = new int[1] ;
      BC002Y12_A333WFNetTaskCod = new short[1] ;
      // BC002Y9 and BC002Y8 share one six-buffer layout: WFNetCndPgm with its flag, then
      // WFNetOptType and WFNetPrePty, then the two keys last.
      BC002Y9_A822WFNetCndPgm = new string[] {""} ;
      BC002Y9_n822WFNetCndPgm = new bool[] {false} ;
      BC002Y9_A359WFNetOptType = new string[] {""} ;
      BC002Y9_A506WFNetPrePty = new string[] {""} ;
      BC002Y9_A332WFNetPrcId = new int[1] ;
      BC002Y9_A333WFNetTaskCod = new short[1] ;
      BC002Y8_A822WFNetCndPgm = new string[] {""} ;
      BC002Y8_n822WFNetCndPgm = new bool[] {false} ;
      BC002Y8_A359WFNetOptType = new string[] {""} ;
      BC002Y8_A506WFNetPrePty = new string[] {""} ;
      BC002Y8_A332WFNetPrcId = new int[1] ;
      BC002Y8_A333WFNetTaskCod = new short[1] ;
      // BC002Y16 repeats the nine-buffer BC002Y10 layout in the same order. The two provider rows
      // are separate lists, so a column change made to one layout does not carry over to the
      // other.
      BC002Y16_A652WFNetTaskName = new string[] {""} ;
      BC002Y16_n652WFNetTaskName = new bool[] {false} ;
      BC002Y16_A949WFNetTaskType = new string[] {""} ;
      BC002Y16_A404WFNetTaskCls = new string[] {""} ;
      BC002Y16_A419WFNetTaskGatType = new string[] {""} ;
      BC002Y16_A653WFNetTaskGUID = new string[] {""} ;
      BC002Y16_n653WFNetTaskGUID = new bool[] {false} ;
      BC002Y16_A654WFNetTaskApp = new string[] {""} ;
      BC002Y16_n654WFNetTaskApp = new bool[] {false} ;
      // BC002Y17 pairs the WFNet keys with WFNSPty, WFNSPrcId and WFNSTaskCod, then WFNetAttId and
      // WFNSAttId. That makes seven buffers with no flags, the same layout BC002Y25 uses.
      BC002Y17_A332WFNetPrcId = new int[1] ;
      BC002Y17_A333WFNetTaskCod = new short[1] ;
      BC002Y17_A334WFNSPty = new string[] {""} ;
      BC002Y17_A335WFNSPrcId = new int[1] ;
      BC002Y17_A336WFNSTaskCod = new short[1] ;
      BC002Y17_A435WFNetAttId = new string[] {""} ;
      BC002Y17_A436WFNSAttId = new string[] {""} ;
      // BC002Y18 uses the fifteen-buffer order of BC002Y11: the task buffers first, then
      // WFNetCndPgm, WFNetOptType and WFNetPrePty, with the two keys last.
      BC002Y18_A652WFNetTaskName = new string[] {""} ;
      BC002Y18_n652WFNetTaskName = new bool[] {false} ;
      BC002Y18_A949WFNetTaskType = new string[] {""} ;
      BC002Y18_A404WFNetTaskCls = new string[] {""} ;
      BC002Y18_A419WFNetTaskGatType = new string[] {""} ;
      BC002Y18_A653WFNetTaskGUID = new string[] {""} ;
      BC002Y18_n653WFNetTaskGUID = new bool[] {false} ;
      BC002Y18_A654WFNetTaskApp = new string[] {""} ;
      BC002Y18_n654WFNetTaskApp = new bool[] {false} ;
      BC002Y18_A822WFNetCndPgm = new string[] {""} ;
      BC002Y18_n822WFNetCndPgm = new bool[] {false} ;
      BC002Y18_A359WFNetOptType = new string[] {""} ;
      BC002Y18_A506WFNetPrePty = new string[] {""} ;
      BC002Y18_A332WFNetPrcId = new int[1] ;
      BC002Y18_A333WFNetTaskCod = new short[1] ;
      // The WFNS… columns get the same treatment as the WFNet… ones. Ten Z/A pairs, from WFNSLab
      // to WFNSPty, are set to empty strings so each pair starts out equal.
      Z819WFNSLab = "";
      A819WFNSLab = "";
      Z360WFNSCndPrg = "";
      A360WFNSCndPrg = "";
      Z648WFNSTaskName = "";
      A648WFNSTaskName = "";
      Z950WFNSTaskType = "";
      A950WFNSTaskType = "";
      Z649WFNSTaskCls = "";
      A649WFNSTaskCls = "";
      Z650WFNSTaskGUID = "";
      A650WFNSTaskGUID = "";
      Z651WFNSTaskApp = "";
      A651WFNSTaskApp = "";
      Z952WFNSTaskNes = "";
      A952WFNSTaskNes = "";
      Z953WFNSTaskLoc = "";
      A953WFNSTaskLoc = "";
      Z334WFNSPty = "";
      A334WFNSPty = "";
      // BC002Y19 is the widest WFNS buffer set. It mixes the fourteen buffers of the BC002Y6
      // layout with the fifteen of the BC002Y7 layout, 29 in all (14 + 15). It opens with
      // WFNetPrcId, WFNetTaskCod and WFNSPty and ends with WFNSPrcId and WFNSTaskCod.
      BC002Y19_A332WFNetPrcId = new int[1] ;
      BC002Y19_A333WFNetTaskCod = new short[1] ;
      BC002Y19_A334WFNSPty = new string[] {""} ;
      BC002Y19_A648WFNSTaskName = new string[] {""} ;
      BC002Y19_n648WFNSTaskName = new bool[] {false} ;
      BC002Y19_A950WFNSTaskType = new string[] {""} ;
      BC002Y19_A649WFNSTaskCls = new string[] {""} ;
      BC002Y19_A650WFNSTaskGUID = new string[] {""} ;
      BC002Y19_n650WFNSTaskGUID = new bool[] {false} ;
      BC002Y19_A651WFNSTaskApp = new string[] {""} ;
      BC002Y19_n651WFNSTaskApp = new bool[] {false} ;
      BC002Y19_A819WFNSLab = new string[] {""} ;
      BC002Y19_n819WFNSLab = new bool[] {false} ;
      BC002Y19_A360WFNSCndPrg = new string[] {""} ;
      BC002Y19_n360WFNSCndPrg = new bool[] {false} ;
      // WFNSCndCode, WFNSOptOrd and WFNSDefault are short buffers. The first two have flag arrays
      // and WFNSDefault has none, so in each provider row WFNSDefault is followed directly by the
      // next column instead of by a bool array.
      BC002Y19_A361WFNSCndCode = new short[1] ;
      BC002Y19_n361WFNSCndCode = new bool[] {false} ;
      BC002Y19_A951WFNSOptOrd = new short[1] ;
      BC002Y19_n951WFNSOptOrd = new bool[] {false} ;
      BC002Y19_A406WFNSDefault = new short[1] ;
      BC002Y19_A952WFNSTaskNes = new string[] {""} ;
      BC002Y19_n952WFNSTaskNes = new bool[] {false} ;
      BC002Y19_A953WFNSTaskLoc = new string[] {""} ;
      BC002Y19_n953WFNSTaskLoc = new bool[] {false} ;
      BC002Y19_A954WFNSPrcDef = new int[1] ;
      BC002Y19_A955WFNSStartTask = new short[1] ;
      BC002Y19_n955WFNSStartTask = new bool[] {false} ;
      BC002Y19_A335WFNSPrcId = new int[1] ;
      BC002Y19_A336WFNSTaskCod = new short[1] ;
      // BC002Y7 holds only the fifteen task-level WFNS buffers, WFNSTaskName through WFNSStartTask
      // with their flags, and no key buffers. BC002Y24 reuses this exact layout.
      BC002Y7_A648WFNSTaskName = new string[] {""} ;
      BC002Y7_n648WFNSTaskName = new bool[] {false} ;
      BC002Y7_A950WFNSTaskType = new string[] {""} ;
      BC002Y7_A649WFNSTaskCls = new string[] {""} ;
      BC002Y7_A650WFNSTaskGUID = new string[] {""} ;
      BC002Y7_n650WFNSTaskGUID = new bool[] {false} ;
      BC002Y7_A651WFNSTaskApp = new string[] {""} ;
      BC002Y7_n651WFNSTaskApp = new bool[] {false} ;
      BC002Y7_A952WFNSTaskNes = new string[] {""} ;
      BC002Y7_n952WFNSTaskNes = new bool[] {false} ;
      BC002Y7_A953WFNSTaskLoc = new string[] {""} ;
      BC002Y7_n953WFNSTaskLoc = new bool[] {false} ;
      BC002Y7_A954WFNSPrcDef = new int[1] ;
      BC002Y7_A955WFNSStartTask = new short[1] ;
      BC002Y7_n955WFNSStartTask = new bool[] {false} ;
      // BC002Y20 holds only five key buffers: the WFNet pair, WFNSPty and the WFNS pair. BC002Y28
      // has the same shape for the WFNP family, with WFNPPty and the WFNP pair.
      BC002Y20_A332WFNetPrcId = new int[1] ;
      BC002Y20_A333WFNetTaskCod = new short[1] ;
      BC002Y20_A334WFNSPty = new string[] {""} ;
      BC002Y20_A335WFNSPrcId = new int[1] ;
      BC002Y20_A336WFNSTaskCod = new short[1] ;
      // BC002Y6 and BC002Y5 share a fourteen-buffer layout: the three leading keys, WFNSLab
      // through WFNSDefault with flags where present, and then WFNSPrcId and WFNSTaskCod.
      BC002Y6_A332WFNetPrcId = new int[1] ;
      BC002Y6_A333WFNetTaskCod = new short[1] ;
      BC002Y6_A334WFNSPty = new string[] {""} ;
      BC002Y6_A819WFNSLab = new string[] {""} ;
      BC002Y6_n819WFNSLab = new bool[] {false} ;
      BC002Y6_A360WFNSCndPrg = new string[] {""} ;
      BC002Y6_n360WFNSCndPrg = new bool[] {false} ;
      BC002Y6_A361WFNSCndCode = new short[1] ;
      BC002Y6_n361WFNSCndCode = new bool[] {false} ;
      BC002Y6_A951WFNSOptOrd = new short[1] ;
      BC002Y6_n951WFNSOptOrd = new bool[] {false} ;
      BC002Y6_A406WFNSDefault = new short[1] ;
      BC002Y6_A335WFNSPrcId = new int[1] ;
      BC002Y6_A336WFNSTaskCod = new short[1] ;
      // sMode114 is cleared between the BC002Y6 and BC002Y5 buffers. All of these lines are
      // independent assignments, so its position here does not affect the result.
      sMode114 = "";
      BC002Y5_A332WFNetPrcId = new int[1] ;
      BC002Y5_A333WFNetTaskCod = new short[1] ;
      BC002Y5_A334WFNSPty = new string[] {""} ;
      BC002Y5_A819WFNSLab = new string[] {""} ;
      BC002Y5_n819WFNSLab = new bool[] {false} ;
      BC002Y5_A360WFNSCndPrg = new string[] {""} ;
      BC002Y5_n360WFNSCndPrg = new bool[] {false} ;
      BC002Y5_A361WFNSCndCode = new short[1] ;
      BC002Y5_n361WFNSCndCode = new bool[] {false} ;
      BC002Y5_A951WFNSOptOrd = new short[1] ;
      BC002Y5_n951WFNSOptOrd = new bool[] {false} ;
      BC002Y5_A406WFNSDefault = new short[1] ;
      BC002Y5_A335WFNSPrcId = new int[1] ;
      BC002Y5_A336WFNSTaskCod = new short[1] ;
      // BC002Y24 mirrors BC002Y7 column for column, fifteen buffers in the same order, so the two
      // provider rows built from them list matching fields in matching positions.
      BC002Y24_A648WFNSTaskName = new string[] {""} ;
      BC002Y24_n648WFNSTaskName = new bool[] {false} ;
      BC002Y24_A950WFNSTaskType = new string[] {""} ;
      BC002Y24_A649WFNSTaskCls = new string[] {""} ;
      BC002Y24_A650WFNSTaskGUID = new string[] {""} ;
      BC002Y24_n650WFNSTaskGUID = new bool[] {false} ;
      BC002Y24_A651WFNSTaskApp = new string[] {""} ;
      BC002Y24_n651WFNSTaskApp = new bool[] {false} ;
      BC002Y24_A952WFNSTaskNes = new string[] {""} ;
      BC002Y24_n952WFNSTaskNes = new bool[] {false} ;
      BC002Y24_A953WFNSTaskLoc = new string[] {""} ;
      BC002Y24_n953WFNSTaskLoc = new bool[] {false} ;
      BC002Y24_A954WFNSPrcDef = new int[1] ;
      BC002Y24_A955WFNSStartTask = new short[1] ;
      BC002Y24_n955WFNSStartTask = new bool[] {false} ;
      // BC002Y25 has the same seven-buffer key and attribute layout as BC002Y17.
      BC002Y25_A332WFNetPrcId = new int[1] ;
      BC002Y25_A333WFNetTaskCod = new short[1] ;
      BC002Y25_A334WFNSPty = new string[] {""} ;
      BC002Y25_A335WFNSPrcId = new int[1] ;
      BC002Y25_A336WFNSTaskCod = new short[1] ;
      BC002Y25_A435WFNetAttId = new string[] {""} ;
      BC002Y25_A436WFNSAttId = new string[] {""} ;
      // BC002Y26 follows the 29-buffer order of BC002Y19 exactly, from WFNetPrcId at the front to
      // WFNSTaskCod at the end.
      BC002Y26_A332WFNetPrcId = new int[1] ;
      BC002Y26_A333WFNetTaskCod = new short[1] ;
      BC002Y26_A334WFNSPty = new string[] {""} ;
      BC002Y26_A648WFNSTaskName = new string[] {""} ;
      BC002Y26_n648WFNSTaskName = new bool[] {false} ;
      BC002Y26_A950WFNSTaskType = new string[] {""} ;
      BC002Y26_A649WFNSTaskCls = new string[] {""} ;
      BC002Y26_A650WFNSTaskGUID = new string[] {""} ;
      BC002Y26_n650WFNSTaskGUID = new bool[] {false} ;
      BC002Y26_A651WFNSTaskApp = new string[] {""} ;
      BC002Y26_n651WFNSTaskApp = new bool[] {false} ;
      BC002Y26_A819WFNSLab = new string[] {""} ;
      BC002Y26_n819WFNSLab = new bool[] {false} ;
      BC002Y26_A360WFNSCndPrg = new string[] {""} ;
      BC002Y26_n360WFNSCndPrg = new bool[] {false} ;
      BC002Y26_A361WFNSCndCode = new short[1] ;
      BC002Y26_n361WFNSCndCode = new bool[] {false} ;
      BC002Y26_A951WFNSOptOrd = new short[1] ;
      BC002Y26_n951WFNSOptOrd = new bool[] {false} ;
      BC002Y26_A406WFNSDefault = new short[1] ;
      BC002Y26_A952WFNSTaskNes = new string[] {""} ;
      BC002Y26_n952WFNSTaskNes = new bool[] {false} ;
      BC002Y26_A953WFNSTaskLoc = new string[] {""} ;
      BC002Y26_n953WFNSTaskLoc = new bool[] {false} ;
      BC002Y26_A954WFNSPrcDef = new int[1] ;
      BC002Y26_A955WFNSStartTask = new short[1] ;
      BC002Y26_n955WFNSStartTask = new bool[] {false} ;
      BC002Y26_A335WFNSPrcId = new int[1] ;
      BC002Y26_A336WFNSTaskCod = new short[1] ;
      // The WFNP… family starts here. Eight Z/A pairs, from WFNPLab to WFNPPty, are cleared to
      // empty strings in the same way as the other two families.
      Z823WFNPLab = "";
      A823WFNPLab = "";
      Z824WFNPCndPrg = "";
      A824WFNPCndPrg = "";
      Z956WFNPTaskName = "";
      A956WFNPTaskName = "";
      Z957WFNPTaskType = "";
      A957WFNPTaskType = "";
      Z958WFNPTaskCls = "";
      A958WFNPTaskCls = "";
      Z959WFNPTaskGUID = "";
      A959WFNPTaskGUID = "";
      Z960WFNPTaskApp = "";
      A960WFNPTaskApp = "";
      Z575WFNPPty = "";
      A575WFNPPty = "";
      // BC002Y27 combines the twelve buffers of the BC002Y3 layout with the ten task buffers of
      // the BC002Y4 layout, 22 in all (12 + 10), and keeps WFNPPrcId and WFNPTaskCod last.
      // BC002Y33 repeats this layout.
      BC002Y27_A332WFNetPrcId = new int[1] ;
      BC002Y27_A333WFNetTaskCod = new short[1] ;
      BC002Y27_A575WFNPPty = new string[] {""} ;
      BC002Y27_A956WFNPTaskName = new string[] {""} ;
      BC002Y27_n956WFNPTaskName = new bool[] {false} ;
      BC002Y27_A957WFNPTaskType = new string[] {""} ;
      // WFNPTaskDim is the only short among the WFNP task buffers, and it has its own flag array.
      // WFNPTaskType and WFNPTaskCls have no flag.
      BC002Y27_A576WFNPTaskDim = new short[1] ;
      BC002Y27_n576WFNPTaskDim = new bool[] {false} ;
      BC002Y27_A958WFNPTaskCls = new string[] {""} ;
      BC002Y27_A959WFNPTaskGUID = new string[] {""} ;
      BC002Y27_n959WFNPTaskGUID = new bool[] {false} ;
      BC002Y27_A960WFNPTaskApp = new string[] {""} ;
      BC002Y27_n960WFNPTaskApp = new bool[] {false} ;
      BC002Y27_A823WFNPLab = new string[] {""} ;
      BC002Y27_n823WFNPLab = new bool[] {false} ;
      BC002Y27_A824WFNPCndPrg = new string[] {""} ;
      BC002Y27_n824WFNPCndPrg = new bool[] {false} ;
      BC002Y27_A825WFNPCndCode = new short[1] ;
      BC002Y27_n825WFNPCndCode = new bool[] {false} ;
      BC002Y27_A835WFNPDefault = new short[1] ;
      BC002Y27_A499WFNPPrcId = new int[1] ;
      BC002Y27_A498WFNPTaskCod = new short[1] ;
      // BC002Y4 holds the ten WFNP task buffers without any key. BC002Y32 uses the same layout.
      BC002Y4_A956WFNPTaskName = new string[] {""} ;
      BC002Y4_n956WFNPTaskName = new bool[] {false} ;
      BC002Y4_A957WFNPTaskType = new string[] {""} ;
      BC002Y4_A576WFNPTaskDim = new short[1] ;
      BC002Y4_n576WFNPTaskDim = new bool[] {false} ;
      BC002Y4_A958WFNPTaskCls = new string[] {""} ;
      BC002Y4_A959WFNPTaskGUID = new string[] {""} ;
      BC002Y4_n959WFNPTaskGUID = new bool[] {false} ;
      BC002Y4_A960WFNPTaskApp = new string[] {""} ;
      BC002Y4_n960WFNPTaskApp = new bool[] {false} ;
      // BC002Y28 holds five key buffers: WFNetPrcId, WFNetTaskCod, WFNPPty, WFNPPrcId and
      // WFNPTaskCod.
      BC002Y28_A332WFNetPrcId = new int[1] ;
      BC002Y28_A333WFNetTaskCod = new short[1] ;
      BC002Y28_A575WFNPPty = new string[] {""} ;
      BC002Y28_A499WFNPPrcId = new int[1] ;
      BC002Y28_A498WFNPTaskCod = new short[1] ;
      // BC002Y3 and BC002Y2 share twelve buffers: three leading keys, WFNPLab through WFNPDefault
      // with flags where present, then WFNPPrcId and WFNPTaskCod. Like WFNSDefault, WFNPDefault
      // has no flag array.
      BC002Y3_A332WFNetPrcId = new int[1] ;
      BC002Y3_A333WFNetTaskCod = new short[1] ;
      BC002Y3_A575WFNPPty = new string[] {""} ;
      BC002Y3_A823WFNPLab = new string[] {""} ;
      BC002Y3_n823WFNPLab = new bool[] {false} ;
      BC002Y3_A824WFNPCndPrg = new string[] {""} ;
      BC002Y3_n824WFNPCndPrg = new bool[] {false} ;
      BC002Y3_A825WFNPCndCode = new short[1] ;
      BC002Y3_n825WFNPCndCode = new bool[] {false} ;
      BC002Y3_A835WFNPDefault = new short[1] ;
      BC002Y3_A499WFNPPrcId = new int[1] ;
      BC002Y3_A498WFNPTaskCod = new short[1] ;
      sMode115 = "";
      BC002Y2_A332WFNetPrcId = new int[1] ;
      BC002Y2_A333WFNetTaskCod = new short[1] ;
      BC002Y2_A575WFNPPty = new string[] {""} ;
      BC002Y2_A823WFNPLab = new string[] {""} ;
      BC002Y2_n823WFNPLab = new bool[] {false} ;
      BC002Y2_A824WFNPCndPrg = new string[] {""} ;
      BC002Y2_n824WFNPCndPrg = new bool[] {false} ;
      BC002Y2_A825WFNPCndCode = new short[1] ;
      BC002Y2_n825WFNPCndCode = new bool[] {false} ;
      BC002Y2_A835WFNPDefault = new short[1] ;
      BC002Y2_A499WFNPPrcId = new int[1] ;
      BC002Y2_A498WFNPTaskCod = new short[1] ;
      // BC002Y32 matches BC002Y4 buffer for buffer, ten arrays in the same order.
      BC002Y32_A956WFNPTaskName = new string[] {""} ;
      BC002Y32_n956WFNPTaskName = new bool[] {false} ;
      BC002Y32_A957WFNPTaskType = new string[] {""} ;
      BC002Y32_A576WFNPTaskDim = new short[1] ;
      BC002Y32_n576WFNPTaskDim = new bool[] {false} ;
      BC002Y32_A958WFNPTaskCls = new string[] {""} ;
      BC002Y32_A959WFNPTaskGUID = new string[] {""} ;
      BC002Y32_n959WFNPTaskGUID = new bool[] {false} ;
      BC002Y32_A960WFNPTaskApp = new string[] {""} ;
      BC002Y32_n960WFNPTaskApp = new bool[] {false} ;
      // BC002Y33 matches BC002Y27: 22 buffers in the same order, ending with WFNPPrcId and
      // WFNPTaskCod.
      BC002Y33_A332WFNetPrcId = new int[1] ;
      BC002Y33_A333WFNetTaskCod = new short[1] ;
      BC002Y33_A575WFNPPty = new string[] {""} ;
      BC002Y33_A956WFNPTaskName = new string[] {""} ;
      BC002Y33_n956WFNPTaskName = new bool[] {false} ;
      BC002Y33_A957WFNPTaskType = new string[] {""} ;
      BC002Y33_A576WFNPTaskDim = new short[1] ;
      BC002Y33_n576WFNPTaskDim = new bool[] {false} ;
      BC002Y33_A958WFNPTaskCls = new string[] {""} ;
      BC002Y33_A959WFNPTaskGUID = new string[] {""} ;
      BC002Y33_n959WFNPTaskGUID = new bool[] {false} ;
      BC002Y33_A960WFNPTaskApp = new string[] {""} ;
      BC002Y33_n960WFNPTaskApp = new bool[] {false} ;
      BC002Y33_A823WFNPLab = new string[] {""} ;
      BC002Y33_n823WFNPLab = new bool[] {false} ;
      BC002Y33_A824WFNPCndPrg = new string[] {""} ;
      BC002Y33_n824WFNPCndPrg = new bool[] {false} ;
      BC002Y33_A825WFNPCndCode = new short[1] ;
      BC002Y33_n825WFNPCndCode = new bool[] {false} ;
      BC002Y33_A835WFNPDefault = new short[1] ;
      BC002Y33_A499WFNPPrcId = new int[1] ;
      BC002Y33_A498WFNPTaskCod = new short[1] ;
      // Both message lists are created new here. Any messages held in lists from an earlier call
      // are no longer referenced through these fields.
      BackMsgLst = new GeneXus.Application.msglist();
      LclMsgLst = new GeneXus.Application.msglist();
      // pr_gam gets a twfnetwork_bc__gam instance and an empty buffer table, so this class
      // registers no output buffers with it.
      pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new twfnetwork_bc__gam(),
         new Object[][] {
         }
      );
      // The table is positional: row k holds the buffers named BC002Y(k+2), so row 0 is BC002Y2
      // and row 31 is BC002Y33. Rows 11–13, 19–21 and 27–29 are empty arrays that keep later rows
      // in place; removing one would shift BC002Y16 from row 14 to row 13. Inside a row each
      // position stands for one column, so reordering buffers changes which field receives which
      // value. The arrays are read as they stand when this expression runs, which is why every
      // buffer must be allocated above.
      pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new twfnetwork_bc__default(),
         new Object[][] {
         new Object[] {
         BC002Y2_A332WFNetPrcId, BC002Y2_A333WFNetTaskCod, BC002Y2_A575WFNPPty, BC002Y2_A823WFNPLab, BC002Y2_n823WFNPLab, BC002Y2_A824WFNPCndPrg, BC002Y2_n824WFNPCndPrg, BC002Y2_A825WFNPCndCode, BC002Y2_n825WFNPCndCode, BC002Y2_A835WFNPDefault,
         BC002Y2_A499WFNPPrcId, BC002Y2_A498WFNPTaskCod
         }
         , new Object[] {
         BC002Y3_A332WFNetPrcId, BC002Y3_A333WFNetTaskCod, BC002Y3_A575WFNPPty, BC002Y3_A823WFNPLab, BC002Y3_n823WFNPLab, BC002Y3_A824WFNPCndPrg, BC002Y3_n824WFNPCndPrg, BC002Y3_A825WFNPCndCode, BC002Y3_n825WFNPCndCode, BC002Y3_A835WFNPDefault,
         BC002Y3_A499WFNPPrcId, BC002Y3_A498WFNPTaskCod
         }
         , new Object[] {
         BC002Y4_A956WFNPTaskName, BC002Y4_n956WFNPTaskName, BC002Y4_A957WFNPTaskType, BC002Y4_A576WFNPTaskDim, BC002Y4_n576WFNPTaskDim, BC002Y4_A958WFNPTaskCls, BC002Y4_A959WFNPTaskGUID, BC002Y4_n959WFNPTaskGUID, BC002Y4_A960WFNPTaskApp, BC002Y4_n960WFNPTaskApp
         }
         , new Object[] {
         BC002Y5_A332WFNetPrcId, BC002Y5_A333WFNetTaskCod, BC002Y5_A334WFNSPty, BC002Y5_A819WFNSLab, BC002Y5_n819WFNSLab, BC002Y5_A360WFNSCndPrg, BC002Y5_n360WFNSCndPrg, BC002Y5_A361WFNSCndCode, BC002Y5_n361WFNSCndCode, BC002Y5_A951WFNSOptOrd,
         BC002Y5_n951WFNSOptOrd, BC002Y5_A406WFNSDefault, BC002Y5_A335WFNSPrcId, BC002Y5_A336WFNSTaskCod
         }
         , new Object[] {
         BC002Y6_A332WFNetPrcId, BC002Y6_A333WFNetTaskCod, BC002Y6_A334WFNSPty, BC002Y6_A819WFNSLab, BC002Y6_n819WFNSLab, BC002Y6_A360WFNSCndPrg, BC002Y6_n360WFNSCndPrg, BC002Y6_A361WFNSCndCode, BC002Y6_n361WFNSCndCode, BC002Y6_A951WFNSOptOrd,
         BC002Y6_n951WFNSOptOrd, BC002Y6_A406WFNSDefault, BC002Y6_A335WFNSPrcId, BC002Y6_A336WFNSTaskCod
         }
         , new Object[] {
         BC002Y7_A648WFNSTaskName, BC002Y7_n648WFNSTaskName, BC002Y7_A950WFNSTaskType, BC002Y7_A649WFNSTaskCls, BC002Y7_A650WFNSTaskGUID, BC002Y7_n650WFNSTaskGUID, BC002Y7_A651WFNSTaskApp, BC002Y7_n651WFNSTaskApp, BC002Y7_A952WFNSTaskNes, BC002Y7_n952WFNSTaskNes,
         BC002Y7_A953WFNSTaskLoc, BC002Y7_n953WFNSTaskLoc, BC002Y7_A954WFNSPrcDef, BC002Y7_A955WFNSStartTask, BC002Y7_n955WFNSStartTask
         }
         , new Object[] {
         BC002Y8_A822WFNetCndPgm, BC002Y8_n822WFNetCndPgm, BC002Y8_A359WFNetOptType, BC002Y8_A506WFNetPrePty, BC002Y8_A332WFNetPrcId, BC002Y8_A333WFNetTaskCod
         }
         , new Object[] {
         BC002Y9_A822WFNetCndPgm, BC002Y9_n822WFNetCndPgm, BC002Y9_A359WFNetOptType, BC002Y9_A506WFNetPrePty, BC002Y9_A332WFNetPrcId, BC002Y9_A333WFNetTaskCod
         }
         , new Object[] {
         BC002Y10_A652WFNetTaskName, BC002Y10_n652WFNetTaskName, BC002Y10_A949WFNetTaskType, BC002Y10_A404WFNetTaskCls, BC002Y10_A419WFNetTaskGatType, BC002Y10_A653WFNetTaskGUID, BC002Y10_n653WFNetTaskGUID, BC002Y10_A654WFNetTaskApp, BC002Y10_n654WFNetTaskApp
         }
         , new Object[] {
         BC002Y11_A652WFNetTaskName, BC002Y11_n652WFNetTaskName, BC002Y11_A949WFNetTaskType, BC002Y11_A404WFNetTaskCls, BC002Y11_A419WFNetTaskGatType, BC002Y11_A653WFNetTaskGUID, BC002Y11_n653WFNetTaskGUID, BC002Y11_A654WFNetTaskApp, BC002Y11_n654WFNetTaskApp, BC002Y11_A822WFNetCndPgm,
         BC002Y11_n822WFNetCndPgm, BC002Y11_A359WFNetOptType, BC002Y11_A506WFNetPrePty, BC002Y11_A332WFNetPrcId, BC002Y11_A333WFNetTaskCod
         }
         , new Object[] {
         BC002Y12_A332WFNetPrcId, BC002Y12_A333WFNetTaskCod
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         BC002Y16_A652WFNetTaskName, BC002Y16_n652WFNetTaskName, BC002Y16_A949WFNetTaskType, BC002Y16_A404WFNetTaskCls, BC002Y16_A419WFNetTaskGatType, BC002Y16_A653WFNetTaskGUID, BC002Y16_n653WFNetTaskGUID, BC002Y16_A654WFNetTaskApp, BC002Y16_n654WFNetTaskApp
         }
         , new Object[] {
         BC002Y17_A332WFNetPrcId, BC002Y17_A333WFNetTaskCod, BC002Y17_A334WFNSPty, BC002Y17_A335WFNSPrcId, BC002Y17_A336WFNSTaskCod, BC002Y17_A435WFNetAttId, BC002Y17_A436WFNSAttId
         }
         , new Object[] {
         BC002Y18_A652WFNetTaskName, BC002Y18_n652WFNetTaskName, BC002Y18_A949WFNetTaskType, BC002Y18_A404WFNetTaskCls, BC002Y18_A419WFNetTaskGatType, BC002Y18_A653WFNetTaskGUID, BC002Y18_n653WFNetTaskGUID, BC002Y18_A654WFNetTaskApp, BC002Y18_n654WFNetTaskApp, BC002Y18_A822WFNetCndPgm,
         BC002Y18_n822WFNetCndPgm, BC002Y18_A359WFNetOptType, BC002Y18_A506WFNetPrePty, BC002Y18_A332WFNetPrcId, BC002Y18_A333WFNetTaskCod
         }
         , new Object[] {
         BC002Y19_A332WFNetPrcId, BC002Y19_A333WFNetTaskCod, BC002Y19_A334WFNSPty, BC002Y19_A648WFNSTaskName, BC002Y19_n648WFNSTaskName, BC002Y19_A950WFNSTaskType, BC002Y19_A649WFNSTaskCls, BC002Y19_A650WFNSTaskGUID, BC002Y19_n650WFNSTaskGUID, BC002Y19_A651WFNSTaskApp,
         BC002Y19_n651WFNSTaskApp, BC002Y19_A819WFNSLab, BC002Y19_n819WFNSLab, BC002Y19_A360WFNSCndPrg, BC002Y19_n360WFNSCndPrg, BC002Y19_A361WFNSCndCode, BC002Y19_n361WFNSCndCode, BC002Y19_A951WFNSOptOrd, BC002Y19_n951WFNSOptOrd, BC002Y19_A406WFNSDefault,
         BC002Y19_A952WFNSTaskNes, BC002Y19_n952WFNSTaskNes, BC002Y19_A953WFNSTaskLoc, BC002Y19_n953WFNSTaskLoc, BC002Y19_A954WFNSPrcDef, BC002Y19_A955WFNSStartTask, BC002Y19_n955WFNSStartTask, BC002Y19_A335WFNSPrcId, BC002Y19_A336WFNSTaskCod
         }
         , new Object[] {
         BC002Y20_A332WFNetPrcId, BC002Y20_A333WFNetTaskCod, BC002Y20_A334WFNSPty, BC002Y20_A335WFNSPrcId, BC002Y20_A336WFNSTaskCod
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         BC002Y24_A648WFNSTaskName, BC002Y24_n648WFNSTaskName, BC002Y24_A950WFNSTaskType, BC002Y24_A649WFNSTaskCls, BC002Y24_A650WFNSTaskGUID, BC002Y24_n650WFNSTaskGUID, BC002Y24_A651WFNSTaskApp, BC002Y24_n651WFNSTaskApp, BC002Y24_A952WFNSTaskNes, BC002Y24_n952WFNSTaskNes,
         BC002Y24_A953WFNSTaskLoc, BC002Y24_n953WFNSTaskLoc, BC002Y24_A954WFNSPrcDef, BC002Y24_A955WFNSStartTask, BC002Y24_n955WFNSStartTask
         }
         , new Object[] {
         BC002Y25_A332WFNetPrcId, BC002Y25_A333WFNetTaskCod, BC002Y25_A334WFNSPty, BC002Y25_A335WFNSPrcId, BC002Y25_A336WFNSTaskCod, BC002Y25_A435WFNetAttId, BC002Y25_A436WFNSAttId
         }
         , new Object[] {
         BC002Y26_A332WFNetPrcId, BC002Y26_A333WFNetTaskCod, BC002Y26_A334WFNSPty, BC002Y26_A648WFNSTaskName, BC002Y26_n648WFNSTaskName, BC002Y26_A950WFNSTaskType, BC002Y26_A649WFNSTaskCls, BC002Y26_A650WFNSTaskGUID, BC002Y26_n650WFNSTaskGUID, BC002Y26_A651WFNSTaskApp,
         BC002Y26_n651WFNSTaskApp, BC002Y26_A819WFNSLab, BC002Y26_n819WFNSLab, BC002Y26_A360WFNSCndPrg, BC002Y26_n360WFNSCndPrg, BC002Y26_A361WFNSCndCode, BC002Y26_n361WFNSCndCode, BC002Y26_A951WFNSOptOrd, BC002Y26_n951WFNSOptOrd, BC002Y26_A406WFNSDefault,
         BC002Y26_A952WFNSTaskNes, BC002Y26_n952WFNSTaskNes, BC002Y26_A953WFNSTaskLoc, BC002Y26_n953WFNSTaskLoc, BC002Y26_A954WFNSPrcDef, BC002Y26_A955WFNSStartTask, BC002Y26_n955WFNSStartTask, BC002Y26_A335WFNSPrcId, BC002Y26_A336WFNSTaskCod
         }
         , new Object[] {
         BC002Y27_A332WFNetPrcId, BC002Y27_A333WFNetTaskCod, BC002Y27_A575WFNPPty, BC002Y27_A956WFNPTaskName, BC002Y27_n956WFNPTaskName, BC002Y27_A957WFNPTaskType, BC002Y27_A576WFNPTaskDim, BC002Y27_n576WFNPTaskDim, BC002Y27_A958WFNPTaskCls, BC002Y27_A959WFNPTaskGUID,
         BC002Y27_n959WFNPTaskGUID, BC002Y27_A960WFNPTaskApp, BC002Y27_n960WFNPTaskApp, BC002Y27_A823WFNPLab, BC002Y27_n823WFNPLab, BC002Y27_A824WFNPCndPrg, BC002Y27_n824WFNPCndPrg, BC002Y27_A825WFNPCndCode, BC002Y27_n825WFNPCndCode, BC002Y27_A835WFNPDefault,
         BC002Y27_A499WFNPPrcId, BC002Y27_A498WFNPTaskCod
         }
         , new Object[] {
         BC002Y28_A332WFNetPrcId, BC002Y28_A333WFNetTaskCod, BC002Y28_A575WFNPPty, BC002Y28_A499WFNPPrcId, BC002Y28_A498WFNPTaskCod
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         BC002Y32_A956WFNPTaskName, BC002Y32_n956WFNPTaskName, BC002Y32_A957WFNPTaskType, BC002Y32_A576WFNPTaskDim, BC002Y32_n576WFNPTaskDim, BC002Y32_A958WFNPTaskCls, BC002Y32_A959WFNPTaskGUID, BC002Y32_n959WFNPTaskGUID, BC002Y32_A960WFNPTaskApp, BC002Y32_n960WFNPTaskApp
         }
         , new Object[] {
         BC002Y33_A332WFNetPrcId, BC002Y33_A333WFNetTaskCod, BC002Y33_A575WFNPPty, BC002Y33_A956WFNPTaskName, BC002Y33_n956WFNPTaskName, BC002Y33_A957WFNPTaskType, BC002Y33_A576WFNPTaskDim, BC002Y33_n576WFNPTaskDim, BC002Y33_A958WFNPTaskCls, BC002Y33_A959WFNPTaskGUID,
         BC002Y33_n959WFNPTaskGUID, BC002Y33_A960WFNPTaskApp, BC002Y33_n960WFNPTaskApp, BC002Y33_A823WFNPLab, BC002Y33_n823WFNPLab, BC002Y33_A824WFNPCndPrg, BC002Y33_n824WFNPCndPrg, BC002Y33_A825WFNPCndCode, BC002Y33_n825WFNPCndCode, BC002Y33_A835WFNPDefault,
         BC002Y33_A499WFNPPrcId, BC002Y33_A498WFNPTaskCod
         }
         }
      );
      // INITTRN and then standaloneNotModal run last, after every buffer, both message lists and
      // both providers exist. If either one reads pr_default or pr_gam, moving the call above the
      // provider construction would leave that field null when it is read.
      INITTRN();
      standaloneNotModal();
   }

}
}
