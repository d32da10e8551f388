/*
 * Renders rows for a grid of property rows nested inside a grid of groups on a web page. The two
 * SubsflControlProps_472 variants rebuild the outer grid's per-row control names from a row
 * suffix. sendrow_583 builds one inner row: it forms a composite row suffix, refreshes control
 * names, picks row styling, emits nested divs with a label, an edit box and two combo boxes, then
 * advances the inner row counter. All of this runs through shared instance fields (row indexes,
 * suffixes, internal names, TempTags, GXCCtl), so each suffix must be set before the name-refresh
 * call that reads it.
 */
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;

namespace GXflow.Programs {
public partial class wfnotificationtemplate : GXDataArea, IRequiresSessionState {
	/// <summary>
	/// Appends the outer row suffix to each fixed prefix, so if sGXsfl_47_idx is "0002" the group
	/// name control becomes "vGROUPNAME_0002".
	/// </summary>
	protected void SubsflControlProps_472()
	{
		edtavGroupname_Internalname = "vGROUPNAME_"+sGXsfl_47_idx;
		cmbavGrouptype_Internalname = "vGROUPTYPE_"+sGXsfl_47_idx;
		subGridproperties_Internalname = "GRIDPROPERTIES_"+sGXsfl_47_idx;
	}

	/// <summary>
	/// Same prefixes as SubsflControlProps_472 but keyed on sGXsfl_47_fel_idx; the prefixes must
	/// stay identical in both methods or the generated names will not line up.
	/// </summary>
	protected void SubsflControlProps_fel_472()
	{
		edtavGroupname_Internalname = "vGROUPNAME_"+sGXsfl_47_fel_idx;
		cmbavGrouptype_Internalname = "vGROUPTYPE_"+sGXsfl_47_fel_idx;
		subGridproperties_Internalname = "GRIDPROPERTIES_"+sGXsfl_47_fel_idx;
	}

	protected void sendrow_583()
	{
		// Pads the inner index to four digits and appends the outer suffix, e.g. nGXsfl_58_idx 3
		// with outer suffix "0002" gives "0003" + "0002" = "00030002", keeping inner row ids
		// distinct across outer rows.
		sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0") + sGXsfl_47_idx;
		SubsflControlProps_583( ) ;
		WB300( ) ;
		// Columns added below accumulate on this row object, which only reaches the container at
		// the AddRow call near the end.
		GridpropertiesRow = GXWebRow.GetNew(context,GridpropertiesContainer);
		// Backcolorstyle chooses the styling: 0 and 2 use the "Odd" class suffix, 1 uses "Uniform"
		// plus the shared color, 3 alternates by row parity; a class suffix is applied only when
		// subGridproperties_Class is non-empty.
		if ( subGridproperties_Backcolorstyle == 0 )
		{
			subGridproperties_Backstyle = 0;
			if ( StringUtil.StrCmp(subGridproperties_Class, "") != 0 )
			{
				subGridproperties_Linesclass = subGridproperties_Class+"Odd";
			}
		}
		else if ( subGridproperties_Backcolorstyle == 1 )
		{
			subGridproperties_Backstyle = 0;
			subGridproperties_Backcolor = subGridproperties_Allbackcolor;
			if ( StringUtil.StrCmp(subGridproperties_Class, "") != 0 )
			{
				subGridproperties_Linesclass = subGridproperties_Class+"Uniform";
			}
		}
		else if ( subGridproperties_Backcolorstyle == 2 )
		{
			subGridproperties_Backstyle = 1;
			if ( StringUtil.StrCmp(subGridproperties_Class, "") != 0 )
			{
				subGridproperties_Linesclass = subGridproperties_Class+"Odd";
			}
			subGridproperties_Backcolor = (int)(0xFFFFFF);
		}
		else if ( subGridproperties_Backcolorstyle == 3 )
		{
			subGridproperties_Backstyle = 1;
			// With style 3, index 2 gets the "Even" suffix and color 0x0, while index 3 gets "Odd"
			// and 0xFFFFFF.
			if ( (nGXsfl_58_idx % 2 == 0) )
			{
				subGridproperties_Backcolor = (int)(0x0);
				if ( StringUtil.StrCmp(subGridproperties_Class, "") != 0 )
				{
					subGridproperties_Linesclass = subGridproperties_Class+"Even";
				}
			}
			else
			{
				subGridproperties_Backcolor = (int)(0xFFFFFF);
				if ( StringUtil.StrCmp(subGridproperties_Class, "") != 0 )
				{
					subGridproperties_Linesclass = subGridproperties_Class+"Odd";
				}
			}
		}
		// The table row tag is written only for a wrapped container; data-gxrow carries the
		// composite suffix so the client can match the row.
		if ( GridpropertiesContainer.GetWrapped() == 1 )
		{
			context.WriteHtmlText( "<tr class=\""+subGridproperties_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_58_idx+"\">") ;
		}
		// Eight div_start entries open the nested layout in this row and eight div_end entries
		// close it; adding or removing one on either side breaks the nesting.
		GridpropertiesRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {divTable8_Internalname+"_"+sGXsfl_58_idx,(short)1,(short)0,"px",(short)0,"px","Table","start","top","","","div"});
		GridpropertiesRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","start","top","","","div"});
		GridpropertiesRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-3","start","top","","","div"});
		GridpropertiesRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
		GridpropertiesRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {edtavVariablename_Internalname,context.GetMessage( "variable Name", ""),"col-sm-3 labelLabel",(short)0,(bool)true,""});
		// TempTags is shared by every control in the row, so it is rebuilt before each one; the
		// number here (63) must match the one in that control's onblur handler.
		TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 63,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"";
		ROClassString = "label";
		// Edit box for AV71variableName, whose onchange wiring names the client handler
		// e16303_client.
		GridpropertiesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {edtavVariablename_Internalname,AV71variableName,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,63);\"",""+"'"+""+"'"+",false,"+"'"+"e16303_client"+"'","","","","",edtavVariablename_Jsonclick,(short)7,"label","",ROClassString,"","",(short)1,edtavVariablename_Enabled,(short)0,"text","",(short)200,"px",(short)15,"px",(short)254,(short)0,(short)0,(short)58,(short)0,(short)-1,(short)-1,(bool)true,"WFName","start",(bool)true,""});
		GridpropertiesRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		GridpropertiesRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		// The Bootstrap hidden-sm, hidden-md and hidden-lg classes show this column only on
		// extra-small screens.
		GridpropertiesRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-5 hidden-sm hidden-md hidden-lg","start","top","","","div"});
		GridpropertiesRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
		GridpropertiesRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {cmbavVariableid_Internalname,context.GetMessage( "variable Id", ""),"col-sm-3 AttributeLabel",(short)0,(bool)true,""});
		// Same focus/blur pairing as above, using 66 for the variable id combo.
		TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 66,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"";
		/* ComboBox */
		if ( this.isAjaxCallMode() && ( cmbavVariableid.ItemCount == 0 ) )
		{
			GXCCtl = "vVARIABLEID_" + sGXsfl_58_idx;
			cmbavVariableid.Name = GXCCtl;
			cmbavVariableid.WebTags = "";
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
				// Normalizes the current value against the items just added: 5 becomes the text
				// "5", passes through getValidValue, is parsed, rounded to even and cast back to
				// short.
				AV75variableId = (short)(Math.Round(NumberUtil.Val( cmbavVariableid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV75variableId), 4, 0))), "."), 18, MidpointRounding.ToEven));
				// Pushes the normalized value to the client under the row's internal name.
				AssignAttri("", false, cmbavVariableid_Internalname, StringUtil.LTrimStr( (decimal)(AV75variableId), 4, 0));
			}
		}
		// Renders the combo with the current value as trimmed text, using the same four-digit
		// width as the normalization above.
		GridpropertiesRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {cmbavVariableid,cmbavVariableid_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV75variableId), 4, 0)),(short)1,cmbavVariableid_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",cmbavVariableid.Visible,(short)1,(short)0,(short)0,(short)0,"em",(short)0,"","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,66);\"","",true,(short)0});
		cmbavVariableid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV75variableId), 4, 0));
		// Sends the item list as JavaScript source; the last argument is true unless the inner
		// grid is being refreshed.
		AssignProp("", false, cmbavVariableid_Internalname, "Values", (string)(cmbavVariableid.ToJavascriptSource()), !bGXsfl_58_Refreshing);
		GridpropertiesRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		GridpropertiesRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		GridpropertiesRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-4 hidden-sm hidden-md hidden-lg","start","top","","","div"});
		GridpropertiesRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
		GridpropertiesRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {cmbavGrouptype2_Internalname,context.GetMessage( "group Type2", ""),"col-sm-3 AttributeLabel",(short)0,(bool)true,""});
		// Focus and blur for the group type combo share the number 69.
		TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 69,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"";
		/* ComboBox */
		if ( this.isAjaxCallMode() && ( cmbavGrouptype2.ItemCount == 0 ) )
		{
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
				// A value such as 10 becomes "10", is checked against the list and parsed back,
				// the same way as for AV75variableId.
				AV76groupType2 = (short)(Math.Round(NumberUtil.Val( cmbavGrouptype2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV76groupType2), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, cmbavGrouptype2_Internalname, StringUtil.LTrimStr( (decimal)(AV76groupType2), 2, 0));
			}
		}
		GridpropertiesRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {cmbavGrouptype2,cmbavGrouptype2_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV76groupType2), 2, 0)),(short)1,cmbavGrouptype2_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",cmbavGrouptype2.Visible,(short)1,(short)0,(short)0,(short)0,"em",(short)0,"","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,69);\"","",true,(short)0});
		cmbavGrouptype2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV76groupType2), 2, 0));
		AssignProp("", false, cmbavGrouptype2_Internalname, "Values", (string)(cmbavGrouptype2.ToJavascriptSource()), !bGXsfl_58_Refreshing);
		GridpropertiesRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		GridpropertiesRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		// The last four closes end the attribute div, the column div, the row div and the table
		// div opened at the start of the row.
		GridpropertiesRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		GridpropertiesRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		// Integrity hashes are sent while the row's values are current, before the row is
		// committed to the container.
		send_integrity_lvl_hashes303( ) ;
		GridpropertiesContainer.AddRow(GridpropertiesRow);
		// On the last page the index wraps to 1 once it would exceed records per page, e.g. 10 per
		// page with index 10 gives 1; otherwise 10 becomes 11.
		nGXsfl_58_idx = ((subGridproperties_Islastpage==1)&&(nGXsfl_58_idx+1>subGridproperties_fnc_Recordsperpage( )) ? 1 : nGXsfl_58_idx+1);
		// The suffix and names are rebuilt for the next index so that code running after this row
		// already sees the next row's control names.
		sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0") + sGXsfl_47_idx;
		SubsflControlProps_583( ) ;
		/* End function sendrow_583 */
	}

}
}
