/*
 * Renders rows of two grids in a web component: the server permissions grid (suffix 171) and a
 * second permission grid (suffix 202). For each row, sendrow_1713 picks the row's CSS class and
 * back color, then adds a checkbox, a textarea and an edit cell to the row. It closes the wrapping
 * tags, adds the row to ServerpermissionsgridContainer and moves to the next row index. The
 * SubsflControlProps methods build each control's internal name from sPrefix, a fixed name and a
 * four-digit row index, so they must run whenever that index changes.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace Jalnora.NormeTra
{
	public partial class securityuser : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Uses sGXsfl_171_fel_idx rather than sGXsfl_171_idx. With an empty prefix and index
		/// "0003", the name becomes "vPERMISSIONSERVERNAME_0003".
		/// </summary>
		protected void SubsflControlProps_fel_1713( )
		{
			chkavPermissionserverselected_Internalname = sPrefix+"vPERMISSIONSERVERSELECTED_"+sGXsfl_171_fel_idx;
			edtavPermissionservername_Internalname = sPrefix+"vPERMISSIONSERVERNAME_"+sGXsfl_171_fel_idx;
			edtavPermissionserverguid_Internalname = sPrefix+"vPERMISSIONSERVERGUID_"+sGXsfl_171_fel_idx;
		}

		protected void sendrow_1713( )
		{
			// Refreshes the control names for the current sGXsfl_171_idx before this row's
			// controls are emitted.
			SubsflControlProps_1713( ) ;
			WB620( ) ;
			ServerpermissionsgridRow = GXWebRow.GetNew(context,ServerpermissionsgridContainer);
			// Backcolorstyle 0 gives an "Odd" class with no color, 1 gives Allbackcolor with a
			// "Uniform" class, 2 gives white with "Odd", and 3 alternates by row parity.
			if ( subServerpermissionsgrid_Backcolorstyle == 0 )
			{
				subServerpermissionsgrid_Backstyle = 0 ;
				// The suffix is only set when a base class exists; otherwise Linesclass keeps
				// whatever value it had from an earlier row.
				if ( StringUtil.StrCmp(subServerpermissionsgrid_Class, "") != 0 )
				{
					subServerpermissionsgrid_Linesclass = subServerpermissionsgrid_Class+"Odd";
				}
			}
			else if ( subServerpermissionsgrid_Backcolorstyle == 1 )
			{
				subServerpermissionsgrid_Backstyle = 0 ;
				subServerpermissionsgrid_Backcolor = subServerpermissionsgrid_Allbackcolor;
				if ( StringUtil.StrCmp(subServerpermissionsgrid_Class, "") != 0 )
				{
					subServerpermissionsgrid_Linesclass = subServerpermissionsgrid_Class+"Uniform";
				}
			}
			else if ( subServerpermissionsgrid_Backcolorstyle == 2 )
			{
				subServerpermissionsgrid_Backstyle = 1 ;
				if ( StringUtil.StrCmp(subServerpermissionsgrid_Class, "") != 0 )
				{
					subServerpermissionsgrid_Linesclass = subServerpermissionsgrid_Class+"Odd";
				}
				subServerpermissionsgrid_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subServerpermissionsgrid_Backcolorstyle == 3 )
			{
				subServerpermissionsgrid_Backstyle = 1 ;
				// At index 2 the row gets color 0x0 and class suffix "Even"; at index 3 it gets
				// 0xFFFFFF and "Odd".
				if ( ( nGXsfl_171_idx % 2 ) == 0 )
				{
					subServerpermissionsgrid_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subServerpermissionsgrid_Class, "") != 0 )
					{
						subServerpermissionsgrid_Linesclass = subServerpermissionsgrid_Class+"Even";
					}
				}
				else
				{
					subServerpermissionsgrid_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subServerpermissionsgrid_Class, "") != 0 )
					{
						subServerpermissionsgrid_Linesclass = subServerpermissionsgrid_Class+"Odd";
					}
				}
			}
			// In wrapped mode the tr is written straight to the response, and data-gxrow carries
			// the padded row index.
			if ( ServerpermissionsgridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subServerpermissionsgrid_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_171_idx+"\">") ;
			}
			ServerpermissionsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subServerpermissionsgrid_Linesclass,""});
			ServerpermissionsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","","Table"});
			// The inner table id gets the row index appended, so each row's table has its own id.
			ServerpermissionsgridRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {tblTable10_Internalname+"_"+sGXsfl_171_idx,(short)1,"Table","","","","","","",(short)0,(short)0,"",(short)100,"","px","%",""});
			ServerpermissionsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
			ServerpermissionsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {""," style=\""+CSSHelper.Prettify( "vertical-align:top;width:11px")+"\"","Table"});
			// The focus handler is attached only when the checkbox is both enabled and visible;
			// otherwise TempTags holds only spaces.
			TempTags = " "+((chkavPermissionserverselected.Enabled!=0)&&(chkavPermissionserverselected.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 177,'"+sPrefix+"',false,'"+sGXsfl_171_idx+"',171)\"" : " ");
			ClassString = "SecurityRolPermissionServerSelected";
			StyleString = "";
			// Naming the checkbox per row keeps each row's posted value under its own key.
			GXCCtl = "vPERMISSIONSERVERSELECTED_" + sGXsfl_171_idx;
			chkavPermissionserverselected.Name = GXCCtl;
			chkavPermissionserverselected.WebTags = "";
			chkavPermissionserverselected.Caption = "";
			AssignProp(sPrefix, false, chkavPermissionserverselected_Internalname, "TitleCaption", chkavPermissionserverselected.Caption, !bGXsfl_171_Refreshing);
			chkavPermissionserverselected.CheckedValue = "false";
			// The checked state comes from AV12PermissionServerSelected through BoolToStr. On
			// click, checkboxClick switches between 'true' and 'false' and then raises the change
			// event.
			ServerpermissionsgridRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavPermissionserverselected_Internalname,StringUtil.BoolToStr( AV12PermissionServerSelected),"","",(short)1,chkavPermissionserverselected.Enabled,"true","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(177, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+((chkavPermissionserverselected.Enabled!=0)&&(chkavPermissionserverselected.Visible!=0) ? " onblur=\";gx.evt.onblur(this,177);\"" : " ")});
			if ( ServerpermissionsgridContainer.GetWrapped() == 1 )
			{
				ServerpermissionsgridContainer.CloseTag("cell");
			}
			ServerpermissionsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {""," style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:top")+"\"","Table"});
			TempTags = " "+((edtavPermissionservername_Enabled!=0)&&(edtavPermissionservername_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 179,'"+sPrefix+"',false,'"+sGXsfl_171_idx+"',171)\"" : " ");
			ClassString = "SecurityRolPermissionServerName";
			StyleString = "";
			ClassString = "SecurityRolPermissionServerName";
			StyleString = "";
			// RTrim strips trailing blanks from the server name before it is placed in the
			// textarea.
			ServerpermissionsgridRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtavPermissionservername_Internalname,StringUtil.RTrim( AV11PermissionServerName),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPermissionservername_Enabled!=0)&&(edtavPermissionservername_Visible!=0) ? " onblur=\";gx.evt.onblur(this,179);\"" : " "),(short)0,(short)1,edtavPermissionservername_Enabled,(short)1,(short)80,"chr",(short)10,"row",(short)1,StyleString,ClassString,"","","100000",(short)-1,(short)0,"","",(short)-1,true,"String","'"+sPrefix+"',false,''",(short)0,""});
			TempTags = " "+((edtavPermissionserverguid_Enabled!=0)&&(edtavPermissionserverguid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 180,'"+sPrefix+"',false,'"+sGXsfl_171_idx+"',171)\"" : " ");
			ROClassString = "Attribute";
			// Unlike the name field, this edit cell takes its visibility from
			// edtavPermissionserverguid_Visible.
			ServerpermissionsgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavPermissionserverguid_Internalname,StringUtil.RTrim( AV91PermissionServerGUID),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPermissionserverguid_Enabled!=0)&&(edtavPermissionserverguid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,180);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavPermissionserverguid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavPermissionserverguid_Visible,(short)1,(short)0,"text","",(short)40,"chr",(short)1,"row",(short)40,(short)0,(short)0,(short)171,(short)1,(short)-1,(short)0,true,"GeneXusSecurityCommon\\GAMGUID","start",true,""});
			// The close calls run in reverse order of the opens: the inner cell, the inner row,
			// the inner table, then the outer cell and the outer row. Each call is made only in
			// wrapped mode.
			if ( ServerpermissionsgridContainer.GetWrapped() == 1 )
			{
				ServerpermissionsgridContainer.CloseTag("cell");
			}
			if ( ServerpermissionsgridContainer.GetWrapped() == 1 )
			{
				ServerpermissionsgridContainer.CloseTag("row");
			}
			if ( ServerpermissionsgridContainer.GetWrapped() == 1 )
			{
				ServerpermissionsgridContainer.CloseTag("table");
			}
			if ( ServerpermissionsgridContainer.GetWrapped() == 1 )
			{
				ServerpermissionsgridContainer.CloseTag("cell");
			}
			if ( ServerpermissionsgridContainer.GetWrapped() == 1 )
			{
				ServerpermissionsgridContainer.CloseTag("row");
			}
			// The integrity hashes are sent before the row is closed and added to the container.
			send_integrity_lvl_hashes623( ) ;
			if ( ServerpermissionsgridContainer.GetWrapped() == 1 )
			{
				// Any index modulo 1 is 0, so every row gets its closing tr.
				if ( ( nGXsfl_171_idx % 1 ) == 0 )
				{
					context.WriteHtmlTextNl( "</tr>" );
				}
			}
			ServerpermissionsgridContainer.AddRow(ServerpermissionsgridRow);
			// The index moves forward by one. On the last page, once it would pass the records per
			// page, it wraps to 1. With 10 per page, index 10 becomes 1 on the last page and 11 on
			// any other page.
			nGXsfl_171_idx = ((subServerpermissionsgrid_Islastpage==1)&&(nGXsfl_171_idx+1>subServerpermissionsgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_171_idx+1);
			// The string form is zero-padded to four digits, for example 7 becomes "0007".
			sGXsfl_171_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_171_idx), 4, 0), 4, "0");
			// Recomputes the control names for the next index, so the names match the row that
			// comes next.
			SubsflControlProps_1713( ) ;
		}

		/// <summary>
		/// Same naming scheme for grid 202, which has four per-row controls including
		/// vALREADYHAVESERVER.
		/// </summary>
		protected void SubsflControlProps_2024( )
		{
			chkavPermissionserverselectedspec_Internalname = sPrefix+"vPERMISSIONSERVERSELECTEDSPEC_"+sGXsfl_202_idx;
			edtavPermissionservernamespec_Internalname = sPrefix+"vPERMISSIONSERVERNAMESPEC_"+sGXsfl_202_idx;
			edtavPermissionserverguidspec_Internalname = sPrefix+"vPERMISSIONSERVERGUIDSPEC_"+sGXsfl_202_idx;
			chkavAlreadyhaveserver_Internalname = sPrefix+"vALREADYHAVESERVER_"+sGXsfl_202_idx;
		}

		/// <summary>
		/// Same as the method above, but driven by sGXsfl_202_fel_idx instead of sGXsfl_202_idx.
		/// </summary>
		protected void SubsflControlProps_fel_2024( )
		{
			chkavPermissionserverselectedspec_Internalname = sPrefix+"vPERMISSIONSERVERSELECTEDSPEC_"+sGXsfl_202_fel_idx;
			edtavPermissionservernamespec_Internalname = sPrefix+"vPERMISSIONSERVERNAMESPEC_"+sGXsfl_202_fel_idx;
			edtavPermissionserverguidspec_Internalname = sPrefix+"vPERMISSIONSERVERGUIDSPEC_"+sGXsfl_202_fel_idx;
			chkavAlreadyhaveserver_Internalname = sPrefix+"vALREADYHAVESERVER_"+sGXsfl_202_fel_idx;
		}
	}
}
