/*
 * Prepares a web form object for its first use by giving every string field an empty value and
 * allocating the one-element arrays that receive columns read from the data store. It then builds
 * a DataStoreProvider over those arrays. The provider pairs each inner Object[] with a statement
 * of dwfitems__default by its position in the outer array. Each statement's columns are then
 * written into the arrays listed at that position. The three static string fields at the end start
 * as null and are shared by every instance of the class.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System.Web.Services;
using System.Web.SessionState;
using System.Security.Principal;
using System.Web.UI;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   public partial class dwfitems : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns every field the form uses before any request handling, then hands the data store
      /// provider the buffers it writes into. Fields assigned here but read elsewhere in the
      /// partial class start as "" or as fresh arrays. A read that happens before any other
      /// assignment therefore sees an empty value, not null.
      /// </summary>
      public override void initialize( )
      {
         // Every string field in this block starts as the empty string rather than null. A missed
         // line here leaves that field null until some other code sets it.
         sPrefix = "";
         // The Z-prefixed and A-prefixed fields name the same four string columns. Both sets start
         // empty here, so the two sets compare equal until one of them is changed.
         Z221DWFPrjName = "";
         Z222DWFPrcName = "";
         Z224DWFUsrCod = "";
         Z225DWFStsId = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A221DWFPrjName = "";
         A222DWFPrcName = "";
         A224DWFUsrCod = "";
         A225DWFStsId = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh GXWebForm instance is created on each call, so any form state set before
         // initialize runs is replaced.
         Form = new GeneXus.Http.GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         // The button and text-block fields from here on each start empty; initialize gives no
         // field in this run any other value.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         lblTextblockdwfyearid_Jsonclick = "";
         lblTextblockdwfmonthid_Jsonclick = "";
         lblTextblockdwfdayid_Jsonclick = "";
         lblTextblockdwfdayweekid_Jsonclick = "";
         lblTextblockdwfprjname_Jsonclick = "";
         lblTextblockdwfprcname_Jsonclick = "";
         lblTextblockdwfprcverid_Jsonclick = "";
         lblTextblockdwfusrcod_Jsonclick = "";
         lblTextblockdwfstsid_Jsonclick = "";
         lblTextblockdwfinsprcid_Jsonclick = "";
         lblTextblockdwftaskcod_Jsonclick = "";
         lblTextblockdwfrolcod_Jsonclick = "";
         lblTextblockdwfdur_Jsonclick = "";
         lblTextblockdwfcnt_Jsonclick = "";
         lblTextblockdwfdl_Jsonclick = "";
         lblTextblockdwfwr_Jsonclick = "";
         imgBtn_first_Jsonclick = "";
         imgBtn_first_separator_Jsonclick = "";
         imgBtn_previous_Jsonclick = "";
         imgBtn_previous_separator_Jsonclick = "";
         imgBtn_next_Jsonclick = "";
         imgBtn_next_separator_Jsonclick = "";
         imgBtn_last_Jsonclick = "";
         imgBtn_last_separator_Jsonclick = "";
         imgBtn_select_Jsonclick = "";
         imgBtn_select_separator_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_enter2_separator_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         imgBtn_cancel2_separator_Jsonclick = "";
         imgBtn_delete2_Jsonclick = "";
         imgBtn_delete2_separator_Jsonclick = "";
         // Gx_mode and the four event fields after it start empty, so no mode or event value
         // carries over into the first request.
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Each buffer has length one, so it holds exactly one value per column. The provider
         // stores the current row's value in element 0. Numeric arrays start at 0 because new
         // arrays of short, int, long and decimal are zero-filled.
         T000P8_A219DWFDayWeekId = new short[1] ;
         T000P8_A229DWFDur = new decimal[1] ;
         T000P8_A227DWFCnt = new short[1] ;
         T000P8_A233DWFDL = new short[1] ;
         T000P8_A231DWFWr = new short[1] ;
         T000P8_A215DWFYearId = new short[1] ;
         T000P8_A216DWFMonthId = new short[1] ;
         T000P8_A217DWFDayId = new short[1] ;
         // String buffers are created with {""} instead of new string[1]. Element 0 therefore
         // starts as "" and not null, which matches how the string fields above are set.
         T000P8_A221DWFPrjName = new string[] {""} ;
         T000P8_A222DWFPrcName = new string[] {""} ;
         T000P8_A223DWFPrcVerId = new int[1] ;
         T000P8_A224DWFUsrCod = new string[] {""} ;
         T000P8_A225DWFStsId = new string[] {""} ;
         T000P8_A234DWFInsPrcId = new long[1] ;
         T000P8_A235DWFTaskCod = new short[1] ;
         T000P8_A236DWFRolCod = new int[1] ;
         // Buffers for the single-column statements have their own arrays. A result from one of
         // those statements lands apart from the multi-column row buffers.
         T000P4_A219DWFDayWeekId = new short[1] ;
         T000P5_A215DWFYearId = new short[1] ;
         T000P6_A222DWFPrcName = new string[] {""} ;
         T000P7_A236DWFRolCod = new int[1] ;
         T000P9_A219DWFDayWeekId = new short[1] ;
         T000P10_A215DWFYearId = new short[1] ;
         T000P11_A222DWFPrcName = new string[] {""} ;
         T000P12_A236DWFRolCod = new int[1] ;
         T000P13_A215DWFYearId = new short[1] ;
         T000P13_A216DWFMonthId = new short[1] ;
         T000P13_A217DWFDayId = new short[1] ;
         T000P13_A221DWFPrjName = new string[] {""} ;
         T000P13_A222DWFPrcName = new string[] {""} ;
         T000P13_A223DWFPrcVerId = new int[1] ;
         T000P13_A224DWFUsrCod = new string[] {""} ;
         T000P13_A225DWFStsId = new string[] {""} ;
         T000P13_A234DWFInsPrcId = new long[1] ;
         T000P13_A235DWFTaskCod = new short[1] ;
         T000P13_A236DWFRolCod = new int[1] ;
         // T000P3 and T000P2 have the same sixteen buffers, with DayWeekId last. T000P8 lists
         // DayWeekId first. Each list must keep the order its statement returns columns, because
         // the lists are matched by position, not by name.
         T000P3_A229DWFDur = new decimal[1] ;
         T000P3_A227DWFCnt = new short[1] ;
         T000P3_A233DWFDL = new short[1] ;
         T000P3_A231DWFWr = new short[1] ;
         T000P3_A215DWFYearId = new short[1] ;
         T000P3_A216DWFMonthId = new short[1] ;
         T000P3_A217DWFDayId = new short[1] ;
         T000P3_A221DWFPrjName = new string[] {""} ;
         T000P3_A222DWFPrcName = new string[] {""} ;
         T000P3_A223DWFPrcVerId = new int[1] ;
         T000P3_A224DWFUsrCod = new string[] {""} ;
         T000P3_A225DWFStsId = new string[] {""} ;
         T000P3_A234DWFInsPrcId = new long[1] ;
         T000P3_A235DWFTaskCod = new short[1] ;
         T000P3_A236DWFRolCod = new int[1] ;
         T000P3_A219DWFDayWeekId = new short[1] ;
         // sMode25 starts empty, like Gx_mode above.
         sMode25 = "";
         T000P14_A215DWFYearId = new short[1] ;
         T000P14_A216DWFMonthId = new short[1] ;
         T000P14_A217DWFDayId = new short[1] ;
         T000P14_A221DWFPrjName = new string[] {""} ;
         T000P14_A222DWFPrcName = new string[] {""} ;
         T000P14_A223DWFPrcVerId = new int[1] ;
         T000P14_A224DWFUsrCod = new string[] {""} ;
         T000P14_A225DWFStsId = new string[] {""} ;
         T000P14_A234DWFInsPrcId = new long[1] ;
         T000P14_A235DWFTaskCod = new short[1] ;
         T000P14_A236DWFRolCod = new int[1] ;
         T000P15_A215DWFYearId = new short[1] ;
         T000P15_A216DWFMonthId = new short[1] ;
         T000P15_A217DWFDayId = new short[1] ;
         T000P15_A221DWFPrjName = new string[] {""} ;
         T000P15_A222DWFPrcName = new string[] {""} ;
         T000P15_A223DWFPrcVerId = new int[1] ;
         T000P15_A224DWFUsrCod = new string[] {""} ;
         T000P15_A225DWFStsId = new string[] {""} ;
         T000P15_A234DWFInsPrcId = new long[1] ;
         T000P15_A235DWFTaskCod = new short[1] ;
         T000P15_A236DWFRolCod = new int[1] ;
         T000P2_A229DWFDur = new decimal[1] ;
         T000P2_A227DWFCnt = new short[1] ;
         T000P2_A233DWFDL = new short[1] ;
         T000P2_A231DWFWr = new short[1] ;
         T000P2_A215DWFYearId = new short[1] ;
         T000P2_A216DWFMonthId = new short[1] ;
         T000P2_A217DWFDayId = new short[1] ;
         T000P2_A221DWFPrjName = new string[] {""} ;
         T000P2_A222DWFPrcName = new string[] {""} ;
         T000P2_A223DWFPrcVerId = new int[1] ;
         T000P2_A224DWFUsrCod = new string[] {""} ;
         T000P2_A225DWFStsId = new string[] {""} ;
         T000P2_A234DWFInsPrcId = new long[1] ;
         T000P2_A235DWFTaskCod = new short[1] ;
         T000P2_A236DWFRolCod = new int[1] ;
         T000P2_A219DWFDayWeekId = new short[1] ;
         T000P19_A219DWFDayWeekId = new short[1] ;
         T000P20_A215DWFYearId = new short[1] ;
         T000P20_A216DWFMonthId = new short[1] ;
         T000P20_A217DWFDayId = new short[1] ;
         T000P20_A221DWFPrjName = new string[] {""} ;
         T000P20_A222DWFPrcName = new string[] {""} ;
         T000P20_A223DWFPrcVerId = new int[1] ;
         T000P20_A224DWFUsrCod = new string[] {""} ;
         T000P20_A225DWFStsId = new string[] {""} ;
         T000P20_A234DWFInsPrcId = new long[1] ;
         T000P20_A235DWFTaskCod = new short[1] ;
         T000P20_A236DWFRolCod = new int[1] ;
         // sDynURL, FormProcess and bodyStyle start empty, and so do the remaining string fields
         // set in this method.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // Like T000P4 through T000P7 and T000P9 through T000P12, T000P21 through T000P23 each get
         // one buffer for a single column.
         T000P21_A215DWFYearId = new short[1] ;
         T000P22_A222DWFPrcName = new string[] {""} ;
         T000P23_A236DWFRolCod = new int[1] ;
         // isValidOutput gets a new, empty collection on every call to initialize.
         isValidOutput = new GeneXus.Utils.GxUnknownObjectCollection();
         // The outer array has 22 entries, and entry n is bound to statement n of
         // dwfitems__default. For example, the first entry (T000P2) is index 0, the T000P8 entry
         // is index 6, and T000P13 is index 11. Three entries in a row are empty Object[] at
         // indexes 14 to 16, so statements at those positions write no columns into any buffer.
         // Because the match is by position, inserting, removing or reordering an entry shifts
         // every later entry. T000P19 would then no longer sit at index 17, and its results would
         // go into the wrong arrays. The list must be kept in step with the statement list in
         // dwfitems__default.
         pr_default = new DataStoreProvider(context, new dwfitems__default(),
            new Object[][] {
                new Object[] {
               T000P2_A229DWFDur, T000P2_A227DWFCnt, T000P2_A233DWFDL, T000P2_A231DWFWr, T000P2_A215DWFYearId, T000P2_A216DWFMonthId, T000P2_A217DWFDayId, T000P2_A221DWFPrjName, T000P2_A222DWFPrcName, T000P2_A223DWFPrcVerId,
               T000P2_A224DWFUsrCod, T000P2_A225DWFStsId, T000P2_A234DWFInsPrcId, T000P2_A235DWFTaskCod, T000P2_A236DWFRolCod, T000P2_A219DWFDayWeekId
               }
               , new Object[] {
               T000P3_A229DWFDur, T000P3_A227DWFCnt, T000P3_A233DWFDL, T000P3_A231DWFWr, T000P3_A215DWFYearId, T000P3_A216DWFMonthId, T000P3_A217DWFDayId, T000P3_A221DWFPrjName, T000P3_A222DWFPrcName, T000P3_A223DWFPrcVerId,
               T000P3_A224DWFUsrCod, T000P3_A225DWFStsId, T000P3_A234DWFInsPrcId, T000P3_A235DWFTaskCod, T000P3_A236DWFRolCod, T000P3_A219DWFDayWeekId
               }
               , new Object[] {
               T000P4_A219DWFDayWeekId
               }
               , new Object[] {
               T000P5_A215DWFYearId
               }
               , new Object[] {
               T000P6_A222DWFPrcName
               }
               , new Object[] {
               T000P7_A236DWFRolCod
               }
               , new Object[] {
               T000P8_A219DWFDayWeekId, T000P8_A229DWFDur, T000P8_A227DWFCnt, T000P8_A233DWFDL, T000P8_A231DWFWr, T000P8_A215DWFYearId, T000P8_A216DWFMonthId, T000P8_A217DWFDayId, T000P8_A221DWFPrjName, T000P8_A222DWFPrcName,
               T000P8_A223DWFPrcVerId, T000P8_A224DWFUsrCod, T000P8_A225DWFStsId, T000P8_A234DWFInsPrcId, T000P8_A235DWFTaskCod, T000P8_A236DWFRolCod
               }
               , new Object[] {
               T000P9_A219DWFDayWeekId
               }
               , new Object[] {
               T000P10_A215DWFYearId
               }
               , new Object[] {
               T000P11_A222DWFPrcName
               }
               , new Object[] {
               T000P12_A236DWFRolCod
               }
               , new Object[] {
               T000P13_A215DWFYearId, T000P13_A216DWFMonthId, T000P13_A217DWFDayId, T000P13_A221DWFPrjName, T000P13_A222DWFPrcName, T000P13_A223DWFPrcVerId, T000P13_A224DWFUsrCod, T000P13_A225DWFStsId, T000P13_A234DWFInsPrcId, T000P13_A235DWFTaskCod,
               T000P13_A236DWFRolCod
               }
               , new Object[] {
               T000P14_A215DWFYearId, T000P14_A216DWFMonthId, T000P14_A217DWFDayId, T000P14_A221DWFPrjName, T000P14_A222DWFPrcName, T000P14_A223DWFPrcVerId, T000P14_A224DWFUsrCod, T000P14_A225DWFStsId, T000P14_A234DWFInsPrcId, T000P14_A235DWFTaskCod,
               T000P14_A236DWFRolCod
               }
               , new Object[] {
               T000P15_A215DWFYearId, T000P15_A216DWFMonthId, T000P15_A217DWFDayId, T000P15_A221DWFPrjName, T000P15_A222DWFPrcName, T000P15_A223DWFPrcVerId, T000P15_A224DWFUsrCod, T000P15_A225DWFStsId, T000P15_A234DWFInsPrcId, T000P15_A235DWFTaskCod,
               T000P15_A236DWFRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000P19_A219DWFDayWeekId
               }
               , new Object[] {
               T000P20_A215DWFYearId, T000P20_A216DWFMonthId, T000P20_A217DWFDayId, T000P20_A221DWFPrjName, T000P20_A222DWFPrcName, T000P20_A223DWFPrcVerId, T000P20_A224DWFUsrCod, T000P20_A225DWFStsId, T000P20_A234DWFInsPrcId, T000P20_A235DWFTaskCod,
               T000P20_A236DWFRolCod
               }
               , new Object[] {
               T000P21_A215DWFYearId
               }
               , new Object[] {
               T000P22_A222DWFPrcName
               }
               , new Object[] {
               T000P23_A236DWFRolCod
               }
            }
         );
      }

      /// <summary>
      /// These three static fields start as null and are shared across all instances, not reset per
      /// form. Nothing in initialize assigns them, so they keep whatever value they last had for as
      /// long as the class stays loaded.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
