/*
 * Builds and sends one row of the grid numbered 105 on a GeneXus web page, and the caller invokes
 * it once per row with the row index fields already set. The row style is chosen first, from the
 * background style setting and, in style 3, from whether the row index is even or odd. Twelve
 * editable text columns are then added to a new row object, each carrying client-side focus,
 * change and blur handlers. Hidden fields are then written with names that end in the row suffix,
 * covering the Z-prefixed values, the row state counters, structured variables, the panel and
 * combo settings and the enabled state of each column. Last, the finished row is appended to the
 * grid container.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs
{
	public partial class priderix : GeneXus.Http.GXDataArea ,
													 System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the class fields nGXsfl_105_idx (numeric row index) and sGXsfl_105_idx (its string
      /// suffix), which must already hold the current row's values. Every control name and
      /// hidden-field name below ends in that suffix, so a stale suffix would give this row the
      /// same names as an earlier one. The method returns nothing; its output is the row appended
      /// to Gridlevel_velranexContainer and the hidden fields written to the context.
      /// </summary>
      protected void SendRow011( )
      {
		  // A fresh row object is taken on every call, so nothing from the previous row's columns
		  // carries over. The style fields set below are class fields, however, and they keep
		  // their values between calls.
		  Gridlevel_velranexRow = GXWebRow.GetNew(context);
         // Chooses Backstyle, Backcolor and Linesclass from the style code. Only codes 0 to 3 are
         // handled. For any other code the three fields keep whatever values they already hold.
         if ( subGridlevel_velranex_Backcolorstyle == 0 )
         {
            // Style 0 sets no background (Backstyle 0) and uses the "Odd" line class for every
            // row, whether its index is even or odd.
            subGridlevel_velranex_Backstyle = 0;
            // The line class is built only when a base class is set. With an empty class,
            // Linesclass keeps its earlier value.
            if ( StringUtil.StrCmp(subGridlevel_velranex_Class, "") != 0 )
            {
               // For example, a base class "Grid" gives "GridOdd" here.
               subGridlevel_velranex_Linesclass = subGridlevel_velranex_Class+"Odd";
            }
         }
         else if ( subGridlevel_velranex_Backcolorstyle == 1 )
         {
            // Style 1 is uniform: every row gets the same colour, copied from Allbackcolor, and
            // the "Uniform" line class.
            subGridlevel_velranex_Backstyle = 0;
            // Allbackcolor is copied as it stands, so every row in style 1 shares one colour
            // value.
            subGridlevel_velranex_Backcolor = subGridlevel_velranex_Allbackcolor;
            if ( StringUtil.StrCmp(subGridlevel_velranex_Class, "") != 0 )
            {
               subGridlevel_velranex_Linesclass = subGridlevel_velranex_Class+"Uniform";
            }
         }
         else if ( subGridlevel_velranex_Backcolorstyle == 2 )
         {
            // Style 2 turns the background style on but resets the colour to 0, and it uses the
            // "Odd" class for every row.
            subGridlevel_velranex_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridlevel_velranex_Class, "") != 0 )
            {
               subGridlevel_velranex_Linesclass = subGridlevel_velranex_Class+"Odd";
            }
            subGridlevel_velranex_Backcolor = 0;
         }
         else if ( subGridlevel_velranex_Backcolorstyle == 3 )
         {
            // Style 3 alternates by row: the class is picked from the parity of the numeric row
            // index.
            subGridlevel_velranex_Backstyle = 1;
            // Even index, e.g. 4, with base class "Grid" gives "GridEven". Odd index, e.g. 5,
            // falls to the else branch and gives "GridOdd". Both branches set Backcolor to 0, so
            // only the class differs.
            if ( nGXsfl_105_idx % 2 == 0 )
            {
               subGridlevel_velranex_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridlevel_velranex_Class, "") != 0 )
               {
                  subGridlevel_velranex_Linesclass = subGridlevel_velranex_Class+"Even";
               }
            }
            else
            {
               subGridlevel_velranex_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridlevel_velranex_Class, "") != 0 )
               {
                  subGridlevel_velranex_Linesclass = subGridlevel_velranex_Class+"Odd";
               }
            }
         }
         // Builds the extra attributes for the first column. On change, data-gxoch1 sets this
         // row's nIsMod_1_ hidden field to 1. The (1==0) test is constant false, so no disabled
         // attribute is ever added. The onfocus handler passes control number 106 and grid 105.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_1_" + sGXsfl_105_idx + "',1);\"" + " " + ((1==0) ? "disabled=\"disabled\"" : "") + " onfocus=\"gx.evt.onfocus(this, 106,'',false,'"+sGXsfl_105_idx+"',105)\"";
         ROClassString = "Attribute";
         // Adds the first column as an edit control. The stored value is the integer written with
         // no decimals by NToC and then left-trimmed. The display value uses the mask "ZZZZZ9",
         // which blanks leading zeros, so 42 shows as "42". On change and blur the client first
         // checks that the value is an integer.
         Gridlevel_velranexRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtVELRANEXCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A3VELRANEXCodigo), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A3VELRANEXCodigo), "ZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,106);\"",""+"'"+""+"'"+",false,"+"''","","","","",edtVELRANEXCodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtVELRANEXCodigo_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         // Each following column rebuilds TempTags with the next control number, 107 through 117,
         // in the order the columns are added.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_1_" + sGXsfl_105_idx + "',1);\"" + " " + ((1==0) ? "disabled=\"disabled\"" : "") + " onfocus=\"gx.evt.onfocus(this, 107,'',false,'"+sGXsfl_105_idx+"',105)\"";
         ROClassString = "Attribute";
         // Same numeric handling as the first column. Both branches of the enabled test use the
         // same "ZZZZZ9" format, so the enabled state does not change what is shown.
         Gridlevel_velranexRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtVELRANEXIdSystem_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A565VELRANEXIdSystem), 6, 0, ",", "")),StringUtil.LTrim( ((edtVELRANEXIdSystem_Enabled!=0) ? context.localUtil.Format( (decimal)(A565VELRANEXIdSystem), "ZZZZZ9") : context.localUtil.Format( (decimal)(A565VELRANEXIdSystem), "ZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,107);\"",""+"'"+""+"'"+",false,"+"''","","","","",edtVELRANEXIdSystem_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtVELRANEXIdSystem_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_1_" + sGXsfl_105_idx + "',1);\"" + " " + ((1==0) ? "disabled=\"disabled\"" : "") + " onfocus=\"gx.evt.onfocus(this, 108,'',false,'"+sGXsfl_105_idx+"',105)\"";
         ROClassString = "Attribute";
         // Text columns pass the right-trimmed value and an empty display value. Unlike the
         // numeric columns, they have no client-side validation before the change and blur events.
         Gridlevel_velranexRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtVELRANEXRazonSocial_Internalname,StringUtil.RTrim( A318VELRANEXRazonSocial),"",TempTags+" onchange=\""+""+";"+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";"+"gx.evt.onblur(this,108);\"","'"+""+"'"+",false,"+"''","","","","",edtVELRANEXRazonSocial_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtVELRANEXRazonSocial_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)80,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)-1,(bool)true,"RazonSocial","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_1_" + sGXsfl_105_idx + "',1);\"" + " " + ((1==0) ? "disabled=\"disabled\"" : "") + " onfocus=\"gx.evt.onfocus(this, 109,'',false,'"+sGXsfl_105_idx+"',105)\"";
         ROClassString = "Attribute";
         // Same text-column pattern as the previous column, with a declared length of 30 instead
         // of 80.
         Gridlevel_velranexRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtVELRANEXBusinessCode_Internalname,StringUtil.RTrim( A305VELRANEXBusinessCode),"",TempTags+" onchange=\""+""+";"+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";"+"gx.evt.onblur(this,109);\"","'"+""+"'"+",false,"+"''","","","","",edtVELRANEXBusinessCode_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtVELRANEXBusinessCode_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_1_" + sGXsfl_105_idx + "',1);\"" + " " + ((1==0) ? "disabled=\"disabled\"" : "") + " onfocus=\"gx.evt.onfocus(this, 110,'',false,'"+sGXsfl_105_idx+"',105)\"";
         ROClassString = "Attribute";
         Gridlevel_velranexRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtVELRANEXUsername_Internalname,StringUtil.RTrim( A307VELRANEXUsername),"",TempTags+" onchange=\""+""+";"+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";"+"gx.evt.onblur(this,110);\"","'"+""+"'"+",false,"+"''","","","","",edtVELRANEXUsername_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtVELRANEXUsername_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_1_" + sGXsfl_105_idx + "',1);\"" + " " + ((1==0) ? "disabled=\"disabled\"" : "") + " onfocus=\"gx.evt.onfocus(this, 111,'',false,'"+sGXsfl_105_idx+"',105)\"";
         ROClassString = "Attribute";
         // This column is added as a plain "text" input like the columns around it, with length
         // 30.
         Gridlevel_velranexRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtVELRANEXPassword_Internalname,StringUtil.RTrim( A306VELRANEXPassword),"",TempTags+" onchange=\""+""+";"+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";"+"gx.evt.onblur(this,111);\"","'"+""+"'"+",false,"+"''","","","","",edtVELRANEXPassword_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtVELRANEXPassword_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_1_" + sGXsfl_105_idx + "',1);\"" + " " + ((1==0) ? "disabled=\"disabled\"" : "") + " onfocus=\"gx.evt.onfocus(this, 112,'',false,'"+sGXsfl_105_idx+"',105)\"";
         ROClassString = "Attribute";
         Gridlevel_velranexRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtVELRANEXCarpeta_Internalname,StringUtil.RTrim( A455VELRANEXCarpeta),"",TempTags+" onchange=\""+""+";"+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";"+"gx.evt.onblur(this,112);\"","'"+""+"'"+",false,"+"''","","","","",edtVELRANEXCarpeta_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtVELRANEXCarpeta_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_1_" + sGXsfl_105_idx + "',1);\"" + " " + ((1==0) ? "disabled=\"disabled\"" : "") + " onfocus=\"gx.evt.onfocus(this, 113,'',false,'"+sGXsfl_105_idx+"',105)\"";
         // Date columns use the "AttributeDate" class in place of "Attribute", and they are
         // right-aligned.
         ROClassString = "AttributeDate";
         // The date is formatted with the "99/99/9999" mask for both the value and the display. On
         // change and blur the client checks a 10-character day-month-year date before the event
         // handler runs.
         Gridlevel_velranexRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtVELRANEXFechaDesde_Internalname,context.localUtil.Format(A542VELRANEXFechaDesde, "99/99/9999"),context.localUtil.Format( A542VELRANEXFechaDesde, "99/99/9999"),TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,113);\"","'"+""+"'"+",false,"+"''","","","","",edtVELRANEXFechaDesde_Jsonclick,(short)0,"AttributeDate","",ROClassString,"TrnColumn","",(short)-1,(int)edtVELRANEXFechaDesde_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)0,(bool)true,"Fecha","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_1_" + sGXsfl_105_idx + "',1);\"" + " " + ((1==0) ? "disabled=\"disabled\"" : "") + " onfocus=\"gx.evt.onfocus(this, 114,'',false,'"+sGXsfl_105_idx+"',105)\"";
         ROClassString = "AttributeDate";
         // Same date handling as the previous column, for the other date attribute, using control
         // number 114.
         Gridlevel_velranexRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtVELRANEXFechaHasta_Internalname,context.localUtil.Format(A543VELRANEXFechaHasta, "99/99/9999"),context.localUtil.Format( A543VELRANEXFechaHasta, "99/99/9999"),TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,114);\"","'"+""+"'"+",false,"+"''","","","","",edtVELRANEXFechaHasta_Jsonclick,(short)0,"AttributeDate","",ROClassString,"TrnColumn","",(short)-1,(int)edtVELRANEXFechaHasta_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)0,(bool)true,"Fecha","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_1_" + sGXsfl_105_idx + "',1);\"" + " " + ((1==0) ? "disabled=\"disabled\"" : "") + " onfocus=\"gx.evt.onfocus(this, 115,'',false,'"+sGXsfl_105_idx+"',105)\"";
         ROClassString = "Attribute";
         // The display value is formatted with "@!". On change and blur the client also converts
         // the input to upper case before raising the event, so both sides work with upper-case
         // text.
         Gridlevel_velranexRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtVELRANEXUsuario_Internalname,StringUtil.RTrim( A1157VELRANEXUsuario),StringUtil.RTrim( context.localUtil.Format( A1157VELRANEXUsuario, "@!")),TempTags+" onchange=\""+"this.value=this.value.toUpperCase();"+";"+"gx.evt.onchange(this, event)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";"+"gx.evt.onblur(this,115);\"","'"+""+"'"+",false,"+"''","","","","",edtVELRANEXUsuario_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtVELRANEXUsuario_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)-1,(bool)true,"Usuario","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_1_" + sGXsfl_105_idx + "',1);\"" + " " + ((1==0) ? "disabled=\"disabled\"" : "") + " onfocus=\"gx.evt.onfocus(this, 116,'',false,'"+sGXsfl_105_idx+"',105)\"";
         ROClassString = "AttributeDate";
         // A third date column, handled like the other two with the same mask and the same client
         // check.
         Gridlevel_velranexRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtVELRANEXFecha_Internalname,context.localUtil.Format(A1158VELRANEXFecha, "99/99/9999"),context.localUtil.Format( A1158VELRANEXFecha, "99/99/9999"),TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,116);\"","'"+""+"'"+",false,"+"''","","","","",edtVELRANEXFecha_Jsonclick,(short)0,"AttributeDate","",ROClassString,"TrnColumn","",(short)-1,(int)edtVELRANEXFecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)0,(bool)true,"Fecha","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_1_" + sGXsfl_105_idx + "',1);\"" + " " + ((1==0) ? "disabled=\"disabled\"" : "") + " onfocus=\"gx.evt.onfocus(this, 117,'',false,'"+sGXsfl_105_idx+"',105)\"";
         ROClassString = "Attribute";
         // The last column is text with a declared length of 8 and no client validation. It is
         // control number 117.
         Gridlevel_velranexRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtVELRANEXHora_Internalname,StringUtil.RTrim( A1159VELRANEXHora),"",TempTags+" onchange=\""+""+";"+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";"+"gx.evt.onblur(this,117);\"","'"+""+"'"+",false,"+"''","","","","",edtVELRANEXHora_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtVELRANEXHora_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         // Sets this row as the current grid row for the AJAX context. It is paired with the null
         // call near the end, so the hidden fields written between the two calls are emitted while
         // this row is current.
         context.httpAjaxContext.ajax_sending_grid_row(Gridlevel_velranexRow);
         // Called after all columns are added and before any hidden field is written for the row.
         send_integrity_lvl_hashes011( ) ;
         // Each Z-prefixed value is written to a hidden field named after the attribute plus the
         // row suffix. For example, with suffix "0003" the name is "Z3VELRANEXCodigo_0003".
         GXCCtl = "Z3VELRANEXCodigo_" + sGXsfl_105_idx;
         // The numeric value is written with no decimals and left-trimmed, matching the format of
         // the visible numeric column.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z3VELRANEXCodigo), 6, 0, ",", "")));
         GXCCtl = "Z1157VELRANEXUsuario_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1157VELRANEXUsuario));
         GXCCtl = "Z1158VELRANEXFecha_" + sGXsfl_105_idx;
         // Dates in these hidden fields are converted with DToC using "/" as the separator, not
         // with the display mask used by the visible columns.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z1158VELRANEXFecha, 0, "/"));
         GXCCtl = "Z1159VELRANEXHora_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1159VELRANEXHora));
         GXCCtl = "Z565VELRANEXIdSystem_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z565VELRANEXIdSystem), 6, 0, ",", "")));
         GXCCtl = "Z318VELRANEXRazonSocial_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z318VELRANEXRazonSocial));
         GXCCtl = "Z305VELRANEXBusinessCode_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z305VELRANEXBusinessCode));
         GXCCtl = "Z307VELRANEXUsername_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z307VELRANEXUsername));
         GXCCtl = "Z306VELRANEXPassword_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z306VELRANEXPassword));
         GXCCtl = "Z455VELRANEXCarpeta_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z455VELRANEXCarpeta));
         GXCCtl = "Z542VELRANEXFechaDesde_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z542VELRANEXFechaDesde, 0, "/"));
         GXCCtl = "Z543VELRANEXFechaHasta_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z543VELRANEXFechaHasta, 0, "/"));
         // The three row state counters (deleted, exists, modified) are written as integers of
         // width 4. nIsMod_1_ is the same field name that the columns' data-gxoch1 handlers set to
         // 1 on the client.
         GXCCtl = "nRcdDeleted_1_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_1), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_1_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_1), 4, 0, ",", "")));
         GXCCtl = "nIsMod_1_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_1), 4, 0, ",", "")));
         GXCCtl = "vDDO_TITLESETTINGSICONS_" + sGXsfl_105_idx;
         // Structured variables go out in one of two ways. In an AJAX request they are assigned as
         // attributes of the response. Otherwise they are emitted as hidden structured values. The
         // same choice is repeated for each structured variable below.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV15DDO_TitleSettingsIcons);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, AV15DDO_TitleSettingsIcons);
         }
         GXCCtl = "vSERVICIOCODIGO_DATA_" + sGXsfl_105_idx;
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV14ServicioCodigo_Data);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, AV14ServicioCodigo_Data);
         }
         // The mode value is written right-trimmed under a per-row name, so every row carries its
         // own copy.
         GXCCtl = "vMODE_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vTRNCONTEXT_" + sGXsfl_105_idx;
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV12TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, AV12TrnContext);
         }
         // These two variables are written per row even though nothing in this method depends on
         // the row. Each row repeats the same values under its own suffix.
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8tbCountry));
         GXCCtl = "vCCSGRUPOID_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7VELRANEXGrupoID));
         // Panel settings are written per row. Boolean settings go through BoolToStr, and string
         // settings are right-trimmed.
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Objectcall_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Dvpanel_tableattributes_Objectcall));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Enabled_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Dvpanel_tableattributes_Enabled));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Width_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Dvpanel_tableattributes_Width));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Autowidth_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Dvpanel_tableattributes_Autowidth));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Autoheight_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Dvpanel_tableattributes_Autoheight));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Cls_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Dvpanel_tableattributes_Cls));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Title_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Dvpanel_tableattributes_Title));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Collapsible_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsible));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Collapsed_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsed));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Showcollapseicon_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Dvpanel_tableattributes_Showcollapseicon));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Iconposition_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Dvpanel_tableattributes_Iconposition));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Autoscroll_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Dvpanel_tableattributes_Autoscroll));
         // Combo settings follow the same per-row pattern: strings are right-trimmed and booleans
         // go through BoolToStr.
         GXCCtl = "COMBO_SERVICIOCODIGO_Objectcall_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Combo_serviciocodigo_Objectcall));
         GXCCtl = "COMBO_SERVICIOCODIGO_Cls_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Combo_serviciocodigo_Cls));
         GXCCtl = "COMBO_SERVICIOCODIGO_Gamoauthtoken_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Combo_serviciocodigo_Gamoauthtoken));
         GXCCtl = "COMBO_SERVICIOCODIGO_Enabled_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Combo_serviciocodigo_Enabled));
         GXCCtl = "COMBO_SERVICIOCODIGO_Titlecontrolidtoreplace_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Combo_serviciocodigo_Titlecontrolidtoreplace));
         GXCCtl = "COMBO_SERVICIOCODIGO_Isgriditem_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Combo_serviciocodigo_Isgriditem));
         GXCCtl = "COMBO_SERVICIOCODIGO_Hasdescription_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Combo_serviciocodigo_Hasdescription));
         GXCCtl = "COMBO_SERVICIOCODIGO_Datalistproc_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Combo_serviciocodigo_Datalistproc));
         GXCCtl = "COMBO_SERVICIOCODIGO_Datalistprocparametersprefix_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Combo_serviciocodigo_Datalistprocparametersprefix));
         GXCCtl = "COMBO_SERVICIOCODIGO_Emptyitem_" + sGXsfl_105_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Combo_serviciocodigo_Emptyitem));
         // Writes the enabled state of each of the twelve columns. The names use the "CCS" prefix
         // and end in "Enabled", placed after the row suffix. Unlike the other numeric hidden
         // fields, these use width 5 and "." as the decimal separator.
         GxWebStd.gx_hidden_field( context, "CCSCODIGO_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CCSIDSYSTEM_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXIdSystem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CCSRAZONSOCIAL_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXRazonSocial_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CCSBUSINESSCODE_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXBusinessCode_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CCSUSERNAME_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXUsername_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CCSPASSWORD_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXPassword_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CCSCARPETA_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXCarpeta_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CCSFECHADESDE_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXFechaDesde_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CCSFECHAHASTA_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXFechaHasta_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CCSUSUARIO_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXUsuario_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CCSFECHA_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXFecha_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CCSHORA_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXHora_Enabled), 5, 0, ".", "")));
         // Clears the current grid row set at the start of the row's output, so later output is
         // not tied to this row.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // Appends the finished row to the grid container. Because the row object is created fresh
         // on each call, each call adds exactly one new row.
         Gridlevel_velranexContainer.AddRow(Gridlevel_velranexRow);
      }
   }
}
