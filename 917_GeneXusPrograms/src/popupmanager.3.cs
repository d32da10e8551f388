/*
 * Handles one server request for a web component that holds 34 checkbox controls. START0B2 resets
 * per-request flags and calls STRUP0B0 while nDoneStart is 0. EVT0B2 decodes the posted _EventName
 * field and dispatches it to the matching handler. WE0B2 then refreshes and closes the form unless
 * a redirect is pending. PA0B2 runs once per instance: it makes sure a session cookie exists,
 * derives GXKey from that cookie and sets up the checkboxes. The shared fields sPrefix,
 * context.wjLoc, context.nUserReturn, context.wbHandled and wbErr decide at each step whether the
 * work continues.
 */
using System;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs {
   public partial class popupmanager : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Per-request initialisation. An empty sPrefix marks the component as running at top level
      /// rather than under a prefix. Only in that case are the page meta items added, the redirect
      /// location, user-return flag and handled flag cleared, and the event name read. STRUP0B0 is
      /// called only while nDoneStart is 0, and only for a top-level component or when nDraw is 1.
      /// </summary>
      protected void START0B2( )
      {
         /* Position local variables */
         wbLoad = false;
         // The render-phase flags are reset at the start of each request so that values set during
         // an earlier pass do not affect this one.
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // Page meta items are added only at top level. The description text is taken through
            // GetMessage.
            Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "Popup Manager", ""), 0) ;
            // These three values must be cleared here because EVT0B2 and RF0B2 proceed only while
            // wjLoc is blank and nUserReturn is not 1, and EVT0B2 also needs wbHandled to be 0.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
            }
         }
         // wbErr gates the handler calls in each EVT0B2 branch, so it must start false for any
         // event to run.
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP0B0( ) ;
            }
         }
      }

      /// <summary>
      /// Startup must run before event dispatch, because EVT0B2 depends on wbErr and on the context
      /// flags that START0B2 resets.
      /// </summary>
      protected void WS0B2( )
      {
         START0B2( ) ;
         EVT0B2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. It acts only on POST requests, and only when the component
      /// was not just created. For a prefixed component it also needs the raw event name to contain
      /// sPrefix, meaning StringSearch returns a position above 0. Inside that, it requires no
      /// pending redirect, an nUserReturn other than 1, no error, and an event that has not already
      /// been handled.
      /// </summary>
      protected void EVT0B2( )
      {
         // The event name is read again here, so this filter works on the posted value even when
         // START0B2 skipped reading it, as it does for a prefixed component.
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! ( GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     // Only the top-level component reads sEvt and the grid and row ids from the
                     // request. For a prefixed component, sEvt keeps whatever value it already
                     // holds.
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event type and is stripped off. Example: an
                     // _EventName of "ELOAD." gives type "E" and leaves sEvt as "LOAD.". The
                     // trailing "." is then checked and removed, leaving "LOAD", which selects the
                     // Load branch. A name whose type is not "E", or whose last character is not
                     // ".", matches no branch.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     // The length is cast to short for StringUtil.Right. sEvt is known to be
                     // non-empty here, so the count is never negative.
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // After the shared checks, RFR only runs dynload_actions; it executes
                           // no user event.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // START0B2 skips STRUP0B0 for a prefixed component unless nDraw is
                              // 1. For that reason it is called here first, while nDoneStart is
                              // still 0, so that startup precedes the event.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0B0( ) ;
                              }
                              // The then-part is empty, so nothing happens when a redirect
                              // location is set or nUserReturn is 1. Otherwise the event is marked
                              // handled and, if there is no error, processed. The START, LOAD,
                              // ENTER and LSCR branches below repeat this same pattern.
                              if ( ! ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) ) )
                              {
                              }
                              else
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0B0( ) ;
                              }
                              if ( ! ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) ) )
                              {
                              }
                              else
                              {
                                 // wbHandled is set before the Start handler runs. Later checks of
                                 // context.wbHandled therefore see this event as already taken.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    E110B2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              // LOAD follows the same startup-then-guard order as START, but then
                              // runs the Load user event E120B2. RF0B2 also calls that handler
                              // during Refresh.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0B0( ) ;
                              }
                              if ( ! ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) ) )
                              {
                              }
                              else
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    /* Execute user event: Load */
                                    E120B2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0B0( ) ;
                              }
                              if ( ! ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) ) )
                              {
                              }
                              else
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // ENTER clears Rfr0gs, which WE0B2 sets to true before it
                                    // calls Refresh. No user event runs for ENTER.
                                    Rfr0gs = false;
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0B0( ) ;
                              }
                              if ( ! ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) ) )
                              {
                              }
                              else
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // For LSCR the focus target becomes the vNEWQUERYDIALOGCREATED
                                    // checkbox. The new GX_FocusControl value is also written into
                                    // the Ajax response under sPrefix.
                                    GX_FocusControl = chkavNewquerydialogcreated_Internalname;
                                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Any non-empty event ends up marked as handled, including one that matched
                     // no branch or failed the "E" and "." checks.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishes the request. If no redirect is pending, it sets Rfr0gs to true and runs Refresh,
      /// which can execute the Load event and WB0B0. The redirect check is repeated after Refresh,
      /// so RenderHtmlCloseForm0B2 writes its output only if no redirect is pending at that point.
      /// </summary>
      protected void WE0B2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm0B2( ) ;
            }
         }
      }

      /// <summary>
      /// One-time property setup guarded by nDonePA, so repeat calls on the same instance do
      /// nothing. A prefixed component first calls initialize_properties. A top-level component
      /// instead makes sure the session cookie exists.
      /// </summary>
      protected void PA0B2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // When the request carries no GX_SESSION_ID, or only blanks after trimming, a new
               // cookie is set. It holds the encryption key encrypted with the server key, and
               // DateTime.MinValue is passed as the expiry argument.
               if ( StringUtil.Len( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) == 0 )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
               }
            }
            // GXKey is recovered by decrypting the cookie value with the same server key used when
            // the cookie was built. This runs for prefixed components as well, which read the
            // cookie without setting it.
            GXKey = Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each of the 34 checkboxes below is set up the same way: its posted name, empty web
            // tags, an empty caption that is also sent to the client, and "false" as its checked
            // value. Adding another checkbox means repeating the same five steps with its own
            // internal name.
            chkavNewquerydialogcreated.Name = "vNEWQUERYDIALOGCREATED";
            chkavNewquerydialogcreated.WebTags = "";
            chkavNewquerydialogcreated.Caption = "";
            // The caption is sent as a property change keyed by sPrefix and the control's internal
            // name, so the client receives the empty caption as well.
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavNewquerydialogcreated_Internalname, "Caption", chkavNewquerydialogcreated.Caption);
            // CheckedValue is the string "false" for every checkbox in this block.
            chkavNewquerydialogcreated.CheckedValue = "false";
            chkavDrilldowndialogcreated.Name = "vDRILLDOWNDIALOGCREATED";
            chkavDrilldowndialogcreated.WebTags = "";
            chkavDrilldowndialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavDrilldowndialogcreated_Internalname, "Caption", chkavDrilldowndialogcreated.Caption);
            chkavDrilldowndialogcreated.CheckedValue = "false";
            chkavNeworeditqueryelementdialogcreated.Name = "vNEWOREDITQUERYELEMENTDIALOGCREATED";
            chkavNeworeditqueryelementdialogcreated.WebTags = "";
            chkavNeworeditqueryelementdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavNeworeditqueryelementdialogcreated_Internalname, "Caption", chkavNeworeditqueryelementdialogcreated.Caption);
            chkavNeworeditqueryelementdialogcreated.CheckedValue = "false";
            chkavParametersgriddialogcreated.Name = "vPARAMETERSGRIDDIALOGCREATED";
            chkavParametersgriddialogcreated.WebTags = "";
            chkavParametersgriddialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavParametersgriddialogcreated_Internalname, "Caption", chkavParametersgriddialogcreated.Caption);
            chkavParametersgriddialogcreated.CheckedValue = "false";
            chkavSelectkbobjectdialogcreated.Name = "vSELECTKBOBJECTDIALOGCREATED";
            chkavSelectkbobjectdialogcreated.WebTags = "";
            chkavSelectkbobjectdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSelectkbobjectdialogcreated_Internalname, "Caption", chkavSelectkbobjectdialogcreated.Caption);
            chkavSelectkbobjectdialogcreated.CheckedValue = "false";
            chkavFiltereditordialogcreated.Name = "vFILTEREDITORDIALOGCREATED";
            chkavFiltereditordialogcreated.WebTags = "";
            chkavFiltereditordialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavFiltereditordialogcreated_Internalname, "Caption", chkavFiltereditordialogcreated.Caption);
            chkavFiltereditordialogcreated.CheckedValue = "false";
            chkavMessagedialogcreated.Name = "vMESSAGEDIALOGCREATED";
            chkavMessagedialogcreated.WebTags = "";
            chkavMessagedialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMessagedialogcreated_Internalname, "Caption", chkavMessagedialogcreated.Caption);
            chkavMessagedialogcreated.CheckedValue = "false";
            chkavChangepassworddialogcreated.Name = "vCHANGEPASSWORDDIALOGCREATED";
            chkavChangepassworddialogcreated.WebTags = "";
            chkavChangepassworddialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavChangepassworddialogcreated_Internalname, "Caption", chkavChangepassworddialogcreated.Caption);
            chkavChangepassworddialogcreated.CheckedValue = "false";
            chkavNewuserdialogcreated.Name = "vNEWUSERDIALOGCREATED";
            chkavNewuserdialogcreated.WebTags = "";
            chkavNewuserdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavNewuserdialogcreated_Internalname, "Caption", chkavNewuserdialogcreated.Caption);
            chkavNewuserdialogcreated.CheckedValue = "false";
            chkavUpdatemetadatadialogcreated.Name = "vUPDATEMETADATADIALOGCREATED";
            chkavUpdatemetadatadialogcreated.WebTags = "";
            chkavUpdatemetadatadialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavUpdatemetadatadialogcreated_Internalname, "Caption", chkavUpdatemetadatadialogcreated.Caption);
            chkavUpdatemetadatadialogcreated.CheckedValue = "false";
            chkavValuesstyleseditordialogcreated.Name = "vVALUESSTYLESEDITORDIALOGCREATED";
            chkavValuesstyleseditordialogcreated.WebTags = "";
            chkavValuesstyleseditordialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavValuesstyleseditordialogcreated_Internalname, "Caption", chkavValuesstyleseditordialogcreated.Caption);
            chkavValuesstyleseditordialogcreated.CheckedValue = "false";
            chkavJsoncollectioneditordialogcreated.Name = "vJSONCOLLECTIONEDITORDIALOGCREATED";
            chkavJsoncollectioneditordialogcreated.WebTags = "";
            chkavJsoncollectioneditordialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavJsoncollectioneditordialogcreated_Internalname, "Caption", chkavJsoncollectioneditordialogcreated.Caption);
            chkavJsoncollectioneditordialogcreated.CheckedValue = "false";
            chkavStyleeditordialogcreated.Name = "vSTYLEEDITORDIALOGCREATED";
            chkavStyleeditordialogcreated.WebTags = "";
            chkavStyleeditordialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavStyleeditordialogcreated_Internalname, "Caption", chkavStyleeditordialogcreated.Caption);
            chkavStyleeditordialogcreated.CheckedValue = "false";
            chkavConditionalstyleseditordialogcreated.Name = "vCONDITIONALSTYLESEDITORDIALOGCREATED";
            chkavConditionalstyleseditordialogcreated.WebTags = "";
            chkavConditionalstyleseditordialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavConditionalstyleseditordialogcreated_Internalname, "Caption", chkavConditionalstyleseditordialogcreated.Caption);
            chkavConditionalstyleseditordialogcreated.CheckedValue = "false";
            chkavNewrepositorydialogcreated.Name = "vNEWREPOSITORYDIALOGCREATED";
            chkavNewrepositorydialogcreated.WebTags = "";
            chkavNewrepositorydialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavNewrepositorydialogcreated_Internalname, "Caption", chkavNewrepositorydialogcreated.Caption);
            chkavNewrepositorydialogcreated.CheckedValue = "false";
            chkavNewroledialogcreated.Name = "vNEWROLEDIALOGCREATED";
            chkavNewroledialogcreated.WebTags = "";
            chkavNewroledialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavNewroledialogcreated_Internalname, "Caption", chkavNewroledialogcreated.Caption);
            chkavNewroledialogcreated.CheckedValue = "false";
            chkavManageuserrolesdialogcreated.Name = "vMANAGEUSERROLESDIALOGCREATED";
            chkavManageuserrolesdialogcreated.WebTags = "";
            chkavManageuserrolesdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavManageuserrolesdialogcreated_Internalname, "Caption", chkavManageuserrolesdialogcreated.Caption);
            chkavManageuserrolesdialogcreated.CheckedValue = "false";
            chkavManagegamobjectpermissionsdialogcreated.Name = "vMANAGEGAMOBJECTPERMISSIONSDIALOGCREATED";
            chkavManagegamobjectpermissionsdialogcreated.WebTags = "";
            chkavManagegamobjectpermissionsdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavManagegamobjectpermissionsdialogcreated_Internalname, "Caption", chkavManagegamobjectpermissionsdialogcreated.Caption);
            chkavManagegamobjectpermissionsdialogcreated.CheckedValue = "false";
            chkavSelectgamobjectdialogcreated.Name = "vSELECTGAMOBJECTDIALOGCREATED";
            chkavSelectgamobjectdialogcreated.WebTags = "";
            chkavSelectgamobjectdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSelectgamobjectdialogcreated_Internalname, "Caption", chkavSelectgamobjectdialogcreated.Caption);
            chkavSelectgamobjectdialogcreated.CheckedValue = "false";
            chkavSelectvaluesdialogcreated.Name = "vSELECTVALUESDIALOGCREATED";
            chkavSelectvaluesdialogcreated.WebTags = "";
            chkavSelectvaluesdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSelectvaluesdialogcreated_Internalname, "Caption", chkavSelectvaluesdialogcreated.Caption);
            chkavSelectvaluesdialogcreated.CheckedValue = "false";
            chkavEventdetailsdialogcreated.Name = "vEVENTDETAILSDIALOGCREATED";
            chkavEventdetailsdialogcreated.WebTags = "";
            chkavEventdetailsdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavEventdetailsdialogcreated_Internalname, "Caption", chkavEventdetailsdialogcreated.Caption);
            chkavEventdetailsdialogcreated.CheckedValue = "false";
            chkavDatastorepropertiesdialogcreated.Name = "vDATASTOREPROPERTIESDIALOGCREATED";
            chkavDatastorepropertiesdialogcreated.WebTags = "";
            chkavDatastorepropertiesdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavDatastorepropertiesdialogcreated_Internalname, "Caption", chkavDatastorepropertiesdialogcreated.Caption);
            chkavDatastorepropertiesdialogcreated.CheckedValue = "false";
            chkavEditudadialogcreated.Name = "vEDITUDADIALOGCREATED";
            chkavEditudadialogcreated.WebTags = "";
            chkavEditudadialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavEditudadialogcreated_Internalname, "Caption", chkavEditudadialogcreated.Caption);
            chkavEditudadialogcreated.CheckedValue = "false";
            chkavEditrangedialogcreated.Name = "vEDITRANGEDIALOGCREATED";
            chkavEditrangedialogcreated.WebTags = "";
            chkavEditrangedialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavEditrangedialogcreated_Internalname, "Caption", chkavEditrangedialogcreated.Caption);
            chkavEditrangedialogcreated.CheckedValue = "false";
            chkavPictureeditordialogcreated.Name = "vPICTUREEDITORDIALOGCREATED";
            chkavPictureeditordialogcreated.WebTags = "";
            chkavPictureeditordialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavPictureeditordialogcreated_Internalname, "Caption", chkavPictureeditordialogcreated.Caption);
            chkavPictureeditordialogcreated.CheckedValue = "false";
            chkavSelectattributedialogcreated.Name = "vSELECTATTRIBUTEDIALOGCREATED";
            chkavSelectattributedialogcreated.WebTags = "";
            chkavSelectattributedialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSelectattributedialogcreated_Internalname, "Caption", chkavSelectattributedialogcreated.Caption);
            chkavSelectattributedialogcreated.CheckedValue = "false";
            chkavSelectparameterdialogcreated.Name = "vSELECTPARAMETERDIALOGCREATED";
            chkavSelectparameterdialogcreated.WebTags = "";
            chkavSelectparameterdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSelectparameterdialogcreated_Internalname, "Caption", chkavSelectparameterdialogcreated.Caption);
            chkavSelectparameterdialogcreated.CheckedValue = "false";
            chkavMetadatarestrictionsdialogcreated.Name = "vMETADATARESTRICTIONSDIALOGCREATED";
            chkavMetadatarestrictionsdialogcreated.WebTags = "";
            chkavMetadatarestrictionsdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMetadatarestrictionsdialogcreated_Internalname, "Caption", chkavMetadatarestrictionsdialogcreated.Caption);
            chkavMetadatarestrictionsdialogcreated.CheckedValue = "false";
            chkavMetadatarestrictionpropertiesdialogcreated.Name = "vMETADATARESTRICTIONPROPERTIESDIALOGCREATED";
            chkavMetadatarestrictionpropertiesdialogcreated.WebTags = "";
            chkavMetadatarestrictionpropertiesdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMetadatarestrictionpropertiesdialogcreated_Internalname, "Caption", chkavMetadatarestrictionpropertiesdialogcreated.Caption);
            chkavMetadatarestrictionpropertiesdialogcreated.CheckedValue = "false";
            chkavUploadfiledialogcreated.Name = "vUPLOADFILEDIALOGCREATED";
            chkavUploadfiledialogcreated.WebTags = "";
            chkavUploadfiledialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavUploadfiledialogcreated_Internalname, "Caption", chkavUploadfiledialogcreated.Caption);
            chkavUploadfiledialogcreated.CheckedValue = "false";
            chkavExternalgamdialogcreated.Name = "vEXTERNALGAMDIALOGCREATED";
            chkavExternalgamdialogcreated.WebTags = "";
            chkavExternalgamdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavExternalgamdialogcreated_Internalname, "Caption", chkavExternalgamdialogcreated.Caption);
            chkavExternalgamdialogcreated.CheckedValue = "false";
            chkavAuthenticationwebservicedialogcreated.Name = "vAUTHENTICATIONWEBSERVICEDIALOGCREATED";
            chkavAuthenticationwebservicedialogcreated.WebTags = "";
            chkavAuthenticationwebservicedialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavAuthenticationwebservicedialogcreated_Internalname, "Caption", chkavAuthenticationwebservicedialogcreated.Caption);
            chkavAuthenticationwebservicedialogcreated.CheckedValue = "false";
            chkavTestauthenticationdialogcreated.Name = "vTESTAUTHENTICATIONDIALOGCREATED";
            chkavTestauthenticationdialogcreated.WebTags = "";
            chkavTestauthenticationdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavTestauthenticationdialogcreated_Internalname, "Caption", chkavTestauthenticationdialogcreated.Caption);
            chkavTestauthenticationdialogcreated.CheckedValue = "false";
            chkavViewuserrolesdialogcreated.Name = "vVIEWUSERROLESDIALOGCREATED";
            chkavViewuserrolesdialogcreated.WebTags = "";
            chkavViewuserrolesdialogcreated.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavViewuserrolesdialogcreated_Internalname, "Caption", chkavViewuserrolesdialogcreated.Caption);
            chkavViewuserrolesdialogcreated.CheckedValue = "false";
            // Initial focus goes to the vNEWQUERYDIALOGCREATED checkbox only for non-Ajax
            // requests. Ajax requests leave GX_FocusControl untouched here.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = chkavNewquerydialogcreated_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            // Setting nDonePA to 1 makes the whole block above run once per instance, no matter
            // how often PA0B2 is called.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Refresh only delegates to RF0B2. WE0B2 calls it after setting Rfr0gs to true.
      /// </summary>
      protected void Refresh( )
      {
         RF0B2( ) ;
         /* End function Refresh */
      }

      /// <summary>
      /// Runs the Load user event and then WB0B0, but only when no redirect location is set and
      /// nUserReturn is not 1. A pending redirect or user return therefore skips both calls.
      /// </summary>
      protected void RF0B2( )
      {
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E120B2 ();
            // WB0B0 is called after E120B2, so it runs with whatever state the Load handler has
            // left.
            WB0B0( ) ;
         }
      }

   }

}
