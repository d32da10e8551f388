/*
 * Renders a session detail page's grid of initial properties (ID, Token, Value) and sets up its
 * combo boxes and check boxes. StartGridControl89 opens the grid: when the container is wrapped it
 * writes the table and header row as HTML, and otherwise it loads the container with grid and
 * column properties. sendrow_892 then emits each row from the current AV36/AV37/AV38 values and
 * advances the shared row counter nGXsfl_89_idx and its padded text form sGXsfl_89_idx. The edit
 * controls' internal names are rebuilt from that padded index by SubsflControlProps_892, so the
 * index must be updated before the names are rebuilt. init_web_controls fills the combo items and
 * check box captions, and pushes the normalized variable values with AssignAttri.
 */
using System;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Security.Backend;
namespace GeneXus.Security.Backend
{
	public partial class gam_sessionview : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives the three edit controls a name unique to the current row by appending the
		/// four-character index; for row 3 the ID control becomes "vGAMPROPERTYID_0003". Callers
		/// must set sGXsfl_89_idx first, or the names point at the previous row.
		/// </summary>
		protected void SubsflControlProps_892( )
		{
			edtavGampropertyid_Internalname = "vGAMPROPERTYID_" + sGXsfl_89_idx;
			edtavGampropertytoken_Internalname = "vGAMPROPERTYTOKEN_" + sGXsfl_89_idx;
			edtavGampropertyvalue_Internalname = "vGAMPROPERTYVALUE_" + sGXsfl_89_idx;
		}

		/// <summary>
		/// Same naming scheme, but it takes the suffix from sGXsfl_89_fel_idx. This overwrites the
		/// names set by SubsflControlProps_892, so whichever of the two ran last decides which row
		/// the controls refer to.
		/// </summary>
		protected void SubsflControlProps_fel_892( )
		{
			edtavGampropertyid_Internalname = "vGAMPROPERTYID_" + sGXsfl_89_fel_idx;
			edtavGampropertytoken_Internalname = "vGAMPROPERTYTOKEN_" + sGXsfl_89_fel_idx;
			edtavGampropertyvalue_Internalname = "vGAMPROPERTYVALUE_" + sGXsfl_89_fel_idx;
		}

		/// <summary>
		/// Emits one grid row from the values in AV36GAMPropertyID, AV37GAMPropertyToken and
		/// AV38GAMPropertyValue, so these must hold the row's data before the call. It ends by
		/// moving the index on, leaving names ready for the next row.
		/// </summary>
		protected void sendrow_892( )
		{
			// Rebuilds the padded text from the numeric index so the control names match this row;
			// for example 7 becomes "0007".
			sGXsfl_89_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_idx), 4, 0), 4, "0");
			SubsflControlProps_892( ) ;
			WB3U0( ) ;
			// A new row object bound to the grid container; the three AddColumnProperties calls
			// fill it, and AddRow at the end appends it.
			GridinitialpropertiesRow = GXWebRow.GetNew(context,GridinitialpropertiesContainer);
			// Backcolorstyle picks the CSS suffix for the row: 0 and 2 use "Odd", 1 uses
			// "Uniform", and 3 alternates by index parity. If Class is empty, Linesclass is not
			// touched and keeps whatever value it held before.
			if ( subGridinitialproperties_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridinitialproperties_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridinitialproperties_Class, "") != 0 )
				{
					subGridinitialproperties_Linesclass = subGridinitialproperties_Class+"Odd";
				}
			}
			else if ( subGridinitialproperties_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridinitialproperties_Backstyle = 0;
				subGridinitialproperties_Backcolor = subGridinitialproperties_Allbackcolor;
				if ( StringUtil.StrCmp(subGridinitialproperties_Class, "") != 0 )
				{
					subGridinitialproperties_Linesclass = subGridinitialproperties_Class+"Uniform";
				}
			}
			else if ( subGridinitialproperties_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridinitialproperties_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridinitialproperties_Class, "") != 0 )
				{
					subGridinitialproperties_Linesclass = subGridinitialproperties_Class+"Odd";
				}
				subGridinitialproperties_Backcolor = 0;
			}
			else if ( subGridinitialproperties_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGridinitialproperties_Backstyle = 1;
				// Even index gives "Even" and odd gives "Odd"; for example row 4 gets Class+"Even"
				// and row 5 gets Class+"Odd". The back color is 0 either way.
				if ( ((int)((nGXsfl_89_idx) % (2))) == 0 )
				{
					subGridinitialproperties_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridinitialproperties_Class, "") != 0 )
					{
						subGridinitialproperties_Linesclass = subGridinitialproperties_Class+"Even";
					}
				}
				else
				{
					subGridinitialproperties_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridinitialproperties_Class, "") != 0 )
					{
						subGridinitialproperties_Linesclass = subGridinitialproperties_Class+"Odd";
					}
				}
			}
			// Raw HTML is written only for a wrapped container; the gxrow attribute carries the
			// padded index, for example gxrow="0004". In the other case the row object alone
			// carries the cells.
			if ( GridinitialpropertiesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\"Grid w-100\" style=\"\"") ;
				context.WriteHtmlText( " gxrow=\""+sGXsfl_89_idx+"\">") ;
			}
			if ( GridinitialpropertiesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			// The focus handler passes the padded row index and grid number 89 to the client
			// script; the number 90 reappears in the onblur handler of the same column, just as 91
			// and 92 do for the next two columns.
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'" + sGXsfl_89_idx + "',89)\"";
			ROClassString = "Attribute";
			// The object array is read by position, so entries must stay in this order and count.
			// The ID value is right-trimmed before it is sent.
			GridinitialpropertiesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGampropertyid_Internalname,StringUtil.RTrim( AV36GAMPropertyID),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,90);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGampropertyid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"column column-optional",(String)"",(short)-1,(int)edtavGampropertyid_Enabled,(short)0,(String)"text",(String)"",(short)30,(String)"%",(short)17,(String)"px",(short)60,(short)0,(short)0,(short)89,(short)0,(short)-1,(short)0,(bool)true,(String)"GeneXusSecurityCommon\\GAMPropertyId",(String)"start",(bool)true,(String)""});
			if ( GridinitialpropertiesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'" + sGXsfl_89_idx + "',89)\"";
			ROClassString = "Attribute";
			// Same layout as the ID column; the token value is also right-trimmed.
			GridinitialpropertiesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGampropertytoken_Internalname,StringUtil.RTrim( AV37GAMPropertyToken),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,91);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGampropertytoken_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"column column-optional",(String)"",(short)-1,(int)edtavGampropertytoken_Enabled,(short)0,(String)"text",(String)"",(short)30,(String)"%",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)89,(short)0,(short)-1,(short)0,(bool)true,(String)"GeneXusSecurityCommon\\GAMPropertyToken",(String)"start",(bool)true,(String)""});
			if ( GridinitialpropertiesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 92,'',false,'" + sGXsfl_89_idx + "',89)\"";
			ROClassString = "Attribute";
			// Unlike ID and Token, the property value is passed without RTrim, so any trailing
			// spaces reach the client.
			GridinitialpropertiesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGampropertyvalue_Internalname,AV38GAMPropertyValue,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,92);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGampropertyvalue_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"column column-optional",(String)"",(short)-1,(int)edtavGampropertyvalue_Enabled,(short)0,(String)"text",(String)"",(short)30,(String)"%",(short)17,(String)"px",(short)2048,(short)0,(short)0,(short)89,(short)0,(short)-1,(short)0,(bool)true,(String)"GeneXusSecurityCommon\\GAMPropertyValue",(String)"start",(bool)true,(String)""});
			// Runs once per row, after all three columns are added and before the row is appended
			// to the container.
			send_integrity_lvl_hashes3U2( ) ;
			GridinitialpropertiesContainer.AddRow(GridinitialpropertiesRow);
			// Moves to the next index but wraps to 1 on the last page once it passes the page
			// size. With 10 records per page and Islastpage 1, index 10 becomes 1; with Islastpage
			// 0 it becomes 11.
			nGXsfl_89_idx = ((subGridinitialproperties_Islastpage==1)&&(nGXsfl_89_idx+1>subGridinitialproperties_fnc_Recordsperpage( )) ? 1 : nGXsfl_89_idx+1);
			sGXsfl_89_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_idx), 4, 0), 4, "0");
			// Renames the controls for the new index so state is consistent before the next
			// sendrow_892 call.
			SubsflControlProps_892( ) ;
		}

		/// <summary>
		/// Fills the type combo with two items and the browser combo with nine, with captions from
		/// the message catalog. It then sets check box names and captions, and republishes each
		/// bound variable to the client.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavType.Name = "vTYPE";
			cmbavType.WebTags = "";
			cmbavType.addItem("1", context.GetMessage( "GAM_Web", ""), 0);
			cmbavType.addItem("3", context.GetMessage( "GAM_OAuth", ""), 0);
			// The combo has just been filled, so this block runs. The current AV58Type is
			// formatted to two digits, passed through getValidValue, parsed back, rounded half to
			// even and cast to short. The result is then sent with AssignAttri so client and
			// server agree.
			if ( cmbavType.ItemCount > 0 )
			{
				AV58Type = (short)(Math.Round(NumberUtil.Val( cmbavType.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV58Type), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV58Type", StringUtil.LTrimStr( (decimal)(AV58Type), 2, 0));
			}
			cmbavGambrowserid.Name = "vGAMBROWSERID";
			cmbavGambrowserid.WebTags = "";
			cmbavGambrowserid.addItem("0", context.GetMessage( "GAM_UnknownAgent", ""), 0);
			cmbavGambrowserid.addItem("1", context.GetMessage( "GAM_InternetExplorer", ""), 0);
			cmbavGambrowserid.addItem("2", context.GetMessage( "GAM_Netscape", ""), 0);
			cmbavGambrowserid.addItem("3", context.GetMessage( "GAM_Opera", ""), 0);
			cmbavGambrowserid.addItem("5", context.GetMessage( "GAM_PocketIE", ""), 0);
			cmbavGambrowserid.addItem("6", context.GetMessage( "GAM_Firefox", ""), 0);
			cmbavGambrowserid.addItem("7", context.GetMessage( "GAM_Chrome", ""), 0);
			cmbavGambrowserid.addItem("8", context.GetMessage( "GAM_Safari", ""), 0);
			cmbavGambrowserid.addItem("9", context.GetMessage( "GAM_Edge", ""), 0);
			if ( cmbavGambrowserid.ItemCount > 0 )
			{
				// Same round trip as for the type combo, but the browser id is formatted with a
				// width of four digits. The item values skip 4.
				AV18GAMBrowserId = (short)(Math.Round(NumberUtil.Val( cmbavGambrowserid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18GAMBrowserId), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV18GAMBrowserId", StringUtil.LTrimStr( (decimal)(AV18GAMBrowserId), 4, 0));
			}
			// Each of the three check boxes follows one pattern: name, caption from the message
			// catalog published as TitleCaption with AssignProp, then its variable reassigned from
			// its own string form and sent with AssignAttri.
			chkavGamisanonymous.Name = "vGAMISANONYMOUS";
			chkavGamisanonymous.WebTags = "";
			chkavGamisanonymous.Caption = context.GetMessage( "GAM_IsAnonymous", "");
			AssignProp("", false, chkavGamisanonymous_Internalname, "TitleCaption", chkavGamisanonymous.Caption, true);
			chkavGamisanonymous.CheckedValue = "false";
			AV32GAMIsAnonymous = StringUtil.StrToBool( StringUtil.BoolToStr( AV32GAMIsAnonymous));
			AssignAttri("", false, "AV32GAMIsAnonymous", AV32GAMIsAnonymous);
			chkavGamdeviceendedbyotherlogin.Name = "vGAMDEVICEENDEDBYOTHERLOGIN";
			chkavGamdeviceendedbyotherlogin.WebTags = "";
			chkavGamdeviceendedbyotherlogin.Caption = context.GetMessage( "GAM_EndedByOtherLogin", "");
			AssignProp("", false, chkavGamdeviceendedbyotherlogin_Internalname, "TitleCaption", chkavGamdeviceendedbyotherlogin.Caption, true);
			chkavGamdeviceendedbyotherlogin.CheckedValue = "false";
			AV19GAMDeviceEndedByOtherLogin = StringUtil.StrToBool( StringUtil.BoolToStr( AV19GAMDeviceEndedByOtherLogin));
			AssignAttri("", false, "AV19GAMDeviceEndedByOtherLogin", AV19GAMDeviceEndedByOtherLogin);
			// This check box shares the "GAM_EndedByOtherLogin" message key with the device check
			// box above, so both show the same caption.
			chkavGamendedbyotherlogin.Name = "vGAMENDEDBYOTHERLOGIN";
			chkavGamendedbyotherlogin.WebTags = "";
			chkavGamendedbyotherlogin.Caption = context.GetMessage( "GAM_EndedByOtherLogin", "");
			AssignProp("", false, chkavGamendedbyotherlogin_Internalname, "TitleCaption", chkavGamendedbyotherlogin.Caption, true);
			chkavGamendedbyotherlogin.CheckedValue = "false";
			AV23GAMEndedByOtherLogin = StringUtil.StrToBool( StringUtil.BoolToStr( AV23GAMEndedByOtherLogin));
			AssignAttri("", false, "AV23GAMEndedByOtherLogin", AV23GAMEndedByOtherLogin);
		}

		/// <summary>
		/// Opens grid 89 before any sendrow_892 call. In wrapped mode it writes the container div,
		/// table and header row; otherwise it records the grid layout and one column template per
		/// column on the container.
		/// </summary>
		protected void StartGridControl89( )
		{
			if ( GridinitialpropertiesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\"GridinitialpropertiesContainerDivS\" data-gxgridid=\"89\">") ;
				sStyleString = "";
				// A hidden grid still gets its table, styled display:none rather than omitted.
				if ( subGridinitialproperties_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, subGridinitialproperties_Internalname, subGridinitialproperties_Internalname, "", "Grid w-100", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// The header style follows Backcolorstyle. For 0 the title back style is 0 and the
				// suffix is "Title". For 1 the title back color comes from Allbackcolor and the
				// suffix is "UniformTitle". Every other value uses back style 1 with "Title". The
				// suffix is applied only when Class is non-empty.
				if ( subGridinitialproperties_Backcolorstyle == 0 )
				{
					subGridinitialproperties_Titlebackstyle = 0;
					if ( StringUtil.Len( subGridinitialproperties_Class) > 0 )
					{
						subGridinitialproperties_Linesclass = subGridinitialproperties_Class+"Title";
					}
				}
				else
				{
					subGridinitialproperties_Titlebackstyle = 1;
					if ( subGridinitialproperties_Backcolorstyle == 1 )
					{
						subGridinitialproperties_Titlebackcolor = subGridinitialproperties_Allbackcolor;
						if ( StringUtil.Len( subGridinitialproperties_Class) > 0 )
						{
							subGridinitialproperties_Linesclass = subGridinitialproperties_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGridinitialproperties_Class) > 0 )
						{
							subGridinitialproperties_Linesclass = subGridinitialproperties_Class+"Title";
						}
					}
				}
				// Each header cell gets 30% width, and the columns come in the same order as the
				// cells in sendrow_892: ID, Token, Value. The caption text goes through
				// SendWebValue.
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 30, 4, 0)+"% class=\""+"Attribute"+"\"  style=\""+""+"\" >") ;
				context.SendWebValue( context.GetMessage( "GAM_ID", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 30, 4, 0)+"% class=\""+"Attribute"+"\"  style=\""+""+"\" >") ;
				context.SendWebValue( context.GetMessage( "GAM_Token", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 30, 4, 0)+"% class=\""+"Attribute"+"\"  style=\""+""+"\" >") ;
				context.SendWebValue( context.GetMessage( "GAM_Value", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// The grid name is set in both branches, so the container carries it whether or
				// not it is wrapped.
				GridinitialpropertiesContainer.AddObjectProperty("GridName", "Gridinitialproperties");
			}
			else
			{
				// Numeric settings are formatted with NToC and left-trimmed; for example a cell
				// spacing of 2 is sent as "2".
				GridinitialpropertiesContainer.AddObjectProperty("GridName", "Gridinitialproperties");
				GridinitialpropertiesContainer.AddObjectProperty("Header", subGridinitialproperties_Header);
				GridinitialpropertiesContainer.AddObjectProperty("Class", "Grid w-100");
				GridinitialpropertiesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GridinitialpropertiesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GridinitialpropertiesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridinitialproperties_Backcolorstyle), 1, 0, ".", "")));
				GridinitialpropertiesContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridinitialproperties_Visible), 5, 0, ".", "")));
				GridinitialpropertiesContainer.AddObjectProperty("CmpContext", "");
				GridinitialpropertiesContainer.AddObjectProperty("InMasterPage", "false");
				// Column templates are added in the same ID, Token, Value order as the row cells.
				// Each holds the encoded current value and the Enabled flag; ID and Token are
				// right-trimmed, but Value is not.
				GridinitialpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridinitialpropertiesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV36GAMPropertyID)));
				GridinitialpropertiesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGampropertyid_Enabled), 5, 0, ".", "")));
				GridinitialpropertiesContainer.AddColumnProperties(GridinitialpropertiesColumn);
				GridinitialpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridinitialpropertiesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV37GAMPropertyToken)));
				GridinitialpropertiesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGampropertytoken_Enabled), 5, 0, ".", "")));
				GridinitialpropertiesContainer.AddColumnProperties(GridinitialpropertiesColumn);
				GridinitialpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridinitialpropertiesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV38GAMPropertyValue));
				GridinitialpropertiesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGampropertyvalue_Enabled), 5, 0, ".", "")));
				GridinitialpropertiesContainer.AddColumnProperties(GridinitialpropertiesColumn);
				// Selection, hover and collapse settings are sent with their own digit widths: 1
				// for the on/off flags, 4 for the selected index and 9 for the colors.
				GridinitialpropertiesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridinitialproperties_Selectedindex), 4, 0, ".", "")));
				GridinitialpropertiesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridinitialproperties_Allowselection), 1, 0, ".", "")));
				GridinitialpropertiesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridinitialproperties_Selectioncolor), 9, 0, ".", "")));
				GridinitialpropertiesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridinitialproperties_Allowhovering), 1, 0, ".", "")));
				GridinitialpropertiesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridinitialproperties_Hoveringcolor), 9, 0, ".", "")));
				GridinitialpropertiesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridinitialproperties_Allowcollapsing), 1, 0, ".", "")));
				GridinitialpropertiesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridinitialproperties_Collapsed), 1, 0, ".", "")));
			}
		}
	}
}
