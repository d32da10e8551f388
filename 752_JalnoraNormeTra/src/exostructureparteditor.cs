/*
 * Builds the server side of a web component with three read-only grids, for properties, methods
 * and events, and answers Ajax requests that add rows to or refresh any one of them. Each grid
 * takes the same path: an RF routine resets the grid's row index to "0001", applies shared
 * container settings through add_grid_properties, sets the page size, then runs the grid's event
 * handler and the WB2W0 writer. The newrow handlers stream rows with sendrow and return the
 * container as JSON. The grids share sPrefix, wbStart and wbEnd, and disable_grid_fields turns off
 * editing for all twelve grid columns plus one other control. The integrity methods write hidden
 * fields that pair each id value with a signed token, both for the whole page and for each row.
 */
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus;
namespace Jalnora.NormeTra
{
   public partial class exostructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sends rows of the properties grid from the current index up to nRC_GXsfl_8, then writes
      /// the whole GridpropertiesContainer as the JSON reply. After each row the index moves on by
      /// one, unless the grid is on its last page and the next index would pass records per page,
      /// in which case it goes back to 1. SubsflControlProps_82 runs again after every step, so it
      /// always sees the new index.
      /// </summary>
      protected void gxnrGridproperties_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_82( ) ;
         while ( nGXsfl_8_idx <= nRC_GXsfl_8 )
         {
            sendrow_82( ) ;
            if ( subGridproperties_Islastpage == 1 && nGXsfl_8_idx + 1 > subGridproperties_fnc_Recordsperpage( ) )
            {
               nGXsfl_8_idx = 1;
            }
            else
            {
               nGXsfl_8_idx = nGXsfl_8_idx + 1;
            }
            // LTrimStr gives the digits without leading blanks and PadL fills them to four
            // characters with zeros, so 12 becomes "0012".
            sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_8_idx, 4, 0), 4, "0");
            SubsflControlProps_82( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridpropertiesContainer)) ;
      }

      /// <summary>
      /// Same row loop as gxnrGridproperties_newrow, applied to the methods grid with its own
      /// index, row count, last-page flag and container.
      /// </summary>
      protected void gxnrGridmethods_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_203( ) ;
         while ( nGXsfl_20_idx <= nRC_GXsfl_20 )
         {
            sendrow_203( ) ;
            if ( subGridmethods_Islastpage == 1 && nGXsfl_20_idx + 1 > subGridmethods_fnc_Recordsperpage( ) )
            {
               nGXsfl_20_idx = 1;
            }
            else
            {
               nGXsfl_20_idx = nGXsfl_20_idx + 1;
            }
            sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_20_idx, 4, 0), 4, "0");
            SubsflControlProps_203( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridmethodsContainer)) ;
      }

      /// <summary>
      /// Same row loop for the events grid, driven by the nGXsfl_26_idx index and the nRC_GXsfl_26
      /// count.
      /// </summary>
      protected void gxnrGridevents_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_264( ) ;
         while ( nGXsfl_26_idx <= nRC_GXsfl_26 )
         {
            sendrow_264( ) ;
            if ( subGridevents_Islastpage == 1 && nGXsfl_26_idx + 1 > subGridevents_fnc_Recordsperpage( ) )
            {
               nGXsfl_26_idx = 1;
            }
            else
            {
               nGXsfl_26_idx = nGXsfl_26_idx + 1;
            }
            sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_26_idx, 4, 0), 4, "0");
            SubsflControlProps_264( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrideventsContainer)) ;
      }

      /// <summary>
      /// Refreshes only the properties grid: fields are disabled first, the record counter is set
      /// back to 0, and RF2W2 rebuilds the grid. GXKey is then read from the GX_SESSION_ID cookie
      /// and decrypted with the server key before the footer hashes are written.
      /// </summary>
      protected void gxgrGridproperties_refresh( string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRIDPROPERTIES_nCurrentRecord = 0;
         RF2W2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Refreshes only the methods grid through RF2W3, with the same order of steps as
      /// gxgrGridproperties_refresh.
      /// </summary>
      protected void gxgrGridmethods_refresh( string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRIDMETHODS_nCurrentRecord = 0;
         RF2W3( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Refreshes only the events grid through RF2W4, with the same order of steps as
      /// gxgrGridproperties_refresh.
      /// </summary>
      protected void gxgrGridevents_refresh( string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRIDEVENTS_nCurrentRecord = 0;
         RF2W4( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes two hidden fields for each of the three selected ids. One is named "gxhash_" plus
      /// the variable name and holds a signed token over the id's right-trimmed formatted text; the
      /// other holds the right-trimmed value itself. Both names start with sPrefix, the same value
      /// the grids receive as their CmpContext property.
      /// </summary>
      protected void send_integrity_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOPROPID", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV15exoPropId, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEXOPROPID", StringUtil.RTrim( AV15exoPropId));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOEVENTID", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV25exoEventId, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEXOEVENTID", StringUtil.RTrim( AV25exoEventId));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOMETHODID", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV6exoMethodId, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEXOMETHODID", StringUtil.RTrim( AV6exoMethodId));
      }

      /// <summary>
      /// Only on an Ajax request does this reload dynamic actions and run before_start_formulas,
      /// which disables the grid fields again; on any other request it does nothing.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Has no body, so each call from the RF routines and before_start_formulas returns at once.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Sends the page-level id hashes, then refreshes the properties, methods and events grids in
      /// that order. Footer hashes follow only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF2W2( ) ;
         RF2W3( ) ;
         RF2W4( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Only disables the grid fields; every RF routine and grid refresh calls it first, so the
      /// columns are read-only after any refresh.
      /// </summary>
      protected void initialize_formulas( )
      {
         disable_grid_fields( ) ;
      }

      /// <summary>
      /// Sets Enabled to 0 on each column of the three grids and on edtavString, and passes each
      /// change to AssignProp as a number string such as "0". The last argument is the negation of
      /// the owning grid's refreshing flag, so it is false while that grid is refreshing;
      /// edtavString belongs to no grid and always passes true.
      /// </summary>
      private void disable_grid_fields( )
      {
         edtavExopropid_Enabled = 0;
         AssignProp(sPrefix, false, edtavExopropid_Internalname, "Enabled", StringUtil.LTrimStr( edtavExopropid_Enabled, 5, 0), !bGXsfl_8_Refreshing);
         edtavExopropname_Enabled = 0;
         AssignProp(sPrefix, false, edtavExopropname_Internalname, "Enabled", StringUtil.LTrimStr( edtavExopropname_Enabled, 5, 0), !bGXsfl_8_Refreshing);
         edtavExopropinttype_Enabled = 0;
         AssignProp(sPrefix, false, edtavExopropinttype_Internalname, "Enabled", StringUtil.LTrimStr( edtavExopropinttype_Enabled, 5, 0), !bGXsfl_8_Refreshing);
         // Check boxes keep their enabled state on the control object itself, not in a separate
         // integer field like the edit columns.
         chkavExopropiscollection.Enabled = 0;
         AssignProp(sPrefix, false, chkavExopropiscollection_Internalname, "Enabled", StringUtil.LTrimStr( chkavExopropiscollection.Enabled, 5, 0), !bGXsfl_8_Refreshing);
         edtavExomethodid_Enabled = 0;
         AssignProp(sPrefix, false, edtavExomethodid_Internalname, "Enabled", StringUtil.LTrimStr( edtavExomethodid_Enabled, 5, 0), !bGXsfl_20_Refreshing);
         edtavExomethodname_Enabled = 0;
         AssignProp(sPrefix, false, edtavExomethodname_Internalname, "Enabled", StringUtil.LTrimStr( edtavExomethodname_Enabled, 5, 0), !bGXsfl_20_Refreshing);
         edtavExomethoddatatype_Enabled = 0;
         AssignProp(sPrefix, false, edtavExomethoddatatype_Internalname, "Enabled", StringUtil.LTrimStr( edtavExomethoddatatype_Enabled, 5, 0), !bGXsfl_20_Refreshing);
         chkavExomethodiscollection.Enabled = 0;
         AssignProp(sPrefix, false, chkavExomethodiscollection_Internalname, "Enabled", StringUtil.LTrimStr( chkavExomethodiscollection.Enabled, 5, 0), !bGXsfl_20_Refreshing);
         edtavExoeventid_Enabled = 0;
         AssignProp(sPrefix, false, edtavExoeventid_Internalname, "Enabled", StringUtil.LTrimStr( edtavExoeventid_Enabled, 5, 0), !bGXsfl_26_Refreshing);
         edtavExoeventname_Enabled = 0;
         AssignProp(sPrefix, false, edtavExoeventname_Internalname, "Enabled", StringUtil.LTrimStr( edtavExoeventname_Enabled, 5, 0), !bGXsfl_26_Refreshing);
         edtavExoeventdatatype_Enabled = 0;
         AssignProp(sPrefix, false, edtavExoeventdatatype_Internalname, "Enabled", StringUtil.LTrimStr( edtavExoeventdatatype_Enabled, 5, 0), !bGXsfl_26_Refreshing);
         chkavExoeventiscollection.Enabled = 0;
         AssignProp(sPrefix, false, chkavExoeventiscollection_Internalname, "Enabled", StringUtil.LTrimStr( chkavExoeventiscollection.Enabled, 5, 0), !bGXsfl_26_Refreshing);
         edtavString_Enabled = 0;
         AssignProp(sPrefix, false, edtavString_Internalname, "Enabled", StringUtil.LTrimStr( edtavString_Enabled, 5, 0), true);
      }

      /// <summary>
      /// Sets the properties that all three grid containers share: the grid name, sPrefix as
      /// CmpContext, fixed values for the master-page flag and class, and zero cell padding and
      /// spacing. It also sets each grid's own back color style, title font, sort flag and width.
      /// Numbers go through NToC and then LTrim, so a width of 500 is sent as "500" without leading
      /// blanks.
      /// </summary>
      private void add_grid_properties( GXWebGrid container ,
                                        string gridName ,
                                        short backcolorstyle ,
                                        string titlefont ,
                                        short sortable ,
                                        int width )
      {
         container.AddObjectProperty("GridName", gridName);
         container.AddObjectProperty("CmpContext", sPrefix);
         container.AddObjectProperty("InMasterPage", "false");
         container.AddObjectProperty("Class", "Grid");
         container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
         container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
         container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( backcolorstyle, 1, 0, ".", "")));
         container.AddObjectProperty("Titlefont", StringUtil.RTrim( titlefont));
         container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( sortable, 1, 0, ".", "")));
         container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( width, 9, 0, ".", "")));
      }

      /// <summary>
      /// Acts only when the properties grid reports a last page. It then stores the record count
      /// minus records per page as the first record on the page, both as a hidden field and as a
      /// container property. With both counting functions returning -1, the result is -1 - (-1) =
      /// 0.
      /// </summary>
      private void send_properties_first_record_on_page( )
      {
         if ( subGridproperties_Islastpage != 0 )
         {
            GRIDPROPERTIES_nFirstRecordOnPage = subGridproperties_fnc_Recordcount( ) - subGridproperties_fnc_Recordsperpage( );
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDPROPERTIES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRIDPROPERTIES_nFirstRecordOnPage, 15, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("GRIDPROPERTIES_nFirstRecordOnPage", GRIDPROPERTIES_nFirstRecordOnPage);
         }
      }

      /// <summary>
      /// Rebuilds the properties grid. In Ajax call mode rows are cleared first, so a refresh does
      /// not keep the old ones. The row index starts at 1 ("0001"), and the container gets its
      /// shared settings and page size. Then, unless the request will redirect or nUserReturn is 1,
      /// E122W2 runs and WB2W0 writes the grid, with wbStart and wbEnd both set to 8.
      /// </summary>
      protected void RF2W2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            GridpropertiesContainer.ClearRows();
         }
         wbStart = 8;
         nGXsfl_8_idx = 1;
         sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_8_idx, 4, 0), 4, "0");
         SubsflControlProps_82( ) ;
         bGXsfl_8_Refreshing = true;
         add_grid_properties( GridpropertiesContainer, "Gridproperties", subGridproperties_Backcolorstyle, subGridproperties_Titlefont, subGridproperties_Sortable, subGridproperties_Width) ;
         // PageSize takes subGridproperties_fnc_Recordsperpage, which returns -1 in this class.
         GridpropertiesContainer.PageSize = subGridproperties_fnc_Recordsperpage( );
         send_properties_first_record_on_page( ) ;
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_82( ) ;
            E122W2 ();
            wbEnd = 8;
            WB2W0( ) ;
         }
         bGXsfl_8_Refreshing = true;
      }

      /// <summary>
      /// Writes one row's id hash. The field name and the token scope both end with the row's
      /// padded index, so row 3 gets "gxhash_vEXOPROPID_0003", signed under sPrefix plus "0003".
      /// The value signed is whatever AV15exoPropId holds at the moment of the call.
      /// </summary>
      protected void send_integrity_lvl_hashes2W2( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOPROPID_"+sGXsfl_8_idx, GetSecureSignedToken( sPrefix+sGXsfl_8_idx, StringUtil.RTrim( context.localUtil.Format( AV15exoPropId, "")), context));
      }

      /// <summary>
      /// Rebuilds the methods grid with the same steps as RF2W2, using index 20,
      /// GridmethodsContainer and the handler E142W3.
      /// </summary>
      protected void RF2W3( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            GridmethodsContainer.ClearRows();
         }
         wbStart = 20;
         nGXsfl_20_idx = 1;
         sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_20_idx, 4, 0), 4, "0");
         SubsflControlProps_203( ) ;
         bGXsfl_20_Refreshing = true;
         add_grid_properties( GridmethodsContainer, "Gridmethods", subGridmethods_Backcolorstyle, subGridmethods_Titlefont, subGridmethods_Sortable, subGridmethods_Width) ;
         GridmethodsContainer.PageSize = subGridmethods_fnc_Recordsperpage( );
         send_properties_first_record_on_page( ) ;
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_203( ) ;
            E142W3 ();
            wbEnd = 20;
            WB2W0( ) ;
         }
         bGXsfl_20_Refreshing = true;
      }

      /// <summary>
      /// Per-row hash for the methods grid, keyed by the row index sGXsfl_20_idx and signing
      /// AV6exoMethodId.
      /// </summary>
      protected void send_integrity_lvl_hashes2W3( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOMETHODID_"+sGXsfl_20_idx, GetSecureSignedToken( sPrefix+sGXsfl_20_idx, StringUtil.RTrim( context.localUtil.Format( AV6exoMethodId, "")), context));
      }

      /// <summary>
      /// Rebuilds the events grid with the same steps as RF2W2, using index 26, GrideventsContainer
      /// and the handler E132W4.
      /// </summary>
      protected void RF2W4( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            GrideventsContainer.ClearRows();
         }
         wbStart = 26;
         nGXsfl_26_idx = 1;
         sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_26_idx, 4, 0), 4, "0");
         SubsflControlProps_264( ) ;
         bGXsfl_26_Refreshing = true;
         add_grid_properties( GrideventsContainer, "Gridevents", subGridevents_Backcolorstyle, subGridevents_Titlefont, subGridevents_Sortable, subGridevents_Width) ;
         GrideventsContainer.PageSize = subGridevents_fnc_Recordsperpage( );
         send_properties_first_record_on_page( ) ;
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_264( ) ;
            E132W4 ();
            wbEnd = 26;
            WB2W0( ) ;
         }
         bGXsfl_26_Refreshing = true;
      }

      /// <summary>
      /// Per-row hash for the events grid, keyed by sGXsfl_26_idx and signing AV25exoEventId.
      /// </summary>
      protected void send_integrity_lvl_hashes2W4( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOEVENTID_"+sGXsfl_26_idx, GetSecureSignedToken( sPrefix+sGXsfl_26_idx, StringUtil.RTrim( context.localUtil.Format( AV25exoEventId, "")), context));
      }

      /// <summary>
      /// All twelve paging functions of the three grids return the constant -1 without reading any
      /// state. Every value built from them here is therefore fixed: page sizes are -1 and the
      /// computed first record on a page is 0.
      /// </summary>
      protected int subGridproperties_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridproperties_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Feeds both the page size in RF2W2 and the last-page check in gxnrGridproperties_newrow,
      /// where index + 1 &gt; -1 holds for every positive index.
      /// </summary>
      protected int subGridproperties_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridproperties_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridmethods_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridmethods_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Read by RF2W3 for the methods grid's page size and by the methods newrow loop.
      /// </summary>
      protected int subGridmethods_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridmethods_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridevents_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridevents_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Read by RF2W4 for the events grid's page size and by the events newrow loop.
      /// </summary>
      protected int subGridevents_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridevents_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Called from clear_multi_value_controls on Ajax requests. It disables all grid fields again
      /// and calls the empty fix_multi_value_controls.
      /// </summary>
      protected void before_start_formulas( )
      {
         disable_grid_fields( ) ;
         fix_multi_value_controls( ) ;
      }

   }

}
