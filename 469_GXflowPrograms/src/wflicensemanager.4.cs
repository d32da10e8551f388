/*
 * Renders one row of the licenses grid, taking every value from the item of AV99licenseData at
 * position AV103GXV1; the caller must set that position, since this code reads it but never
 * changes it. A fresh row object is taken from GridlicensesContainer, given a background style and
 * line class, and then filled with a fixed series of cells: numeric and text edits, two date
 * edits, and three combo boxes whose items are loaded on first use in Ajax mode. When the
 * container is wrapped, raw tr and td markup is written next to each cell's properties. The
 * finished row is appended to the container, and the shared counter nGXsfl_78_idx and its padded
 * string are moved on for the next call.
 */
using GeneXus.Core.genexus.common;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GxClasses.Web;
using System;
using System.Web.UI.WebControls;
using System.Web;
using System.Xml.Serialization;
using System.Security;
namespace GXflow.Programs {
   public partial class wflicensemanager : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds and appends a single grid row, then advances the row counter. Each call renders the
      /// next row, so the caller is expected to call it once per license item, with AV103GXV1
      /// already pointing at that item.
      /// </summary>
      protected void sendrow_782( )
      {
         // The padded row index is used in the gxrow attribute, in the onfocus tags and in the
         // combo names. For example, nGXsfl_78_idx = 7 gives LTrimStr "7", which PadL fills with
         // "0" to four characters, giving "0007".
         sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
         // Runs only after sGXsfl_78_idx holds this row's padded index, and runs again at the end
         // with the next index.
         SubsflControlProps_782( ) ;
         /* Start of Columns property logic. */
         WB4Q0( ) ;
         // Each AddColumnProperties and AddRenderProperties call below goes to this row object
         // until AddRow hands it to the container.
         GridlicensesRow = GXWebRow.GetNew(context,GridlicensesContainer);
         // The four branches choose Backstyle, Backcolor and Linesclass from the grid's color
         // style. A style value other than 0 to 3 changes none of them, so this row keeps whatever
         // the previous row left.
         if ( subGridlicenses_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridlicenses_Backstyle = 0;
            // An empty class leaves Linesclass as it was, so the suffixed class is only built when
            // a base class exists. The same guard appears in each branch below.
            if ( StringUtil.StrCmp(subGridlicenses_Class, "") != 0 )
            {
               subGridlicenses_Linesclass = subGridlicenses_Class+"Odd";
            }
         }
         else if ( subGridlicenses_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridlicenses_Backstyle = 0;
            // Only the uniform style copies the grid-wide color onto the row. The header and
            // report styles reset Backcolor to 0 instead.
            subGridlicenses_Backcolor = subGridlicenses_Allbackcolor;
            if ( StringUtil.StrCmp(subGridlicenses_Class, "") != 0 )
            {
               subGridlicenses_Linesclass = subGridlicenses_Class+"Uniform";
            }
         }
         else if ( subGridlicenses_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridlicenses_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridlicenses_Class, "") != 0 )
            {
               subGridlicenses_Linesclass = subGridlicenses_Class+"Odd";
            }
            // In the header style every row gets the Odd class and a zero color, so all rows look
            // the same.
            subGridlicenses_Backcolor = 0;
         }
         else if ( subGridlicenses_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridlicenses_Backstyle = 1;
            // The report style alternates the class by row parity: row 4 gets class+"Even" and row
            // 3 gets class+"Odd". Both branches set Backcolor to 0, so only the class differs
            // between them.
            if ( ((nGXsfl_78_idx)%(2)) == 0 )
            {
               subGridlicenses_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridlicenses_Class, "") != 0 )
               {
                  subGridlicenses_Linesclass = subGridlicenses_Class+"Even";
               }
            }
            else
            {
               subGridlicenses_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridlicenses_Class, "") != 0 )
               {
                  subGridlicenses_Linesclass = subGridlicenses_Class+"Odd";
               }
            }
         }
         // Markup is written directly only for a wrapped container. Otherwise the row exists only
         // as the property objects built below.
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            // The row class is a fixed string and does not use the Linesclass worked out above.
            context.WriteHtmlText( " class=\""+"Grid GridHighlightedRow"+" w-100\" style=\""+""+"\"") ;
            // The gxrow attribute carries the padded index, for example gxrow="0007", which ties
            // the markup to this row.
            context.WriteHtmlText( " gxrow=\""+sGXsfl_78_idx+"\">") ;
         }
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            // The product cell is written with display:none, so the value is sent but not shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // The product number is sent both as plain text (NToC, 8 digits, no decimals, using the
         // language's decimal point) and as text formatted with the picture ZZZZZZZ9. Both arms of
         // the Enabled test apply the same picture, so the formatted text is the same whether or
         // not the cell is enabled. LTrim removes the leading padding of the fixed-width output.
         GridlicensesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlproduct_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Product), 8, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavCtlproduct_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Product), "ZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Product), "ZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavCtlproduct_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCtlproduct_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)78,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         // Every cell is followed by a fresh column object, so the render properties stay paired
         // one for one with the column properties added just before.
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            // Visible text cells are written start-aligned, while the numeric and date cells are
            // end-aligned.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'',false,'" + sGXsfl_78_idx + "',78)\"";
         ROClassString = "Attribute";
         // The product name is a text edit with no picture. Its onfocus tag carries control number
         // 80, the padded row index and grid number 78, and the onblur uses the same 80, so client
         // events can be matched to this cell in this row.
         GridlicensesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlproductname_Internalname,((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Productname,(String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\"  onblur=\""+";gx.evt.onblur(this,80);\"","'',false,''","","","","",edtavCtlproductname_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlproductname_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)254,(short)0,(short)0,(short)78,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            // The version cell is hidden in the same way as the product cell.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // The version number is formatted just like the product number, with the same 8-digit
         // NToC text and the same ZZZZZZZ9 picture in both arms.
         GridlicensesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlversion_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Version), 8, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavCtlversion_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Version), "ZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Version), "ZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavCtlversion_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCtlversion_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)78,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 82,'',false,'" + sGXsfl_78_idx + "',78)\"";
         ROClassString = "Attribute";
         // The version name is a text edit with control number 82 in its onfocus and onblur tags.
         GridlicensesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlversionname_Internalname,((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Versionname,(String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\"  onblur=\""+";gx.evt.onblur(this,82);\"","'',false,''","","","","",edtavCtlversionname_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlversionname_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)254,(short)0,(short)0,(short)78,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         /* ComboBox */
         if ( ( cmbavCtlstatus.ItemCount == 0 ) && ( this.isAjaxCallMode( ) ) )
         {
            // The status combo is loaded only when it is still empty and the request is an Ajax
            // call, so its nine items are added once per combo object. The name gets the row index
            // as a suffix, for example CTLSTATUS_0007.
            GXCCtl = "CTLSTATUS_" + sGXsfl_78_idx;
            cmbavCtlstatus.Name = GXCCtl;
            cmbavCtlstatus.WebTags = "";
            // The stored values 0 to 8 map to messages that GetMessage looks up from the listed
            // keys, so the labels follow the current language.
            cmbavCtlstatus.addItem("0", context.GetMessage( "AUTHORIZED", ""), 0);
            cmbavCtlstatus.addItem("1", context.GetMessage( "NOT_AUTHORIZED", ""), 0);
            cmbavCtlstatus.addItem("2", context.GetMessage( "TIME_RUN_OUT", ""), 0);
            cmbavCtlstatus.addItem("3", context.GetMessage( "RUNS_RUN_OUT", ""), 0);
            cmbavCtlstatus.addItem("4", context.GetMessage( "SUSPENDED_DATE_BACK", ""), 0);
            cmbavCtlstatus.addItem("5", context.GetMessage( "UNINSTALLED", ""), 0);
            cmbavCtlstatus.addItem("6", context.GetMessage( "DAYS_OUT_OF_RANGE", ""), 0);
            cmbavCtlstatus.addItem("7", context.GetMessage( "SERVER_CHANGED", ""), 0);
            cmbavCtlstatus.addItem("8", context.GetMessage( "INCOMPATIBLE", ""), 0);
            if ( cmbavCtlstatus.ItemCount > 0 )
            {
               // This only runs for a position that is greater than zero and no larger than Count,
               // and only when the item's status is 0. The status is formatted with Str (width 4),
               // trimmed, passed through getValidValue, parsed with Val and rounded half-to-even
               // back into a short, which writes back into the item the value that the combo
               // accepts.
               if ( ( AV103GXV1 > 0 ) && ( AV99licenseData.Count >= AV103GXV1 ) && (0==((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Status) )
               {
                  ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Status = (short)(Math.Round(NumberUtil.Val( cmbavCtlstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Status), 4, 0))), "."), 18, MidpointRounding.ToEven));
               }
            }
         }
         /* Subfile cell */
         GridlicensesRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(GXCombobox)cmbavCtlstatus,(String)cmbavCtlstatus_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Status), 4, 0)),(short)1,(String)cmbavCtlstatus_Jsonclick,(short)0,"'',false,''","int","",(short)0,cmbavCtlstatus.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","",""," onchange=\""+";gx.evt.onchange(this, event)\" ","",(bool)true,(short)0});
         // A single cmbavCtlstatus object serves every row, so what it shows for this row depends
         // on the CurrentValue set next.
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         // CurrentValue is set after the cell properties are added, from the same trimmed Str
         // text, so the combo selects this row's status, for example "3".
         cmbavCtlstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Status), 4, 0));
         // This sends the combo's item list as JavaScript under the "Values" property. The last
         // argument is the inverse of bGXsfl_78_Refreshing.
         AssignProp("", false, cmbavCtlstatus_Internalname, "Values", (String)(cmbavCtlstatus.ToJavascriptSource()), !bGXsfl_78_Refreshing);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 84,'',false,'" + sGXsfl_78_idx + "',78)\"";
         ROClassString = "Attribute";
         // The status name is sent as text next to the numeric status combo, with control number
         // 84 in its focus and blur tags.
         GridlicensesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlstatusname_Internalname,((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Statusname,(String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\"  onblur=\""+";gx.evt.onblur(this,84);\"","'',false,''","","","","",edtavCtlstatusname_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlstatusname_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)254,(short)0,(short)0,(short)78,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,'',false,'" + sGXsfl_78_idx + "',78)\"";
         ROClassString = "Attribute";
         // The start date is sent as both raw and formatted text using the picture 99/99/99, and
         // the declared length is 8 to match. On change and on blur it is checked by
         // gx.date.valid_date, which is given the language's date_fmt, time_fmt and code before
         // the normal change or blur event runs.
         GridlicensesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlstartdate_Internalname,context.localUtil.Format(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Startdate, "99/99/99"),context.localUtil.Format( ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Startdate, "99/99/99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty("date_fmt")+"',0,"+context.GetLanguageProperty("time_fmt")+",'"+context.GetLanguageProperty("code")+"',false,0);"+";gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty("date_fmt")+"',0,"+context.GetLanguageProperty("time_fmt")+",'"+context.GetLanguageProperty("code")+"',false,0);"+";gx.evt.onblur(this,85);\"","'',false,''","","","","",edtavCtlstartdate_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlstartdate_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)78,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'',false,'" + sGXsfl_78_idx + "',78)\"";
         ROClassString = "Attribute";
         // The end date uses the same picture, the same length and the same validation as the
         // start date, under control number 86.
         GridlicensesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlenddate_Internalname,context.localUtil.Format(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Enddate, "99/99/99"),context.localUtil.Format( ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Enddate, "99/99/99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty("date_fmt")+"',0,"+context.GetLanguageProperty("time_fmt")+",'"+context.GetLanguageProperty("code")+"',false,0);"+";gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty("date_fmt")+"',0,"+context.GetLanguageProperty("time_fmt")+",'"+context.GetLanguageProperty("code")+"',false,0);"+";gx.evt.onblur(this,86);\"","'',false,''","","","","",edtavCtlenddate_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlenddate_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)78,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 87,'',false,'" + sGXsfl_78_idx + "',78)\"";
         ROClassString = "Attribute";
         // Unlike product and version, the copies cell is visible and takes TempTags, so it gets
         // focus tracking under number 87. It also has integer validation on blur as well as on
         // change.
         GridlicensesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlcopies_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Copies), 8, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavCtlcopies_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Copies), "ZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Copies), "ZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,87);\"","'',false,''","","","","",edtavCtlcopies_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlcopies_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)78,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 88,'',false,'" + sGXsfl_78_idx + "',78)\"";
         ROClassString = "Attribute";
         // Unassigned copies is built like copies, but it adds the OptionalColumn class.
         GridlicensesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlunassignedcopies_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Unassignedcopies), 8, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavCtlunassignedcopies_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Unassignedcopies), "ZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Unassignedcopies), "ZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,88);\"","'',false,''","","","","",edtavCtlunassignedcopies_Jsonclick,(short)0,"Attribute","",ROClassString,"OptionalColumn","",(short)-1,edtavCtlunassignedcopies_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)78,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'" + sGXsfl_78_idx + "',78)\"";
         ROClassString = "Attribute";
         // Days is built like copies, under control number 89 and without OptionalColumn.
         GridlicensesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtldays_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Days), 8, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavCtldays_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Days), "ZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Days), "ZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,89);\"","'',false,''","","","","",edtavCtldays_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtldays_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)78,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            // The run level combo cell is hidden; its readable name is shown in the text cell that
            // follows it.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         /* ComboBox */
         if ( ( cmbavCtlrunlevel.ItemCount == 0 ) && ( this.isAjaxCallMode( ) ) )
         {
            // The run level combo follows the same load-once-in-Ajax rule as the status combo,
            // with four items (0 to 3) and a name such as CTLRUNLEVEL_0007.
            GXCCtl = "CTLRUNLEVEL_" + sGXsfl_78_idx;
            cmbavCtlrunlevel.Name = GXCCtl;
            cmbavCtlrunlevel.WebTags = "";
            cmbavCtlrunlevel.addItem("0", context.GetMessage( "LIMITED", ""), 0);
            cmbavCtlrunlevel.addItem("1", context.GetMessage( "FULL", ""), 0);
            cmbavCtlrunlevel.addItem("2", context.GetMessage( "DEMO", ""), 0);
            cmbavCtlrunlevel.addItem("3", context.GetMessage( "BETA", ""), 0);
            if ( cmbavCtlrunlevel.ItemCount > 0 )
            {
               // Same guard as for status: a position within 1..Count and a run level of 0 before
               // the value is checked with getValidValue and stored back.
               if ( ( AV103GXV1 > 0 ) && ( AV99licenseData.Count >= AV103GXV1 ) && (0==((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Runlevel) )
               {
                  ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Runlevel = (short)(Math.Round(NumberUtil.Val( cmbavCtlrunlevel.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Runlevel), 4, 0))), "."), 18, MidpointRounding.ToEven));
               }
            }
         }
         /* Subfile cell */
         GridlicensesRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(GXCombobox)cmbavCtlrunlevel,(String)cmbavCtlrunlevel_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Runlevel), 4, 0)),(short)1,(String)cmbavCtlrunlevel_Jsonclick,(short)0,"'',false,''","int","",(short)0,cmbavCtlrunlevel.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","",""," onchange=\""+";gx.evt.onchange(this, event)\" ","",(bool)true,(short)0});
         // The run level combo object is shared by all rows in the same way as the status combo.
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         // The combo shows this row's run level, for example "1", as trimmed Str text.
         cmbavCtlrunlevel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Runlevel), 4, 0));
         // This sends the run level item list under "Values", with the same refresh flag as the
         // status combo.
         AssignProp("", false, cmbavCtlrunlevel_Internalname, "Values", (String)(cmbavCtlrunlevel.ToJavascriptSource()), !bGXsfl_78_Refreshing);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'" + sGXsfl_78_idx + "',78)\"";
         ROClassString = "Attribute";
         // The run level name carries the OptionalColumn class and control number 91.
         GridlicensesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlrunlevelname_Internalname,((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Runlevelname,(String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\"  onblur=\""+";gx.evt.onblur(this,91);\"","'',false,''","","","","",edtavCtlrunlevelname_Jsonclick,(short)0,"Attribute","",ROClassString,"OptionalColumn","",(short)-1,edtavCtlrunlevelname_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)254,(short)0,(short)0,(short)78,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            // The type combo cell is hidden in the same way as the other combo cells.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         /* ComboBox */
         if ( ( cmbavCtltype.ItemCount == 0 ) && ( this.isAjaxCallMode( ) ) )
         {
            // The type combo has three items. Items 0 and 1 get labels from GetMessage, while item
            // 2 uses the literal text "2" as its label.
            GXCCtl = "CTLTYPE_" + sGXsfl_78_idx;
            cmbavCtltype.Name = GXCCtl;
            cmbavCtltype.WebTags = "";
            cmbavCtltype.addItem("0", context.GetMessage( "NONE", ""), 0);
            cmbavCtltype.addItem("1", context.GetMessage( "CORPORATIVE", ""), 0);
            cmbavCtltype.addItem("2", "2", 0);
            if ( cmbavCtltype.ItemCount > 0 )
            {
               // The same guard and write-back as for the other combos, applied to gxTpr_Type.
               if ( ( AV103GXV1 > 0 ) && ( AV99licenseData.Count >= AV103GXV1 ) && (0==((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Type) )
               {
                  ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Type = (short)(Math.Round(NumberUtil.Val( cmbavCtltype.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Type), 4, 0))), "."), 18, MidpointRounding.ToEven));
               }
            }
         }
         /* Subfile cell */
         GridlicensesRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(GXCombobox)cmbavCtltype,(String)cmbavCtltype_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Type), 4, 0)),(short)1,(String)cmbavCtltype_Jsonclick,(short)0,"'',false,''","int","",(short)0,cmbavCtltype.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","",""," onchange=\""+";gx.evt.onchange(this, event)\" ","",(bool)true,(short)0});
         // The column object for the type combo is added after its cell properties, in the same
         // way as the other combos.
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         // The shared type combo is pointed at this row's type value before its values are sent.
         cmbavCtltype.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Type), 4, 0));
         // This sends the type item list under "Values"; the refresh flag is the same as for the
         // other combos.
         AssignProp("", false, cmbavCtltype_Internalname, "Values", (String)(cmbavCtltype.ToJavascriptSource()), !bGXsfl_78_Refreshing);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 93,'',false,'" + sGXsfl_78_idx + "',78)\"";
         ROClassString = "Attribute";
         // The type name is an optional text column under control number 93.
         GridlicensesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtltypename_Internalname,((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Typename,(String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\"  onblur=\""+";gx.evt.onblur(this,93);\"","'',false,''","","","","",edtavCtltypename_Jsonclick,(short)0,"Attribute","",ROClassString,"OptionalColumn","",(short)-1,edtavCtltypename_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)254,(short)0,(short)0,(short)78,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 94,'',false,'" + sGXsfl_78_idx + "',78)\"";
         ROClassString = "Attribute";
         // Remaining days is the last cell. It is an optional, end-aligned integer edit under
         // control number 94.
         GridlicensesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlremainingdays_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Remainingdays), 8, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavCtlremainingdays_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Remainingdays), "ZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Remainingdays), "ZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,94);\"","'',false,''","","","","",edtavCtlremainingdays_Jsonclick,(short)0,"Attribute","",ROClassString,"OptionalColumn","",(short)-1,edtavCtlremainingdays_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)78,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         GridlicensesColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
         GridlicensesRow.AddRenderProperties(GridlicensesColumn);
         // Called only after every cell has been added and before the row is handed to the
         // container.
         send_integrity_lvl_hashes4Q2( ) ;
         // The row is appended only now, after all cells are in place.
         GridlicensesContainer.AddRow(GridlicensesRow);
         // The counter moves on by one, except on the last page when the next index would go past
         // the records per page; then it goes back to 1. With 10 records per page and index 10,
         // the last page gives 1 and any other page gives 11.
         nGXsfl_78_idx = ((subGridlicenses_Islastpage==1)&&(nGXsfl_78_idx+1>subGridlicenses_fnc_Recordsperpage( )) ? 1 : nGXsfl_78_idx+1);
         // The padded string is rebuilt from the new counter. For example, 11 becomes "0011".
         sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
         // Runs again so the next index is already in place before the next row. The next call
         // still recomputes the padded index at its start.
         SubsflControlProps_782( ) ;
      }
   }
}
