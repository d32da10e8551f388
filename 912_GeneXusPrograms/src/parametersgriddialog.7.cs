/*
 * Sets the default display properties and clears the working variables of a dialog that edits up
 * to ten query parameters. initialize_properties gives each of the ten rows the same defaults: a
 * zero description table width, a visible custom-editor image, empty click handlers and every
 * typed editor visible. Button and label captions are resolved through context.GetMessage.
 * initialize resets the dialog's strings, dates, event-info objects and message lists so a request
 * starts from empty values, and cleanup flushes the output buffer before closing cursors and, for
 * a main instance, connections.
 */
using System;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class parametersgriddialog
   {
      protected void initialize_properties( )
      {
         // Calls init_default_properties first so the assignments below take precedence over
         // anything it sets.
         init_default_properties( ) ;
         // Row 1 defaults: the description table gets width 0, the custom-editor image is shown,
         // and each editor's Jsonclick handler starts empty; rows 2 to 10 repeat this block with
         // only the suffix changed.
         tblTablepardsc1_Width = 0;
         imgImagecustomeditor1_Visible = 1;
         edtavParcollection1_Jsonclick = "";
         edtavPardatetime1_Jsonclick = "";
         edtavPardate1_Jsonclick = "";
         cmbavParboolean1_Jsonclick = "";
         edtavParchar1_Jsonclick = "";
         edtavParreal1_Jsonclick = "";
         edtavParinteger1_Jsonclick = "";
         tblTablepardsc2_Width = 0;
         imgImagecustomeditor2_Visible = 1;
         edtavParcollection2_Jsonclick = "";
         edtavPardatetime2_Jsonclick = "";
         edtavPardate2_Jsonclick = "";
         cmbavParboolean2_Jsonclick = "";
         edtavParchar2_Jsonclick = "";
         edtavParreal2_Jsonclick = "";
         edtavParinteger2_Jsonclick = "";
         tblTablepardsc3_Width = 0;
         imgImagecustomeditor3_Visible = 1;
         edtavParcollection3_Jsonclick = "";
         edtavPardatetime3_Jsonclick = "";
         edtavPardate3_Jsonclick = "";
         cmbavParboolean3_Jsonclick = "";
         edtavParchar3_Jsonclick = "";
         edtavParreal3_Jsonclick = "";
         edtavParinteger3_Jsonclick = "";
         tblTablepardsc4_Width = 0;
         imgImagecustomeditor4_Visible = 1;
         edtavParcollection4_Jsonclick = "";
         edtavPardatetime4_Jsonclick = "";
         edtavPardate4_Jsonclick = "";
         cmbavParboolean4_Jsonclick = "";
         edtavParchar4_Jsonclick = "";
         edtavParreal4_Jsonclick = "";
         edtavParinteger4_Jsonclick = "";
         tblTablepardsc5_Width = 0;
         imgImagecustomeditor5_Visible = 1;
         edtavParcollection5_Jsonclick = "";
         edtavPardatetime5_Jsonclick = "";
         edtavPardate5_Jsonclick = "";
         cmbavParboolean5_Jsonclick = "";
         edtavParchar5_Jsonclick = "";
         edtavParreal5_Jsonclick = "";
         edtavParinteger5_Jsonclick = "";
         tblTablepardsc6_Width = 0;
         imgImagecustomeditor6_Visible = 1;
         edtavParcollection6_Jsonclick = "";
         edtavPardatetime6_Jsonclick = "";
         edtavPardate6_Jsonclick = "";
         cmbavParboolean6_Jsonclick = "";
         edtavParchar6_Jsonclick = "";
         edtavParreal6_Jsonclick = "";
         edtavParinteger6_Jsonclick = "";
         tblTablepardsc7_Width = 0;
         imgImagecustomeditor7_Visible = 1;
         edtavParcollection7_Jsonclick = "";
         edtavPardatetime7_Jsonclick = "";
         edtavPardate7_Jsonclick = "";
         cmbavParboolean7_Jsonclick = "";
         edtavParchar7_Jsonclick = "";
         edtavParreal7_Jsonclick = "";
         edtavParinteger7_Jsonclick = "";
         tblTablepardsc8_Width = 0;
         imgImagecustomeditor8_Visible = 1;
         edtavParcollection8_Jsonclick = "";
         edtavPardatetime8_Jsonclick = "";
         edtavPardate8_Jsonclick = "";
         cmbavParboolean8_Jsonclick = "";
         edtavParchar8_Jsonclick = "";
         edtavParreal8_Jsonclick = "";
         edtavParinteger8_Jsonclick = "";
         tblTablepardsc9_Width = 0;
         imgImagecustomeditor9_Visible = 1;
         edtavParcollection9_Jsonclick = "";
         edtavPardatetime9_Jsonclick = "";
         edtavPardate9_Jsonclick = "";
         cmbavParboolean9_Jsonclick = "";
         edtavParchar9_Jsonclick = "";
         edtavParreal9_Jsonclick = "";
         edtavParinteger9_Jsonclick = "";
         tblTablepardsc10_Width = 0;
         imgImagecustomeditor10_Visible = 1;
         edtavParcollection10_Jsonclick = "";
         edtavPardatetime10_Jsonclick = "";
         edtavPardate10_Jsonclick = "";
         cmbavParboolean10_Jsonclick = "";
         edtavParchar10_Jsonclick = "";
         edtavParreal10_Jsonclick = "";
         edtavParinteger10_Jsonclick = "";
         // The refresh checkbox gets an empty caption, while it and the runtime-parameters JSON,
         // query name and query description fields all start visible.
         chkavIsrefresh.Caption = "";
         edtavRuntimeparametersjson_Jsonclick = "";
         edtavRuntimeparametersjson_Visible = 1;
         edtavQueryname_Jsonclick = "";
         edtavQueryname_Visible = 1;
         edtavQuerydsc_Jsonclick = "";
         edtavQuerydsc_Visible = 1;
         chkavIsrefresh.Visible = 1;
         // Button captions and tooltips use the same message keys, OK and Cancel, looked up
         // through the context rather than written as fixed text.
         bttButtonok_Caption = context.GetMessage( "OK", "");
         bttButtoncancel_Caption = context.GetMessage( "Cancel", "");
         bttButtonok_Tooltiptext = context.GetMessage( "OK", "");
         bttButtoncancel_Tooltiptext = context.GetMessage( "Cancel", "");
         // Visibility is an integer flag here, with 1 for shown; each of the ten row tables starts
         // shown.
         tblTableline1_Visible = 1;
         tblTableline2_Visible = 1;
         tblTableline3_Visible = 1;
         tblTableline4_Visible = 1;
         tblTableline5_Visible = 1;
         tblTableline6_Visible = 1;
         tblTableline7_Visible = 1;
         tblTableline8_Visible = 1;
         tblTableline9_Visible = 1;
         tblTableline10_Visible = 1;
         // Every row's description label starts with the same placeholder caption, Text Block,
         // resolved through the message lookup.
         lblTextblockpardsc1_Caption = context.GetMessage( "Text Block", "");
         lblTextblockpardsc2_Caption = context.GetMessage( "Text Block", "");
         lblTextblockpardsc3_Caption = context.GetMessage( "Text Block", "");
         lblTextblockpardsc4_Caption = context.GetMessage( "Text Block", "");
         lblTextblockpardsc5_Caption = context.GetMessage( "Text Block", "");
         lblTextblockpardsc6_Caption = context.GetMessage( "Text Block", "");
         lblTextblockpardsc7_Caption = context.GetMessage( "Text Block", "");
         lblTextblockpardsc8_Caption = context.GetMessage( "Text Block", "");
         lblTextblockpardsc9_Caption = context.GetMessage( "Text Block", "");
         lblTextblockpardsc10_Caption = context.GetMessage( "Text Block", "");
         // All seven editor kinds (integer, real, char, boolean combo, date, datetime, collection)
         // are set visible for all ten rows, so a row starts with every editor shown at once. The
         // combo boxes are controls whose Visible property is set directly, while the other
         // editors use separate integer fields.
         edtavParinteger1_Visible = 1;
         edtavParinteger2_Visible = 1;
         edtavParinteger3_Visible = 1;
         edtavParinteger4_Visible = 1;
         edtavParinteger5_Visible = 1;
         edtavParinteger6_Visible = 1;
         edtavParinteger7_Visible = 1;
         edtavParinteger8_Visible = 1;
         edtavParinteger9_Visible = 1;
         edtavParinteger10_Visible = 1;
         edtavParreal1_Visible = 1;
         edtavParreal2_Visible = 1;
         edtavParreal3_Visible = 1;
         edtavParreal4_Visible = 1;
         edtavParreal5_Visible = 1;
         edtavParreal6_Visible = 1;
         edtavParreal7_Visible = 1;
         edtavParreal8_Visible = 1;
         edtavParreal9_Visible = 1;
         edtavParreal10_Visible = 1;
         edtavParchar1_Visible = 1;
         edtavParchar2_Visible = 1;
         edtavParchar3_Visible = 1;
         edtavParchar4_Visible = 1;
         edtavParchar5_Visible = 1;
         edtavParchar6_Visible = 1;
         edtavParchar7_Visible = 1;
         edtavParchar8_Visible = 1;
         edtavParchar9_Visible = 1;
         edtavParchar10_Visible = 1;
         cmbavParboolean1.Visible = 1;
         cmbavParboolean2.Visible = 1;
         cmbavParboolean3.Visible = 1;
         cmbavParboolean4.Visible = 1;
         cmbavParboolean5.Visible = 1;
         cmbavParboolean6.Visible = 1;
         cmbavParboolean7.Visible = 1;
         cmbavParboolean8.Visible = 1;
         cmbavParboolean9.Visible = 1;
         cmbavParboolean10.Visible = 1;
         edtavPardate1_Visible = 1;
         edtavPardate2_Visible = 1;
         edtavPardate3_Visible = 1;
         edtavPardate4_Visible = 1;
         edtavPardate5_Visible = 1;
         edtavPardate6_Visible = 1;
         edtavPardate7_Visible = 1;
         edtavPardate8_Visible = 1;
         edtavPardate9_Visible = 1;
         edtavPardate10_Visible = 1;
         edtavPardatetime1_Visible = 1;
         edtavPardatetime2_Visible = 1;
         edtavPardatetime3_Visible = 1;
         edtavPardatetime4_Visible = 1;
         edtavPardatetime5_Visible = 1;
         edtavPardatetime6_Visible = 1;
         edtavPardatetime7_Visible = 1;
         edtavPardatetime8_Visible = 1;
         edtavPardatetime9_Visible = 1;
         edtavPardatetime10_Visible = 1;
         edtavParcollection1_Visible = 1;
         edtavParcollection2_Visible = 1;
         edtavParcollection3_Visible = 1;
         edtavParcollection4_Visible = 1;
         edtavParcollection5_Visible = 1;
         edtavParcollection6_Visible = 1;
         edtavParcollection7_Visible = 1;
         edtavParcollection8_Visible = 1;
         edtavParcollection9_Visible = 1;
         edtavParcollection10_Visible = 1;
      }
      /// <summary>
      /// Flushes buffered page output first, then closes cursors, and closes connections only for a
      /// main instance so a shared context stays usable; unlike the procedures it does not call
      /// exitApplication.
      /// </summary>
      public void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
      protected void CloseOpenCursors( )
      {
      }
      public override void initialize( )
      {
         // Gives every reference-type variable a non-null starting value: strings become empty,
         // dates become DateTime.MinValue and structured objects are freshly built with this
         // context.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV123Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         // DateTime.MinValue serves as the empty value for both the date and the datetime
         // variables, matching the empty string used for their text forms.
         AV81ParDateTime = (DateTime)(DateTime.MinValue);
         AV30DateTimeStr = "";
         AV26CurrentParameter = new SdtGXqueryParameter(context);
         AV70ParDate = DateTime.MinValue;
         AV29DateStr = "";
         AV48ParChar = "";
         AV59ParCollection = "";
         AV92ParDsc = "";
         // The runtime-parameter list is a typed collection whose items are created by name as
         // SdtGXqueryParameter in the GeneXus.Programs namespace.
         AV14RuntimeParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
         AV9ParametersPopupParameters = new SdtParametersPopupParameters(context);
         AV5ClientSide = "";
         AV10PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV120PopupCommand = "";
         AV24StatusMessageEventInfo = new SdtStatusMessageEventInfo(context);
         // AV17UserPreferences and AV8OldUserPreferences are built as separate instances, so
         // changing one does not change the other.
         AV17UserPreferences = new SdtUserPreferencesSDT(context);
         Gx_msg = "";
         AV20ExpandEastPanelEventInfo = new SdtExpandEastPanelEventInfo(context);
         AV19OpenQueryEventInfo = new SdtOpenQueryEventInfo(context);
         AV23RefreshQueryEventInfo = new SdtRefreshQueryEventInfo(context);
         AV8OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV18UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         AV33JSONCollectionPopupParameters = new SdtJSONCollectionPopupParameters(context);
         AV118UpdateCustomPropertyEventInfo = new SdtUpdateCustomPropertyEventInfo(context);
         GX_FocusControl = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV11QueryDsc = "";
         AV12QueryName = "";
         AV15RuntimeParametersJSON = "";
         // A new web form replaces any previous one, and the event-routing strings sXEvt, sEvt,
         // EvtGridId, EvtRowId and sEvtType start empty.
         Form = new GeneXus.WebControls.GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         // Per-row value slots for rows 1 to 10: only the char, date, datetime and collection
         // slots are set here, four per row, with the same empty values as the single-parameter
         // variables above.
         AV49ParChar1 = "";
         AV71ParDate1 = DateTime.MinValue;
         AV82ParDateTime1 = (DateTime)(DateTime.MinValue);
         AV60ParCollection1 = "";
         AV51ParChar2 = "";
         AV73ParDate2 = DateTime.MinValue;
         AV84ParDateTime2 = (DateTime)(DateTime.MinValue);
         AV62ParCollection2 = "";
         AV52ParChar3 = "";
         AV74ParDate3 = DateTime.MinValue;
         AV85ParDateTime3 = (DateTime)(DateTime.MinValue);
         AV63ParCollection3 = "";
         AV53ParChar4 = "";
         AV75ParDate4 = DateTime.MinValue;
         AV86ParDateTime4 = (DateTime)(DateTime.MinValue);
         AV64ParCollection4 = "";
         AV54ParChar5 = "";
         AV76ParDate5 = DateTime.MinValue;
         AV87ParDateTime5 = (DateTime)(DateTime.MinValue);
         AV65ParCollection5 = "";
         AV55ParChar6 = "";
         AV77ParDate6 = DateTime.MinValue;
         AV88ParDateTime6 = (DateTime)(DateTime.MinValue);
         AV66ParCollection6 = "";
         AV56ParChar7 = "";
         AV78ParDate7 = DateTime.MinValue;
         AV89ParDateTime7 = (DateTime)(DateTime.MinValue);
         AV67ParCollection7 = "";
         AV57ParChar8 = "";
         AV79ParDate8 = DateTime.MinValue;
         AV90ParDateTime8 = (DateTime)(DateTime.MinValue);
         AV68ParCollection8 = "";
         AV58ParChar9 = "";
         AV80ParDate9 = DateTime.MinValue;
         AV91ParDateTime9 = (DateTime)(DateTime.MinValue);
         AV69ParCollection9 = "";
         AV50ParChar10 = "";
         AV72ParDate10 = DateTime.MinValue;
         AV83ParDateTime10 = (DateTime)(DateTime.MinValue);
         AV61ParCollection10 = "";
         sStyleString = "";
         // Click handlers for the OK and Cancel buttons and for each row's custom-editor image and
         // description label start empty.
         bttButtonok_Jsonclick = "";
         bttButtoncancel_Jsonclick = "";
         imgImagecustomeditor10_Jsonclick = "";
         lblTextblockpardsc10_Jsonclick = "";
         imgImagecustomeditor9_Jsonclick = "";
         lblTextblockpardsc9_Jsonclick = "";
         imgImagecustomeditor8_Jsonclick = "";
         lblTextblockpardsc8_Jsonclick = "";
         imgImagecustomeditor7_Jsonclick = "";
         lblTextblockpardsc7_Jsonclick = "";
         imgImagecustomeditor6_Jsonclick = "";
         lblTextblockpardsc6_Jsonclick = "";
         imgImagecustomeditor5_Jsonclick = "";
         lblTextblockpardsc5_Jsonclick = "";
         imgImagecustomeditor4_Jsonclick = "";
         lblTextblockpardsc4_Jsonclick = "";
         imgImagecustomeditor3_Jsonclick = "";
         lblTextblockpardsc3_Jsonclick = "";
         imgImagecustomeditor2_Jsonclick = "";
         lblTextblockpardsc2_Jsonclick = "";
         imgImagecustomeditor1_Jsonclick = "";
         lblTextblockpardsc1_Jsonclick = "";
         // BackMsgLst and LclMsgLst get fresh message lists, so messages held by the previous
         // lists are not carried over.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // AV123Pgmname ends as ParametersGridDialog, replacing the empty string set at the top of
         // this method.
         AV123Pgmname = "ParametersGridDialog";
         /* GeneXus formulas. */
         AV123Pgmname = "ParametersGridDialog";
         // Clears the context's error code last, after all variables are set.
         context.Gx_err = 0;
      }
   }
}
