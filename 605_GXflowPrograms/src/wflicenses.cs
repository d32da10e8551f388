/*
 * Shows licensed products in a paged grid and lets the user request, install or uninstall a
 * license for the selected row. On first render, E114N2 reads the user code from session, sets the
 * grid page size from a user setting and hides the toolbar. On a postback, STRUP4N0 restores the
 * collection, toolbar, filter and paging counters from hidden fields and points CurrentItem at the
 * posted row. Paging runs E124N2, which reloads AV27licenseData from the data provider, and E154N2
 * emits one grid row per item. Toolbar clicks go through E144N2, which loads license info for the
 * current row, picks an action by id and status, and hands error text to other pages through the
 * session key "GXFlowErrorMessage".
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Encryption;
namespace GXflow.Programs {
   public partial class wflicenses : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Runs the Start event between setting wbGlbDoneStart to 0 and to 1. Then, only for a POST
      /// to an instance that already exists, it restores what the client posted back; any other
      /// request loads the dynamic actions. The restore order matters: collections first, then
      /// paging counters, then the row index that picks CurrentItem.
      /// </summary>
      protected void STRUP4N0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart stays 0 while Start runs, and componentprepare reads parameters only
         // while it is 0.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         this.E114N2 ();
         context.wbGlbDoneStart = 1;
         GridState.LoadGridState ();
         nDoneStart = 1;
         /* After Start, stand alone formulas. */
         sXEvt = cgiGet( "_EventName");
         // GetJustCreated is true on a first render, which carries no hidden fields to read back.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"Licensedata"), AV27licenseData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vTOOLBAR"), AV93toolbar);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vACTIONGROUPITEMPRESSED"), AV87ActionGroupItemPressed);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGRIDSTATE"), AV91gridState);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vLICENSEDATA"), AV27licenseData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFILTER"), AV90filter);
            /* Read saved values. */
            nRC_GXsfl_29 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_29"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRID_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"GRID_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRID_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"GRID_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGrid_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subGrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGrid_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"GRID_Rows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // GRID_Rows is written out again, as up to 6 digits with no decimals, so the page size
            // survives the next round trip.
            GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            subGrid_Class = cgiGet( sPrefix+"GRID_Class");
            subGrid_Sortmode = cgiGet( sPrefix+"GRID_Sortmode");
            /* Read variables values. */
            nRC_GXsfl_29 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_29"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nGXsfl_29_fel_idx = 0;
            // Visits every posted row index. For each it rebuilds the per-row control names and
            // points CurrentItem at the matching item. An index outside 1..Count leaves
            // CurrentItem as it was.
            while ( nGXsfl_29_fel_idx < nRC_GXsfl_29 )
            {
               // On the last page the index wraps back to 1 once it passes the records per page;
               // otherwise it just goes up by one. Example: with subGrid_Islastpage 1, 10 records
               // per page and index 10, the next index is 1.
               nGXsfl_29_fel_idx = ((subGrid_Islastpage==1)&&(nGXsfl_29_fel_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_29_fel_idx+1);
               // Row suffixes are padded with zeros to four digits, so row 7 becomes "0007", which
               // matches the names built in SubsflControlProps_292.
               sGXsfl_29_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_292( ) ;
               AV94GXV1 = nGXsfl_29_fel_idx;
               if ( ( AV27licenseData.Count >= AV94GXV1 ) && ( AV94GXV1 > 0 ) )
               {
                  AV27licenseData.CurrentItem = ((SdtWFGridLicenseData_Item)AV27licenseData.Item(AV94GXV1));
               }
            }
            // If no rows were posted the loop never ran, so row 1 names are set here to give later
            // code valid control names.
            if ( nGXsfl_29_fel_idx == 0 )
            {
               nGXsfl_29_idx = 1;
               sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
               SubsflControlProps_292( ) ;
            }
            nGXsfl_29_fel_idx = 1;
            /* Read saved values. */
            AV86Search = cgiGet( edtavSearch_Internalname);
            AssignAttri(sPrefix, false, "AV86Search", AV86Search);
            /* Read subfile selected row values. */
            /* Read hidden variables. */
            nGXsfl_29_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subGrid_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
            SubsflControlProps_292( ) ;
            AV94GXV1 = nGXsfl_29_idx;
            if ( nGXsfl_29_idx > 0 )
            {
               AV94GXV1 = nGXsfl_29_idx;
               if ( ( AV27licenseData.Count >= AV94GXV1 ) && ( AV94GXV1 > 0 ) )
               {
                  AV27licenseData.CurrentItem = ((SdtWFGridLicenseData_Item)AV27licenseData.Item(AV94GXV1));
               }
               if ( ( AV94GXV1 > 0 ) && ( AV27licenseData.Count >= AV94GXV1 ) )
               {
                  AV27licenseData.CurrentItem = ((SdtWFGridLicenseData_Item)AV27licenseData.Item(AV94GXV1));
               }
            }
            // GXKey comes from decrypting the GX_SESSION_ID cookie with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event. The check afterwards lets a subroutine that sets returnInSub
      /// end processing early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         this.E114N2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: reads the user's session values, then runs INITIALIZE and CONFIGURE TOOLBAR
      /// in that order, and hides the header "new" button. Each subroutine resets returnInSub to
      /// false, and the checks stop the event if one of them sets it.
      /// </summary>
      protected void E114N2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV75UsrSH = AV57session.Get("GXflowUsrSH");
         // The user code must be read before S112, which uses it to look up the page-size setting.
         AV74UsrCod = AV57session.Get("GXFlowUsrCod");
         AssignAttri(sPrefix, false, "AV74UsrCod", AV74UsrCod);
         /* Execute user subroutine: 'INITIALIZE' */
         S112 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'CONFIGURE TOOLBAR' */
         S122 ();
         if (returnInSub) return;
         /* Object Property */
         bttWfpanelheaderwithaction_new_Visible = 0;
         AssignProp(sPrefix, false, bttWfpanelheaderwithaction_new_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttWfpanelheaderwithaction_new_Visible), 5, 0), true);
      }

      /// <summary>
      /// Page-change handler. It turns the grid state, the current page and the search text into a
      /// filter and sort order, asks the data provider for the items and total count, and sends the
      /// filter and data back. The count becomes subGrid_Recordcount, which drives paging and the
      /// EOF test in E154N2.
      /// </summary>
      protected void E124N2( )
      {
         /* Gridpaginationbar_Changepage Routine */
         returnInSub = false;
         AV94GXV1 = nGXsfl_29_idx;
         if ( ( AV94GXV1 > 0 ) && ( AV27licenseData.Count >= AV94GXV1 ) )
         {
            AV27licenseData.CurrentItem = ((SdtWFGridLicenseData_Item)AV27licenseData.Item(AV94GXV1));
         }
         // AV92order is passed by ref, so the procedure can read and replace the current order;
         // AV90filter is output only.
         new pwfprocessgridstate(context ).execute(  "LICENSES",  AV91gridState,  subGrid_fnc_Currentpage( ),  AV86Search, out  AV90filter, ref  AV92order) ;
         AssignAttri(sPrefix, false, "AV92order", AV92order);
         // The out parameter goes through the GXt_ temporary, and the result is then copied back
         // into AV27licenseData.
         GXt_objcol_SdtWFGridLicenseData_Item1 = AV27licenseData;
         new wflicensesdataprovider(context ).execute(  AV90filter,  AV92order, out  AV89count, out  GXt_objcol_SdtWFGridLicenseData_Item1) ;
         AV27licenseData = GXt_objcol_SdtWFGridLicenseData_Item1;
         gx_BV29 = true;
         subGrid_Recordcount = (int)(AV89count);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90filter", AV90filter);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27licenseData", AV27licenseData);
      }

      /// <summary>
      /// Reloads the toolbar items for "LICENSES". With no items the toolbar div gets class
      /// "hidden-xs", otherwise "stack-bottom-m", and the new collection is sent to the client.
      /// </summary>
      protected void E134N2( )
      {
         /* 'RefreshToolbar' Routine */
         returnInSub = false;
         GXt_objcol_SdtActionGroupItem2 = AV93toolbar;
         new pwfgettoolbarlicenses(context ).execute( "LICENSES", out  GXt_objcol_SdtActionGroupItem2) ;
         AV93toolbar = GXt_objcol_SdtActionGroupItem2;
         if ( AV93toolbar.Count == 0 )
         {
            divToolbar_Class = "hidden-xs";
            AssignProp(sPrefix, false, divToolbar_Internalname, "Class", divToolbar_Class, true);
         }
         else
         {
            divToolbar_Class = "stack-bottom-m";
            AssignProp(sPrefix, false, divToolbar_Internalname, "Class", divToolbar_Class, true);
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV93toolbar", AV93toolbar);
      }

      /// <summary>
      /// Points CurrentItem at the posted row, loads its license info through S132, then chooses by
      /// action id and status. For REQUEST_LINCENSE, status 0 requests a standard license, any
      /// other status except 7 shows the extend form, and status 7 gives error 150. INSTALL runs
      /// unless the status is 7. UNINSTALL runs only for status 0 or 7. Every refused case sets
      /// error 150. Any other action id changes nothing except sending license info back.
      /// </summary>
      protected void E144N2( )
      {
         /* Toolbar_Clicked Routine */
         returnInSub = false;
         AV94GXV1 = nGXsfl_29_idx;
         if ( ( AV94GXV1 > 0 ) && ( AV27licenseData.Count >= AV94GXV1 ) )
         {
            AV27licenseData.CurrentItem = ((SdtWFGridLicenseData_Item)AV27licenseData.Item(AV94GXV1));
         }
         /* Execute user subroutine: 'GET CURRENT PRODUCT VERSION' */
         S132 ();
         if (returnInSub) return;
         // The action id comes from the pressed item that STRUP4N0 restored from
         // vACTIONGROUPITEMPRESSED.
         AV88ActionId = AV87ActionGroupItemPressed.gxTpr_Id;
         if ( StringUtil.StrCmp(AV88ActionId, "REQUEST_LINCENSE") == 0 )
         {
            if ( ! (AV28licenseInfo.gxTpr_Status==7) )
            {
               if ( AV28licenseInfo.gxTpr_Status == 0 )
               {
                  /* Execute user subroutine: 'REQUEST STANDARD LICENSE' */
                  S142 ();
                  if (returnInSub) return;
               }
               else if ( ! (AV28licenseInfo.gxTpr_Status==7) )
               {
                  /* Execute user subroutine: 'DISPLAY EXTEND LICENSE FORM' */
                  S152 ();
                  if (returnInSub) return;
               }
               else
               {
                  // The code stored in AV15error is turned into message text by S162.
                  AV15error = 150;
                  AssignAttri(sPrefix, false, "AV15error", StringUtil.LTrimStr( (decimal)(AV15error), 4, 0));
                  /* Execute user subroutine: 'DISPLAY ERROR MESSAGE' */
                  S162 ();
                  if (returnInSub) return;
               }
            }
            else
            {
               AV15error = 150;
               AssignAttri(sPrefix, false, "AV15error", StringUtil.LTrimStr( (decimal)(AV15error), 4, 0));
               /* Execute user subroutine: 'DISPLAY ERROR MESSAGE' */
               S162 ();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV88ActionId, "INSTALL") == 0 )
         {
            if ( ! (AV28licenseInfo.gxTpr_Status==7) )
            {
               /* Execute user subroutine: 'INSTALL LICENSE' */
               S172 ();
               if (returnInSub) return;
            }
            else
            {
               AV15error = 150;
               AssignAttri(sPrefix, false, "AV15error", StringUtil.LTrimStr( (decimal)(AV15error), 4, 0));
               /* Execute user subroutine: 'DISPLAY ERROR MESSAGE' */
               S162 ();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV88ActionId, "UNINSTALL") == 0 )
         {
            if ( ( AV28licenseInfo.gxTpr_Status == 0 ) || ( AV28licenseInfo.gxTpr_Status == 7 ) )
            {
               /* Execute user subroutine: 'UNINSTALL LICENSE' */
               S182 ();
               if (returnInSub) return;
            }
            else
            {
               AV15error = 150;
               AssignAttri(sPrefix, false, "AV15error", StringUtil.LTrimStr( (decimal)(AV15error), 4, 0));
               /* Execute user subroutine: 'DISPLAY ERROR MESSAGE' */
               S162 ();
               if (returnInSub) return;
            }
         }
         // Reached only when no subroutine has set returnInSub; it sends the license info loaded
         // by S132 to the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV28licenseInfo", AV28licenseInfo);
      }

      /// <summary>
      /// Reads product and version from CurrentItem and fetches the license info for that pair into
      /// AV28licenseInfo. CurrentItem must already be set, which E144N2 does from the posted row.
      /// </summary>
      protected void S132( )
      {
         /* 'GET CURRENT PRODUCT VERSION' Routine */
         returnInSub = false;
         AV75UsrSH = AV57session.Get("GXflowUsrSH");
         AV11currentProduct = ((SdtWFGridLicenseData_Item)AV27licenseData.CurrentItem).gxTpr_Product;
         AssignAttri(sPrefix, false, "AV11currentProduct", StringUtil.LTrimStr( (decimal)(AV11currentProduct), 8, 0));
         AV12currentVersion = ((SdtWFGridLicenseData_Item)AV27licenseData.CurrentItem).gxTpr_Version;
         AssignAttri(sPrefix, false, "AV12currentVersion", StringUtil.LTrimStr( (decimal)(AV12currentVersion), 8, 0));
         GXt_SdtWFLicenseInfo3 = AV28licenseInfo;
         new pwfgetlicenseinfo(context ).execute( AV11currentProduct, AV12currentVersion, out  GXt_SdtWFLicenseInfo3) ;
         AV28licenseInfo = GXt_SdtWFLicenseInfo3;
      }

      /// <summary>
      /// Needs a non-empty site code from the protection object. It builds a license request XML
      /// with the flag false and no site key. If the protection settings are not offline, it sends
      /// the XML to the WFGenRequestKey service and opens a new window for the returned id. Offline
      /// mode or a SOAP error falls back to the free-license popup. An empty site code shows the
      /// protection object's error instead.
      /// </summary>
      protected void S152( )
      {
         /* 'DISPLAY EXTEND LICENSE FORM' Routine */
         returnInSub = false;
         AV59SiteCode = AV5WFProtection.getsitecode( AV11currentProduct, AV12currentVersion);
         context.CommitDataStores("wflicenses",pr_default);
         // RTrim makes a site code of only spaces count as empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59SiteCode)) )
         {
            GXt_char4 = AV78XMLText;
            new pwfgeneratelicenserequest(context ).execute(  AV11currentProduct,  AV12currentVersion,  AV28licenseInfo,  false,  AV59SiteCode,  "",  "", out  GXt_char4) ;
            AV78XMLText = GXt_char4;
            AssignAttri(sPrefix, false, "AV78XMLText", AV78XMLText);
            GXt_SdtWFSDTProtectionSettings5 = AV58settings;
            new pwfgetprotectionsettings(context ).execute( out  GXt_SdtWFSDTProtectionSettings5) ;
            AV58settings = GXt_SdtWFSDTProtectionSettings5;
            AV82offline = AV58settings.gxTpr_Offline;
            if ( ! AV82offline )
            {
               AV80location = SoapParm.getlocation(context, "WFGenRequestKey");
               AV80location.CancelOnError = 2;
               AV31LicServiceId = AV16GenRequestKey.execute(  AV78XMLText);
               // A nonzero result from GetSoapErr means the request failed, and the code falls
               // back to the free-license form.
               AV81soapError = context.GetSoapErr();
               if ( AV81soapError == 0 )
               {
                  // The service id is added as the query string, formatted up to 9 digits with no
                  // decimals and trimmed; for example, id 4711 adds "4711".
                  AV77window.Url = "https://gxapps.genexus.com/gxkeyweb/key000.aspx?"+StringUtil.Trim( StringUtil.Str( (decimal)(AV31LicServiceId), 9, 0));
                  context.NewWindow(AV77window);
                  context.DoAjaxRefreshCmp(sPrefix);
               }
               else
               {
                  /* Execute user subroutine: 'DISPLAY FREE LICENSE FORM' */
                  S192 ();
                  if (returnInSub) return;
               }
            }
            else
            {
               /* Execute user subroutine: 'DISPLAY FREE LICENSE FORM' */
               S192 ();
               if (returnInSub) return;
            }
         }
         else
         {
            /* Execute user subroutine: 'DISPLAY WF ERROR IN LICENSE FORM' */
            S202 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Puts the request XML in session under "GXflowLicenseRequest" so later requests in the same
      /// session can read it. It then opens wfrequestlicense.aspx with product and version as
      /// URL-encoded "product" and "version" parameters.
      /// </summary>
      protected void S192( )
      {
         /* 'DISPLAY FREE LICENSE FORM' Routine */
         returnInSub = false;
         AV57session.Set("GXflowLicenseRequest", AV78XMLText);
         context.PopUp(formatLink("wfrequestlicense.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV11currentProduct),8,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV12currentVersion),8,0))}, new string[] {"product","version"}), new Object[] {});
      }

      /// <summary>
      /// Works like S152, except it needs both a site code and a site key. It passes the key and
      /// the flag true to the request generator, and it opens the window without refreshing the
      /// component.
      /// </summary>
      protected void S142( )
      {
         /* 'REQUEST STANDARD LICENSE' Routine */
         returnInSub = false;
         AV59SiteCode = AV5WFProtection.getsitecode( AV11currentProduct, AV12currentVersion);
         AV60SiteKey = AV5WFProtection.getsitekey( AV11currentProduct, AV12currentVersion);
         context.CommitDataStores("wflicenses",pr_default);
         // If either value is empty or only spaces, the protection object's error is shown and no
         // request is built.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59SiteCode)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV60SiteKey)) )
         {
            GXt_char4 = AV78XMLText;
            new pwfgeneratelicenserequest(context ).execute(  AV11currentProduct,  AV12currentVersion,  AV28licenseInfo,  true,  AV59SiteCode,  "",  AV60SiteKey, out  GXt_char4) ;
            AV78XMLText = GXt_char4;
            AssignAttri(sPrefix, false, "AV78XMLText", AV78XMLText);
            GXt_SdtWFSDTProtectionSettings5 = AV58settings;
            new pwfgetprotectionsettings(context ).execute( out  GXt_SdtWFSDTProtectionSettings5) ;
            AV58settings = GXt_SdtWFSDTProtectionSettings5;
            AV82offline = AV58settings.gxTpr_Offline;
            if ( ! AV82offline )
            {
               AV80location = SoapParm.getlocation(context, "WFGenRequestKey");
               AV80location.CancelOnError = 2;
               AV31LicServiceId = AV16GenRequestKey.execute(  AV78XMLText);
               AV81soapError = context.GetSoapErr();
               if ( AV81soapError == 0 )
               {
                  AV77window.Url = "https://gxapps.genexus.com/gxkeyweb/key000.aspx?"+StringUtil.Trim( StringUtil.Str( (decimal)(AV31LicServiceId), 9, 0));
                  context.NewWindow(AV77window);
               }
               else
               {
                  /* Execute user subroutine: 'DISPLAY FREE LICENSE FORM' */
                  S192 ();
                  if (returnInSub) return;
               }
            }
            else
            {
               /* Execute user subroutine: 'DISPLAY FREE LICENSE FORM' */
               S192 ();
               if (returnInSub) return;
            }
         }
         else
         {
            /* Execute user subroutine: 'DISPLAY WF ERROR IN LICENSE FORM' */
            S202 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Opens wfinstalllicense.aspx with product and version, then asks for an Ajax refresh of
      /// this component.
      /// </summary>
      protected void S172( )
      {
         /* 'INSTALL LICENSE' Routine */
         returnInSub = false;
         context.PopUp(formatLink("wfinstalllicense.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV11currentProduct),8,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV12currentVersion),8,0))}, new string[] {"product","version"}), new Object[] {});
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Acts only when product and version are both nonzero and the status is 0; with any other
      /// status nothing happens. The protection method and the pwfiscsharp check decide between
      /// error 105 and the uninstall page.
      /// </summary>
      protected void S182( )
      {
         /* 'UNINSTALL LICENSE' Routine */
         returnInSub = false;
         if ( ( AV11currentProduct != 0 ) && ( AV12currentVersion != 0 ) && ( AV28licenseInfo.gxTpr_Status == 0 ) )
         {
            GXt_SdtWFSDTProtectionSettings5 = AV58settings;
            new pwfgetprotectionsettings(context ).execute( out  GXt_SdtWFSDTProtectionSettings5) ;
            AV58settings = GXt_SdtWFSDTProtectionSettings5;
            AV85protectionMethod = AV58settings.gxTpr_Method;
            // Error 105 is raised only when the protection method is 0 and pwfiscsharp returns
            // false.
            if ( ( AV85protectionMethod == 0 ) && ! new pwfiscsharp(context).executeUdp( ) )
            {
               AV15error = 105;
               AssignAttri(sPrefix, false, "AV15error", StringUtil.LTrimStr( (decimal)(AV15error), 4, 0));
               /* Execute user subroutine: 'DISPLAY ERROR MESSAGE' */
               S162 ();
               if (returnInSub) return;
            }
            else
            {
               // For product 121, the nominated users are saved and committed before the uninstall
               // page opens.
               if ( AV11currentProduct == 121 )
               {
                  new pwfsavelicusers(context ).execute(  AV5WFProtection.getnominatedusers(AV11currentProduct, AV12currentVersion)) ;
                  context.CommitDataStores("wflicenses",pr_default);
               }
               context.PopUp(formatLink("wfuninstalllicense.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV11currentProduct),8,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV12currentVersion),8,0))}, new string[] {"product","version"}), new Object[] {});
               context.DoAjaxRefreshCmp(sPrefix);
            }
         }
      }

      /// <summary>
      /// Turns AV15error into message text through wfgeterrormessage and stores it in Gx_emsg and
      /// in session under "GXFlowErrorMessage". Nothing is shown on this component directly.
      /// </summary>
      protected void S162( )
      {
         /* 'DISPLAY ERROR MESSAGE' Routine */
         returnInSub = false;
         GXt_char4 = Gx_emsg;
         new wfgeterrormessage(context ).execute(  AV15error, out  GXt_char4) ;
         Gx_emsg = GXt_char4;
         AV57session.Set("GXFlowErrorMessage", Gx_emsg);
      }

      /// <summary>
      /// Copies the protection object's error text into Gx_emsg and the same session key that S162
      /// uses.
      /// </summary>
      protected void S202( )
      {
         /* 'DISPLAY WF ERROR IN LICENSE FORM' Routine */
         returnInSub = false;
         Gx_emsg = AV5WFProtection.gxTpr_Error;
         AV57session.Set("GXFlowErrorMessage", Gx_emsg);
      }

      /// <summary>
      /// Sets the page size from numeric user setting 130 for the current user. It is written to
      /// the hidden GRID_Rows field so STRUP4N0 can read it back on postback.
      /// </summary>
      protected void S112( )
      {
         /* 'INITIALIZE' Routine */
         returnInSub = false;
         GXt_int6 = 0;
         new pwfgetusersettingnumeric(context ).execute(  AV74UsrCod,  130, out  GXt_int6) ;
         subGrid_Rows = GXt_int6;
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
      }

      /// <summary>
      /// Starts the toolbar with class "hidden-xs"; E134N2 can change it later.
      /// </summary>
      protected void S122( )
      {
         /* 'CONFIGURE TOOLBAR' Routine */
         returnInSub = false;
         divToolbar_Class = "hidden-xs";
         AssignProp(sPrefix, false, divToolbar_Internalname, "Class", divToolbar_Class, true);
      }

      /// <summary>
      /// Sends one grid row for each item from 1 to Count, setting CurrentItem so sendrow_292
      /// renders that item. After each row, EOF is 0 while GRID_nFirstRecordOnPage +
      /// GRID_nCurrentRecord + 1 is less than the record count, and 1 otherwise. Example: first 0,
      /// current 8, count 10 gives 9 &lt; 10, so EOF is 0; at current 9, 10 &lt; 10 is false, so
      /// EOF is 1.
      /// </summary>
      private void E154N2( )
      {
         /* Load Routine */
         returnInSub = false;
         AV94GXV1 = 1;
         while ( AV94GXV1 <= AV27licenseData.Count )
         {
            AV27licenseData.CurrentItem = ((SdtWFGridLicenseData_Item)AV27licenseData.Item(AV94GXV1));
            // A wbStart of -1 is kept; any other value becomes 29, the grid's number.
            if ( wbStart != -1 )
            {
               wbStart = 29;
            }
            sendrow_292( ) ;
            GRID_nEOF = (short)(((GRID_nFirstRecordOnPage+GRID_nCurrentRecord+1)<subGrid_fnc_Recordcount( ) ? 0 : 1));
            GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
            GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
            // In full Ajax mode, each row goes to the client as soon as it is built, unless the
            // grid is refreshing.
            if ( isFullAjaxMode( ) && ! bGXsfl_29_Refreshing )
            {
               context.DoAjaxLoad(29, GridRow);
            }
            AV94GXV1 = (int)(AV94GXV1+1);
         }
      }

      /// <summary>
      /// Ignores obj; it only creates and initializes the component's objects.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the whole component as wrapped output. It swaps in a local message list, runs
      /// PA4N2, WS4N2 and WE4N2, cleans up, saves the component messages, and then restores the
      /// caller's list. It returns an empty string because the output goes through context.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA4N2( ) ;
         WS4N2( ) ;
         WE4N2( ) ;
         cleanup();
         context.SetWrapped(false);
         /* Restore messages list to back up temporary msg list */
         /* Restore component messages in the original order */
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         // The prefix is rebuilt from both parts so control names match those used when the
         // component was rendered.
         sPrefix = (string)sPPrefix + (string)sPSFPrefix;
         PA4N2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Stores the prefixes from obj[0] and obj[1] and registers the instance. A full INITWEB runs
      /// only when Start has not run and the component is not dynamic; otherwise only properties
      /// and controls are reset.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "wflicenses", GetJustCreated( ));
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB();
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA4N2( ) ;
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
      }

      protected void WCParametersGet( )
      {
      }

      /// <summary>
      /// Handles event sCompEvt for this instance inside a swapped message list, and draws at once
      /// when in full Ajax mode.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = (string)sPPrefix;
         sSFPrefix = (string)sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         /* Save messages list to back up temporary messages list */
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB();
         nDraw = 0;
         PA4N2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS4N2( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         /* Restore messages list to back up temporary msg list */
         /* Restore component messages in the original order */
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         // Start runs only once per instance: componentstart and componentdraw call WCStart only
         // while nDoneStart is 0, and STRUP4N0 sets it to 1.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         // Sets nDraw to 1 and runs WS4N2 with the component's own message list, then restores the
         // caller's list.
         nDraw = 1;
         /* Save messages list to back up temporary messages list */
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS4N2( ) ;
         /* Restore messages list to back up temporary msg list */
         /* Restore component messages in the original order */
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
      }

      /// <summary>
      /// Starts the component first if needed, then renders its end section with the local message
      /// list in place.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         /* Save messages list to back up temporary messages list */
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE4N2( ) ;
         /* Restore messages list to back up temporary msg list */
         /* Restore component messages in the original order */
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Strips a leading "&amp;", upper-cases the name and reads the posted value under sPrefix
      /// plus "v". Substring is 1-based here. Example: "&amp;Search" with prefix "W0010" reads
      /// "W0010vSEARCH".
      /// </summary>
      public override String getstring( String sGXControl )
      {
         string sCtrlName;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      public override void componentjscripts()
      {
         include_jscripts();
      }

      public override void componentthemes()
      {
         define_styles();
      }

      /// <summary>
      /// For SPA requests, output is switched on while the script sources are added and switched
      /// off again afterwards if it was off before.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202552114271242", true, true);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
         CloseStyles();
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("wflicenses.js", "?202552114271243", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
      }

      /// <summary>
      /// Builds every grid-row control name from sPrefix, the column name and the four-digit
      /// sGXsfl_29_idx. It must be called after the index changes, or the names would point at the
      /// previous row.
      /// </summary>
      protected void SubsflControlProps_292( )
      {
         edtavProduct_id_Internalname = sPrefix+"PRODUCT_ID_"+sGXsfl_29_idx;
         edtavProduct_Internalname = sPrefix+"PRODUCT_"+sGXsfl_29_idx;
         edtavCtlversion_Internalname = sPrefix+"CTLVERSION_"+sGXsfl_29_idx;
         edtavVersion_Internalname = sPrefix+"VERSION_"+sGXsfl_29_idx;
         cmbavCtlstatus_Internalname = sPrefix+"CTLSTATUS_"+sGXsfl_29_idx;
         edtavState_Internalname = sPrefix+"STATE_"+sGXsfl_29_idx;
         edtavStart_date_Internalname = sPrefix+"START_DATE_"+sGXsfl_29_idx;
         edtavEnd_date_Internalname = sPrefix+"END_DATE_"+sGXsfl_29_idx;
         edtavCopies_Internalname = sPrefix+"COPIES_"+sGXsfl_29_idx;
         edtavUnassigned_copies_Internalname = sPrefix+"UNASSIGNED_COPIES_"+sGXsfl_29_idx;
         edtavDays_Internalname = sPrefix+"DAYS_"+sGXsfl_29_idx;
         cmbavCtlrunlevel_Internalname = sPrefix+"CTLRUNLEVEL_"+sGXsfl_29_idx;
         edtavRun_level_Internalname = sPrefix+"RUN_LEVEL_"+sGXsfl_29_idx;
         cmbavCtltype_Internalname = sPrefix+"CTLTYPE_"+sGXsfl_29_idx;
         edtavType_Internalname = sPrefix+"TYPE_"+sGXsfl_29_idx;
         edtavRemaining_days_Internalname = sPrefix+"REMAINING_DAYS_"+sGXsfl_29_idx;
      }
   }

}
