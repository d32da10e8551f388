/*
 * Renders one row at a time of a grid that lists items with a selection checkbox, a hidden type
 * combo, an icon, a name and a description, and sets the default names, captions, visibility and
 * layout values that rendering relies on. sendrow_512 is called once per row. It picks the row's
 * CSS class, can write raw table markup, and adds each cell to a row object. It then advances the
 * shared row counter and rebuilds the per-row control names for the next call.
 * initialize_properties calls init_default_properties first, so every internal name carries
 * sPrefix before any other default is set, and cleanup flushes output and closes connections only
 * for the main request.
 */
using System;
using System.Drawing;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Xml;
namespace GeneXus.Programs {
   public partial class selectkbobjectdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void sendrow_512( )
      {
         WB0V0( ) ;
         // A subGrid1_Rows value of 0 turns off the page limit, and initialize_properties sets it
         // to 0, so every row is emitted. Otherwise a row past the page size is skipped entirely,
         // including the index advance at the end of the method.
         if ( ( subGrid1_Rows == 0 ) || ( nGXsfl_51_idx <= subGrid1_Recordsperpage( ) ) )
         {
            // A fresh row object is taken from the container for each emitted row, and every cell
            // added below belongs to it until AddRow.
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            // With the defaults from initialize_properties (style 0 and class "Grid"), each row
            // gets class "GridOdd". An empty class leaves subGrid1_Linesclass holding whatever an
            // earlier row set.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrid1_Backstyle = 0;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrid1_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = 0;
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrid1_Backstyle = 1;
               // Report style alternates by row index: index 4 gives "GridEven" and index 5 gives
               // "GridOdd". The backcolor is 0 in both branches, so only the class differs.
               if ( ( nGXsfl_51_idx % 2 ) == 0 )
               {
                  subGrid1_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            // Raw tr and td markup is written only when the container is wrapped. Otherwise the
            // cells exist only as properties on Grid1Row.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // The row tag carries the current four-digit index string, such as "0003", which is
               // the same suffix used in this row's control names.
               context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_51_idx+"\">") ;
            }
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // The checkbox cell gets display:none only when its Visible is 0. The default of -1
               // counts as visible here.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" style=\""+(((GeneXus.WebControls.GXWebControl)chkavSelected).Visible==0 ? "display:none;" : "")+"\">") ;
            }
            // The focus handler is attached only when the checkbox is both enabled and visible.
            // Otherwise only spaces are added to the tag string.
            TempTags = " "+((((GeneXus.WebControls.GXWebControl)chkavSelected).Enabled!=0)&&(((GeneXus.WebControls.GXWebControl)chkavSelected).Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 52,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',51)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            // The click handler toggles between the strings 'true' and 'false' and then runs
            // client event e170v2_client before the change notification. The blur handler follows
            // the same enabled-and-visible rule.
            Grid1Row.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavSelected_Internalname,StringUtil.BoolToStr( AV56Selected),(String)"",((GeneXus.WebControls.GXWebControl)chkavSelected).Visible,(short)1,(String)"true",(String)"",StyleString,ClassString,(String)TempTags+((((GeneXus.WebControls.GXWebControl)chkavSelected).Enabled!=0)&&(((GeneXus.WebControls.GXWebControl)chkavSelected).Visible!=0) ? " onclick=\"gx.fn.checkboxClick(52, this, 'true', 'false');gx.ajax.executeCliEvent('e170v2_client',this);gx.evt.onchange(this);\" " : " ")+((((GeneXus.WebControls.GXWebControl)chkavSelected).Enabled!=0)&&(((GeneXus.WebControls.GXWebControl)chkavSelected).Visible!=0) ? " onblur=\";gx.evt.onblur(52);\"" : " ")});
            // Each cell is followed by a new column object that carries its render properties. For
            // the checkbox this is its MenuDisabled string.
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", chkavSelected_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // This cell is always written hidden, matching the combo's default Visible of 0
               // from initialize_properties.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+"display:none;"+"\">") ;
            }
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " "+((((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).Enabled!=0)&&(((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 53,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',51)\"" : " ");
            // The combo list is filled only for the first row and only during an Ajax call. Every
            // row uses the same combo field, so later rows render with the items added here.
            if ( nGXsfl_51_idx == 1 && isAjaxCallMode( ) )
            {
               GXCCtl = "vKBOBJECTTYPE_" + sGXsfl_51_idx;
               ((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).Name = GXCCtl;
               ((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).WebTags = "";
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("c9584656-94b6-4ccd-890f-332d11fc2c25", "1", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("84a12160-f59b-4ad7-a683-ea4481ac23e9", "2", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("1db606f2-af09-4cf9-a3b5-b481519d28f6", "3", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("adbb33c9-0906-4971-833c-998de27e0676", "4", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("2a9e9aba-d2de-4801-ae7f-5e3819222daf", "5", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("ffd44be7-3bb4-4d01-9e7e-d1c1a3c095af", "6", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("19abc6ff-2cd2-0000-0006-6d172bc2333b", "7", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("fc1b76c4-95c5-0000-0101-44f9543121bd", "8", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("00972a17-9975-449e-aab1-d26165d51393", "9", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("c163e562-42c6-4158-ad83-5b21a14cf30e", "10", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("00000000-0000-0000-0000-000000000008", "11", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("87313f43-5eb2-41d7-9b8c-e8d9f5bf9588", "12", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("9e750647-3679-0000-0100-2529de263960", "13", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("88313f43-5eb2-0000-0028-e8d9f5bf9588", "14", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("40b6d235-7ae4-4267-9246-1c6c51c1795a", "15", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("447527b5-9210-4523-898b-5dccb17be60a", "16", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("857ca50e-7905-0000-0007-c5d9ff2975ec", "17", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("c804fdbd-7c0b-440d-8527-4316c92649a6", "18", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("198e8ea4-1d49-4c9c-8a9a-417024baa9d1", "19", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("9fb193d9-64a4-4d30-b129-ff7c76830f7e", "20", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("faeb588c-dcce-4dad-9af3-cdd11b961a32", "21", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("1132ac08-290f-4fd1-bd18-64777b7329d1", "22", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("280c149c-48b2-4284-a532-0c999df9e006", "23", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", "24", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("b5f00807-9da8-4cf9-b408-7554f2b6a8ee", "25", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("00000000-0000-0000-0000-000000000011", "26", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("00000000-0000-0000-0000-000000000006", "27", 0);
               ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).addItem("0B5AEDA0-89FF-4809-A7D7-54164D984291", "28", 0);
               // The current value is passed through the list's getValidValue only when the list
               // has items, before it is rendered below.
               if ( ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).ItemCount > 0 )
               {
                  AV45KBObjectType = ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).getValidValue(AV45KBObjectType);
               }
            }
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavKbobjecttype,(String)cmbavKbobjecttype_Internalname,AV45KBObjectType,(short)1,(String)cmbavKbobjecttype_Jsonclick,(short)0,(String)"",(String)"char",(String)"",(short)0,((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).Enabled,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)StyleString,(String)ClassString,(String)TempTags+((((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).Enabled!=0)&&(((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).Enabled!=0)&&(((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).Visible!=0) ? " onblur=\";gx.evt.onblur(53);\"" : " "),(string)"",(bool)true});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Row.AddRenderProperties(Grid1Column);
            ((GeneXus.WebControls.GXWebListControl)cmbavKbobjecttype).CurrentValue = AV45KBObjectType;
            // Once this row's value is set as CurrentValue, the list values are sent in the Ajax
            // response under the combo's internal name for the current row.
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavKbobjecttype_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).ToJavascriptSource());
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            ClassString = "Image";
            StyleString = "";
            // The icon is flagged as a blob unless AV39Icon is blank and AV88Icon_GXI is not. For
            // example, a blank AV39Icon with a non-blank AV88Icon_GXI gives false, and any
            // non-blank AV39Icon gives true.
            AV39Icon_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV39Icon)) && String.IsNullOrEmpty(StringUtil.RTrim( AV88Icon_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV39Icon));
            // The image source is AV88Icon_GXI when AV39Icon is blank, and otherwise AV39Icon
            // turned into a relative URL.
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavIcon_Internalname,(String)((String.IsNullOrEmpty(StringUtil.RTrim( AV39Icon)) ? AV88Icon_GXI : context.PathToRelativeUrl( AV39Icon))),(String)"",(String)"",(String)"",context.GetTheme( ),(short)-1,(short)0,(String)"",(String)"",(short)0,(short)1,(short)26,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)0,(String)"",(String)"",StyleString,ClassString,"","","","''","",(short)1,(bool)AV39Icon_IsBlob,(bool)false});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
            }
            // The name column's handlers follow the same enabled-and-visible rule as the checkbox.
            // Its value is right-trimmed before display, and the edit is wired to client event
            // e180v2_client.
            TempTags = " "+((edtavKbobjectname_Enabled!=0)&&(edtavKbobjectname_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 55,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',51)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            // The read-only class equals the editable class, so a disabled name field keeps the
            // Attribute style.
            ROClassString = ClassString;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavKbobjectname_Internalname,StringUtil.RTrim( AV19KBObjectName),(String)"",(String)TempTags+((edtavKbobjectname_Enabled!=0)&&(edtavKbobjectname_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavKbobjectname_Enabled!=0)&&(edtavKbobjectname_Visible!=0) ? " onblur=\";gx.evt.onblur(55);\"" : " "),"'"+sPrefix+"'"+",false,"+"'"+"e180v2_client"+"'","","","","",edtavKbobjectname_Jsonclick,(short)7,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,(short)edtavKbobjectname_Enabled,(short)1,(String)"text",(String)"",(short)250,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)51,(short)1,(short)1,(short)-1,(bool)true,(String)"",(String)"left"});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavKbobjectname_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
            }
            // The description column repeats the name column's pattern, with its own enabled and
            // visible flags and client event e190v2_client.
            TempTags = " "+((edtavKbobjectdsc_Enabled!=0)&&(edtavKbobjectdsc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 56,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',51)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavKbobjectdsc_Internalname,StringUtil.RTrim( AV18KBObjectDsc),(String)"",(String)TempTags+((edtavKbobjectdsc_Enabled!=0)&&(edtavKbobjectdsc_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavKbobjectdsc_Enabled!=0)&&(edtavKbobjectdsc_Visible!=0) ? " onblur=\";gx.evt.onblur(56);\"" : " "),"'"+sPrefix+"'"+",false,"+"'"+"e190v2_client"+"'","","","","",edtavKbobjectdsc_Jsonclick,(short)7,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,(short)edtavKbobjectdsc_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)51,(short)1,(short)1,(short)-1,(bool)true,(String)"",(String)"left"});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavKbobjectdsc_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            // The row is added before the index moves, so every cell above was built with the
            // current row's names.
            Grid1Container.AddRow(Grid1Row);
            // The index wraps to 1 only on the last page once it would pass the page size. With
            // Recordsperpage 10 and index 10, it becomes 1 on the last page and 11 on any other
            // page.
            nGXsfl_51_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_51_idx+1>subGrid1_Recordsperpage( ))) ? 1 : nGXsfl_51_idx+1);
            // The index becomes a zero-padded four-character string: 7 gives "   7" from Str, then
            // "7" after LTrim, then "0007" after PadL.
            sGXsfl_51_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_51_idx), 4, 0)), 4, "0");
            // Control names are rebuilt from the new index so the next call gives its cells
            // distinct ids. With prefix P and index 8, the checkbox becomes P + "vSELECTED_0008".
            chkavSelected_Internalname = sPrefix+"vSELECTED_"+sGXsfl_51_idx;
            cmbavKbobjecttype_Internalname = sPrefix+"vKBOBJECTTYPE_"+sGXsfl_51_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_51_idx;
            edtavKbobjectname_Internalname = sPrefix+"vKBOBJECTNAME_"+sGXsfl_51_idx;
            edtavKbobjectdsc_Internalname = sPrefix+"vKBOBJECTDSC_"+sGXsfl_51_idx;
         }
      }

      /// <summary>
      /// Builds each control's internal name by prepending sPrefix to a fixed upper-case id, so
      /// instances with different prefixes get distinct ids. It must run before any code that reads
      /// these names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockfilter_Internalname = sPrefix+"TEXTBLOCKFILTER";
         edtavFilter_Internalname = sPrefix+"vFILTER";
         chkavSelectall_Internalname = sPrefix+"vSELECTALL";
         lblTextblockselectall_Internalname = sPrefix+"TEXTBLOCKSELECTALL";
         tblTableselectall_Internalname = sPrefix+"TABLESELECTALL";
         chkavIncludequeries_Internalname = sPrefix+"vINCLUDEQUERIES";
         lblTextblockincludequeries_Internalname = sPrefix+"TEXTBLOCKINCLUDEQUERIES";
         chkavIncludefolders_Internalname = sPrefix+"vINCLUDEFOLDERS";
         lblTextblockincludefolders_Internalname = sPrefix+"TEXTBLOCKINCLUDEFOLDERS";
         tblTablecheckboxesqueries_Internalname = sPrefix+"TABLECHECKBOXESQUERIES";
         chkavIncludeattributes_Internalname = sPrefix+"vINCLUDEATTRIBUTES";
         lblTextblockincludeattributes_Internalname = sPrefix+"TEXTBLOCKINCLUDEATTRIBUTES";
         chkavIncludecategories_Internalname = sPrefix+"vINCLUDECATEGORIES";
         lblTextblockincludecategories_Internalname = sPrefix+"TEXTBLOCKINCLUDECATEGORIES";
         tblTablecheckboxesattributes_Internalname = sPrefix+"TABLECHECKBOXESATTRIBUTES";
         tblTable2_Internalname = sPrefix+"TABLE2";
         edtavMaxpages_Internalname = sPrefix+"vMAXPAGES";
         edtavCurrentpage_Internalname = sPrefix+"vCURRENTPAGE";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         edtavCaller_Internalname = sPrefix+"vCALLER";
         chkavMultiselect_Internalname = sPrefix+"vMULTISELECT";
         edtavSelectedkbobjectsjson_Internalname = sPrefix+"vSELECTEDKBOBJECTSJSON";
         edtavSelectedkbobjectsjsonserver_Internalname = sPrefix+"vSELECTEDKBOBJECTSJSONSERVER";
         chkavIncludetables_Internalname = sPrefix+"vINCLUDETABLES";
         chkavMultiselectserver_Internalname = sPrefix+"vMULTISELECTSERVER";
         bttButtonok_Internalname = sPrefix+"BUTTONOK";
         bttButtonclose_Internalname = sPrefix+"BUTTONCLOSE";
         edtavFirsttime_Internalname = sPrefix+"vFIRSTTIME";
         Browserwindow_Internalname = sPrefix+"BROWSERWINDOW";
         edtavKbobjectsjson_Internalname = sPrefix+"vKBOBJECTSJSON";
         tblTable1_Internalname = sPrefix+"TABLE1";
         Gxui_layout1_Internalname = sPrefix+"GXUI_LAYOUT1";
         // The form and the grid take the same prefix as the controls.
         Form.Internalname = sPrefix+"FORM";
         subGrid1_Internalname = sPrefix+"GRID1";
      }

      /// <summary>
      /// Sets defaults after the names are built. sendrow_512 reads several of them (Visible,
      /// Enabled, Class, Backcolorstyle, Rows and the MenuDisabled strings) to shape each row.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavKbobjectdsc_Jsonclick = "";
         // Visibility is set to -1 here instead of 1. sendrow_512 only tests against 0, so -1
         // still renders the field and attaches its handlers.
         edtavKbobjectdsc_Visible = -1;
         edtavKbobjectname_Jsonclick = "";
         edtavKbobjectname_Visible = -1;
         // The type combo starts hidden (Visible 0 on the next line), which is why its grid cell
         // is written with display:none.
         cmbavKbobjecttype_Jsonclick = "";
         ((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).Visible = 0;
         ((GeneXus.WebControls.GXWebControl)chkavSelected).Enabled = 1;
         edtavFilter_Jsonclick = "";
         edtavKbobjectsjson_Jsonclick = "";
         edtavFirsttime_Jsonclick = "";
         edtavSelectedkbobjectsjsonserver_Jsonclick = "";
         edtavSelectedkbobjectsjson_Jsonclick = "";
         edtavCaller_Jsonclick = "";
         // The JSON, caller, first-time, paging and flag fields all start visible with 1.
         edtavFirsttime_Visible = 1;
         edtavSelectedkbobjectsjsonserver_Visible = 1;
         edtavSelectedkbobjectsjson_Visible = 1;
         edtavKbobjectsjson_Visible = 1;
         edtavCaller_Visible = 1;
         ((GeneXus.WebControls.GXWebControl)chkavMultiselectserver).Visible = 1;
         ((GeneXus.WebControls.GXWebControl)chkavMultiselect).Visible = 1;
         ((GeneXus.WebControls.GXWebControl)chkavIncludetables).Visible = 1;
         edtavCurrentpage_Jsonclick = "";
         edtavCurrentpage_Visible = 1;
         edtavMaxpages_Jsonclick = "";
         edtavMaxpages_Visible = 1;
         // Collapsing is off, hovering is on (-1) and selection is on (1). The colour values are
         // passed on as given.
         subGrid1_Allowcollapsing = 0;
         subGrid1_Hoveringcolor = (int)(0xC0C0);
         subGrid1_Allowhovering = -1;
         subGrid1_Selectioncolor = (int)(0x80FFFF);
         subGrid1_Allowselection = 1;
         // Str(0,1,0) yields "0", so the checkbox, icon, name and description columns all start
         // with MenuDisabled "0".
         edtavKbobjectdsc_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         edtavKbobjectdsc_Enabled = 1;
         edtavKbobjectname_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         edtavKbobjectname_Enabled = 1;
         edtavIcon_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         ((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).Enabled = 1;
         chkavSelected_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         subGrid1_Tooltiptext = "";
         // Column titles and label captions are looked up through GetMessage by key, with an empty
         // second argument.
         edtavKbobjectdsc_Title = context.GetMessage( "Description", "");
         edtavKbobjectname_Title = context.GetMessage( "Name", "");
         ((GeneXus.WebControls.GXWebControl)chkavSelected).Visible = -1;
         subGrid1_Class = "Grid";
         // Style 0 together with class "Grid" selects the first branch in sendrow_512.
         subGrid1_Backcolorstyle = 0;
         lblTextblockfilter_Caption = context.GetMessage( "Text Block", "");
         bttButtonok_Caption = context.GetMessage( "OK", "");
         bttButtonclose_Caption = context.GetMessage( "Close", "");
         lblTextblockincludequeries_Caption = context.GetMessage( "TextBlockIncludeQueries", "");
         lblTextblockincludefolders_Caption = context.GetMessage( "TextBlockIncludeFolders", "");
         lblTextblockincludeattributes_Caption = context.GetMessage( "TextBlockIncludeAttributes", "");
         lblTextblockincludecategories_Caption = context.GetMessage( "TextBlockIncludeCategories", "");
         lblTextblockselectall_Caption = context.GetMessage( "TextBlockSelectAll", "");
         bttButtonok_Tooltiptext = context.GetMessage( "OK", "");
         bttButtonclose_Tooltiptext = context.GetMessage( "Close", "");
         // The three tables holding the filter checkboxes start visible.
         tblTablecheckboxesqueries_Visible = 1;
         tblTablecheckboxesattributes_Visible = 1;
         tblTableselectall_Visible = 1;
         // Pager captions are plain literals, unlike the labels above, which go through
         // GetMessage.
         subGrid1_Refreshtext = "Refresh";
         subGrid1_Previoustext = "Previous Page";
         subGrid1_Nexttext = "Next Page";
         subGrid1_Lasttext = "Last Page";
         subGrid1_Firsttext = "First Page";
         subGrid1_Dragdropgroup = "ATTRIBUTE";
         // Str(300,3,0) gives "300", which already fills three places, so LTrim leaves it
         // unchanged.
         subGrid1_Defaultcolumnwidth = StringUtil.LTrim( StringUtil.Str( (decimal)(300), 3, 0));
         subGrid1_Autoheight = StringUtil.Str( (decimal)(0), 1, 0);
         subGrid1_Stateful = StringUtil.Str( (decimal)(0), 1, 0);
         // The east and west regions of the layout start hidden, and the center has no title bar.
         Gxui_layout1_Easthidden = "true";
         Gxui_layout1_Centertitlebar = "false";
         Gxui_layout1_Centermargins = "0,5,0,5";
         Gxui_layout1_Westhidden = "true";
         // The south region's minimum, maximum and height are all 25, so its size is fixed. The
         // north region is likewise fixed at 23 below, and neither region is split.
         Gxui_layout1_Southmaxheight = 25;
         Gxui_layout1_Southminheight = 25;
         Gxui_layout1_Southheight = 25;
         Gxui_layout1_Southtitlebar = "false";
         Gxui_layout1_Southmargins = "5,5,5,5";
         Gxui_layout1_Southsplit = "false";
         Gxui_layout1_Northmaxheight = 23;
         Gxui_layout1_Northminheight = 23;
         Gxui_layout1_Northheight = 23;
         Gxui_layout1_Northtitlebar = "false";
         Gxui_layout1_Northmargins = "5,5,5,5";
         Gxui_layout1_Northsplit = "false";
         Gxui_layout1_Stateful = "false";
         Gxui_layout1_Nested = "true";
         Gxui_layout1_Height = 100;
         Gxui_layout1_Width = 800;
         // Setting Rows to 0 makes the first test in sendrow_512 pass for every row, so no row is
         // dropped for exceeding a page size.
         subGrid1_Rows = 0;
         // All the standalone checkboxes start with empty captions, because their text comes from
         // the separate text blocks named above.
         chkavMultiselectserver.Caption = "";
         chkavIncludetables.Caption = "";
         chkavMultiselect.Caption = "";
         chkavIncludecategories.Caption = "";
         chkavIncludeattributes.Caption = "";
         chkavIncludefolders.Caption = "";
         chkavIncludequeries.Caption = "";
         chkavSelectall.Caption = "";
      }

      /// <summary>
      /// Flushes buffered output first, then closes cursors. Connections are closed only when
      /// IsMain is true and are left open otherwise.
      /// </summary>
      public void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
      }
      protected void CloseOpenCursors( )
      {
      }
   }
}
