/*
 * Builds the user grid rows and initialises the form controls of a web page for license
 * management. sendrow_1203 renders one row of the user grid (grid 120) per call: it names the
 * row's controls from the current row index, picks the row style, adds an edit cell from the user
 * item at AV120GXV18 in AV102usersData, then advances the index for the next call.
 * init_web_controls names the protection, offline and log controls and the status, run level and
 * type combos of grid 78, fills them with localized captions, and brings current values into the
 * combos' valid set. The two methods share the row-index fields and the current-item counters set
 * by their callers.
 */
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using Jalnora.Security;
using GeneXus.Programs;
namespace GXflow.Programs
{
   public partial class wflicensemanager : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Derives the internal name of the id edit control from the padded row index, so row "0003"
      /// gets "CTLID_0003" and each grid row has a distinct control name.
      /// </summary>
      protected void SubsflControlProps_1203( )
      {
         edtavCtlid_Internalname = "CTLID_"+sGXsfl_120_idx ;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_1203, but from the separate fel row index.
      /// </summary>
      protected void SubsflControlProps_fel_1203( )
      {
         edtavCtlid_Internalname = "CTLID_"+sGXsfl_120_fel_idx ;
      }

      protected void sendrow_1203( )
      {
         // Turns the numeric index into a four-character zero-padded string, e.g. 7 becomes
         // "0007", which is the form used in control names and the gxrow attribute.
         sGXsfl_120_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_120_idx), 4, 0), 4, "0") ;
         SubsflControlProps_1203( ) ;
         WB4Q0( ) ;
         GridusersRow = GXWebRow.GetNew(context,GridusersContainer);
         // Chooses the row appearance from the back color style: 0 gives no back style with the
         // "Odd" class; 1 uses the shared back color with "Uniform"; 2 sets back style 1 and color
         // 0 with "Odd"; 3 alternates by index parity. A class suffix is appended only when a base
         // class is set.
         if ( subGridusers_Backcolorstyle == 0 )
         {
            subGridusers_Backstyle = 0 ;
            if ( StringUtil.StrCmp(subGridusers_Class, "") != 0 )
            {
               subGridusers_Linesclass = subGridusers_Class+"Odd" ;
            }
         }
         else if ( subGridusers_Backcolorstyle == 1 )
         {
            subGridusers_Backstyle = 0 ;
            subGridusers_Backcolor = subGridusers_Allbackcolor ;
            if ( StringUtil.StrCmp(subGridusers_Class, "") != 0 )
            {
               subGridusers_Linesclass = subGridusers_Class+"Uniform" ;
            }
         }
         else if ( subGridusers_Backcolorstyle == 2 )
         {
            subGridusers_Backstyle = 1 ;
            if ( StringUtil.StrCmp(subGridusers_Class, "") != 0 )
            {
               subGridusers_Linesclass = subGridusers_Class+"Odd" ;
            }
            subGridusers_Backcolor = (int)(0) ;
         }
         else
         {
            if ( subGridusers_Backcolorstyle == 3 )
            {
               subGridusers_Backstyle = 1 ;
               // With style 3, index 4 gets the "Even" class and index 5 gets "Odd"; both branches
               // set back color 0, so only the class differs.
               if ( ( nGXsfl_120_idx % 2 ) == 0 )
               {
                  subGridusers_Backcolor = (int)(0) ;
                  if ( StringUtil.StrCmp(subGridusers_Class, "") != 0 )
                  {
                     subGridusers_Linesclass = subGridusers_Class+"Even" ;
                  }
               }
               else
               {
                  subGridusers_Backcolor = (int)(0) ;
                  if ( StringUtil.StrCmp(subGridusers_Class, "") != 0 )
                  {
                     subGridusers_Linesclass = subGridusers_Class+"Odd" ;
                  }
               }
            }
         }
         // Raw row and cell tags are written only when the container reports wrapped mode 1;
         // otherwise the row is delivered through the container alone.
         if ( GridusersContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\"Grid GridHighlightedRow w-100\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_120_idx+"\">") ;
         }
         if ( GridusersContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 121,'',false,'"+sGXsfl_120_idx+"',120)\"";
         ROClassString = "Attribute";
         // The cell shows the Id of the user item at AV120GXV18, so that counter must point at the
         // item for this row before the call; enabling follows edtavCtlid_Enabled and 120 ties the
         // cell to this grid.
         GridusersRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlid_Internalname,((SdtWFGridLicenseUserData_Item)AV102usersData.Item(AV120GXV18)).gxTpr_Id,(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,121);\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlid_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)254,(short)0,(short)0,(short)120,(short)0,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         GridusersColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridusersRow.AddRenderProperties(GridusersColumn);
         // Runs after the column is added and before the row joins the container, so it sees the
         // completed row.
         send_integrity_lvl_hashes4Q3( ) ;
         GridusersContainer.AddRow(GridusersRow);
         // Moves to the next row number. On the last page, passing the records-per-page limit
         // wraps back to 1: with 10 per page, index 10 becomes 1 there and 11 elsewhere.
         nGXsfl_120_idx = ((subGridusers_Islastpage==1)&&(nGXsfl_120_idx+1>subGridusers_fnc_Recordsperpage( )) ? 1 : nGXsfl_120_idx+1);
         // The string form and control names are recomputed so the next call starts with names for
         // the new index.
         sGXsfl_120_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_120_idx), 4, 0), 4, "0") ;
         SubsflControlProps_1203( ) ;
         /* End function sendrow_1203 */
      }

      protected void init_web_controls( )
      {
         cmbavProtectionmethod.Name = "vPROTECTIONMETHOD" ;
         cmbavProtectionmethod.WebTags = "" ;
         // Value "1" is the native method and "0" the protection server, so the stored number is
         // not the item order.
         cmbavProtectionmethod.addItem("1", context.GetMessage( "GXWF_NATIVE", ""), 0);
         cmbavProtectionmethod.addItem("0", context.GetMessage( "GXWF_PROTECTION_SERVER", ""), 0);
         if ( cmbavProtectionmethod.ItemCount > 0 )
         {
            // Formats the current value as one digit, passes it through the combo's getValidValue,
            // then parses and rounds it back to a short. AssignAttri then sends the result to the
            // client.
            AV88protectionMethod = (short)(Math.Round(NumberUtil.Val( cmbavProtectionmethod.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV88protectionMethod), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV88protectionMethod", StringUtil.Str( (decimal)(AV88protectionMethod), 1, 0));
         }
         chkavOffline.Name = "vOFFLINE" ;
         chkavOffline.WebTags = "" ;
         chkavOffline.Caption = context.GetMessage( "GXWF_OFFLINE_AUTHORIZATION", "") ;
         AssignProp("", false, chkavOffline_Internalname, "TitleCaption", chkavOffline.Caption, true);
         chkavOffline.CheckedValue = "false" ;
         // Round-trips the flag through its string form before it is sent to the client; the log
         // flag below is handled the same way.
         AV85offline = StringUtil.StrToBool( StringUtil.BoolToStr( AV85offline));
         AssignAttri("", false, "AV85offline", AV85offline);
         chkavGeneratelog.Name = "vGENERATELOG" ;
         chkavGeneratelog.WebTags = "" ;
         chkavGeneratelog.Caption = context.GetMessage( "GXWF_GENERATE_LOG", "") ;
         AssignProp("", false, chkavGeneratelog_Internalname, "TitleCaption", chkavGeneratelog.Caption, true);
         chkavGeneratelog.CheckedValue = "false" ;
         AV83generateLog = StringUtil.StrToBool( StringUtil.BoolToStr( AV83generateLog));
         AssignAttri("", false, "AV83generateLog", AV83generateLog);
         // Status combo names carry the grid 78 row index, so each license row has its own
         // control.
         GXCCtl = "CTLSTATUS_" + sGXsfl_78_idx ;
         cmbavCtlstatus.Name = GXCCtl ;
         cmbavCtlstatus.WebTags = "" ;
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
            // Only runs when AV103GXV1 is a valid 1-based position in AV99licenseData and the
            // stored status is 0; non-zero statuses are left unchanged.
            if ( AV103GXV1 > 0 && AV99licenseData.Count >= AV103GXV1 && (0==((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Status) )
            {
               ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Status = (short)(Math.Round(NumberUtil.Val( cmbavCtlstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Status), 4, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         GXCCtl = "CTLRUNLEVEL_" + sGXsfl_78_idx ;
         cmbavCtlrunlevel.Name = GXCCtl ;
         cmbavCtlrunlevel.WebTags = "" ;
         cmbavCtlrunlevel.addItem("0", context.GetMessage( "LIMITED", ""), 0);
         cmbavCtlrunlevel.addItem("1", context.GetMessage( "FULL", ""), 0);
         cmbavCtlrunlevel.addItem("2", context.GetMessage( "DEMO", ""), 0);
         cmbavCtlrunlevel.addItem("3", context.GetMessage( "BETA", ""), 0);
         if ( cmbavCtlrunlevel.ItemCount > 0 )
         {
            // Same guarded normalization for the run level of the current license row; only a
            // value of 0 is passed through the combo.
            if ( AV103GXV1 > 0 && AV99licenseData.Count >= AV103GXV1 && (0==((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Runlevel) )
            {
               ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Runlevel = (short)(Math.Round(NumberUtil.Val( cmbavCtlrunlevel.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Runlevel), 4, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         GXCCtl = "CTLTYPE_" + sGXsfl_78_idx ;
         cmbavCtltype.Name = GXCCtl ;
         cmbavCtltype.WebTags = "" ;
         cmbavCtltype.addItem("0", context.GetMessage( "NONE", ""), 0);
         cmbavCtltype.addItem("1", context.GetMessage( "CORPORATIVE", ""), 0);
         // Item "2" uses the literal "2" as caption, not a localized message.
         cmbavCtltype.addItem("2", "2", 0);
         if ( cmbavCtltype.ItemCount > 0 )
         {
            // Same guarded normalization for the type: only when the row position is valid and the
            // stored type is 0.
            if ( AV103GXV1 > 0 && AV99licenseData.Count >= AV103GXV1 && (0==((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Type) )
            {
               ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Type = (short)(Math.Round(NumberUtil.Val( cmbavCtltype.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1)).gxTpr_Type), 4, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
      }

   }

}
