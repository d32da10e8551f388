/*
 * Renders a value-picking dialog as a web component: it registers the dialog's stylesheets and
 * scripts, gives each control an id qualified by the component prefix, and writes grid rows that
 * each carry a selection checkbox, a hidden value, an icon and a formatted value. initialize gives
 * most fields a non-null starting value, and initialize_properties then sets control ids,
 * captions, visibility and layout defaults. sendrow_522 emits one row per call and then advances
 * the shared row index, rebuilding the per-row control ids so the next row gets distinct names.
 * getstring reads posted values back under the same "v" plus upper-case naming used for those ids.
 * cleanup flushes output and closes connections only when this is the main object.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Data.ADO;
using GeneXus.Printer;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public partial class selectvaluesdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads a posted control value by name, accepting the name with or without a leading
		/// "&amp;". With an empty sPrefix, "&amp;Filter" and "Filter" both read the key "vFILTER",
		/// the same id form init_default_properties builds.
		/// </summary>
		public override string getstring(string sGXControl)
		{
			String sCtrlName;
			// StringUtil.Substring positions are 1-based here, so position 1 with length 1 is the
			// first character.
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				// Takes Len-1 characters from position 2, dropping only the "&": "&Filter" has 7
				// characters, so 6 are kept, giving "Filter".
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			// Upper-casing makes the key match the upper-case ids such as "vFILTER" assigned in
			// init_default_properties.
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName));
		}

		/// <summary>
		/// Hook that registers the component's scripts by delegating to include_jscripts.
		/// </summary>
		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}

		/// <summary>
		/// Hook that registers the component's stylesheets by delegating to define_styles.
		/// </summary>
		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Registers the shared ext and gxui stylesheets, the calendar stylesheet, a stylesheet
		/// named after the current theme, and then every script source listed on the form.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("calendar-system.css", "?1636450");
			// The file name is built from context.GetTheme(), so switching the theme switches
			// which stylesheet is loaded.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			idxLst = 1;
			// The loop starts at 1 and runs while idxLst is at most Count, treating
			// Form.Jscriptsrc as 1-based; with 3 entries it adds items 1, 2 and 3.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each entry is right-trimmed before registration, so trailing padding in the
				// stored name does not reach the script URL.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?201492619141911");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the dialog's own script and the ext, gxui and command dispatcher scripts, but only
		/// when nGXWrapped is not 1.
		/// </summary>
		protected void include_jscripts( )
		{
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("selectvaluesdialog.js", "?201492619141913");
				context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
				context.AddJavascriptSource("Shared/ext/ext-all.js", "");
				context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
				context.AddJavascriptSource("Shared/ext/ext-all.js", "");
				context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
				context.AddJavascriptSource("Shared/ext/ext-all.js", "");
				context.AddJavascriptSource("gxui/gxui-all.js", "");
				context.AddJavascriptSource("gxui/gxui-all.js", "");
				context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
				context.AddJavascriptSource("gxui/gxui-all.js", "");
			}
		}

		/// <summary>
		/// Emits the grid row at position nGXsfl_52_idx after calling WB3M0, then moves the index
		/// on and renames the per-row controls for the next call.
		/// </summary>
		protected void sendrow_522( )
		{
			WB3M0( ) ;
			// With subGrid1_Rows at 0, as initialize_properties sets it, every row is sent;
			// otherwise a row is sent only while the index is within subGrid1_Recordsperpage().
			if ( ( subGrid1_Rows * 1 == 0 ) || ( nGXsfl_52_idx <= subGrid1_Recordsperpage( ) * 1 ) )
			{
				Grid1Row = GXWebRow.GetNew(context,Grid1Container);
				// subGrid1_Backcolorstyle picks the row's CSS class and back style; with
				// subGrid1_Class "Grid" and style 0 the class is "GridOdd". If subGrid1_Class is
				// empty, subGrid1_Linesclass keeps whatever value it already had.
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
					/* Zebra style */
					subGrid1_Backstyle = 1;
					// Zebra style alternates by index parity: index 4 gets "GridEven", index 3
					// gets "GridOdd", and both set the back color to 0.
					if ( ( nGXsfl_52_idx % 2 ) == 0 )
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
				// Raw tr and td markup is written only in wrapped mode; otherwise the row is
				// described only through the column property objects added below.
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_52_idx+"\">") ;
				}
				if ( Grid1Container.GetWrapped() == 1 )
				{
					// The checkbox cell is hidden with display:none when chkavSelected.Visible is
					// 0.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"\""+" style=\""+((chkavSelected.Visible==0) ? "display:none;" : "")+"\""+">") ;
				}
				// Focus, click and blur handlers are attached only when the checkbox is both
				// enabled and visible; otherwise a single space is passed. The focus handler
				// carries the current padded row id.
				TempTags = " " + ((chkavSelected.Enabled!=0)&&(chkavSelected.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 53,'"+sPrefix+"',false,'"+sGXsfl_52_idx+"',52)\"" : " ");
				ClassString = "Attribute";
				StyleString = "";
				/* Check box */
				Grid1Row.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavSelected_Internalname,StringUtil.BoolToStr( AV97Selected),(string)"",chkavSelected.Visible,(short)1,StringUtil.BoolToStr( true),(string)"",(string)StyleString,(string)ClassString,(string)TempTags + ((chkavSelected.Enabled!=0)&&(chkavSelected.Visible!=0) ? " onclick=\"gx.fn.checkboxClick(53, this, 'true', 'false');gx.ajax.executeCliEvent('e173m2_client',this);gx.evt.onchange(this);\" " : " ") + ((chkavSelected.Enabled!=0)&&(chkavSelected.Visible!=0) ? " onblur=\";gx.evt.onblur(53);\"" : " ")});
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("MenuDisabled", chkavSelected_Menudisabled);
				Grid1Row.AddRenderProperties(Grid1Column);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					// In wrapped mode the value cell is always written with display:none, matching
					// edtavValue_Visible being 0 after initialize_properties.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+"display:none;"+"\""+">") ;
				}
				ClassString = "Attribute";
				StyleString = "";
				TempTags = " " + ((edtavValue_Enabled!=0)&&(edtavValue_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 54,'"+sPrefix+"',false,'"+sGXsfl_52_idx+"',52)\"" : " ");
				ROClassString = ClassString;
				/* Edit create */
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValue_Internalname,StringUtil.RTrim( AV45Value),(string)"",TempTags + ((edtavValue_Enabled!=0)&&(edtavValue_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ") + ((edtavValue_Enabled!=0)&&(edtavValue_Visible!=0) ? " onblur=\";gx.evt.onblur(54);\"" : " "),"","","","","",edtavValue_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)0,(int)edtavValue_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)52,(short)1,(short)1,(short)-1,(bool)true,(string)"",(string)"left"});
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Row.AddRenderProperties(Grid1Column);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"\""+" style=\""+"\""+">") ;
				}
				ClassString = "Image";
				StyleString = "";
				// AV18Icon_IsBlob is true when AV18Icon is non-blank, or when both AV18Icon and
				// AV124Icon_GXI are blank; it is false only when AV124Icon_GXI alone is set.
				AV18Icon_IsBlob = (bool)(((StringUtil.StrCmp(StringUtil.RTrim( AV18Icon), "")==0)&&(StringUtil.StrCmp(StringUtil.RTrim( AV124Icon_GXI), "")==0))||(StringUtil.StrCmp(StringUtil.RTrim( AV18Icon), "")!=0));
				/* Static Bitmap Variable */
				Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavIcon_Internalname,(String.IsNullOrEmpty(StringUtil.RTrim( AV18Icon)) ? AV124Icon_GXI : context.PathToRelativeUrl( AV18Icon)),(string)"","","",context.GetTheme( ),(short)-1,(short)0,(string)"","",(short)0,(short)1,(short)26,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,(string)"","",StyleString,ClassString,"","","","''","",(short)1,(bool)AV18Icon_IsBlob,(bool)false});
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
				Grid1Row.AddRenderProperties(Grid1Column);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+"\""+">") ;
				}
				ClassString = "Attribute";
				StyleString = "";
				TempTags = " " + ((edtavFormattedvalue_Enabled!=0)&&(edtavFormattedvalue_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 56,'"+sPrefix+"',false,'"+sGXsfl_52_idx+"',52)\"" : " ");
				ROClassString = ClassString;
				/* Edit create */
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFormattedvalue_Internalname,StringUtil.RTrim( AV61FormattedValue),(string)"",TempTags + ((edtavFormattedvalue_Enabled!=0)&&(edtavFormattedvalue_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ") + ((edtavFormattedvalue_Enabled!=0)&&(edtavFormattedvalue_Visible!=0) ? " onblur=\";gx.evt.onblur(56);\"" : " "),"","","","","",edtavFormattedvalue_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtavFormattedvalue_Enabled,(short)1,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)52,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left"});
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("MenuDisabled", edtavFormattedvalue_Menudisabled);
				Grid1Row.AddRenderProperties(Grid1Column);
				// The row is added to the container before the index moves, so the row keeps the
				// ids built for its own position.
				Grid1Container.AddRow(Grid1Row);
				// The index wraps to 1 only on the last page once it would pass the page size.
				// With 10 records per page, index 10 on the last page becomes 1; elsewhere it
				// becomes 11.
				nGXsfl_52_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_52_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_52_idx+1));
				// The index is left-padded to four digits, so 7 becomes "0007".
				sGXsfl_52_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_idx), 4, 0), 4, "0");
				// The per-row ids are rebuilt from the new padded index, for example
				// "vSELECTED_0007" with an empty sPrefix, so each row's controls get distinct
				// names.
				chkavSelected_Internalname = sPrefix+"vSELECTED_"+sGXsfl_52_idx;
				edtavValue_Internalname = sPrefix+"vVALUE_"+sGXsfl_52_idx;
				edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_52_idx;
				edtavFormattedvalue_Internalname = sPrefix+"vFORMATTEDVALUE_"+sGXsfl_52_idx;
			}
		}

		/// <summary>
		/// Builds every control id by prepending sPrefix, so sPrefix must already hold its final
		/// value when this runs; with an empty prefix the filter box id is "vFILTER".
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockfilter_Internalname = sPrefix+"TEXTBLOCKFILTER";
			edtavFilter_Internalname = sPrefix+"vFILTER";
			tblTablefilterchar_Internalname = sPrefix+"TABLEFILTERCHAR";
			lblTextblockfrom1_Internalname = sPrefix+"TEXTBLOCKFROM1";
			edtavDatefrom_Internalname = sPrefix+"vDATEFROM";
			lblTextblockto1_Internalname = sPrefix+"TEXTBLOCKTO1";
			edtavDateto_Internalname = sPrefix+"vDATETO";
			tblTablefilterdate_Internalname = sPrefix+"TABLEFILTERDATE";
			lblTextblockfrom2_Internalname = sPrefix+"TEXTBLOCKFROM2";
			edtavDatetimefrom_Internalname = sPrefix+"vDATETIMEFROM";
			lblTextblockto2_Internalname = sPrefix+"TEXTBLOCKTO2";
			edtavDatetimeto_Internalname = sPrefix+"vDATETIMETO";
			tblTablefilterdatetime_Internalname = sPrefix+"TABLEFILTERDATETIME";
			lblTextblockfrom3_Internalname = sPrefix+"TEXTBLOCKFROM3";
			edtavIntfrom_Internalname = sPrefix+"vINTFROM";
			lblTextblockto3_Internalname = sPrefix+"TEXTBLOCKTO3";
			edtavIntto_Internalname = sPrefix+"vINTTO";
			tblTablefilterint_Internalname = sPrefix+"TABLEFILTERINT";
			lblTextblockfrom4_Internalname = sPrefix+"TEXTBLOCKFROM4";
			edtavRealfrom_Internalname = sPrefix+"vREALFROM";
			lblTextblockto4_Internalname = sPrefix+"TEXTBLOCKTO4";
			edtavRealto_Internalname = sPrefix+"vREALTO";
			tblTablefilterreal_Internalname = sPrefix+"TABLEFILTERREAL";
			edtavMaxpages_Internalname = sPrefix+"vMAXPAGES";
			edtavCurrentpage_Internalname = sPrefix+"vCURRENTPAGE";
			chkavSelectall_Internalname = sPrefix+"vSELECTALL";
			lblTextblockselectall_Internalname = sPrefix+"TEXTBLOCKSELECTALL";
			tblTable2_Internalname = sPrefix+"TABLE2";
			bttButtonok_Internalname = sPrefix+"BUTTONOK";
			bttButtonclose_Internalname = sPrefix+"BUTTONCLOSE";
			tblTable1_Internalname = sPrefix+"TABLE1";
			Gxui_layout1_Internalname = sPrefix+"GXUI_LAYOUT1";
			Dispatcher_Internalname = sPrefix+"DISPATCHER";
			edtavMetaid_Internalname = sPrefix+"vMETAID";
			edtavCaller_Internalname = sPrefix+"vCALLER";
			chkavMultiselect_Internalname = sPrefix+"vMULTISELECT";
			edtavAttname_Internalname = sPrefix+"vATTNAME";
			cmbavGxtype_Internalname = sPrefix+"vGXTYPE";
			chkavMultiselectserver_Internalname = sPrefix+"vMULTISELECTSERVER";
			edtavSelectedvaluesjson_Internalname = sPrefix+"vSELECTEDVALUESJSON";
			edtavSelectedvaluesjsonserver_Internalname = sPrefix+"vSELECTEDVALUESJSONSERVER";
			edtavAllpagevaluesjson_Internalname = sPrefix+"vALLPAGEVALUESJSON";
			chkavApplyrestrictions_Internalname = sPrefix+"vAPPLYRESTRICTIONS";
			// The form and the grid get prefixed ids too; the grid's per-row control ids are built
			// separately in sendrow_522.
			Form.Internalname = sPrefix+"FORM";
			subGrid1_Internalname = sPrefix+"GRID1";
		}

		/// <summary>
		/// Runs init_default_properties first so the control ids exist, then sets visibility,
		/// enablement, captions, paging and layout defaults.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtavFormattedvalue_Jsonclick = "";
			edtavFormattedvalue_Visible = -1;
			edtavValue_Jsonclick = "";
			// The value edit is set invisible here while it stays enabled; sendrow_522 hides its
			// cell in wrapped mode either way.
			edtavValue_Visible = 0;
			chkavSelected.Enabled = 1;
			edtavFilter_Jsonclick = "";
			edtavDateto_Jsonclick = "";
			edtavDatefrom_Jsonclick = "";
			edtavDatetimeto_Jsonclick = "";
			edtavDatetimefrom_Jsonclick = "";
			edtavIntto_Jsonclick = "";
			edtavIntfrom_Jsonclick = "";
			edtavRealto_Jsonclick = "";
			edtavRealfrom_Jsonclick = "";
			chkavApplyrestrictions.Visible = 1;
			edtavAllpagevaluesjson_Jsonclick = "";
			edtavAllpagevaluesjson_Visible = 1;
			edtavSelectedvaluesjsonserver_Jsonclick = "";
			edtavSelectedvaluesjsonserver_Visible = 1;
			edtavSelectedvaluesjson_Jsonclick = "";
			edtavSelectedvaluesjson_Visible = 1;
			chkavMultiselectserver.Visible = 1;
			cmbavGxtype_Jsonclick = "";
			cmbavGxtype.Visible = 1;
			edtavAttname_Jsonclick = "";
			edtavAttname_Visible = 1;
			chkavMultiselect.Visible = 1;
			edtavCaller_Jsonclick = "";
			edtavCaller_Visible = 1;
			edtavMetaid_Jsonclick = "";
			edtavMetaid_Visible = 1;
			edtavCurrentpage_Jsonclick = "";
			edtavCurrentpage_Visible = 1;
			edtavMaxpages_Jsonclick = "";
			edtavMaxpages_Visible = 1;
			subGrid1_Allowcollapsing = 0;
			subGrid1_Hoveringcolor = 49344;
			subGrid1_Allowhovering = -1;
			subGrid1_Selectioncolor = 8454143;
			subGrid1_Allowselection = 1;
			edtavFormattedvalue_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
			edtavFormattedvalue_Enabled = 1;
			edtavIcon_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
			// This sets edtavValue_Enabled to 1, while initialize sets it to 0, so the value in
			// force depends on which of the two methods runs last.
			edtavValue_Enabled = 1;
			chkavSelected_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
			subGrid1_Tooltiptext = "";
			// Captions and tooltips are looked up with context.GetMessage using the shown text as
			// the key.
			edtavFormattedvalue_Title = context.GetMessage( "Formatted Value", "");
			chkavSelected.Visible = -1;
			subGrid1_Class = "Grid";
			// Style 0 selects the "None" branch in sendrow_522, so rows get the "GridOdd" class.
			subGrid1_Backcolorstyle = 0;
			bttButtonok_Caption = context.GetMessage( "OK", "");
			bttButtonclose_Caption = context.GetMessage( "Close", "");
			lblTextblockfilter_Caption = context.GetMessage( "TextBlockFilter", "");
			lblTextblockselectall_Caption = context.GetMessage( "TextBlockSelectAll", "");
			lblTextblockfrom1_Caption = context.GetMessage( "TextBlockFrom1", "");
			lblTextblockfrom2_Caption = context.GetMessage( "TextBlockFrom2", "");
			lblTextblockfrom3_Caption = context.GetMessage( "TextBlockFrom3", "");
			lblTextblockfrom4_Caption = context.GetMessage( "TextBlockFrom4", "");
			lblTextblockto1_Caption = context.GetMessage( "TextBlockTo1", "");
			lblTextblockto2_Caption = context.GetMessage( "TextBlockTo2", "");
			lblTextblockto3_Caption = context.GetMessage( "TextBlockTo3", "");
			lblTextblockto4_Caption = context.GetMessage( "TextBlockTo4", "");
			bttButtonok_Tooltiptext = context.GetMessage( "OK", "");
			bttButtonclose_Tooltiptext = context.GetMessage( "Close", "");
			tblTablefilterchar_Visible = 1;
			tblTablefilterdate_Visible = 1;
			tblTablefilterdatetime_Visible = 1;
			tblTablefilterint_Visible = 1;
			tblTablefilterreal_Visible = 1;
			subGrid1_Refreshtext = "Refresh";
			subGrid1_Previoustext = "Previous Page";
			subGrid1_Nexttext = "Next Page";
			subGrid1_Lasttext = "Last Page";
			subGrid1_Firsttext = "First Page";
			subGrid1_Dragdropgroup = "ATTRIBUTE";
			// Str(300, 3, 0) formats 300 in a width of 3 with no decimals, and LTrim removes any
			// leading padding, giving "300".
			subGrid1_Defaultcolumnwidth = StringUtil.LTrim( StringUtil.Str( (decimal)(300), 3, 0));
			// Str(0, 1, 0) yields "0", which is stored as the auto-height setting.
			subGrid1_Autoheight = StringUtil.Str( (decimal)(0), 1, 0);
			Gxui_layout1_Easthidden = "true";
			Gxui_layout1_Centertitlebar = "false";
			// Margins are passed as four comma-separated numbers in one string.
			Gxui_layout1_Centermargins = "0,5,0,5";
			Gxui_layout1_Westhidden = "true";
			// The south region has equal height, minimum and maximum of 25, and the north region
			// of 23, so neither can be resized.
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
			Gxui_layout1_Nested = "true";
			Gxui_layout1_Height = 100;
			Gxui_layout1_Width = 400;
			// Zero rows turns off the per-page limit in the send condition of sendrow_522.
			subGrid1_Rows = 0;
			chkavApplyrestrictions.Caption = "";
			chkavMultiselectserver.Caption = "";
			chkavMultiselect.Caption = "";
			chkavSelectall.Caption = "";
		}

		#region  Main

		/// <summary>
		/// Gives strings, collections, structured objects and dates their starting values so later
		/// code can read them without null checks; dates start at DateTime.MinValue.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// sPrefix starts empty, so ids built from it carry no component prefix until it is
			// given another value.
			sPrefix = "";
			AV122Pgmname = "";
			GXCCtl = "";
			AV60GXType = "";
			AV102SelectedValuesJSONServer = "";
			AV103SelectedValuesServer = new GxSimpleCollection();
			// Typed object collections are created with the item type name, namespace and class
			// names they hold, here GXquery error items.
			AV108GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV30MetaId = "";
			AV65DateTimeTo = (DateTime)(System.DateTime.MinValue);
			AV64DateTimeFrom = (DateTime)(System.DateTime.MinValue);
			AV63DateTo = (DateTime)(System.DateTime.MinValue);
			AV62DateFrom = (DateTime)(System.DateTime.MinValue);
			AV13Filter = "";
			AV54AttName = "";
			sDynURL = "";
			FormProcess = "";
			AV111AfterSelectValuesDialogOpenedEventInfo = new SdtAfterSelectValuesDialogOpenedEventInfo(context);
			AV107MultiselectServerIntName = "";
			AV105SelectedValuesJSONServerIntName = "";
			AV87RealToIntName = "";
			AV86RealFromIntName = "";
			AV85IntToIntName = "";
			AV84IntFromIntName = "";
			AV78DateTimeToIntName = "";
			AV77DateToIntName = "";
			AV79DateTimeFromIntName = "";
			AV70DateFromIntName = "";
			AV75Date = DateTime.MinValue;
			AV117ApplyRestrictionsIntName = "";
			AV14FilterIntName = "";
			AV11CurrentPageInternalName = "";
			AV92GXTypeIntName = "";
			AV55AttNameIntName = "";
			AV31MetaIdIntName = "";
			AV66GXTypeAsStr = "";
			AV53SelectedValues = new GxSimpleCollection();
			AV49SelectValuesPopupParameters = new SdtSelectValuesPopupParameters(context);
			AV8ClientSide = "";
			AV34PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV104SelectedValue = "";
			AV119PopupCommand = "";
			AV51AfterSelectValuesEventInfo = new SdtAfterSelectValuesEventInfo(context);
			AV33OldUserPreferences = new SdtUserPreferencesSDT(context);
			AV42UserPreferences = new SdtUserPreferencesSDT(context);
			AV43UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
			GX_FocusControl = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			subGrid1_Linesclass = "";
			Grid1Column = new GXWebColumn();
			AV45Value = "";
			AV18Icon = "";
			AV61FormattedValue = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			AV7Caller = "";
			AV101SelectedValuesJSON = "";
			AV113AllPageValuesJSON = "";
			Form = new GXWebForm();
			sXEvt = "";
			chkavSelected_Internalname = "";
			edtavValue_Internalname = "";
			edtavIcon_Internalname = "";
			edtavFormattedvalue_Internalname = "";
			GXKey = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			subGrid1_Title = "";
			AV110GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			// AV118Parameters and GXt_objcol_SdtGXqueryParameter2 are separate collections of the
			// same GXquery parameter type.
			AV118Parameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			AV88FilterStructure = "";
			AV95From = "";
			AV96To = "";
			AV46Values = new GxSimpleCollection();
			GXt_objcol_SdtGXqueryParameter2 = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			GXt_objcol_char4 = new GxSimpleCollection();
			AV114AllPageValuesServer = new GxSimpleCollection();
			GXt_char3 = "";
			bttButtonok_Jsonclick = "";
			bttButtonclose_Jsonclick = "";
			lblTextblockselectall_Jsonclick = "";
			lblTextblockfrom4_Jsonclick = "";
			lblTextblockto4_Jsonclick = "";
			lblTextblockfrom3_Jsonclick = "";
			lblTextblockto3_Jsonclick = "";
			lblTextblockfrom2_Jsonclick = "";
			lblTextblockto2_Jsonclick = "";
			lblTextblockfrom1_Jsonclick = "";
			lblTextblockto1_Jsonclick = "";
			lblTextblockfilter_Jsonclick = "";
			Grid1Row = new GXWebRow();
			ROClassString = "";
			AV124Icon_GXI = "";
			// AV122Pgmname is cleared earlier in this method and set to "SelectValuesDialog" here,
			// so that is its value once initialize returns.
			AV122Pgmname = "SelectValuesDialog";
			AV122Pgmname = "SelectValuesDialog";
			// Resets the context error code to 0 at the end of initialization.
			context.Gx_err = 0;
			edtavValue_Enabled = 0;
		}

		/// <summary>
		/// Flushes buffered output, then closes open cursors, and closes the context's connections
		/// only when IsMain is true, leaving them open for a caller that is the main object.
		/// </summary>
		public void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// The body is empty, so the call from cleanup has no effect in this class.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
		#endregion
	}
}
