/*
 * Builds the rows of a nested data-type editor and fills the item lists of its combo boxes.
 * sendrow_472 renders one row of the outer grid: a group-name edit, a group-type combo and an
 * inner free-style grid whose rows RF303 produces. It then advances the outer row index.
 * init_web_controls loads the item lists of the group-type, variable-id, second group-type and
 * mode combos and brings each bound variable in line with its list. Both methods share the padded
 * row suffixes sGXsfl_47_idx and sGXsfl_58_idx, which make per-row control and hidden-field names
 * unique.
 */
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GXflow.Programs
{
   public partial class wfnotificationtemplate : GXDataArea
   {
		/// <summary>
		/// Emits a single outer grid row for the current nGXsfl_47_idx and leaves the index
		/// pointing at the next row, so callers invoke it once per record.
		/// </summary>
		protected void sendrow_472( )
		{
			// Rebuilds the four-character row suffix from the numeric index, padding with zeros;
			// an index of 7 becomes "0007", which is appended to control and hidden-field names
			// for this row.
			sGXsfl_47_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_47_idx), 4, 0), 4, "0");
			// Called right after the suffix is rebuilt, so anything it derives from the index sees
			// the current row.
			SubsflControlProps_472( ) ;
			WB300( ) ;
			GriddatatypesRow = GXWebRow.GetNew(context, GriddatatypesContainer);
			// Picks row styling from the back-color style: 0 uses no background and the Odd class,
			// 1 applies the shared back color with the Uniform class, 2 uses white with the Odd
			// class, and 3 alternates by row parity. When the base class is empty, Linesclass
			// keeps its previous value.
			if ( subGriddatatypes_Backcolorstyle == 0 )
			{
				subGriddatatypes_Backstyle = 0;
				if ( StringUtil.StrCmp(subGriddatatypes_Class, "") != 0 )
				{
					subGriddatatypes_Linesclass = subGriddatatypes_Class+"Odd";
				}
			}
			else if ( subGriddatatypes_Backcolorstyle == 1 )
			{
				subGriddatatypes_Backstyle = 0;
				subGriddatatypes_Backcolor = subGriddatatypes_Allbackcolor;
				if ( StringUtil.StrCmp(subGriddatatypes_Class, "") != 0 )
				{
					subGriddatatypes_Linesclass = subGriddatatypes_Class+"Uniform";
				}
			}
			else if ( subGriddatatypes_Backcolorstyle == 2 )
			{
				subGriddatatypes_Backstyle = 1;
				if ( StringUtil.StrCmp(subGriddatatypes_Class, "") != 0 )
				{
					subGriddatatypes_Linesclass = subGriddatatypes_Class+"Odd";
				}
				subGriddatatypes_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGriddatatypes_Backcolorstyle == 3 )
			{
				subGriddatatypes_Backstyle = 1;
				// Parity of the numeric index drives alternation; row 4 gets back color 0x0 and
				// the Even class, while row 5 gets 0xFFFFFF and the Odd class.
				if ( ( nGXsfl_47_idx % 2 ) == 0 )
				{
					subGriddatatypes_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGriddatatypes_Class, "") != 0 )
					{
						subGriddatatypes_Linesclass = subGriddatatypes_Class+"Even";
					}
				}
				else
				{
					subGriddatatypes_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGriddatatypes_Class, "") != 0 )
					{
						subGriddatatypes_Linesclass = subGriddatatypes_Class+"Odd";
					}
				}
			}
			// In wrapped mode the row's opening tr tag is written directly. Its data-gxrow
			// attribute carries the padded suffix, so the client can tie the markup to the row.
			if ( GriddatatypesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGriddatatypes_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_47_idx+"\">") ;
			}
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)divTable6_Internalname+"_"+sGXsfl_47_idx,(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"Table",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"row",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"col-xs-12 col-sm-6",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)" gx-attribute",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
			// Label for the group-name edit; it is bound by the edit's internal name, and its text
			// comes through GetMessage so it can be localized.
			GriddatatypesRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[]
			{(String)edtavGroupname_Internalname,(String)context.GetMessage( "group Name", ""),(String)"col-sm-3 attribute-labelLabel",(short)0,(bool)true,(String)""});
			// The focus handler embeds this row's suffix and the grid number 47, so client-side
			// events are routed to the right row.
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 52,'',false,'"+sGXsfl_47_idx+"',47)\"";
			ROClassString = "attribute-label";
			// The group-name edit is rendered with AV17groupName as its value, and
			// edtavGroupname_Enabled decides whether it is editable.
			GriddatatypesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGroupname_Internalname,(String)AV17groupName,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,52);\"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavGroupname_Jsonclick,(short)0,(String)"attribute-label",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(int)edtavGroupname_Enabled,(short)0,(String)"text",(String)"",(short)93,(String)"px",(short)15,(String)"px",(short)254,(short)0,(short)0,(short)47,(short)0,(short)-1,(short)-1,(bool)true,(String)"WFName",(String)"start",(bool)true,(String)""});
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(String)"start",(String)"top",(String)"div"});
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(String)"start",(String)"top",(String)"div"});
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"col-xs-12 col-sm-6 hidden-sm hidden-md hidden-lg",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)" gx-attribute",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
			GriddatatypesRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[]
			{(String)cmbavGrouptype_Internalname,(String)context.GetMessage( "group Type", ""),(String)"col-sm-3 AttributeLabel",(short)0,(bool)true,(String)""});
			// During an Ajax call the combo may arrive with no items; the list is rebuilt here
			// under this row's control name before the combo is rendered.
			if ( ( cmbavGrouptype.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "vGROUPTYPE_" + sGXsfl_47_idx;
				cmbavGrouptype.Name = GXCCtl;
				cmbavGrouptype.WebTags = "";
				// The item codes run 1 to 10 and then 0 for BASE, and they must match the list
				// built in init_web_controls.
				cmbavGrouptype.addItem("1", context.GetMessage( "WORKITEM", ""), 0);
				cmbavGrouptype.addItem("2", context.GetMessage( "PROCESS_DEFINITION", ""), 0);
				cmbavGrouptype.addItem("3", context.GetMessage( "PROCESS_INSTANCE", ""), 0);
				cmbavGrouptype.addItem("4", context.GetMessage( "APPLICATION_DATA", ""), 0);
				cmbavGrouptype.addItem("5", context.GetMessage( "SERVER", ""), 0);
				cmbavGrouptype.addItem("6", context.GetMessage( "DOCUMENT_INSTANCE", ""), 0);
				cmbavGrouptype.addItem("7", context.GetMessage( "DOCUMENT", ""), 0);
				cmbavGrouptype.addItem("8", context.GetMessage( "EVENT", ""), 0);
				cmbavGrouptype.addItem("9", context.GetMessage( "USER", ""), 0);
				cmbavGrouptype.addItem("10", context.GetMessage( "ACTIVITY", ""), 0);
				cmbavGrouptype.addItem("0", context.GetMessage( "BASE", ""), 0);
				if ( cmbavGrouptype.ItemCount > 0 )
				{
					// Formats the current group type as text, passes it through getValidValue, and
					// parses the result back into a short. A value of 3 goes "3" to 3, so the
					// variable matches what the combo shows.
					AV74groupType = (short)(Math.Round(NumberUtil.Val( cmbavGrouptype.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV74groupType), 2, 0))), "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, cmbavGrouptype_Internalname, StringUtil.LTrimStr( (decimal)(AV74groupType), 2, 0));
				}
			}
			// The combo column is rendered with the two-digit text of AV74groupType as its
			// selected value.
			GriddatatypesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(Object)(cmbavGrouptype),(String)cmbavGrouptype_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV74groupType), 2, 0)),(short)1,(String)cmbavGrouptype_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"int",(String)"",cmbavGrouptype.Visible,(short)0,(short)0,(short)0,(short)0,(String)"em",(short)0,(String)"",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)0});
			cmbavGrouptype.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74groupType), 2, 0));
			// Sends the combo's item list to the client as the Values property; the last argument
			// is false while the outer grid is refreshing.
			AssignProp("", false, cmbavGrouptype_Internalname, "Values", (String)(cmbavGrouptype.ToJavascriptSource()), !bGXsfl_47_Refreshing);
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(String)"start",(String)"top",(String)"div"});
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(String)"start",(String)"top",(String)"div"});
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(String)"start",(String)"top",(String)"div"});
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"row",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"col-xs-12",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
			// Reserves a subfile slot in this outer row where the inner properties grid is placed.
			GriddatatypesRow.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {"GridpropertiesContainer"});
			// Ajax calls get a fresh inner grid object, while full renders clear and reuse the
			// existing one, so rows from the previous outer row do not carry over.
			if ( isAjaxCallMode( ) )
			{
				GridpropertiesContainer = new GXWebGrid( context);
			}
			else
			{
				GridpropertiesContainer.Clear();
			}
			GridpropertiesContainer.SetIsFreestyle(true);
			GridpropertiesContainer.SetWrapped(nGXWrapped);
			// The inner grid is started before RF303 runs, so the rows RF303 loads land in this
			// container.
			StartGridControl58( ) ;
			RF303( ) ;
			// The inner row count is one less than the next free index; after three inner rows the
			// index is 4, so the count is 3. It is stored under a name suffixed with the outer
			// row, for example nRC_GXsfl_58_0007.
			nRC_GXsfl_58 = (int)(nGXsfl_58_idx-1);
			GXCCtl = "nRC_GXsfl_58_" + sGXsfl_47_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_58), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// A wrapped inner grid only needs its table closed. Otherwise its data is serialized
			// into hidden fields keyed by the outer row suffix.
			if ( GridpropertiesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>") ;
			}
			else
			{
				/* End of table */
				if ( ! isAjaxCallMode( ) )
				{
					// The full grid definition is written as a hidden field only on non-Ajax
					// renders; in Ajax mode the grid is attached to the row instead.
					GxWebStd.gx_hidden_field( context, "GridpropertiesContainerData"+"_"+sGXsfl_47_idx, GridpropertiesContainer.ToJavascriptSource());
				}
				if ( isAjaxCallMode( ) )
				{
					GriddatatypesRow.AddGrid("Gridproperties", GridpropertiesContainer);
				}
				// Ajax and SPA requests emit the grid values through gx_hidden_field, while plain
				// page renders write the hidden input markup directly.
				if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
				{
					GxWebStd.gx_hidden_field( context, "GridpropertiesContainerDataV"+"_"+sGXsfl_47_idx, GridpropertiesContainer.GridValuesHidden());
				}
				else
				{
					context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridpropertiesContainerDataV"+"_"+sGXsfl_47_idx+"\" value='"+GridpropertiesContainer.GridValuesHidden()+"'/>") ;
				}
			}
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(String)"start",(String)"top",(String)"div"});
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(String)"start",(String)"top",(String)"div"});
			/* Div Control */
			GriddatatypesRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(String)"start",(String)"top",(String)"div"});
			// Integrity hashes and the inner record count are emitted per outer row, with the
			// record count stored under a suffixed name, before the row is added to the container.
			send_integrity_lvl_hashes302( ) ;
			GXCCtl = "subGridproperties_Recordcount_" + sGXsfl_47_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Recordcount), 5, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The row is added only after all of its columns and the nested grid are built.
			GriddatatypesContainer.AddRow(GriddatatypesRow);
			// Advances the outer index, wrapping to 1 on the last page once it passes the page
			// size. With 10 records per page and index 10 it becomes 1; otherwise it becomes 11.
			nGXsfl_47_idx = (int)(((subGriddatatypes_Islastpage==1)&&(nGXsfl_47_idx+1>subGriddatatypes_fnc_Recordsperpage( )) ? 1 : nGXsfl_47_idx+1));
			// The suffix is recomputed and SubsflControlProps_472 is called again, so state
			// derived from the index follows the new row before the next sendrow_472 call.
			sGXsfl_47_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_47_idx), 4, 0), 4, "0");
			SubsflControlProps_472( ) ;
			/* End function sendrow_472 */
		}

		/// <summary>
		/// Fills the item lists of the combo boxes and then replaces each bound variable with the
		/// value that getValidValue returns for its current text.
		/// </summary>
		protected void init_web_controls( )
		{
			// The group-type combo is named with the outer row suffix, so each outer row posts its
			// own vGROUPTYPE_ field.
			GXCCtl = "vGROUPTYPE_" + sGXsfl_47_idx;
			cmbavGrouptype.Name = GXCCtl;
			cmbavGrouptype.WebTags = "";
			cmbavGrouptype.addItem("1", context.GetMessage( "WORKITEM", ""), 0);
			cmbavGrouptype.addItem("2", context.GetMessage( "PROCESS_DEFINITION", ""), 0);
			cmbavGrouptype.addItem("3", context.GetMessage( "PROCESS_INSTANCE", ""), 0);
			cmbavGrouptype.addItem("4", context.GetMessage( "APPLICATION_DATA", ""), 0);
			cmbavGrouptype.addItem("5", context.GetMessage( "SERVER", ""), 0);
			cmbavGrouptype.addItem("6", context.GetMessage( "DOCUMENT_INSTANCE", ""), 0);
			cmbavGrouptype.addItem("7", context.GetMessage( "DOCUMENT", ""), 0);
			cmbavGrouptype.addItem("8", context.GetMessage( "EVENT", ""), 0);
			cmbavGrouptype.addItem("9", context.GetMessage( "USER", ""), 0);
			cmbavGrouptype.addItem("10", context.GetMessage( "ACTIVITY", ""), 0);
			cmbavGrouptype.addItem("0", context.GetMessage( "BASE", ""), 0);
			if ( cmbavGrouptype.ItemCount > 0 )
			{
				AV74groupType = (short)(Math.Round(NumberUtil.Val( cmbavGrouptype.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV74groupType), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, cmbavGrouptype_Internalname, StringUtil.LTrimStr( (decimal)(AV74groupType), 2, 0));
			}
			// The variable-id combo belongs to the inner grid, so its name uses the inner suffix
			// sGXsfl_58_idx.
			GXCCtl = "vVARIABLEID_" + sGXsfl_58_idx;
			cmbavVariableid.Name = GXCCtl;
			cmbavVariableid.WebTags = "";
			// Codes 1 to 10 and 0 form one block, and 100 to 104 form a second block of items.
			cmbavVariableid.addItem("1", context.GetMessage( "ID", ""), 0);
			cmbavVariableid.addItem("2", context.GetMessage( "NAME", ""), 0);
			cmbavVariableid.addItem("3", context.GetMessage( "DESCRIPTION", ""), 0);
			cmbavVariableid.addItem("4", context.GetMessage( "CREATED", ""), 0);
			cmbavVariableid.addItem("5", context.GetMessage( "UPDATED", ""), 0);
			cmbavVariableid.addItem("6", context.GetMessage( "ENDED", ""), 0);
			cmbavVariableid.addItem("7", context.GetMessage( "VERSION", ""), 0);
			cmbavVariableid.addItem("8", context.GetMessage( "STATE", ""), 0);
			cmbavVariableid.addItem("9", context.GetMessage( "SUBJECT", ""), 0);
			cmbavVariableid.addItem("10", context.GetMessage( "TIMESTAMP", ""), 0);
			cmbavVariableid.addItem("0", context.GetMessage( "EMAIL", ""), 0);
			cmbavVariableid.addItem("100", context.GetMessage( "NOW", ""), 0);
			cmbavVariableid.addItem("101", context.GetMessage( "TODAY", ""), 0);
			cmbavVariableid.addItem("102", context.GetMessage( "URL", ""), 0);
			cmbavVariableid.addItem("103", context.GetMessage( "TRANSLATE", ""), 0);
			cmbavVariableid.addItem("104", context.GetMessage( "DATA", ""), 0);
			if ( cmbavVariableid.ItemCount > 0 )
			{
				// Uses a four-digit width, not two, because the codes reach 104; the text is
				// passed through getValidValue and parsed back into a short.
				AV75variableId = (short)(Math.Round(NumberUtil.Val( cmbavVariableid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV75variableId), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, cmbavVariableid_Internalname, StringUtil.LTrimStr( (decimal)(AV75variableId), 4, 0));
			}
			// A second group-type combo for inner rows reuses the same eleven codes as the outer
			// one, named with the inner suffix.
			GXCCtl = "vGROUPTYPE2_" + sGXsfl_58_idx;
			cmbavGrouptype2.Name = GXCCtl;
			cmbavGrouptype2.WebTags = "";
			cmbavGrouptype2.addItem("1", context.GetMessage( "WORKITEM", ""), 0);
			cmbavGrouptype2.addItem("2", context.GetMessage( "PROCESS_DEFINITION", ""), 0);
			cmbavGrouptype2.addItem("3", context.GetMessage( "PROCESS_INSTANCE", ""), 0);
			cmbavGrouptype2.addItem("4", context.GetMessage( "APPLICATION_DATA", ""), 0);
			cmbavGrouptype2.addItem("5", context.GetMessage( "SERVER", ""), 0);
			cmbavGrouptype2.addItem("6", context.GetMessage( "DOCUMENT_INSTANCE", ""), 0);
			cmbavGrouptype2.addItem("7", context.GetMessage( "DOCUMENT", ""), 0);
			cmbavGrouptype2.addItem("8", context.GetMessage( "EVENT", ""), 0);
			cmbavGrouptype2.addItem("9", context.GetMessage( "USER", ""), 0);
			cmbavGrouptype2.addItem("10", context.GetMessage( "ACTIVITY", ""), 0);
			cmbavGrouptype2.addItem("0", context.GetMessage( "BASE", ""), 0);
			if ( cmbavGrouptype2.ItemCount > 0 )
			{
				AV76groupType2 = (short)(Math.Round(NumberUtil.Val( cmbavGrouptype2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV76groupType2), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, cmbavGrouptype2_Internalname, StringUtil.LTrimStr( (decimal)(AV76groupType2), 2, 0));
			}
			// The mode combo has a fixed name and string codes, so it is not tied to any grid row.
			cmbavWfmode.Name = "vWFMODE";
			cmbavWfmode.WebTags = "";
			cmbavWfmode.addItem("INS", context.GetMessage( "INSERT", ""), 0);
			cmbavWfmode.addItem("UPD", context.GetMessage( "UPDATE", ""), 0);
			cmbavWfmode.addItem("DLT", context.GetMessage( "DELETE", ""), 0);
			cmbavWfmode.addItem("DSP", context.GetMessage( "DISPLAY", ""), 0);
			cmbavWfmode.addItem("UPR", context.GetMessage( "UPDATE_ BASIC", ""), 0);
			if ( cmbavWfmode.ItemCount > 0 )
			{
				// Mode codes are strings, so getValidValue's result is assigned directly with no
				// numeric parsing.
				AV72wfmode = cmbavWfmode.getValidValue(AV72wfmode);
				AssignAttri("", false, "AV72wfmode", AV72wfmode);
			}
		}
	}
}
