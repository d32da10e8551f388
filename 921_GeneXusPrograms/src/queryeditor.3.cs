/*
 * Prepares and refreshes the query editor web component. PA0E2 does one-time setup of the session
 * key and the checkbox controls. RF0E2 drives a refresh: it runs the E120E2 handler, starts the
 * embedded edit view component, then runs E130E2 and WB0E0, unless a redirect or user return is
 * pending. Refresh simply delegates to RF0E2. The nDonePA flag keeps setup from running twice, and
 * sPrefix tells an instance embedded under a prefix apart from a top-level one.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Utils;
	using GeneXus.Encryption;
	public partial class queryeditor : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState {
		protected void PA0E2( ) {
			// nDonePA is set to 1 at the end of this block, so repeated calls skip all setup.
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				// Only an unprefixed, top-level instance creates the session cookie; prefixed
				// instances use the cookie that is already present.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						// The cookie stores the encryption key encrypted with the server key, with
						// empty path and domain, DateTime.MinValue as expiry and 0 as the last
						// argument.
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
					}
				}
				// GXKey is read back from the cookie whether it was just created or already
				// existed, so it always matches the stored key.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				// Each checkbox below follows the same pattern: an internal variable name, no web
				// tags, an empty caption pushed to the AJAX response under sPrefix, and "false" as
				// the checked value.
				chkavServerviewisinvalid.Name = "vSERVERVIEWISINVALID" ;
				chkavServerviewisinvalid.WebTags = "" ;
				chkavServerviewisinvalid.Caption = "" ;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavServerviewisinvalid_Internalname, "Caption", chkavServerviewisinvalid.Caption);
				chkavServerviewisinvalid.CheckedValue = "false" ;
				chkavClientviewisinvalid.Name = "vCLIENTVIEWISINVALID" ;
				chkavClientviewisinvalid.WebTags = "" ;
				chkavClientviewisinvalid.Caption = "" ;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavClientviewisinvalid_Internalname, "Caption", chkavClientviewisinvalid.Caption);
				chkavClientviewisinvalid.CheckedValue = "false" ;
				chkavSqltabjustopened.Name = "vSQLTABJUSTOPENED" ;
				chkavSqltabjustopened.WebTags = "" ;
				chkavSqltabjustopened.Caption = "" ;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSqltabjustopened_Internalname, "Caption", chkavSqltabjustopened.Caption);
				chkavSqltabjustopened.CheckedValue = "false" ;
				chkavClientsqlisinvalid.Name = "vCLIENTSQLISINVALID" ;
				chkavClientsqlisinvalid.WebTags = "" ;
				chkavClientsqlisinvalid.Caption = "" ;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavClientsqlisinvalid_Internalname, "Caption", chkavClientsqlisinvalid.Caption);
				chkavClientsqlisinvalid.CheckedValue = "false" ;
				chkavViewmode.Name = "vVIEWMODE" ;
				chkavViewmode.WebTags = "" ;
				chkavViewmode.Caption = "" ;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavViewmode_Internalname, "Caption", chkavViewmode.Caption);
				chkavViewmode.CheckedValue = "false" ;
				chkavServersqlisinvalid.Name = "vSERVERSQLISINVALID" ;
				chkavServersqlisinvalid.WebTags = "" ;
				chkavServersqlisinvalid.Caption = "" ;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavServersqlisinvalid_Internalname, "Caption", chkavServersqlisinvalid.Caption);
				chkavServersqlisinvalid.CheckedValue = "false" ;
				chkavIsnewqueryjs.Name = "vISNEWQUERYJS" ;
				chkavIsnewqueryjs.WebTags = "" ;
				chkavIsnewqueryjs.Caption = "" ;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsnewqueryjs_Internalname, "Caption", chkavIsnewqueryjs.Caption);
				chkavIsnewqueryjs.CheckedValue = "false" ;
				chkavSavedisabled.Name = "vSAVEDISABLED" ;
				chkavSavedisabled.WebTags = "" ;
				chkavSavedisabled.Caption = "" ;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSavedisabled_Internalname, "Caption", chkavSavedisabled.Caption);
				chkavSavedisabled.CheckedValue = "false" ;
				chkavRemoveduplicates.Name = "vREMOVEDUPLICATES" ;
				chkavRemoveduplicates.WebTags = "" ;
				chkavRemoveduplicates.Caption = "" ;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavRemoveduplicates_Internalname, "Caption", chkavRemoveduplicates.Caption);
				chkavRemoveduplicates.CheckedValue = "false" ;
				chkavHasmodifypermission.Name = "vHASMODIFYPERMISSION" ;
				chkavHasmodifypermission.WebTags = "" ;
				chkavHasmodifypermission.Caption = "" ;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavHasmodifypermission_Internalname, "Caption", chkavHasmodifypermission.Caption);
				chkavHasmodifypermission.CheckedValue = "false" ;
				// Initial focus is set only on full page requests, not on AJAX callbacks.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = chkavServerviewisinvalid_Internalname ;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1 ;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF0E2( ) ;
		}

		protected void RF0E2( )
		{
			E120E2 ();
			// An empty wjLoc and an nUserReturn other than 1 mean no redirect or return is
			// pending; otherwise the component is not started.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				// The embedded component is started only when a component name has been set.
				if ( StringUtil.Len( WebComp_Webcompeditview_Component) != 0 )
				{
					WebComp_Webcompeditview.componentstart();
				}
			}
			// The same condition is checked again before E130E2 and WB0E0 run.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				E130E2 ();
				WB0E0( ) ;
			}
			/* End function RF0E2 */
		}
	}
}
