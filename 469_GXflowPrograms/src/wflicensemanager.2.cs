/*
 * Serves a page for managing product licenses and the users nominated to them, plus the settings
 * used to reach the protection service. Event handlers take the selected row of the licenses grid
 * (control 78) or the users grid (control 120) and make it the collection's CurrentItem. They then
 * call subroutines that share state through fields: the current product and version, the fetched
 * license info, an error code and a message text. A subroutine asks its caller to stop by setting
 * returnInSub, and each caller checks it after the call. Warnings, errors and confirmations all
 * end in S112, which puts the text in the session and draws an error popup component. The rest
 * renders the page: styles, scripts and the row-by-row loading of both grids.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GXflow.Programs {
   public partial class wflicensemanager : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs for a licenses row. It loads the "LICENSES" toolbar and fetches license info for that
      /// row's product and version. The users section is shown only when the product is 121 and the
      /// status is 0, and hidden otherwise. The toolbar and license info are then sent back to the
      /// client.
      /// </summary>
      protected void E204Q2( )
      {
         returnInSub = false;
         // The grid row index is 1-based. CurrentItem changes only when the index falls in
         // 1..Count. An index of 0, or 3 when Count is 2, leaves the previous current item in
         // place.
         AV103GXV1 = nGXsfl_78_idx;
         if ( ( AV103GXV1 > 0 ) && ( AV99licenseData.Count >= AV103GXV1 ) )
         {
            AV99licenseData.CurrentItem = ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1));
         }
         // The temporary holds the old value, the procedure overwrites it through its out
         // parameter, and the result is copied back into the field.
         GXt_objcol_SdtActionGroupItem3 = AV66toolbarLicenses;
         new pwfgettoolbarlicenses(context ).execute(  "LICENSES", out  GXt_objcol_SdtActionGroupItem3) ;
         AV66toolbarLicenses = GXt_objcol_SdtActionGroupItem3;
         AV11currentProduct = ((SdtWFGridLicenseData_Item)AV99licenseData.CurrentItem).gxTpr_Product;
         // AssignAttri sends the value to the client as text: LTrimStr with 8 digits and 0
         // decimals turns 121 into "121".
         AssignAttri("", false, "AV11currentProduct", StringUtil.LTrimStr( (decimal)(AV11currentProduct), 8, 0));
         AV12currentVersion = ((SdtWFGridLicenseData_Item)AV99licenseData.CurrentItem).gxTpr_Version;
         AssignAttri("", false, "AV12currentVersion", StringUtil.LTrimStr( (decimal)(AV12currentVersion), 8, 0));
         GXt_SdtWFLicenseInfo4 = AV28licenseInfo;
         new pwfgetlicenseinfo(context ).execute(  AV11currentProduct,  AV12currentVersion, out  GXt_SdtWFLicenseInfo4) ;
         AV28licenseInfo = GXt_SdtWFLicenseInfo4;
         // The licenses header is made visible on every row selection, whichever branch follows.
         divHeaderlicenses_Visible = 1;
         AssignProp("", false, divHeaderlicenses_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divHeaderlicenses_Visible), 5, 0), true);
         if ( ( AV11currentProduct == 121 ) && ( AV28licenseInfo.gxTpr_Status == 0 ) )
         {
            divHeaderusers_Visible = 1;
            AssignProp("", false, divHeaderusers_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divHeaderusers_Visible), 5, 0), true);
            divTablegridusers_Visible = 1;
            AssignProp("", false, divTablegridusers_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTablegridusers_Visible), 5, 0), true);
            subGridusers_Visible = 1;
            AssignProp("", false, "GridusersContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridusers_Visible), 5, 0), true);
            // Reloads the users grid with its saved grid state, search and order, so it matches
            // the newly selected license.
            gxgrGridusers_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV98gridUsersState, AV101search, AV100order, AV85offline, AV83generateLog) ;
         }
         else
         {
            divHeaderusers_Visible = 0;
            AssignProp("", false, divHeaderusers_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divHeaderusers_Visible), 5, 0), true);
            divTablegridusers_Visible = 0;
            AssignProp("", false, divTablegridusers_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTablegridusers_Visible), 5, 0), true);
            subGridusers_Visible = 0;
            AssignProp("", false, "GridusersContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridusers_Visible), 5, 0), true);
         }
         // Structured values changed by this handler reach the browser only through these Ajax
         // assignments.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66toolbarLicenses", AV66toolbarLicenses);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28licenseInfo", AV28licenseInfo);
      }

      /// <summary>
      /// Supplies data to the users grid. pwfprocessgridstate turns the grid state, current page
      /// and search text into a filter, and it may rewrite the order because order is passed by
      /// ref. The data provider then returns the total count and one page of rows. The count
      /// becomes the record count the grid uses for paging.
      /// </summary>
      protected void E144Q2( )
      {
         returnInSub = false;
         new pwfprocessgridstate(context ).execute(  "NOMINATED_USERS",  AV98gridUsersState,  subGridusers_fnc_Currentpage( ),  AV101search, out  AV96filter, ref  AV100order) ;
         AssignAttri("", false, "AV100order", AV100order);
         GXt_objcol_SdtWFGridLicenseUserData_Item5 = AV102usersData;
         new wflicenseusersdataprovider(context ).execute(  AV96filter,  AV100order, out  AV95count, out  GXt_objcol_SdtWFGridLicenseUserData_Item5) ;
         AV102usersData = GXt_objcol_SdtWFGridLicenseUserData_Item5;
         // Flags grid 120 to be redrawn with the new data.
         gx_BV120 = true;
         subGridusers_Recordcount = (int)(AV95count);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102usersData", AV102usersData);
      }

      /// <summary>
      /// Loads the toolbar items for the "NOMINATED_USERS" context. It reuses the same temporary
      /// collection field as the licenses toolbar.
      /// </summary>
      protected void E154Q2( )
      {
         /* Gridusers_Actiongroupusersrefresh_Click Routine */
         returnInSub = false;
         GXt_objcol_SdtActionGroupItem3 = AV67toolbarUsers;
         new pwfgettoolbarlicenses(context ).execute(  "NOMINATED_USERS", out  GXt_objcol_SdtActionGroupItem3) ;
         AV67toolbarUsers = GXt_objcol_SdtActionGroupItem3;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67toolbarUsers", AV67toolbarUsers);
      }

      /// <summary>
      /// Dispatches a toolbar action. It first sets the current item of both grids from their row
      /// indexes, because the subroutines read CurrentItem rather than the row index. The action id
      /// comes from the pressed users-toolbar item. If that id is blank, it falls back to the
      /// licenses-toolbar item id.
      /// </summary>
      protected void E214Q2( )
      {
         /* 'ActionToolbarMenu' Routine */
         returnInSub = false;
         AV120GXV18 = nGXsfl_120_idx;
         if ( ( AV120GXV18 > 0 ) && ( AV102usersData.Count >= AV120GXV18 ) )
         {
            AV102usersData.CurrentItem = ((SdtWFGridLicenseUserData_Item)AV102usersData.Item(AV120GXV18));
         }
         AV103GXV1 = nGXsfl_78_idx;
         if ( ( AV103GXV1 > 0 ) && ( AV99licenseData.Count >= AV103GXV1 ) )
         {
            AV99licenseData.CurrentItem = ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1));
         }
         returnInSub = false;
         AV94ActionId = AV93ActionGroupItemPressed.gxTpr_Id;
         // RTrim runs before the emptiness test, so an id made only of spaces counts as blank and
         // triggers the fallback.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV94ActionId)) )
         {
            AV94ActionId = AV92actionGroupItemIdLicenses.gxTpr_Id;
         }
         // License request: status 7 raises warning 150, status 0 runs the locked request that
         // needs a site key, and any other status runs the simple request.
         if ( StringUtil.StrCmp(AV94ActionId, "REQUEST_LINCENSE") == 0 )
         {
            /* Execute user subroutine: 'EXTRACTKEYS.AND.GETINFO' */
            S132 ();
            // Each subroutine clears returnInSub on entry. A true value on return means it asked
            // to stop, so the handler returns at once and skips the final Ajax assignment.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            if ( AV28licenseInfo.gxTpr_Status == 7 )
            {
               AV15error = 150;
               AssignAttri("", false, "AV15error", StringUtil.LTrimStr( (decimal)(AV15error), 4, 0));
               /* Execute user subroutine: 'SHOWWARNING' */
               S162 ();
               if (returnInSub) return;
            }
            else if ( AV28licenseInfo.gxTpr_Status == 0 )
            {
               /* Execute user subroutine: 'LOCKREQUEST' */
               S142 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               /* Execute user subroutine: 'SIMPLEREQUEST' */
               S152 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV94ActionId, "INSTALL") == 0 )
         {
            /* Execute user subroutine: 'EXTRACTKEYS.AND.GETINFO' */
            S132 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Install goes ahead for any status except 7, which raises warning 150.
            if ( AV28licenseInfo.gxTpr_Status != 7 )
            {
               /* Execute user subroutine: 'INSTALL' */
               S172 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV15error = 150;
               AssignAttri("", false, "AV15error", StringUtil.LTrimStr( (decimal)(AV15error), 4, 0));
               /* Execute user subroutine: 'SHOWWARNING' */
               S162 ();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV94ActionId, "UNINSTALL") == 0 )
         {
            /* Execute user subroutine: 'EXTRACTKEYS.AND.GETINFO' */
            S132 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Uninstall is passed on for status 0 or 7. Any other status raises warning 150.
            if ( ( AV28licenseInfo.gxTpr_Status == 0 ) || ( AV28licenseInfo.gxTpr_Status == 7 ) )
            {
               /* Execute user subroutine: 'UNINSTALL' */
               S182 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV15error = 150;
               AssignAttri("", false, "AV15error", StringUtil.LTrimStr( (decimal)(AV15error), 4, 0));
               /* Execute user subroutine: 'SHOWWARNING' */
               S162 ();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV94ActionId, "REMOVE") == 0 )
         {
            /* Execute user subroutine: 'EXTRACTUSER' */
            S192 ();
            // The selected user's id must be extracted before S202, which only reads
            // AV34nominatedUser.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'REMOVE' */
            S202 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // Reached when no subroutine asked to stop. If the action id matches none of the four
         // branches, this assignment is the handler's only effect.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28licenseInfo", AV28licenseInfo);
      }

      /// <summary>
      /// Validates and saves the connection settings through S212. It then pushes the settings and
      /// the protection object back to the client.
      /// </summary>
      protected void E134Q2( )
      {
         /* 'GridPrepareSettings' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'PREPARESETTINGS' */
         S212 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57settings", AV57settings);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5WFProtection", AV5WFProtection);
      }

      /// <summary>
      /// Starts the simple license request for the selected licenses row, whatever its status.
      /// </summary>
      protected void E224Q2( )
      {
         /* 'SimpleRequest' Routine */
         returnInSub = false;
         AV103GXV1 = nGXsfl_78_idx;
         if ( ( AV103GXV1 > 0 ) && ( AV99licenseData.Count >= AV103GXV1 ) )
         {
            AV99licenseData.CurrentItem = ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1));
         }
         returnInSub = false;
         /* Execute user subroutine: 'SIMPLEREQUEST' */
         S152 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28licenseInfo", AV28licenseInfo);
      }

      /// <summary>
      /// Sets AV11currentProduct and AV12currentVersion from the licenses grid's CurrentItem and
      /// fetches the matching license info into AV28licenseInfo. Callers run it first so these
      /// three fields match the selected row. It assumes CurrentItem has already been set.
      /// </summary>
      protected void S132( )
      {
         /* 'EXTRACTKEYS.AND.GETINFO' Routine */
         returnInSub = false;
         AV11currentProduct = ((SdtWFGridLicenseData_Item)AV99licenseData.CurrentItem).gxTpr_Product;
         AssignAttri("", false, "AV11currentProduct", StringUtil.LTrimStr( (decimal)(AV11currentProduct), 8, 0));
         AV12currentVersion = ((SdtWFGridLicenseData_Item)AV99licenseData.CurrentItem).gxTpr_Version;
         AssignAttri("", false, "AV12currentVersion", StringUtil.LTrimStr( (decimal)(AV12currentVersion), 8, 0));
         GXt_SdtWFLicenseInfo4 = AV28licenseInfo;
         new pwfgetlicenseinfo(context ).execute(  AV11currentProduct,  AV12currentVersion, out  GXt_SdtWFLicenseInfo4) ;
         AV28licenseInfo = GXt_SdtWFLicenseInfo4;
      }

      /// <summary>
      /// Reads the session value "GXflowUsrSH" and takes the id of the users grid's CurrentItem as
      /// the user to act on.
      /// </summary>
      protected void S192( )
      {
         /* 'EXTRACTUSER' Routine */
         returnInSub = false;
         AV75UsrSH = AV56session.Get("GXflowUsrSH");
         AV34nominatedUser = ((SdtWFGridLicenseUserData_Item)AV102usersData.CurrentItem).gxTpr_Id;
         AssignAttri("", false, "AV34nominatedUser", AV34nominatedUser);
      }

      /// <summary>
      /// Builds a license request that needs only the site code. An empty site code shows the
      /// protection object's error text through S232. Otherwise the XML request is generated with
      /// the locked flag false and an empty key. When online, it is posted to the request service.
      /// A failed call, or offline mode, falls back to the manual request popup in S222.
      /// </summary>
      protected void S152( )
      {
         /* 'SIMPLEREQUEST' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'EXTRACTKEYS.AND.GETINFO' */
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV58SiteCode = AV5WFProtection.getsitecode(AV11currentProduct, AV12currentVersion);
         // Commits the data stores right after the protection object returns the site code, and
         // before the request is generated.
         context.CommitDataStores("wflicensemanager",pr_default);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58SiteCode)) )
         {
            GXt_char6 = AV79XMLText;
            new pwfgeneratelicenserequest(context ).execute(  AV11currentProduct,  AV12currentVersion,  AV28licenseInfo,  false,  AV58SiteCode,  "",  "", out  GXt_char6) ;
            AV79XMLText = GXt_char6;
            AssignAttri("", false, "AV79XMLText", AV79XMLText);
            if ( ! AV85offline )
            {
               AV82location = SoapParm.getlocation( context, "WFGenRequestKey") ;
               // CancelOnError is set to 2 on the service location, and the outcome of the call is
               // then read from GetSoapErr rather than from the return value alone.
               AV82location.CancelOnError = 2;
               AV31LicServiceId = AV16GenRequestKey.execute(AV79XMLText);
               AV84soapError = context.GetSoapErr();
               // A SOAP error of 0 means the call succeeded and returned a service id to open in a
               // new window. Any other value falls back to the manual request popup.
               if ( AV84soapError == 0 )
               {
                  // The id is formatted with Str to up to 9 digits and trimmed, so 4521 becomes
                  // "4521" as the query string.
                  AV78window.Url = "https://licensing.example/keyweb/key000.aspx?"+StringUtil.Trim( StringUtil.Str( (decimal)(AV31LicServiceId), 9, 0));
                  context.NewWindow(AV78window);
               }
               else
               {
                  /* Execute user subroutine: 'GENERATEREQUEST' */
                  S222 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               /* Execute user subroutine: 'GENERATEREQUEST' */
               S222 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         else
         {
            /* Execute user subroutine: 'SHOW.ERROR' */
            S232 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Re-reads the selected row's license info, stores the request XML already held in
      /// AV79XMLText under the session key "GXflowLicenseRequest", and opens wfrequestlicense.aspx.
      /// Product and version go to that page as URL-encoded parameters.
      /// </summary>
      protected void S222( )
      {
         /* 'GENERATEREQUEST' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'EXTRACTKEYS.AND.GETINFO' */
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV56session.Set("GXflowLicenseRequest", AV79XMLText);
         context.PopUp(formatLink("wfrequestlicense.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV11currentProduct),8,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV12currentVersion),8,0))} , new string[] {"product","version"}) , new Object[] {});
      }

      /// <summary>
      /// Same flow as S152, but both the site code and the site key must be non-blank. The XML is
      /// generated with the locked flag true and the site key as the last input. If either value is
      /// blank, the protection object's error is shown.
      /// </summary>
      protected void S142( )
      {
         /* 'LOCKREQUEST' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'EXTRACTKEYS.AND.GETINFO' */
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV58SiteCode = AV5WFProtection.getsitecode(AV11currentProduct, AV12currentVersion);
         AV59SiteKey = AV5WFProtection.getsitekey(AV11currentProduct, AV12currentVersion);
         context.CommitDataStores("wflicensemanager",pr_default);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58SiteCode)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV59SiteKey)) )
         {
            GXt_char6 = AV79XMLText;
            new pwfgeneratelicenserequest(context ).execute(  AV11currentProduct,  AV12currentVersion,  AV28licenseInfo,  true,  AV58SiteCode,  "",  AV59SiteKey, out  GXt_char6) ;
            AV79XMLText = GXt_char6;
            AssignAttri("", false, "AV79XMLText", AV79XMLText);
            if ( ! AV85offline )
            {
               AV82location = SoapParm.getlocation( context, "WFGenRequestKey") ;
               AV82location.CancelOnError = 2;
               AV31LicServiceId = AV16GenRequestKey.execute(AV79XMLText);
               AV84soapError = context.GetSoapErr();
               if ( AV84soapError == 0 )
               {
                  AV78window.Url = "https://licensing.example/keyweb/key000.aspx?"+StringUtil.Trim( StringUtil.Str( (decimal)(AV31LicServiceId), 9, 0));
                  context.NewWindow(AV78window);
               }
               else
               {
                  /* Execute user subroutine: 'GENERATEREQUEST' */
                  S222 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               /* Execute user subroutine: 'GENERATEREQUEST' */
               S222 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         else
         {
            /* Execute user subroutine: 'SHOW.ERROR' */
            S232 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Opens the install popup for the selected product and version, then refreshes both grids
      /// with their saved states.
      /// </summary>
      protected void S172( )
      {
         /* 'INSTALL' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'EXTRACTKEYS.AND.GETINFO' */
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         context.PopUp(formatLink("wfinstalllicense.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV11currentProduct),8,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV12currentVersion),8,0))} , new string[] {"product","version"}) , new Object[] {});
         gxgrGridlicenses_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV97gridLicensesState, AV101search, AV100order, AV85offline, AV83generateLog) ;
         gxgrGridusers_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV98gridUsersState, AV101search, AV100order, AV85offline, AV83generateLog) ;
      }

      /// <summary>
      /// Does nothing unless product and version are nonzero and the status is 0. With protection
      /// method 0, pwfiscsharp must return true, or warning 105 is shown. For product 121, the
      /// nominated users are saved and committed before the uninstall popup opens. A full Ajax
      /// refresh follows.
      /// </summary>
      protected void S182( )
      {
         /* 'UNINSTALL' Routine */
         returnInSub = false;
         if ( ( AV11currentProduct != 0 ) && ( AV12currentVersion != 0 ) && ( AV28licenseInfo.gxTpr_Status == 0 ) )
         {
            if ( ( AV88protectionMethod == 0 ) && ! new pwfiscsharp(context).executeUdp( ) )
            {
               AV15error = 105;
               AssignAttri("", false, "AV15error", StringUtil.LTrimStr( (decimal)(AV15error), 4, 0));
               /* Execute user subroutine: 'SHOWWARNING' */
               S162 ();
               if (returnInSub) return;
            }
            else
            {
               if ( AV11currentProduct == 121 )
               {
                  new pwfsavelicusers(context ).execute(  AV5WFProtection.getnominatedusers(AV11currentProduct, AV12currentVersion));
                  context.CommitDataStores("wflicensemanager",pr_default);
               }
               context.PopUp(formatLink("wfuninstalllicense.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV11currentProduct),8,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV12currentVersion),8,0))} , new string[] {"product","version"}) , new Object[] {});
               context.DoAjaxRefresh();
            }
         }
      }

      /// <summary>
      /// With protection method 0, the protection connection is closed and then rechecked with the
      /// form's host, user and password. The timeout argument is the numeric setting 1121 doubled,
      /// so a setting of 15 gives 30. A failed check shows warning 9800 and marks the server as not
      /// OK. Settings are saved, confirmed and the licenses grid refreshed when the method is 1 or
      /// the server is OK.
      /// </summary>
      protected void S212( )
      {
         /* 'PREPARESETTINGS' Routine */
         returnInSub = false;
         if ( AV88protectionMethod == 0 )
         {
            AV5WFProtection.close();
            if ( ! AV5WFProtection.checkconnection(AV19host, AV71user, AV36password, (int)(new pwfgetsettingnumeric(context).executeUdp( 1121)*2)) )
            {
               AV15error = 9800;
               AssignAttri("", false, "AV15error", StringUtil.LTrimStr( (decimal)(AV15error), 4, 0));
               /* Execute user subroutine: 'SHOWWARNING' */
               S162 ();
               if (returnInSub) return;
               AV86serverOk = false;
               AssignAttri("", false, "AV86serverOk", AV86serverOk);
            }
            else
            {
               AV86serverOk = true;
               AssignAttri("", false, "AV86serverOk", AV86serverOk);
            }
         }
         // For a method other than 0, AV86serverOk is not recomputed here, so its previous value
         // still counts.
         if ( ( AV88protectionMethod == 1 ) || ( AV86serverOk ) )
         {
            /* Execute user subroutine: 'SAVESETTINGS' */
            S242 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'SHOW.SAVED' */
            S252 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            gxgrGridlicenses_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV97gridLicensesState, AV101search, AV100order, AV85offline, AV83generateLog) ;
         }
         // Hides the users section after every settings pass, whether or not the settings were
         // saved.
         AV72usersVisibility = false;
      }

      /// <summary>
      /// Copies the form fields into the settings object and saves it. Only when the method is 1 is
      /// the log flag also applied directly to the protection object.
      /// </summary>
      protected void S242( )
      {
         /* 'SAVESETTINGS' Routine */
         returnInSub = false;
         AV57settings.gxTpr_Method = (short)(AV88protectionMethod);
         AV57settings.gxTpr_Host = AV19host;
         AV57settings.gxTpr_User = AV71user;
         AV57settings.gxTpr_Password = AV36password;
         AV57settings.gxTpr_Generatelog = AV83generateLog;
         AV57settings.gxTpr_Offline = AV85offline;
         new pwfsaveprotectionsettings(context ).execute(  AV57settings) ;
         if ( AV57settings.gxTpr_Method == 1 )
         {
            AV5WFProtection.gxTpr_Logenabled = AV83generateLog;
         }
      }

      /// <summary>
      /// Fills the form fields from the stored protection settings and sends each one to the
      /// client. The log flag is the one exception: it comes from the protection object's current
      /// state, not from the stored settings.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADSETTINGS' Routine */
         returnInSub = false;
         GXt_SdtWFSDTProtectionSettings7 = AV57settings;
         new pwfgetprotectionsettings(context ).execute( out  GXt_SdtWFSDTProtectionSettings7) ;
         AV57settings = GXt_SdtWFSDTProtectionSettings7;
         AV19host = AV57settings.gxTpr_Host;
         AssignAttri("", false, "AV19host", AV19host);
         AV71user = AV57settings.gxTpr_User;
         AssignAttri("", false, "AV71user", AV71user);
         AV36password = AV57settings.gxTpr_Password;
         AssignAttri("", false, "AV36password", AV36password);
         AV83generateLog = AV5WFProtection.gxTpr_Logenabled;
         AssignAttri("", false, "AV83generateLog", AV83generateLog);
         AV85offline = AV57settings.gxTpr_Offline;
         AssignAttri("", false, "AV85offline", AV85offline);
         AV88protectionMethod = AV57settings.gxTpr_Method;
         // The method is sent as a 1-digit string, so 0 becomes "0".
         AssignAttri("", false, "AV88protectionMethod", StringUtil.Str( (decimal)(AV88protectionMethod), 1, 0));
      }

      /// <summary>
      /// Removes a nominated user. A blank user id raises warning 504. Beyond that, it acts only
      /// when the current version is 29. On success, with no error text on the protection object,
      /// both grids are refreshed; otherwise that error is shown.
      /// </summary>
      protected void S202( )
      {
         /* 'REMOVE' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34nominatedUser)) )
         {
            if ( AV12currentVersion == 29 )
            {
               AV5WFProtection.unnominateuser(AV11currentProduct, AV12currentVersion, AV34nominatedUser);
               context.CommitDataStores("wflicensemanager",pr_default);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5WFProtection.gxTpr_Error)) )
               {
                  gxgrGridlicenses_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV97gridLicensesState, AV101search, AV100order, AV85offline, AV83generateLog) ;
                  gxgrGridusers_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV98gridUsersState, AV101search, AV100order, AV85offline, AV83generateLog) ;
               }
               else
               {
                  /* Execute user subroutine: 'SHOW.ERROR' */
                  S232 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
               // Clears the protection cache for the user after both the success and the error
               // path, unless S232 asked to stop.
               new pwfclearprotectioncache(context ).execute(  AV34nominatedUser) ;
            }
         }
         else
         {
            AV15error = 504;
            AssignAttri("", false, "AV15error", StringUtil.LTrimStr( (decimal)(AV15error), 4, 0));
            /* Execute user subroutine: 'SHOWWARNING' */
            S162 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Turns the numeric code in AV15error into message text through wfgeterrormessage and shows
      /// it, so callers must set AV15error first.
      /// </summary>
      protected void S162( )
      {
         /* 'SHOWWARNING' Routine */
         returnInSub = false;
         GXt_char6 = AV91errorMessage;
         new wfgeterrormessage(context ).execute(  AV15error, out  GXt_char6) ;
         AV91errorMessage = GXt_char6;
         AssignAttri("", false, "AV91errorMessage", AV91errorMessage);
         /* Execute user subroutine: 'SHOW.MESSAGE' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Shows the error text currently held by the protection object, set by its last operation.
      /// </summary>
      protected void S232( )
      {
         /* 'SHOW.ERROR' Routine */
         returnInSub = false;
         AV91errorMessage = AV5WFProtection.gxTpr_Error;
         AssignAttri("", false, "AV91errorMessage", AV91errorMessage);
         /* Execute user subroutine: 'SHOW.MESSAGE' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Looks up the localized "changes saved" text and shows it through the same popup as errors.
      /// </summary>
      protected void S252( )
      {
         /* 'SHOW.SAVED' Routine */
         returnInSub = false;
         AV91errorMessage = context.GetMessage( context.GetMessage( "GXWF_CHANGES_SAVED_SUCCESSFULLY", ""), "");
         AssignAttri("", false, "AV91errorMessage", AV91errorMessage);
         /* Execute user subroutine: 'SHOW.MESSAGE' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Stores the message under the session key "GXFlowError" and prepares the error popup
      /// component. The component is created only when the current component name differs from
      /// "WFErrorPopUp", ignoring case. It is prepared with prefix "W0006" and bound, then drawn
      /// into the "gxHTMLWrpW0006" wrapper.
      /// </summary>
      protected void S112( )
      {
         /* 'SHOW.MESSAGE' Routine */
         returnInSub = false;
         AV56session.Set("GXFlowError", AV91errorMessage);
         bDynCreated_Wcerror = true;
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcerror_Component), StringUtil.Lower( "WFErrorPopUp")) != 0 )
         {
            WebComp_Wcerror = getWebComponent(GetType(), "GXflow.Programs", "wferrorpopup", new Object[] {context} );
            WebComp_Wcerror.ComponentInit();
            WebComp_Wcerror.Name = "WFErrorPopUp";
            WebComp_Wcerror_Component = "WFErrorPopUp";
         }
         if ( StringUtil.Len( WebComp_Wcerror_Component) != 0 )
         {
            WebComp_Wcerror.setjustcreated();
            WebComp_Wcerror.componentprepare(new Object[] {(string)"W0006",(string)""});
            WebComp_Wcerror.componentbind(new Object[] {});
         }
         // bDynCreated_Wcerror was just set to true, so every Ajax call draws the popup here, as
         // does full Ajax mode.
         if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcerror ) )
         {
            context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006"+"");
            WebComp_Wcerror.componentdraw();
            context.httpAjaxContext.ajax_rspEndCmp();
         }
      }

      /// <summary>
      /// The passed array is not read. The call only creates the page's objects and initializes its
      /// state.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page in wrapped mode. The context's message list is swapped for a local one
      /// and restored afterwards. PA, WS and WE run in that order, followed by cleanup. The
      /// returned string is empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA4Q2( ) ;
         WS4Q2( ) ;
         WE4Q2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Registers the stylesheets, the theme file with a cache token and the error component's
      /// themes when that component exists. Output is enabled for SPA requests so the form's script
      /// sources can be registered. If output was off before, it is turned off again afterwards.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         if ( ! ( WebComp_Wcerror == null ) )
         {
            if ( StringUtil.Len( WebComp_Wcerror_Component) != 0 )
            {
               WebComp_Wcerror.componentthemes();
            }
         }
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Jscriptsrc is indexed from 1, so the loop runs from 1 to Count inclusive.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202552114295610", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      protected void include_jscripts( )
      {
         // The messages file follows the language code: a code of "EN" loads "messages.en.js".
         context.AddJavascriptSource("messages."+StringUtil.Lower( context.GetLanguageProperty( "code"))+".js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("wflicensemanager.js", "?202552114295610", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
      }

      /// <summary>
      /// Loads the licenses grid by sending one row per licenseData item, from 1 to Count, with
      /// each item made current first so sendrow_782 can read it. wbStart becomes 78 unless it is
      /// -1. The EOF flag is 0 while more records remain: with first 0 and current 4 of 10, 5 &lt;
      /// 10 gives 0, and at current 9, 10 &lt; 10 fails and gives 1.
      /// </summary>
      protected void E234Q2( )
      {
         /* Gridlicenses_Load Routine */
         returnInSub = false;
         AV103GXV1 = 1;
         while ( AV103GXV1 <= AV99licenseData.Count )
         {
            AV99licenseData.CurrentItem = ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1));
            if ( wbStart != -1 )
            {
               wbStart = 78;
            }
            sendrow_782( ) ;
            GRIDLICENSES_nEOF = (short)(((GRIDLICENSES_nFirstRecordOnPage+GRIDLICENSES_nCurrentRecord+1)<subGridlicenses_fnc_Recordcount( )) ? 0 : 1);
            GxWebStd.gx_hidden_field( context, "GRIDLICENSES_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLICENSES_nEOF), 1, 0, ".", "")));
            GRIDLICENSES_nCurrentRecord = (long)(GRIDLICENSES_nCurrentRecord+1);
            // In full Ajax mode, each row is pushed to the client as it is built, except while the
            // grid is refreshing.
            if ( isFullAjaxMode( ) && ! bGXsfl_78_Refreshing )
            {
               context.DoAjaxLoad(78, GridlicensesRow);
            }
            AV103GXV1 = (int)(AV103GXV1+1);
         }
      }

      /// <summary>
      /// Loads the users grid the same way: one row per usersData item, wbStart 120, its own EOF
      /// flag and record counter, and Ajax loading for grid 120.
      /// </summary>
      protected void E164Q3( )
      {
         /* Gridusers_Load Routine */
         returnInSub = false;
         AV120GXV18 = 1;
         while ( AV120GXV18 <= AV102usersData.Count )
         {
            AV102usersData.CurrentItem = ((SdtWFGridLicenseUserData_Item)AV102usersData.Item(AV120GXV18));
            if ( wbStart != -1 )
            {
               wbStart = 120;
            }
            sendrow_1203( ) ;
            GRIDUSERS_nEOF = (short)(((GRIDUSERS_nFirstRecordOnPage+GRIDUSERS_nCurrentRecord+1)<subGridusers_fnc_Recordcount( )) ? 0 : 1);
            GxWebStd.gx_hidden_field( context, "GRIDUSERS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSERS_nEOF), 1, 0, ".", "")));
            GRIDUSERS_nCurrentRecord = (long)(GRIDUSERS_nCurrentRecord+1);
            if ( isFullAjaxMode( ) && ! bGXsfl_120_Refreshing )
            {
               context.DoAjaxLoad(120, GridusersRow);
            }
            AV120GXV18 = (int)(AV120GXV18+1);
         }
      }

   }

}
