/*
 * Declares the browser-side event contract and the startup state of a web component that shows
 * preference rows, grouped by WFPrefGrpId, in grid 15. InitializeDynEvents registers each event:
 * refresh, grid refresh and load, a click on the default bitmap, enter, 'DEFAULTS' and a
 * validation event. For each one it names the handler and the variables passed in and sent back.
 * initialize gives every string field a non-null value and creates the grid, form and message
 * objects. It then allocates the buffers that four queries fill and hands them, in a fixed order,
 * to a DataStoreProvider. cleanup closes the cursors, and it closes the connections only when the
 * component runs as the main object.
 */
using System;
using System.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public partial class wfserversettings : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered by two calls with the same key. The first call opens a JSON-like
      /// object with the handler and iparms. The second appends oparms and the closing brace. The
      /// two fragments only form a complete object when they are joined in this order, so a call
      /// must never be moved away from its partner.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh takes the paging state, the group and preference attributes, sPrefix and
         // AV61UsrSH. Entries marked hsh:true carry that flag into the metadata. AV61UsrSH is one
         // of these, and so are AV40prefId, AV30prefEnb, AV28prefDef and AV27prefCtrl in later
         // events.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'A760WFPrefGrpId',fld:'WFPREFGRPID',pic:'ZZZ9',type:'int'},{av:'AV35prefGrpId',fld:'vPREFGRPID',pic:'ZZZ9',type:'int'},{av:'A761WFPrefGrpDsc',fld:'WFPREFGRPDSC',pic:'',type:'svchar'},{av:'A789WFPrefOrder',fld:'WFPREFORDER',pic:'ZZZ9',type:'int'},{av:'A752WFPrefVis',fld:'WFPREFVIS',pic:'@!',type:'char'},{av:'A85WFPrefId',fld:'WFPREFID',pic:'ZZZ9',type:'int'},{av:'A782WFPrefDsc',fld:'WFPREFDSC',pic:'',type:'svchar'},{av:'A83WFPrefValue',fld:'WFPREFVALUE',pic:'',type:'svchar'},{av:'A755WFPrefEnb',fld:'WFPREFENB',pic:'@!',type:'char'},{av:'A754WFPrefDef',fld:'WFPREFDEF',pic:'@!',type:'char'},{av:'A783WFPrefCtrlType',fld:'WFPREFCTRLTYPE',pic:'@!',type:'char'},{av:'A790WFPrefValOrder',fld:'WFPREFVALORDER',pic:'ZZZ9',type:'int'},{av:'A784WFPrefText',fld:'WFPREFTEXT',pic:'',type:'char'},{av:'A785WFPrefVal',fld:'WFPREFVAL',pic:'',type:'svchar'},{av:'A795WFPrefIsPwd',fld:'WFPREFISPWD',pic:'@!',type:'char'},{av:'sPrefix',type:'char'},{av:'AV61UsrSH',fld:'vUSRSH',pic:'',hsh:true,type:'svchar'}]");
         // Refresh lists no outputs, so no variable is named here to be sent back from its
         // handler.
         setEventMetadata("REFRESH",",oparms:[]}");
         // The grid refresh handler E151D2 needs only the group id and description fields.
         setEventMetadata("GRID.REFRESH","{handler:'E151D2',iparms:[{av:'A760WFPrefGrpId',fld:'WFPREFGRPID',pic:'ZZZ9',type:'int'},{av:'AV35prefGrpId',fld:'vPREFGRPID',pic:'ZZZ9',type:'int'},{av:'A761WFPrefGrpDsc',fld:'WFPREFGRPDSC',pic:'',type:'svchar'}]");
         // Its outputs are the visibility of the preference id, default, enabled and value
         // columns, the cmbavPrefctrl combo and the TITLE caption. A visibility change made in
         // E151D2 must stay listed here to be reported.
         setEventMetadata("GRID.REFRESH",",oparms:[{av:'edtavPrefid_Visible',ctrl:'vPREFID',prop:'Visible'},{av:'edtavPrefdef_Visible',ctrl:'vPREFDEF',prop:'Visible'},{av:'edtavPrefenb_Visible',ctrl:'vPREFENB',prop:'Visible'},{av:'cmbavPrefctrl'},{av:'edtavPrefvalue_Visible',ctrl:'vPREFVALUE',prop:'Visible'},{av:'lblTitle_Caption',ctrl:'TITLE',prop:'Caption'}]}");
         // E161D2 runs for each row of grid 15. It receives every preference and preference-value
         // attribute, including the order fields WFPrefOrder and WFPrefValOrder and the password
         // flag WFPrefIsPwd.
         setEventMetadata("GRID.LOAD","{handler:'E161D2',iparms:[{av:'A760WFPrefGrpId',fld:'WFPREFGRPID',pic:'ZZZ9',type:'int'},{av:'A789WFPrefOrder',fld:'WFPREFORDER',pic:'ZZZ9',type:'int'},{av:'AV35prefGrpId',fld:'vPREFGRPID',pic:'ZZZ9',type:'int'},{av:'A752WFPrefVis',fld:'WFPREFVIS',pic:'@!',type:'char'},{av:'A85WFPrefId',fld:'WFPREFID',pic:'ZZZ9',type:'int'},{av:'A782WFPrefDsc',fld:'WFPREFDSC',pic:'',type:'svchar'},{av:'A83WFPrefValue',fld:'WFPREFVALUE',pic:'',type:'svchar'},{av:'A755WFPrefEnb',fld:'WFPREFENB',pic:'@!',type:'char'},{av:'A754WFPrefDef',fld:'WFPREFDEF',pic:'@!',type:'char'},{av:'A783WFPrefCtrlType',fld:'WFPREFCTRLTYPE',pic:'@!',type:'char'},{av:'A790WFPrefValOrder',fld:'WFPREFVALORDER',pic:'ZZZ9',type:'int'},{av:'A784WFPrefText',fld:'WFPREFTEXT',pic:'',type:'char'},{av:'A785WFPrefVal',fld:'WFPREFVAL',pic:'',type:'svchar'},{av:'A795WFPrefIsPwd',fld:'WFPREFISPWD',pic:'@!',type:'char'}]");
         // Each loaded row returns its id, description, value, enabled, default and control
         // fields, plus the value combo and the bitmap. It also returns the visible, enabled and
         // password settings of the edit control, and whether the disabled text field is visible.
         // These are the controls that initialize starts as disabled.
         setEventMetadata("GRID.LOAD",",oparms:[{av:'AV40prefId',fld:'vPREFID',pic:'ZZZ9',hsh:true,type:'int'},{av:'AV29prefDsc',fld:'vPREFDSC',pic:'',type:'char'},{av:'AV42prefValue',fld:'vPREFVALUE',pic:'',type:'svchar'},{av:'AV30prefEnb',fld:'vPREFENB',pic:'@!',hsh:true,type:'char'},{av:'AV28prefDef',fld:'vPREFDEF',pic:'@!',hsh:true,type:'char'},{av:'cmbavPrefctrl'},{av:'AV27prefCtrl',fld:'vPREFCTRL',pic:'@!',hsh:true,type:'char'},{av:'cmbavPrefvaluecombo'},{av:'edtavPrefvalueedit_Enabled',ctrl:'vPREFVALUEEDIT',prop:'Enabled'},{av:'AV9bmpDefault',fld:'vBMPDEFAULT',pic:'',type:'bits'},{av:'edtavPrefvalueedit_Visible',ctrl:'vPREFVALUEEDIT',prop:'Visible'},{av:'AV43prefValueCombo',fld:'vPREFVALUECOMBO',pic:'',type:'svchar'},{av:'edtavPrefvaluedisabled_Visible',ctrl:'vPREFVALUEDISABLED',prop:'Visible'},{av:'AV45prefValueEdit',fld:'vPREFVALUEEDIT',pic:'',type:'svchar'},{av:'edtavPrefvalueedit_Ispassword',ctrl:'vPREFVALUEEDIT',prop:'Ispassword'}]}");
         // Clicking the default bitmap posts the row's enabled, control, combo, edit, default and
         // id fields together with AV61UsrSH.
         setEventMetadata("VBMPDEFAULT.CLICK","{handler:'E171D2',iparms:[{av:'AV30prefEnb',fld:'vPREFENB',pic:'@!',hsh:true,type:'char'},{av:'cmbavPrefctrl'},{av:'AV27prefCtrl',fld:'vPREFCTRL',pic:'@!',hsh:true,type:'char'},{av:'cmbavPrefvaluecombo'},{av:'AV43prefValueCombo',fld:'vPREFVALUECOMBO',pic:'',type:'svchar'},{av:'AV45prefValueEdit',fld:'vPREFVALUEEDIT',pic:'',type:'svchar'},{av:'AV28prefDef',fld:'vPREFDEF',pic:'@!',hsh:true,type:'char'},{av:'AV61UsrSH',fld:'vUSRSH',pic:'',hsh:true,type:'svchar'},{av:'AV40prefId',fld:'vPREFID',pic:'ZZZ9',hsh:true,type:'int'},{av:'AV42prefValue',fld:'vPREFVALUE',pic:'',type:'svchar'}]");
         // Of everything the click handler E171D2 receives, only AV42prefValue is returned.
         setEventMetadata("VBMPDEFAULT.CLICK",",oparms:[{av:'AV42prefValue',fld:'vPREFVALUE',pic:'',type:'svchar'}]}");
         // ENTER repeats the refresh inputs and adds the row-level fields tagged grid:15. It also
         // adds nRC_GXsfl_15, which the metadata binds to the GridRC property of GRID, so each
         // row's enabled, control, combo, value, id and edit values are available to E111D2.
         setEventMetadata("ENTER","{handler:'E111D2',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'A760WFPrefGrpId',fld:'WFPREFGRPID',pic:'ZZZ9',type:'int'},{av:'AV35prefGrpId',fld:'vPREFGRPID',pic:'ZZZ9',type:'int'},{av:'A761WFPrefGrpDsc',fld:'WFPREFGRPDSC',pic:'',type:'svchar'},{av:'A789WFPrefOrder',fld:'WFPREFORDER',pic:'ZZZ9',type:'int'},{av:'A752WFPrefVis',fld:'WFPREFVIS',pic:'@!',type:'char'},{av:'A85WFPrefId',fld:'WFPREFID',pic:'ZZZ9',type:'int'},{av:'A782WFPrefDsc',fld:'WFPREFDSC',pic:'',type:'svchar'},{av:'A83WFPrefValue',fld:'WFPREFVALUE',pic:'',type:'svchar'},{av:'A755WFPrefEnb',fld:'WFPREFENB',pic:'@!',type:'char'},{av:'A754WFPrefDef',fld:'WFPREFDEF',pic:'@!',type:'char'},{av:'A783WFPrefCtrlType',fld:'WFPREFCTRLTYPE',pic:'@!',type:'char'},{av:'A790WFPrefValOrder',fld:'WFPREFVALORDER',pic:'ZZZ9',type:'int'},{av:'A784WFPrefText',fld:'WFPREFTEXT',pic:'',type:'char'},{av:'A785WFPrefVal',fld:'WFPREFVAL',pic:'',type:'svchar'},{av:'A795WFPrefIsPwd',fld:'WFPREFISPWD',pic:'@!',type:'char'},{av:'AV61UsrSH',fld:'vUSRSH',pic:'',hsh:true,type:'svchar'},{av:'sPrefix',type:'char'},{av:'AV30prefEnb',fld:'vPREFENB',grid:15,pic:'@!',hsh:true,type:'char'},{av:'nRC_GXsfl_15',ctrl:'GRID',prop:'GridRC',grid:15,type:'int'},{av:'AV27prefCtrl',fld:'vPREFCTRL',grid:15,pic:'@!',hsh:true,type:'char'},{av:'AV43prefValueCombo',fld:'vPREFVALUECOMBO',grid:15,pic:'',type:'svchar'},{av:'AV42prefValue',fld:'vPREFVALUE',grid:15,pic:'',type:'svchar'},{av:'AV40prefId',fld:'vPREFID',grid:15,pic:'ZZZ9',hsh:true,type:'int'},{av:'AV45prefValueEdit',fld:'vPREFVALUEEDIT',grid:15,pic:'',type:'svchar'}]");
         setEventMetadata("ENTER",",oparms:[]}");
         // The 'DEFAULTS' handler E121D2 takes the same non-grid inputs as refresh and returns
         // nothing.
         setEventMetadata("'DEFAULTS'","{handler:'E121D2',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'A760WFPrefGrpId',fld:'WFPREFGRPID',pic:'ZZZ9',type:'int'},{av:'AV35prefGrpId',fld:'vPREFGRPID',pic:'ZZZ9',type:'int'},{av:'A761WFPrefGrpDsc',fld:'WFPREFGRPDSC',pic:'',type:'svchar'},{av:'A789WFPrefOrder',fld:'WFPREFORDER',pic:'ZZZ9',type:'int'},{av:'A752WFPrefVis',fld:'WFPREFVIS',pic:'@!',type:'char'},{av:'A85WFPrefId',fld:'WFPREFID',pic:'ZZZ9',type:'int'},{av:'A782WFPrefDsc',fld:'WFPREFDSC',pic:'',type:'svchar'},{av:'A83WFPrefValue',fld:'WFPREFVALUE',pic:'',type:'svchar'},{av:'A755WFPrefEnb',fld:'WFPREFENB',pic:'@!',type:'char'},{av:'A754WFPrefDef',fld:'WFPREFDEF',pic:'@!',type:'char'},{av:'A783WFPrefCtrlType',fld:'WFPREFCTRLTYPE',pic:'@!',type:'char'},{av:'A790WFPrefValOrder',fld:'WFPREFVALORDER',pic:'ZZZ9',type:'int'},{av:'A784WFPrefText',fld:'WFPREFTEXT',pic:'',type:'char'},{av:'A785WFPrefVal',fld:'WFPREFVAL',pic:'',type:'svchar'},{av:'A795WFPrefIsPwd',fld:'WFPREFISPWD',pic:'@!',type:'char'},{av:'AV61UsrSH',fld:'vUSRSH',pic:'',hsh:true,type:'svchar'},{av:'sPrefix',type:'char'}]");
         setEventMetadata("'DEFAULTS'",",oparms:[]}");
         // Validv_Prefenb is registered under the key NULL and has empty input and output lists.
         setEventMetadata("NULL","{handler:'Validv_Prefenb',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// CloseCursors runs before any connection is closed. When IsMain is false, the connections
      /// are left open.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Each string field starts as an empty string rather than null, so later concatenation or
      /// comparison does not meet a null reference.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         A761WFPrefGrpDsc = "";
         A752WFPrefVis = "";
         A782WFPrefDsc = "";
         A83WFPrefValue = "";
         A755WFPrefEnb = "";
         A754WFPrefDef = "";
         A783WFPrefCtrlType = "";
         A784WFPrefText = "";
         A785WFPrefVal = "";
         A795WFPrefIsPwd = "";
         AV61UsrSH = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         lblTitle_Jsonclick = "";
         // The grid container is created once, on the current context, and is reused on each
         // render.
         GridContainer = new GeneXus.WebControls.GXWebGrid( context);
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttWffooterokcancel_btncancel_Jsonclick = "";
         bttWffooterokcancel_btnok_Jsonclick = "";
         Form = new GeneXus.Http.GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV29prefDsc = "";
         AV42prefValue = "";
         AV44prefValueDisabled = "";
         AV43prefValueCombo = "";
         AV45prefValueEdit = "";
         AV9bmpDefault = "";
         AV72Bmpdefault_GXI = "";
         AV27prefCtrl = "";
         AV28prefDef = "";
         AV30prefEnb = "";
         // AV52Session is bound to the session of the current context, which the class permits by
         // implementing IRequiresSessionState.
         AV52Session = context.GetSession();
         AV60UsrCod = "";
         // The query buffers are arrays whose element type matches each selected column. The
         // arrays for one query are grouped together under the same H001Dn prefix.
         H001D2_A760WFPrefGrpId = new short[1] ;
         H001D2_A761WFPrefGrpDsc = new string[] {""} ;
         H001D3_A85WFPrefId = new short[1] ;
         H001D3_A752WFPrefVis = new string[] {""} ;
         H001D3_A760WFPrefGrpId = new short[1] ;
         H001D3_A782WFPrefDsc = new string[] {""} ;
         H001D3_A83WFPrefValue = new string[] {""} ;
         H001D3_A755WFPrefEnb = new string[] {""} ;
         H001D3_A754WFPrefDef = new string[] {""} ;
         H001D3_A783WFPrefCtrlType = new string[] {""} ;
         H001D3_A795WFPrefIsPwd = new string[] {""} ;
         // H001D3_n795WFPrefIsPwd is the companion bool for WFPrefIsPwd. It is the only such bool
         // in the four queries.
         H001D3_n795WFPrefIsPwd = new bool[] {false} ;
         H001D3_A789WFPrefOrder = new short[1] ;
         // H001D4 and H001D5 read the same four columns, WFPrefId, WFPrefText, WFPrefVal and
         // WFPrefValOrder, but list them in a different order, and their buffers follow that
         // order.
         H001D4_A85WFPrefId = new short[1] ;
         H001D4_A784WFPrefText = new string[] {""} ;
         H001D4_A785WFPrefVal = new string[] {""} ;
         H001D4_A790WFPrefValOrder = new short[1] ;
         AV41prefText = "";
         H001D5_A785WFPrefVal = new string[] {""} ;
         H001D5_A85WFPrefId = new short[1] ;
         H001D5_A784WFPrefText = new string[] {""} ;
         H001D5_A790WFPrefValOrder = new short[1] ;
         GridRow = new GeneXus.WebControls.GXWebRow();
         AV59URL = "";
         GXt_char1 = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         sCtrlAV35prefGrpId = "";
         subGrid_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         sImgUrl = "";
         subGrid_Header = "";
         GridColumn = new GeneXus.WebControls.GXWebColumn();
         // The position in the outer array selects the query: 0 is H001D2, 1 is H001D3, 2 is
         // H001D4 and 3 is H001D5. Inside each group, the buffer order has to match the column
         // order that wfserversettings__default declares for that statement. Swapping two entries
         // would put values into the wrong fields.
         pr_default = new DataStoreProvider(context, new wfserversettings__default(),
             new Object[][] {
             new Object[] {
            H001D2_A760WFPrefGrpId, H001D2_A761WFPrefGrpDsc
            }
            , new Object[] {
            H001D3_A85WFPrefId, H001D3_A752WFPrefVis, H001D3_A760WFPrefGrpId, H001D3_A782WFPrefDsc, H001D3_A83WFPrefValue, H001D3_A755WFPrefEnb, H001D3_A754WFPrefDef, H001D3_A783WFPrefCtrlType, H001D3_A795WFPrefIsPwd, H001D3_n795WFPrefIsPwd,
            H001D3_A789WFPrefOrder
            }
            , new Object[] {
            H001D4_A85WFPrefId, H001D4_A784WFPrefText, H001D4_A785WFPrefVal, H001D4_A790WFPrefValOrder
            }
            , new Object[] {
            H001D5_A785WFPrefVal, H001D5_A85WFPrefId, H001D5_A784WFPrefText, H001D5_A790WFPrefValOrder
            }
            }
         );
         // All nine grid variable controls start disabled, including both value combos. The
         // metadata lists edtavPrefvalueedit_Enabled as a GRID.LOAD output, which is how the value
         // edit field can be switched on row by row.
         edtavPrefdsc_Enabled = 0;
         edtavPrefvalue_Enabled = 0;
         edtavPrefvaluedisabled_Enabled = 0;
         cmbavPrefvaluecombo.Enabled = 0;
         edtavPrefvalueedit_Enabled = 0;
         cmbavPrefctrl.Enabled = 0;
         edtavPrefid_Enabled = 0;
         edtavPrefdef_Enabled = 0;
         edtavPrefenb_Enabled = 0;
      }

      /// <summary>
      /// These static strings are shared by every instance of the class, and nothing in this part
      /// assigns them.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
   }
}
