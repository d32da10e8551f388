/*
 * Renders one row of the component-actions grid and sets up the grid's checkbox controls.
 * sendrow_493 builds the row in a fixed order: a selection checkbox, then the Id and Description
 * of the action at position AV61GXV4 in AV37componentActions, then a hidden Order field, then Up
 * and Down image buttons. It picks the row's CSS line class from the back-color style. When the
 * container is wrapped it also writes raw table markup. It then adds the row and advances the
 * shared row counter nGXsfl_49_idx and its padded form sGXsfl_49_idx. init_web_controls names and
 * defaults the checkboxes of grids 19 and 49 using those same row suffixes.
 */
using DateTimeCA = System.DateTimeOffset;
using DateCA = System.DateTimeOffset;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace GXflow.Programs
{
	public partial class wfcomponentactions : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Expects nGXsfl_49_idx to hold the row being rendered, and leaves it pointing at the next
		/// row so repeated calls fill the grid in order.
		/// </summary>
		protected void sendrow_493()
		{
			// Row numbers become four-digit strings, e.g. 7 becomes "0007", which are used as
			// suffixes on every control name and event in the row.
			sGXsfl_49_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
			SubsflControlProps_493();
			WB330();
			// Past the page size no row is created, but the suffix, control properties and WB330
			// have already run for this index.
			if ( ( nGXsfl_49_idx > subGridcomponentactions_fnc_Recordsperpage( ) ) )
			{
				return  ;
			}
			GridcomponentactionsRow = GXWebRow.GetNew(context,GridcomponentactionsContainer);
			// Styles 0 to 3 choose the Odd, Uniform, header-Odd or alternating Even/Odd line
			// class. A suffix is only added when a base class is set. Any other style value leaves
			// Backstyle, Backcolor and Linesclass as they were.
			if ( subGridcomponentactions_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridcomponentactions_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridcomponentactions_Class, "") != 0 )
				{
					subGridcomponentactions_Linesclass = subGridcomponentactions_Class+"Odd";
				}
			}
			else
			{
				if ( subGridcomponentactions_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subGridcomponentactions_Backstyle = 0;
					subGridcomponentactions_Backcolor = subGridcomponentactions_Allbackcolor;
					if ( StringUtil.StrCmp(subGridcomponentactions_Class, "") != 0 )
					{
						subGridcomponentactions_Linesclass = subGridcomponentactions_Class+"Uniform";
					}
				}
				else
				{
					if ( subGridcomponentactions_Backcolorstyle == 2 )
					{
						/* Header style subfile background logic. */
						subGridcomponentactions_Backstyle = 1;
						if ( StringUtil.StrCmp(subGridcomponentactions_Class, "") != 0 )
						{
							subGridcomponentactions_Linesclass = subGridcomponentactions_Class+"Odd";
						}
						subGridcomponentactions_Backcolor = 0;
					}
					else
					{
						if ( subGridcomponentactions_Backcolorstyle == 3 )
						{
							/* Report style subfile background logic. */
							subGridcomponentactions_Backstyle = 1;
							// Report style alternates by row parity: row 2 gets the Even class and
							// row 3 the Odd class, each with back color 0.
							if ( ((int)((nGXsfl_49_idx) % (2))) == 0 )
							{
								subGridcomponentactions_Backcolor = 0;
								if ( StringUtil.StrCmp(subGridcomponentactions_Class, "") != 0 )
								{
									subGridcomponentactions_Linesclass = subGridcomponentactions_Class+"Even";
								}
							}
							else
							{
								subGridcomponentactions_Backcolor = 0;
								if ( StringUtil.StrCmp(subGridcomponentactions_Class, "") != 0 )
								{
									subGridcomponentactions_Linesclass = subGridcomponentactions_Class+"Odd";
								}
							}
						}
					}
				}
			}
			// Raw tags are written only when the container is wrapped; the gxrow attribute carries
			// the padded index so client code can find the row.
			if ( GridcomponentactionsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\"GridWithBorder GridHighlightedRow\" style=\"\"") ;
				context.WriteHtmlText( " gxrow=\"" + sGXsfl_49_idx + "\">") ;
			}
			if ( GridcomponentactionsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
			}
			/* Check box */
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 50,'',false,'" + sGXsfl_49_idx + "',49)\"";
			ClassString = "Attribute";
			StyleString = "";
			// The per-row suffix gives each row's checkbox a distinct posted name, e.g.
			// vSELECTEDCOMPONENTACTION_0003.
			GXCCtl = "vSELECTEDCOMPONENTACTION_" + sGXsfl_49_idx ;
			chkavSelectedcomponentaction.Name = GXCCtl;
			chkavSelectedcomponentaction.WebTags = "";
			chkavSelectedcomponentaction.Caption = "";
			AssignProp("", false, chkavSelectedcomponentaction_Internalname, "TitleCaption", chkavSelectedcomponentaction.Caption, !bGXsfl_49_Refreshing);
			chkavSelectedcomponentaction.CheckedValue = "false";
			// A false value goes through a string round trip that keeps it false, and is then
			// pushed to the client again with AssignAttri. A true value is not reassigned here.
			if ( ! AV54SelectedComponentAction )
			{
				AV54SelectedComponentAction = StringUtil.StrToBool( StringUtil.BoolToStr( AV54SelectedComponentAction));
				AssignAttri("", false, chkavSelectedcomponentaction_Internalname, AV54SelectedComponentAction);
			}
			GridcomponentactionsRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavSelectedcomponentaction_Internalname,StringUtil.BoolToStr( AV54SelectedComponentAction),"","",(short)(-1),((GXWebControl)chkavSelectedcomponentaction).Enabled,"true","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(50, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,50);\""});
			GridcomponentactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			GridcomponentactionsRow.AddRenderProperties(GridcomponentactionsColumn);
			if ( GridcomponentactionsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 51,'',false,'" + sGXsfl_49_idx + "',49)\"";
			ROClassString = "Attribute";
			// The Id is right-trimmed before display; the onfocus and onblur handlers carry
			// control number 51 and grid 49 so client events map back to this cell.
			GridcomponentactionsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlid1_Internalname,StringUtil.RTrim( ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4)).gxTpr_Id),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,51);\"","'',false,''","","","","",edtavCtlid1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtavCtlid1_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(short)(100),(short)(0),(short)(0),(short)49,(short)(0),(short)(-1),(short)(-1),(bool)true,"","start",(bool)true,""});
			GridcomponentactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			GridcomponentactionsRow.AddRenderProperties(GridcomponentactionsColumn);
			if ( GridcomponentactionsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 52,'',false,'" + sGXsfl_49_idx + "',49)\"";
			ROClassString = "Attribute";
			// The Description is passed untrimmed, unlike the Id.
			GridcomponentactionsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlname1_Internalname,((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4)).gxTpr_Description,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,52);\"","'',false,''","","","","",edtavCtlname1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtavCtlname1_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(short)(254),(short)(0),(short)(0),(short)49,(short)(0),(short)(-1),(short)(-1),(bool)true,"","start",(bool)true,""});
			GridcomponentactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			GridcomponentactionsRow.AddRenderProperties(GridcomponentactionsColumn);
			if ( GridcomponentactionsContainer.GetWrapped() == 1 )
			{
				// The Order cell is emitted with display:none, so the value travels with the row
				// without being shown.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
			}
			ROClassString = "Attribute";
			// Order is converted with the language's decimal point for the value and formatted
			// with the ten-position picture for display. Both branches of the enabled test produce
			// the same text, so a value of 42 shows as "42" after left-trimming.
			GridcomponentactionsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlorder_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4)).gxTpr_Order), 10, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavCtlorder_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4)).gxTpr_Order), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4)).gxTpr_Order), "ZZZZZZZZZ9"))),""+" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavCtlorder_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(0),edtavCtlorder_Enabled,(short)0,"text","1",(short)80,"px",(short)17,"px",(short)(10),(short)(0),(short)(0),(short)49,(short)(0),(short)(-1),(short)(0),(bool)true,"","end",(bool)false,""});
			GridcomponentactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			GridcomponentactionsRow.AddRenderProperties(GridcomponentactionsColumn);
			if ( GridcomponentactionsContainer.GetWrapped() == 1 )
			{
				// The cell is hidden when the Up image's visibility flag is 0, and the same flag
				// is passed to the bitmap column.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"" + (((edtavUp_Visible==0) ? "display:none;" : ""))  + "\">") ;
			}
			/* Active images/pictures */
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 54,'',false,'',49)\"";
			// A named theme image adds its own class, e.g. a name of Arrow gives "Image
			// GX_Image_Arrow_Class"; with no name only "Image" is used.
			ClassString = "Image " + ((StringUtil.StrCmp(edtavUp_gximage, "")==0) ? "" : "GX_Image_"+edtavUp_gximage+"_Class");
			StyleString = "";
			// The blob flag is false only when the local path is empty and the GXI URL is set.
			// With both empty, or a local path present, it is true.
			AV55Up_IsBlob = (string.IsNullOrEmpty(StringUtil.RTrim( AV55Up)) && string.IsNullOrEmpty(StringUtil.RTrim( AV82Up_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV55Up));
			// An empty local path makes the image use the GXI URL; otherwise the path is converted
			// to a relative URL.
			sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV55Up))) ? AV82Up_GXI : context.PathToRelativeUrl( AV55Up);
			// The click event name ends with the row suffix, e.g. E'UP'.0003, so the server can
			// tell which row's Up button was pressed.
			GridcomponentactionsRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavUp_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),edtavUp_Visible,(short)1,(string)"",(string)"",(short)0,(short)1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)edtavUp_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'UP\\'."+sGXsfl_49_idx+"'",StyleString,ClassString,"","","","",(string)(TempTags+""),"","",(short)1,(bool)AV55Up_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
			GridcomponentactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			GridcomponentactionsRow.AddRenderProperties(GridcomponentactionsColumn);
			if ( GridcomponentactionsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"" + (((edtavDown_Visible==0) ? "display:none;" : ""))  + "\">") ;
			}
			/* Active images/pictures */
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 55,'',false,'',49)\"";
			ClassString = "Image " + ((StringUtil.StrCmp(edtavDown_gximage, "")==0) ? "" : "GX_Image_"+edtavDown_gximage+"_Class");
			StyleString = "";
			// Same rule as for Up: false only when the local path is empty and the GXI URL is
			// present.
			AV43Down_IsBlob = (string.IsNullOrEmpty(StringUtil.RTrim( AV43Down)) && string.IsNullOrEmpty(StringUtil.RTrim( AV81Down_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV43Down));
			sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV43Down))) ? AV81Down_GXI : context.PathToRelativeUrl( AV43Down);
			// As for Up, the row suffix on E'DOWN' ties the click to this row.
			GridcomponentactionsRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavDown_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),edtavDown_Visible,(short)1,(string)"",(string)"",(short)0,(short)1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)edtavDown_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'DOWN\\'."+sGXsfl_49_idx+"'",StyleString,ClassString,"","","","",(string)(TempTags+""),"","",(short)1,(bool)AV43Down_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
			GridcomponentactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			GridcomponentactionsRow.AddRenderProperties(GridcomponentactionsColumn);
			// Integrity hashes are sent before the row joins the container, while the current
			// row's values are still in place.
			send_integrity_lvl_hashes333();
			GridcomponentactionsContainer.AddRow(GridcomponentactionsRow);
			// On the last page the counter wraps to 1 once it would pass the page size. For
			// example, with 10 per page, row 10 goes back to 1; otherwise row 10 goes to 11.
			nGXsfl_49_idx = ((subGridcomponentactions_Islastpage==1)&&(nGXsfl_49_idx+1>subGridcomponentactions_fnc_Recordsperpage( ))) ? 1 : nGXsfl_49_idx+1;
			// The suffix and control properties are recomputed so the next call, or code after
			// this one, sees the advanced row.
			sGXsfl_49_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
			SubsflControlProps_493();
		}

		/// <summary>
		/// Names the two grid checkboxes after the current row suffixes of grids 19 and 49, clears
		/// their captions and sets "false" as the checked value, so this must run after those
		/// suffixes are set.
		/// </summary>
		protected void init_web_controls( )
		{
			GXCCtl = "vSELECTEDACTION_" + sGXsfl_19_idx ;
			chkavSelectedaction.Name = GXCCtl;
			chkavSelectedaction.WebTags = "";
			chkavSelectedaction.Caption = "";
			AssignProp("", false, chkavSelectedaction_Internalname, "TitleCaption", chkavSelectedaction.Caption, !bGXsfl_19_Refreshing);
			chkavSelectedaction.CheckedValue = "false";
			// As in the row renderer, a false value is round-tripped and reassigned to the client,
			// while true is left alone.
			if ( ! AV53SelectedAction )
			{
				AV53SelectedAction = StringUtil.StrToBool( StringUtil.BoolToStr( AV53SelectedAction));
				AssignAttri("", false, chkavSelectedaction_Internalname, AV53SelectedAction);
			}
			// The grid 49 checkbox gets the same naming and defaults as in sendrow_493, keyed by
			// the current sGXsfl_49_idx.
			GXCCtl = "vSELECTEDCOMPONENTACTION_" + sGXsfl_49_idx ;
			chkavSelectedcomponentaction.Name = GXCCtl;
			chkavSelectedcomponentaction.WebTags = "";
			chkavSelectedcomponentaction.Caption = "";
			AssignProp("", false, chkavSelectedcomponentaction_Internalname, "TitleCaption", chkavSelectedcomponentaction.Caption, !bGXsfl_49_Refreshing);
			chkavSelectedcomponentaction.CheckedValue = "false";
			if ( ! AV54SelectedComponentAction )
			{
				AV54SelectedComponentAction = StringUtil.StrToBool( StringUtil.BoolToStr( AV54SelectedComponentAction));
				AssignAttri("", false, chkavSelectedcomponentaction_Internalname, AV54SelectedComponentAction);
			}
			/* End function init_web_controls */
		}
	}
}
