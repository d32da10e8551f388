/*
 * Runs the server side of a web component that shows knowledge-base objects in a paged grid, each
 * row with a checkbox, a type combo, an icon, a name and a description. EVT0V2 reads the posted
 * event name and decodes its type character, its row suffix and its name. For row events it loads
 * that row's posted values, then calls the startup, refresh or grid-load handlers, or moves the
 * grid page. PA0V2 sets up the checkbox and combo controls once per request. RF0V2 runs the
 * refresh and load handlers and renders the grid. gxgrGrid1_refresh and gxnrGrid1_newrow answer
 * AJAX requests for a grid refresh or for new rows. Shared fields carry state between these
 * methods, such as sPrefix, the row index nGXsfl_51_idx with its per-row control names,
 * GRID1_nFirstRecordOnPage and subGrid1_Rows. The per-row names must be rebuilt whenever the row
 * index changes.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Web;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web;

namespace GeneXus.Programs
{
    public partial class selectkbobjectdialog : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Dispatches one posted event. Example of decoding "ESTART.0002": the leading "E" is
        /// removed, the last four characters "0002" become the row index, and the trailing dot is
        /// removed, leaving "START". Form-level events such as "ERFR." end in a dot right after the
        /// type character and carry no row suffix. When sPrefix is non-empty, sEvt is not read from
        /// the request here, so it keeps whatever value it already held.
        /// </summary>
        protected void EVT0V2()
        {
            // sXEvt is used only by the filter just below, to check whether the event belongs to
            // this component's prefix.
            sXEvt = cgiGet("_EventName");
            // Acts only on POST requests, only when the component was not just created, and only
            // when the component is standalone (no prefix) or the event name contains its prefix.
            if ((((StringUtil.Len(sPrefix) == 0) || (StringUtil.StringSearch(sXEvt, sPrefix, 1) > 0)) && ! GetJustCreated( )) && (StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0))
            {
                // A pending redirect location, a user-return flag or an earlier error means the
                // request is already settled, so no event is dispatched.
                if (! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || (context.nUserReturn==1) || wbErr )
                {
                }
                else
                {
                    // wbHandled stays 0 until some handler claims the event. Every branch below
                    // sets it to 1 so that later dispatch calls in the same request skip it.
                    if (context.wbHandled == 0)
                    {
                        if (StringUtil.Len( sPrefix) == 0)
                        {
                            sEvt = cgiGet( "_EventName");
                            EvtGridId = cgiGet( "_EventGridId");
                            EvtRowId = cgiGet( "_EventRowId");
                        }
                        if ( StringUtil.Len( sEvt) > 0 )
                        {
                            // Splits off the first character as the event type and keeps the rest.
                            // Only type "E" is dispatched further.
                            sEvtType = StringUtil.Left( sEvt, 1);
                            sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                            if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                            {
                                sEvtType = StringUtil.Right( sEvt, 1);
                                // A trailing dot at this point marks an event that has no
                                // four-character row suffix.
                                if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                {
                                    sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                    if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                                    {
                                        // The startup routine runs when the component is
                                        // standalone, or when it is embedded and its start has
                                        // already been done (nDoneStart non-zero).
                                        if ( (StringUtil.Len( sPrefix) == 0) || (nDoneStart != 0) )
                                        {
                                            STRUP0V0 ();
                                        }
                                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || (context.nUserReturn==1) )
                                        {
                                        }
                                        else
                                        {
                                            // Unlike the grid-row events, RFR runs no E handler.
                                            // It only marks the event as handled and calls the
                                            // empty dynload_actions hook.
                                            context.wbHandled = 1;
                                            if ( ! wbErr )
                                            {
                                                dynload_actions( ) ;
                                            }
                                        }
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                    {
                                        if ( (StringUtil.Len( sPrefix) == 0) || (nDoneStart != 0) )
                                        {
                                            STRUP0V0 ();
                                        }
                                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || (context.nUserReturn==1) )
                                        {
                                        }
                                        else
                                        {
                                            context.wbHandled = 1;
                                            if ( ! wbErr )
                                            {
                                                dynload_actions( ) ;
                                                // After LSCR, focus goes to the selection checkbox
                                                // whose internal name was last built for the current
                                                // row index.
                                                GX_FocusControl = chkavSelected_Internalname;
                                                context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                            }
                                        }
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING") == 0 )
                                    {
                                         // GRID1PAGING marks the event handled before the startup
                                         // check, while the other branches mark it only after the
                                         // redirect check.
                                         context.wbHandled = 1;
                                        if ( (StringUtil.Len( sPrefix) == 0) || (nDoneStart != 0) )
                                        {
                                            STRUP0V0 ();
                                        }
                                        // The paging direction comes from a separate posted field
                                        // named with the component prefix. Any value other than
                                        // FIRST, PREV, NEXT or LAST leaves the page offset
                                        // unchanged, and dynload_actions still runs. The return
                                        // codes of the paging helpers are ignored here.
                                        sEvt = cgiGet( sPrefix+"GRID1PAGING");
                                        if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                                        {
                                            subgrid1_firstpage( ) ;
                                        }
                                        else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                                        {
                                            subgrid1_previouspage( ) ;
                                        }
                                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                                        {
                                            subgrid1_nextpage( ) ;
                                        }
                                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                                        {
                                            subgrid1_lastpage( ) ;
                                        }
                                        dynload_actions( ) ;
                                    }
                                }
                                else
                                {
                                    // For row events the last four characters are the zero-padded
                                    // row number. Example: "GRID1.LOAD.0007" yields sEvtType
                                    // "0007" and sEvt "GRID1.LOAD.".
                                    sEvtType = StringUtil.Right( sEvt, 4);
                                    sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                                    // Row values are loaded only for these five event names. The
                                    // prefix lengths match each name, so "GRID1.LOAD." passes the
                                    // ten-character test.
                                    if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID1.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                                    {
                                        if ( (StringUtil.Len( sPrefix) == 0) || (nDoneStart != 0) )
                                        {
                                            STRUP0V0 ();
                                        }
                                        // The four-character suffix is parsed to a number and
                                        // padded again. Example: "0007" becomes 7, then "0007".
                                        // The index is kept as a short.
                                        nGXsfl_51_idx = (short)(NumberUtil.Val( sEvtType, "."));
                                        sGXsfl_51_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_51_idx), 4, 0), 4, "0");
                                        // Each per-row control name is the prefix plus the
                                        // variable name plus the padded index. Example: with an
                                        // empty prefix and row 7, the checkbox is
                                        // "vSELECTED_0007".
                                        chkavSelected_Internalname = sPrefix+"vSELECTED_"+sGXsfl_51_idx;
                                        cmbavKbobjecttype_Internalname = sPrefix+"vKBOBJECTTYPE_"+sGXsfl_51_idx;
                                        edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_51_idx;
                                        edtavKbobjectname_Internalname = sPrefix+"vKBOBJECTNAME_"+sGXsfl_51_idx;
                                        edtavKbobjectdsc_Internalname = sPrefix+"vKBOBJECTDSC_"+sGXsfl_51_idx;
                                        // The clicked row's posted values are copied into the AV
                                        // fields before any handler runs, so the handler sees that
                                        // row rather than the last rendered one.
                                        AV56Selected = StringUtil.StrToBool( cgiGet( chkavSelected_Internalname));
                                        cmbavKbobjecttype.Name = cmbavKbobjecttype_Internalname;
                                        // The combo's current value and AV45KBObjectType are both
                                        // read from the same posted field, so the control and the
                                        // variable stay in step.
                                        cmbavKbobjecttype.CurrentValue = cgiGet( cmbavKbobjecttype_Internalname);
                                        AV45KBObjectType = cgiGet( cmbavKbobjecttype_Internalname);
                                        AV39Icon = cgiGet( edtavIcon_Internalname);
                                        AV19KBObjectName = cgiGet( edtavKbobjectname_Internalname);
                                        AV18KBObjectDsc = cgiGet( edtavKbobjectdsc_Internalname);
                                        // Once the row suffix is removed, the remaining name must
                                        // end in a dot, for example "START.", to reach the
                                        // handlers below.
                                        sEvtType = StringUtil.Right( sEvt, 1);
                                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                        {
                                            sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                            if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                            {
                                                if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || (context.nUserReturn==1) )
                                                {
                                                }
                                                else
                                                {
                                                    context.wbHandled = 1;
                                                    if ( ! wbErr )
                                                    {
                                                        dynload_actions( ) ;
                                                        GX_FocusControl = chkavSelected_Internalname;
                                                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                        // E110V2 runs after focus has been set and
                                                        // dynload_actions has run, in the same order the
                                                        // other row handlers use.
                                                        E110V2 ();
                                                    }
                                                }
                                            }
                                            else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                            {
                                                if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || (context.nUserReturn==1) )
                                                {
                                                }
                                                else
                                                {
                                                    context.wbHandled = 1;
                                                    if ( ! wbErr )
                                                    {
                                                        dynload_actions( ) ;
                                                        GX_FocusControl = chkavSelected_Internalname;
                                                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                        // E120V2 is the same handler that RF0V2 calls before
                                                        // loading the grid.
                                                        E120V2 ();
                                                    }
                                                }
                                            }
                                            else if ( StringUtil.StrCmp(sEvt, "GRID1.LOAD") == 0 )
                                            {
                                                if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || (context.nUserReturn==1) )
                                                {
                                                }
                                                else
                                                {
                                                    context.wbHandled = 1;
                                                    if ( ! wbErr )
                                                    {
                                                        dynload_actions( ) ;
                                                        GX_FocusControl = chkavSelected_Internalname;
                                                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                        // E130V2 is the same load handler that RF0V2 calls
                                                        // to fill the grid rows.
                                                        E130V2 ();
                                                    }
                                                }
                                            }
                                            else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                            {
                                                if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || (context.nUserReturn==1) )
                                                {
                                                }
                                                else
                                                {
                                                    context.wbHandled = 1;
                                                    if ( ! wbErr )
                                                    {
                                                        // ENTER runs no handler. It clears Rfr0gs, which
                                                        // WE0V2 sets to true before refreshing.
                                                        Rfr0gs = false;
                                                        dynload_actions( ) ;
                                                    }
                                                }
                                            }
                                            else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                                            {
                                                if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || (context.nUserReturn==1) )
                                                {
                                                }
                                                else
                                                {
                                                    context.wbHandled = 1;
                                                    if ( ! wbErr )
                                                    {
                                                        dynload_actions( ) ;
                                                        GX_FocusControl = chkavSelected_Internalname;
                                                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                    }
                                                }
                                            }
                                            else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                            {
                                                if ( (StringUtil.Len( sPrefix) == 0) || (nDoneStart != 0) )
                                                {
                                                    STRUP0V0 ();
                                                }
                                                if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || (context.nUserReturn==1) )
                                                {
                                                }
                                                else
                                                {
                                                    context.wbHandled = 1;
                                                    if ( ! wbErr )
                                                    {
                                                        dynload_actions( ) ;
                                                        GX_FocusControl = chkavSelected_Internalname;
                                                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Any non-empty event, even one that matched no branch above, ends up
                            // marked as handled.
                            context.wbHandled = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ends the component's web response. The grid is refreshed and the form closed only while
        /// no redirect is pending, and the redirect check is repeated because the refresh itself
        /// may request one.
        /// </summary>
        protected void WE0V2( )
        {
            if ( ! GxWebStd.gx_redirect( context) )
            {
                Rfr0gs = true;
                Refresh();
                if ( ! GxWebStd.gx_redirect( context) )
                {
                    RenderHtmlCloseForm0V2( ) ;
                }
            }
        }

        /// <summary>
        /// Prepares the controls once per request, guarded by nDonePA. An embedded component
        /// (non-empty prefix) first reapplies its properties. Only a standalone component creates
        /// the session cookie.
        /// </summary>
        protected void PA0V2( )
        {
            if ( nDonePA == 0 )
            {
                if ( StringUtil.Len( sPrefix) != 0 )
                {
                    initialize_properties( ) ;
                }
                if ( StringUtil.Len( sPrefix) == 0 )
                {
                    if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                    {
                        // When the request has no GX_SESSION_ID cookie, one is set holding the
                        // encryption key encrypted with the server key.
                        gxcookieaux = context.SetCookie( "GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
                    }
                }
                // GXKey is recovered by decrypting the session cookie with the server key, the
                // reverse of the encryption above.
                GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
                // Each checkbox gets its form name, empty web tags and an empty caption. The
                // caption is also pushed into the AJAX response so the client matches the server.
                chkavSelectall.Name = "vSELECTALL";
                chkavSelectall.WebTags = "";
                chkavSelectall.Caption = "";
                context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSelectall_Internalname, "Caption", chkavSelectall.Caption);
                chkavSelectall.CheckedValue = "false";
                chkavIncludequeries.Name = "vINCLUDEQUERIES";
                chkavIncludequeries.WebTags = "";
                chkavIncludequeries.Caption = "";
                context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIncludequeries_Internalname, "Caption", chkavIncludequeries.Caption);
                chkavIncludequeries.CheckedValue = "false";
                chkavIncludefolders.Name = "vINCLUDEFOLDERS";
                chkavIncludefolders.WebTags = "";
                chkavIncludefolders.Caption = "";
                context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIncludefolders_Internalname, "Caption", chkavIncludefolders.Caption);
                chkavIncludefolders.CheckedValue = "false";
                chkavIncludeattributes.Name = "vINCLUDEATTRIBUTES";
                chkavIncludeattributes.WebTags = "";
                chkavIncludeattributes.Caption = "";
                context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIncludeattributes_Internalname, "Caption", chkavIncludeattributes.Caption);
                chkavIncludeattributes.CheckedValue = "false";
                chkavIncludecategories.Name = "vINCLUDECATEGORIES";
                chkavIncludecategories.WebTags = "";
                chkavIncludecategories.Caption = "";
                context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIncludecategories_Internalname, "Caption", chkavIncludecategories.Caption);
                chkavIncludecategories.CheckedValue = "false";
                // The row controls are named with whatever row index is current when PA0V2 runs.
                GXCCtl = "vSELECTED_" + sGXsfl_51_idx;
                chkavSelected.Name = GXCCtl;
                chkavSelected.WebTags = "";
                chkavSelected.Caption = "";
                chkavSelected.CheckedValue = "false";
                GXCCtl = "vKBOBJECTTYPE_" + sGXsfl_51_idx;
                cmbavKbobjecttype.Name = GXCCtl;
                cmbavKbobjecttype.WebTags = "";
                // Adds 28 fixed entries to the object-type combo, each a GUID-form value with a
                // numeric label from 1 to 28.
                cmbavKbobjecttype.addItem("c9584656-94b6-4ccd-890f-332d11fc2c25", "1", 0);
                cmbavKbobjecttype.addItem("84a12160-f59b-4ad7-a683-ea4481ac23e9", "2", 0);
                cmbavKbobjecttype.addItem("1db606f2-af09-4cf9-a3b5-b481519d28f6", "3", 0);
                cmbavKbobjecttype.addItem("adbb33c9-0906-4971-833c-998de27e0676", "4", 0);
                cmbavKbobjecttype.addItem("2a9e9aba-d2de-4801-ae7f-5e3819222daf", "5", 0);
                cmbavKbobjecttype.addItem("ffd44be7-3bb4-4d01-9e7e-d1c1a3c095af", "6", 0);
                cmbavKbobjecttype.addItem("19abc6ff-2cd2-0000-0006-6d172bc2333b", "7", 0);
                cmbavKbobjecttype.addItem("fc1b76c4-95c5-0000-0101-44f9543121bd", "8", 0);
                cmbavKbobjecttype.addItem("00972a17-9975-449e-aab1-d26165d51393", "9", 0);
                cmbavKbobjecttype.addItem("c163e562-42c6-4158-ad83-5b21a14cf30e", "10", 0);
                cmbavKbobjecttype.addItem("00000000-0000-0000-0000-000000000008", "11", 0);
                cmbavKbobjecttype.addItem("87313f43-5eb2-41d7-9b8c-e8d9f5bf9588", "12", 0);
                cmbavKbobjecttype.addItem("9e750647-3679-0000-0100-2529de263960", "13", 0);
                cmbavKbobjecttype.addItem("88313f43-5eb2-0000-0028-e8d9f5bf9588", "14", 0);
                cmbavKbobjecttype.addItem("40b6d235-7ae4-4267-9246-1c6c51c1795a", "15", 0);
                cmbavKbobjecttype.addItem("447527b5-9210-4523-898b-5dccb17be60a", "16", 0);
                cmbavKbobjecttype.addItem("857ca50e-7905-0000-0007-c5d9ff2975ec", "17", 0);
                cmbavKbobjecttype.addItem("c804fdbd-7c0b-440d-8527-4316c92649a6", "18", 0);
                cmbavKbobjecttype.addItem("198e8ea4-1d49-4c9c-8a9a-417024baa9d1", "19", 0);
                cmbavKbobjecttype.addItem("9fb193d9-64a4-4d30-b129-ff7c76830f7e", "20", 0);
                cmbavKbobjecttype.addItem("faeb588c-dcce-4dad-9af3-cdd11b961a32", "21", 0);
                cmbavKbobjecttype.addItem("1132ac08-290f-4fd1-bd18-64777b7329d1", "22", 0);
                cmbavKbobjecttype.addItem("280c149c-48b2-4284-a532-0c999df9e006", "23", 0);
                cmbavKbobjecttype.addItem("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", "24", 0);
                cmbavKbobjecttype.addItem("b5f00807-9da8-4cf9-b408-7554f2b6a8ee", "25", 0);
                cmbavKbobjecttype.addItem("00000000-0000-0000-0000-000000000011", "26", 0);
                cmbavKbobjecttype.addItem("00000000-0000-0000-0000-000000000006", "27", 0);
                cmbavKbobjecttype.addItem("0B5AEDA0-89FF-4809-A7D7-54164D984291", "28", 0);
                // Once the list is filled, AV45KBObjectType is passed through getValidValue so it
                // is checked against the listed entries.
                if ( cmbavKbobjecttype.ItemCount > 0 )
                {
                    AV45KBObjectType = cmbavKbobjecttype.getValidValue(AV45KBObjectType);
                }
                chkavMultiselect.Name = "vMULTISELECT";
                chkavMultiselect.WebTags = "";
                chkavMultiselect.Caption = "";
                context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMultiselect_Internalname, "Caption", chkavMultiselect.Caption);
                chkavMultiselect.CheckedValue = "false";
                chkavIncludetables.Name = "vINCLUDETABLES";
                chkavIncludetables.WebTags = "";
                chkavIncludetables.Caption = "";
                context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIncludetables_Internalname, "Caption", chkavIncludetables.Caption);
                chkavIncludetables.CheckedValue = "false";
                chkavMultiselectserver.Name = "vMULTISELECTSERVER";
                chkavMultiselectserver.WebTags = "";
                chkavMultiselectserver.Caption = "";
                context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMultiselectserver_Internalname, "Caption", chkavMultiselectserver.Caption);
                chkavMultiselectserver.CheckedValue = "false";
                // Initial focus on the filter field is set only for full page requests, not for
                // AJAX calls.
                if ( ! context.isAjaxRequest( ) )
                {
                    GX_FocusControl = edtavFilter_Internalname;
                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                }
                nDonePA = 1;
            }
        }

        /// <summary>
        /// Hook called after each handled event. Its body is empty, so those calls have no effect
        /// here.
        /// </summary>
        protected void dynload_actions( )
        {
        }

        /// <summary>
        /// Emits grid rows from the given index up to nRC_Grid1 for an AJAX new-row request. The
        /// index and prefix parameters shadow the fields of the same names, so the control names
        /// built here come from the parameter values.
        /// </summary>
        protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                        short nGXsfl_51_idx ,
                                        String sGXsfl_51_idx ,
                                        String sPrefix )
        {
            GxWebStd.set_html_headers( context, 0, "", "");
            chkavSelected_Internalname = sPrefix+"vSELECTED_"+sGXsfl_51_idx;
            cmbavKbobjecttype_Internalname = sPrefix+"vKBOBJECTTYPE_"+sGXsfl_51_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_51_idx;
            edtavKbobjectname_Internalname = sPrefix+"vKBOBJECTNAME_"+sGXsfl_51_idx;
            edtavKbobjectdsc_Internalname = sPrefix+"vKBOBJECTDSC_"+sGXsfl_51_idx;
            while ( nGXsfl_51_idx <= nRC_Grid1 )
            {
                sendrow_512( ) ;
                // On the last page the index wraps back to 1 once it would pass the page size.
                // Example: with 10 rows per page, index 10 leads to 11, which is over 10, so it
                // becomes 1. Otherwise the index simply increases by 1.
                nGXsfl_51_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_51_idx+1>subGrid1_Recordsperpage( ))) ? 1 : nGXsfl_51_idx+1);
                sGXsfl_51_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_51_idx), 4, 0), 4, "0");
                chkavSelected_Internalname = sPrefix+"vSELECTED_"+sGXsfl_51_idx;
                cmbavKbobjecttype_Internalname = sPrefix+"vKBOBJECTTYPE_"+sGXsfl_51_idx;
                edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_51_idx;
                edtavKbobjectname_Internalname = sPrefix+"vKBOBJECTNAME_"+sGXsfl_51_idx;
                edtavKbobjectdsc_Internalname = sPrefix+"vKBOBJECTDSC_"+sGXsfl_51_idx;
            }
            // The whole grid container, with every row emitted by sendrow_512, is written to the
            // response as JavaScript source.
            context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
        }

        /// <summary>
        /// Serves an AJAX grid refresh. It takes the page size as the grid's row count and runs
        /// RF0V2 with the component's own message list in place. The messages are saved for this
        /// prefix, the request's list is restored, and the result is written as JSON.
        /// </summary>
        protected void gxgrGrid1_refresh( int Grid1_PageSize51 ,
                                          String AV87Pgmname ,
                                          bool AV62MultiselectServer ,
                                          String AV39Icon ,
                                          short AV29CurrentPage ,
                                          short AV37RowsPerPage ,
                                          String AV60SelectedKBObjectsJSONServer ,
                                          IGxCollection AV59SelectedKBObjectsServer ,
                                          IGxCollection AV66GXqueryErrors ,
                                          bool AV67IncludeTables ,
                                          bool AV83IncludeCategories ,
                                          bool AV82IncludeAttributes ,
                                          bool AV42IncludeFolders ,
                                          bool AV41IncludeQueries ,
                                          String AV9Filter ,
                                          String AV50MetaId ,
                                          String sPrefix )
        {
            GxWebStd.set_html_headers( context, 0, "", "");
            subGrid1_Rows = (short)(Grid1_PageSize51);
            BackMsgLst = context.GX_msglist;
            // Swapping in LclMsgLst keeps messages raised during the refresh separate from the
            // request-wide list until SaveComponentMsgList stores them.
            context.GX_msglist = LclMsgLst;
            RF0V2( ) ;
            SaveComponentMsgList(sPrefix);
            context.GX_msglist = BackMsgLst;
            context.GX_webresponse.AddString(context.getJSONResponse( ));
        }

        protected void Refresh( )
        {
            RF0V2( ) ;
        }

        /// <summary>
        /// Rebuilds the grid. It sets the grid's metadata and page size and resets the row index to
        /// 1. It then runs the refresh handler E120V2 and, unless a redirect or user return is
        /// pending, the load handler E130V2. The wbStart and wbEnd values of 51 bracket the grid
        /// rendered by WB0V0.
        /// </summary>
        protected void RF0V2( )
        {
            Grid1Container.AddObjectProperty("GridName", "Grid1");
            Grid1Container.AddObjectProperty("CmpContext", sPrefix);
            Grid1Container.AddObjectProperty("InMasterPage", "false");
            Grid1Container.PageSize = subGrid1_Recordsperpage( );
            wbStart = 51;
            nGXsfl_51_idx = 1;
            sGXsfl_51_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_51_idx), 4, 0), 4, "0");
            chkavSelected_Internalname = sPrefix+"vSELECTED_"+sGXsfl_51_idx;
            cmbavKbobjecttype_Internalname = sPrefix+"vKBOBJECTTYPE_"+sGXsfl_51_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_51_idx;
            edtavKbobjectname_Internalname = sPrefix+"vKBOBJECTNAME_"+sGXsfl_51_idx;
            edtavKbobjectdsc_Internalname = sPrefix+"vKBOBJECTDSC_"+sGXsfl_51_idx;
            E120V2 ();
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || (context.nUserReturn==1) )
            {
            }
            else
            {
                // The row control names are rebuilt from the current index before the load handler
                // runs.
                chkavSelected_Internalname = sPrefix+"vSELECTED_"+sGXsfl_51_idx;
                cmbavKbobjecttype_Internalname = sPrefix+"vKBOBJECTTYPE_"+sGXsfl_51_idx;
                edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_51_idx;
                edtavKbobjectname_Internalname = sPrefix+"vKBOBJECTNAME_"+sGXsfl_51_idx;
                edtavKbobjectdsc_Internalname = sPrefix+"vKBOBJECTDSC_"+sGXsfl_51_idx;
                E130V2 ();
                // If records were counted but no row was emitted (the index is still 1) and no
                // retry has happened yet, the grid jumps to the first page and loads again.
                // Setting GRID1_nGridOutOfScope to 1 allows this retry only once.
                if ( ( GRID1_nCurrentRecord > 0 ) && ( GRID1_nGridOutOfScope == 0 ) && ( nGXsfl_51_idx == 1 ) )
                {
                    GRID1_nCurrentRecord = 0;
                    GRID1_nGridOutOfScope = 1;
                    subgrid1_firstpage( ) ;
                    E130V2 ();
                }
                wbEnd = 51;
                WB0V0( ) ;
            }
        }

        /// <summary>
        /// Rounds the record count up to whole pages. Example: 25 records at 10 per page gives 25 %
        /// 10 = 5, so Int(2.5) + 1 = 3. With 20 records the remainder is 0, giving 2.
        /// </summary>
        protected int subGrid1_Pagecount( )
        {
            GRID1_nRecordCount = subGrid1_Recordcount( );
            if ( ((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
            {
                return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount)/(decimal)(subGrid1_Recordsperpage( ))))) ;
            }
            return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount)/(decimal)(subGrid1_Recordsperpage( ))))+1) ;
        }

        /// <summary>
        /// Always returns -1, so the page count above is worked out from -1 records.
        /// </summary>
        protected int subGrid1_Recordcount( )
        {
            return -1 ;
        }

        /// <summary>
        /// Returns the configured row count when it is positive. Otherwise it returns -1, and the
        /// paging arithmetic uses that -1 as it stands.
        /// </summary>
        protected int subGrid1_Recordsperpage( )
        {
            if ( subGrid1_Rows > 0 )
            {
                return subGrid1_Rows ;
            }
            else
            {
                return -1 ;
            }
        }

        /// <summary>
        /// Always returns -1.
        /// </summary>
        protected int subGrid1_Currentpage( )
        {
            return -1  ;
        }

        /// <summary>
        /// Moves to the first page by resetting the record offset to 0. It returns 0.
        /// </summary>
        protected short subgrid1_firstpage( )
        {
            GRID1_nFirstRecordOnPage = 0;
            return (short)(0) ;
        }

        /// <summary>
        /// Advances the offset by one page only while GRID1_nEOF is 0. Example: at offset 20 with
        /// 10 rows per page it becomes 30.
        /// </summary>
        protected short subgrid1_nextpage( )
        {
            if ( GRID1_nEOF == 0 )
            {
                GRID1_nFirstRecordOnPage = (int)(GRID1_nFirstRecordOnPage+subGrid1_Recordsperpage( ));
            }
            return (short)(0) ;
        }

        /// <summary>
        /// Steps back one page when a full page lies before the offset, returning 0. Example:
        /// offset 30 with 10 rows per page becomes 20. At offset 5 nothing changes and 2 is
        /// returned.
        /// </summary>
        protected short subgrid1_previouspage( )
        {
            if ( GRID1_nFirstRecordOnPage >= subGrid1_Recordsperpage( ) )
            {
                GRID1_nFirstRecordOnPage = (int)(GRID1_nFirstRecordOnPage-subGrid1_Recordsperpage( ));
            }
            else
            {
                return (short)(2) ;
            }
            return (short)(0) ;
        }

        /// <summary>
        /// Only sets the last-page flag that gxnrGrid1_newrow uses to wrap the row index. The
        /// offset is left unchanged and 3 is returned.
        /// </summary>
        protected short subgrid1_lastpage( )
        {
            subGrid1_Islastpage = 1;
            return (short)(3) ;
        }

        /// <summary>
        /// Sets the offset for a 1-based page number. Example: page 3 with 10 rows per page gives
        /// offset 20. Page numbers of 0 or less go to offset 0.
        /// </summary>
        protected int subgrid1_gotopage( int nPageNo )
        {
            if ( nPageNo > 0 )
            {
                GRID1_nFirstRecordOnPage = (int)(subGrid1_Recordsperpage( )*(nPageNo-1));
            }
            else
            {
                GRID1_nFirstRecordOnPage = 0;
            }
            return 0 ;
        }
    }

}
