/*
 * Renders a knowledge-base dashboard component made of a version grid and a model grid, plus the
 * checkboxes and comboboxes that go with them. componentdraw checks access, runs the start phase
 * once (guarded by nDoneStart) and then the event phase. Around each phase it swaps
 * context.GX_msglist for the component's own LclMsgLst, so messages are saved under sPrefix and
 * not mixed into the page's list. Each sendrow method emits one grid row and then advances a
 * shared row counter. That counter drives the per-row control names built by the
 * SubsflControlProps methods, so those names always follow the row being written.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace Jalnora.NormeTra
{
	public partial class kbdashboardkbinformation : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets nDraw and runs WS5C2 with the local message list active. It saves that list under
		/// sPrefix before restoring the page list; restoring first would save the page's messages
		/// instead.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS5C2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Empty hook that componentdraw calls right before the event phase WE5C2.
		/// </summary>
		protected void WCParametersSet( )
		{
		}

		/// <summary>
		/// Writes nothing when the access check fails. The start phase runs here only if nDoneStart
		/// is still 0, so a component already started elsewhere is not started twice.
		/// </summary>
		public override void componentdraw( )
		{
			if ( ! CheckCmpSecurityAccess( ) )
			{
				return  ;
			}
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE5C2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Maps a control or variable name to its posted request field. A leading "&amp;" is
		/// dropped: Substring is 1-based, so from position 2 with length Len-1 it keeps everything
		/// after the first character. For example, "&amp;Confirmed" and "Confirmed" both read
		/// sPrefix+"vCONFIRMED".
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlVar;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlVar = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl) - 1);
			}
			else
			{
				sCtrlVar = sGXControl;
			}
			return (string)(cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlVar))) ;
		}

		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}

		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Registers the component's stylesheets and the form's script sources. On SPA requests
		/// output is forced on so the script sources are emitted, then switched off again only if
		/// it was off on entry.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("FileUpload/fileupload.min.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			// Form.Jscriptsrc is walked with a 1-based index, from 1 up to and including Count.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20231122213086", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
			CloseStyles();
		}

		protected void include_jscripts( )
		{
			// Scripts are added only when nGXWrapped is not 1.
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("kbdashboardkbinformation.js", "?20231122213093", false, true);
				context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
				context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
				context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
				context.AddJavascriptSource("FileUpload/fileupload.min.js", "", false, true);
				context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
				context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
				context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
				context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "", false, true);
			}
		}

		/// <summary>
		/// Builds the per-row internal names for the version grid's controls from the current
		/// padded row index. For example, index "0003" gives sPrefix+"vCURRENTVERSIONID_0003".
		/// </summary>
		protected void SubsflControlProps_732( )
		{
			edtavCurrentversionid_Internalname = sPrefix+"vCURRENTVERSIONID_"+sGXsfl_73_idx;
			edtavCurrentversion_Internalname = sPrefix+"vCURRENTVERSION_"+sGXsfl_73_idx;
		}

		/// <summary>
		/// Same naming as SubsflControlProps_732, but keyed by sGXsfl_73_fel_idx rather than the
		/// current row index.
		/// </summary>
		protected void SubsflControlProps_fel_732( )
		{
			edtavCurrentversionid_Internalname = sPrefix+"vCURRENTVERSIONID_"+sGXsfl_73_fel_idx;
			edtavCurrentversion_Internalname = sPrefix+"vCURRENTVERSION_"+sGXsfl_73_fel_idx;
		}

		/// <summary>
		/// Emits one version-grid row: it refreshes the control names, runs WB5C0 and starts a new
		/// row object. Backcolorstyle then picks the line class: 0 and 2 use Class+"Odd", 1 uses
		/// Class+"Uniform" with Allbackcolor, and 3 alternates by row parity. When Class is empty,
		/// Linesclass keeps whatever value it already had.
		/// </summary>
		protected void sendrow_732( )
		{
			SubsflControlProps_732( ) ;
			WB5C0( ) ;
			KbversiongridRow = GXWebRow.GetNew(context,KbversiongridContainer);
			if ( subKbversiongrid_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subKbversiongrid_Backstyle = 0;
				if ( StringUtil.StrCmp(subKbversiongrid_Class, "") != 0 )
				{
					subKbversiongrid_Linesclass = subKbversiongrid_Class+"Odd";
				}
			}
			else if ( subKbversiongrid_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subKbversiongrid_Backstyle = 0;
				subKbversiongrid_Backcolor = subKbversiongrid_Allbackcolor;
				if ( StringUtil.StrCmp(subKbversiongrid_Class, "") != 0 )
				{
					subKbversiongrid_Linesclass = subKbversiongrid_Class+"Uniform";
				}
			}
			else if ( subKbversiongrid_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subKbversiongrid_Backstyle = 1;
				if ( StringUtil.StrCmp(subKbversiongrid_Class, "") != 0 )
				{
					subKbversiongrid_Linesclass = subKbversiongrid_Class+"Odd";
				}
				subKbversiongrid_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subKbversiongrid_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subKbversiongrid_Backstyle = 1;
				// Report style: for example, row 4 gets Class+"Even" with backcolor 0, and row 5
				// gets Class+"Odd" with the other fixed color.
				if ( ((int)((nGXsfl_73_idx) % (2))) == 0 )
				{
					subKbversiongrid_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subKbversiongrid_Class, "") != 0 )
					{
						subKbversiongrid_Linesclass = subKbversiongrid_Class+"Even";
					}
				}
				else
				{
					subKbversiongrid_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subKbversiongrid_Class, "") != 0 )
					{
						subKbversiongrid_Linesclass = subKbversiongrid_Class+"Odd";
					}
				}
			}
			// In wrapped mode a raw tr is written directly, with data-gxrow carrying the padded
			// row index.
			if ( KbversiongridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr"+" class=\""+subKbversiongrid_Linesclass+"\""+" style=\""+""+"\""+" data-gxrow=\""+sGXsfl_73_idx+"\">") ;
			}
			/* Table start */
			KbversiongridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)subKbversiongrid_Linesclass,(string)""});
			KbversiongridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)"Table"});
			// The nested table's id gets the row index appended, so each row's table id is
			// distinct.
			KbversiongridRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(string)(tblTable5_Internalname+"_"+sGXsfl_73_idx),(short)(1),(string)"Table",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)(1),(short)(2),(string)"",(short)(100),(string)"",(string)"px",(string)"%",(string)""});
			KbversiongridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
			KbversiongridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)" style=\""+CSSHelper.Prettify( "width:15px")+"\"",(string)"Table"});
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 79,'"+sPrefix+"',false,'',0)\"";
			ClassString = bttButtonversion_Class;
			StyleString = "";
			// The button's click raises a grid event for grid 73 and the prefixed 'CHANGEVERSION'
			// event, so the handler knows which row was clicked.
			KbversiongridRow.AddColumnProperties("button", 2, isAjaxCallMode( ), new Object[] {bttButtonversion_Internalname+"_"+sGXsfl_73_idx,(string)"gx.evt.setGridEvt("+StringUtil.Str( (decimal)(73), 2, 0)+",null);",bttButtonversion_Caption,bttButtonversion_Jsonclick,(short)5,(string)context.GetMessage( "Change Version", ""),(string)"",StyleString,ClassString,(short)1,(short)1,(string)"rounded",(string)"'"+sPrefix+"',false,'"+sPrefix+"E\\'CHANGEVERSION\\'."+"'"+"",(string)TempTags,(string)"",context.GetButtonType( )});
			ROClassString = "Attribute";
			// Numeric edit for AV9CurrentVersionId. The value is converted with nine digits and
			// displayed through the "ZZZZZZZZ9" picture with leading blanks trimmed, so 42 shows
			// as "42".
			KbversiongridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCurrentversionid_Internalname,(string)(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CurrentVersionId), 9, 0, context.GetLanguageProperty( "decimal_point"), ""))),(string)(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV9CurrentVersionId), "ZZZZZZZZ9"))),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+sPrefix+"',false,''",(string)"",(string)"",(string)"",(string)"",edtavCurrentversionid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",edtavCurrentversionid_Visible,(short)0,(short)0,(string)"text",(string)"1",(short)9,(string)"chr",(short)1,(string)"row",(short)9,(short)0,(short)0,(short)73,(short)1,(short)-1,(short)0,(bool)true,(string)"KnowledgeBaseVersionId",(string)"end",(bool)false,(string)""});
			/* Multiple line edit */
			ClassString = "KBDashboardKBVersionItem";
			StyleString = "";
			ClassString = "KBDashboardKBVersionItem";
			StyleString = "";
			// Multi-line text for AV8CurrentVersion, right-trimmed before it is sent.
			KbversiongridRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtavCurrentversion_Internalname,StringUtil.RTrim( AV8CurrentVersion),(string)"",(string)"",(short)0,edtavCurrentversion_Visible,(short)0,(short)0,(short)80,(string)"chr",(short)3,(string)"row",(short)1,StyleString,ClassString,(string)"",(string)"","200",(short)-1,(short)0,(string)"",(string)"",(short)-1,(bool)true,(string)"KnowledgeBaseVersionName","'"+sPrefix+"',false,''",(short)0,(string)""});
			// Tags are closed in reverse order of opening: inner cell, row and table first, then
			// the outer cell and row.
			if ( KbversiongridContainer.GetWrapped() == 1 )
			{
				KbversiongridContainer.CloseTag("cell");
			}
			if ( KbversiongridContainer.GetWrapped() == 1 )
			{
				KbversiongridContainer.CloseTag("row");
			}
			if ( KbversiongridContainer.GetWrapped() == 1 )
			{
				KbversiongridContainer.CloseTag("table");
			}
			/* End of table */
			if ( KbversiongridContainer.GetWrapped() == 1 )
			{
				KbversiongridContainer.CloseTag("cell");
			}
			if ( KbversiongridContainer.GetWrapped() == 1 )
			{
				KbversiongridContainer.CloseTag("row");
			}
			// Integrity hashes for this row are sent before the row is closed and added to the
			// container.
			send_integrity_lvl_hashes5C2( ) ;
			if ( KbversiongridContainer.GetWrapped() == 1 )
			{
				/* End of Children */
				{
					/* Body! */
					if ( 0 % 1 == 0 )
					{
						context.WriteHtmlTextNl( "</tr>") ;
					}
				}
			}
			// The row is added to the container before the counter moves, so the added row keeps
			// its own index.
			KbversiongridContainer.AddRow(KbversiongridRow);
			// Wraps to 1 only on the last page when the next index would exceed records per page.
			// For example, with 10 per page, index 10 becomes 1; otherwise it simply increments.
			nGXsfl_73_idx = ((subKbversiongrid_Islastpage==1)&&(nGXsfl_73_idx+1>subKbversiongrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_73_idx+1);
			// Pads the index to four digits, e.g. 7 becomes "0007". The names are then refreshed
			// so the next row's controls use it.
			sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
			SubsflControlProps_732( ) ;
			/* End function sendrow_732 */
		}

		/// <summary>
		/// Builds the model-grid combobox name for the current row, in the same way as
		/// SubsflControlProps_732.
		/// </summary>
		protected void SubsflControlProps_1033( )
		{
			cmbavTcmodelitem_Internalname = sPrefix+"vTCMODELITEM_"+sGXsfl_103_idx;
		}

		/// <summary>
		/// Uses sGXsfl_103_fel_idx instead of the current row index.
		/// </summary>
		protected void SubsflControlProps_fel_1033( )
		{
			cmbavTcmodelitem_Internalname = sPrefix+"vTCMODELITEM_"+sGXsfl_103_fel_idx;
		}

		/// <summary>
		/// Emits one model-grid row, following the same background-style, wrapping and counter
		/// rules as sendrow_732 but using the model grid's own fields.
		/// </summary>
		protected void sendrow_1033( )
		{
			SubsflControlProps_1033( ) ;
			WB5C0( ) ;
			TcmodelgridRow = GXWebRow.GetNew(context,TcmodelgridContainer);
			if ( subTcmodelgrid_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subTcmodelgrid_Backstyle = 0;
				if ( StringUtil.StrCmp(subTcmodelgrid_Class, "") != 0 )
				{
					subTcmodelgrid_Linesclass = subTcmodelgrid_Class+"Odd";
				}
			}
			else if ( subTcmodelgrid_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subTcmodelgrid_Backstyle = 0;
				subTcmodelgrid_Backcolor = subTcmodelgrid_Allbackcolor;
				if ( StringUtil.StrCmp(subTcmodelgrid_Class, "") != 0 )
				{
					subTcmodelgrid_Linesclass = subTcmodelgrid_Class+"Uniform";
				}
			}
			else if ( subTcmodelgrid_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subTcmodelgrid_Backstyle = 1;
				if ( StringUtil.StrCmp(subTcmodelgrid_Class, "") != 0 )
				{
					subTcmodelgrid_Linesclass = subTcmodelgrid_Class+"Odd";
				}
				subTcmodelgrid_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subTcmodelgrid_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subTcmodelgrid_Backstyle = 1;
				if ( ((int)((nGXsfl_103_idx) % (2))) == 0 )
				{
					subTcmodelgrid_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subTcmodelgrid_Class, "") != 0 )
					{
						subTcmodelgrid_Linesclass = subTcmodelgrid_Class+"Even";
					}
				}
				else
				{
					subTcmodelgrid_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subTcmodelgrid_Class, "") != 0 )
					{
						subTcmodelgrid_Linesclass = subTcmodelgrid_Class+"Odd";
					}
				}
			}
			if ( TcmodelgridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr"+" class=\""+subTcmodelgrid_Linesclass+"\""+" style=\""+""+"\""+" data-gxrow=\""+sGXsfl_103_idx+"\">") ;
			}
			/* Table start */
			TcmodelgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)subTcmodelgrid_Linesclass,(string)""});
			TcmodelgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)"Table"});
			TcmodelgridRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(string)(tblTable8_Internalname+"_"+sGXsfl_103_idx),(short)(1),(string)"Table",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)(1),(short)(2),(string)"",(string)"",(string)"",(string)"px",(string)"px",(string)""});
			TcmodelgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
			TcmodelgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)"Table"});
			// The button raises a grid event for grid 103 and the prefixed 'CHANGETCMODEL' event.
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 109,'"+sPrefix+"',false,'',0)\"";
			ClassString = bttButtontcmodel_Class;
			StyleString = "";
			TcmodelgridRow.AddColumnProperties("button", 2, isAjaxCallMode( ), new Object[] {bttButtontcmodel_Internalname+"_"+sGXsfl_103_idx,(string)"gx.evt.setGridEvt("+StringUtil.Str( (decimal)(103), 3, 0)+",null);",bttButtontcmodel_Caption,bttButtontcmodel_Jsonclick,(short)5,(string)context.GetMessage( "Change", ""),(string)"",StyleString,ClassString,(short)1,(short)1,(string)"rounded",(string)"'"+sPrefix+"',false,'"+sPrefix+"E\\'CHANGETCMODEL\\'."+"'"+"",(string)TempTags,(string)"",context.GetButtonType( )});
			/* ComboBox */
			if ( ( cmbavTcmodelitem.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "vTCMODELITEM_" + sGXsfl_103_idx ;
				cmbavTcmodelitem.Name = GXCCtl;
				cmbavTcmodelitem.WebTags = "";
				cmbavTcmodelitem.addItem("MergeModel", context.GetMessage( "Merge Mode", ""), 0);
				cmbavTcmodelitem.addItem("LockModel", context.GetMessage( "Lock Mode", ""), 0);
				if ( cmbavTcmodelitem.ItemCount > 0 )
				{
					AV26TCModelItem = cmbavTcmodelitem.getValidValue(AV26TCModelItem);
					AssignAttri(sPrefix, false, cmbavTcmodelitem_Internalname, AV26TCModelItem);
				}
			}
			TcmodelgridRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavTcmodelitem,(string)cmbavTcmodelitem_Internalname,StringUtil.RTrim( AV26TCModelItem),(short)1,(string)cmbavTcmodelitem_Jsonclick,(short)0,(string)"'"+sPrefix+"',false,''",(string)"svchar",(string)"",cmbavTcmodelitem.Visible,(short)0,(short)0,(short)0,(short)0,(string)"em",(short)0,(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true,(short)1});
			// The combobox's current value and its item list are sent to the client. The last
			// argument of AssignProp is the negation of bGXsfl_103_Refreshing.
			cmbavTcmodelitem.CurrentValue = StringUtil.RTrim( AV26TCModelItem);
			AssignProp(sPrefix, false, cmbavTcmodelitem_Internalname, "Values", (string)(cmbavTcmodelitem.ToJavascriptSource()), !bGXsfl_103_Refreshing);
			if ( TcmodelgridContainer.GetWrapped() == 1 )
			{
				TcmodelgridContainer.CloseTag("cell");
			}
			if ( TcmodelgridContainer.GetWrapped() == 1 )
			{
				TcmodelgridContainer.CloseTag("row");
			}
			if ( TcmodelgridContainer.GetWrapped() == 1 )
			{
				TcmodelgridContainer.CloseTag("table");
			}
			/* End of table */
			if ( TcmodelgridContainer.GetWrapped() == 1 )
			{
				TcmodelgridContainer.CloseTag("cell");
			}
			if ( TcmodelgridContainer.GetWrapped() == 1 )
			{
				TcmodelgridContainer.CloseTag("row");
			}
			send_integrity_lvl_hashes5C3( ) ;
			if ( TcmodelgridContainer.GetWrapped() == 1 )
			{
				/* End of Children */
				{
					/* Body! */
					if ( 0 % 1 == 0 )
					{
						context.WriteHtmlTextNl( "</tr>") ;
					}
				}
			}
			TcmodelgridContainer.AddRow(TcmodelgridRow);
			// Same wrap rule as the version grid: the index returns to 1 on the last page once it
			// passes records per page.
			nGXsfl_103_idx = ((subTcmodelgrid_Islastpage==1)&&(nGXsfl_103_idx+1>subTcmodelgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_103_idx+1);
			sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
			SubsflControlProps_1033( ) ;
			/* End function sendrow_1033 */
		}

		/// <summary>
		/// Prepares the standalone controls. Both checkboxes get an empty caption and the checked
		/// value "false", and both comboboxes get the same two items.
		/// </summary>
		protected void init_web_controls( )
		{
			chkavEditingdescription.Name = "vEDITINGDESCRIPTION";
			chkavEditingdescription.WebTags = "";
			chkavEditingdescription.Caption = "";
			AssignProp(sPrefix, false, chkavEditingdescription_Internalname, "TitleCaption", chkavEditingdescription.Caption, true);
			chkavEditingdescription.CheckedValue = "false";
			cmbavTcmodel.Name = "vTCMODEL";
			cmbavTcmodel.WebTags = "";
			cmbavTcmodel.addItem("MergeModel", context.GetMessage( "Merge Mode", ""), 0);
			cmbavTcmodel.addItem("LockModel", context.GetMessage( "Lock Mode", ""), 0);
			if ( cmbavTcmodel.ItemCount > 0 )
			{
			}
			// The item combobox's name carries whatever model-grid row index is current when this
			// runs.
			GXCCtl = "vTCMODELITEM_" + sGXsfl_103_idx ;
			cmbavTcmodelitem.Name = GXCCtl;
			cmbavTcmodelitem.WebTags = "";
			cmbavTcmodelitem.addItem("MergeModel", context.GetMessage( "Merge Mode", ""), 0);
			cmbavTcmodelitem.addItem("LockModel", context.GetMessage( "Lock Mode", ""), 0);
			if ( cmbavTcmodelitem.ItemCount > 0 )
			{
			}
			chkavConfirmed.Name = "vCONFIRMED";
			chkavConfirmed.WebTags = "";
			chkavConfirmed.Caption = "";
			AssignProp(sPrefix, false, chkavConfirmed_Internalname, "TitleCaption", chkavConfirmed.Caption, true);
			chkavConfirmed.CheckedValue = "false";
		}
	}
}
