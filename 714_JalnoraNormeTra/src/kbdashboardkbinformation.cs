/*
 * Refreshes and starts up a web component with two free-style grids, one bound to subfile 73 and
 * one to subfile 103. On a postback, STRUP5C0 runs the Start event E225C2 and then restores row
 * counts, upload settings, section visibility and form variables from the posted fields; on a
 * first load it calls dynload_actions instead. RF5C2 and RF5C3 reset their grid's row index, load
 * its container properties and, unless a redirect or user return is pending, run its load event
 * and WB5C0. The paging helpers all return -1, which feeds the page size and first-record
 * arithmetic.
 */
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.UI;
namespace Jalnora.NormeTra
{
	public partial class kbdashboardkbinformation : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds the Kbversiongrid (subfile 73) for a refresh: it resets the row cursor,
		/// describes the grid to the container, then runs the grid's load event and rendering.
		/// </summary>
		protected void RF5C2( )
		{
			this.initialize_formulas( ) ;
			this.clear_multi_value_controls();
			// Rows are cleared only on Ajax calls, so a partial refresh does not append to the
			// rows already held by the container.
			if ( isAjaxCallMode( ) )
			{
				KbversiongridContainer.ClearRows();
			}
			// Marks subfile 73 as the one being written, paired with wbEnd = 73 after the load
			// event.
			wbStart = 73;
			nGXsfl_73_idx = 1;
			// The row cursor is kept both as a number and as a four-digit zero-padded string, e.g.
			// 1 becomes "0001", used to build per-row control names.
			sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
			SubsflControlProps_732( ) ;
			bGXsfl_73_Refreshing = true;
			KbversiongridContainer.AddObjectProperty("GridName", "Kbversiongrid");
			KbversiongridContainer.AddObjectProperty("CmpContext", sPrefix);
			KbversiongridContainer.AddObjectProperty("InMasterPage", "false");
			KbversiongridContainer.AddObjectProperty("Class", StringUtil.RTrim( "KBVersionFreeStyleGrid"));
			// NToC formats 0 with four integer digits and no decimals, giving "0" after LTrim; the
			// width entry below formats 100 the same way as "100".
			KbversiongridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			KbversiongridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			KbversiongridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			KbversiongridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
			KbversiongridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			KbversiongridContainer.AddObjectProperty("Class", "KBVersionFreeStyleGrid");
			KbversiongridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			KbversiongridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			KbversiongridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbversiongrid_Backcolorstyle), 1, 0, ".", "")));
			KbversiongridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbversiongrid_Borderwidth), 4, 0, ".", "")));
			KbversiongridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbversiongrid_Width), 9, 0, ".", "")));
			// subKbversiongrid_fnc_Recordsperpage always returns -1, so the page size given to the
			// container is -1.
			KbversiongridContainer.PageSize = (int)(subKbversiongrid_fnc_Recordsperpage( ));
			// On the last page, the first record offset is record count minus records per page;
			// with both helpers returning -1 this is -1 - (-1) = 0, which is written to a hidden
			// field and to the container.
			if ( ( subKbversiongrid_Islastpage != 0 ) )
			{
				KBVERSIONGRID_nFirstRecordOnPage = (long)(subKbversiongrid_fnc_Recordcount( )-subKbversiongrid_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, sPrefix+"KBVERSIONGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(KBVERSIONGRID_nFirstRecordOnPage), 15, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("KBVERSIONGRID_nFirstRecordOnPage", KBVERSIONGRID_nFirstRecordOnPage);
			}
			// The flag is true only while fix_multi_value_controls runs, so that call can tell it
			// is part of a refresh.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// The load event and WB5C0 are skipped when a redirect is pending or nUserReturn is 1,
			// so nothing more is written to a response that will not be shown.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				// Row control properties are set again right before the load event so the event
				// sees names for the current row cursor.
				SubsflControlProps_732( ) ;
				/* Execute user event: E235C2 */
				E235C2 ();
				wbEnd = 73;
				WB5C0( ) ;
			}
			bGXsfl_73_Refreshing = true;
		}
		/// <summary>
		/// Writes the knowledge base name as a hidden field next to a token from
		/// GetSecureSignedToken, computed over the right-trimmed, formatted value under the
		/// component prefix.
		/// </summary>
		protected void send_integrity_lvl_hashes5C2( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"vKNOWLEDGEBASENAME", AV43KnowledgeBaseName);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vKNOWLEDGEBASENAME", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV43KnowledgeBaseName, "")), context));
		}
		/// <summary>
		/// Same refresh sequence as RF5C2, applied to the Tcmodelgrid (subfile 103) and its load
		/// event E245C3.
		/// </summary>
		protected void RF5C3( )
		{
			this.initialize_formulas( ) ;
			this.clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				TcmodelgridContainer.ClearRows();
			}
			wbStart = 103;
			nGXsfl_103_idx = 1;
			// Row cursor for subfile 103, e.g. 1 gives "0001".
			sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
			SubsflControlProps_1033( ) ;
			bGXsfl_103_Refreshing = true;
			TcmodelgridContainer.AddObjectProperty("GridName", "Tcmodelgrid");
			TcmodelgridContainer.AddObjectProperty("CmpContext", sPrefix);
			TcmodelgridContainer.AddObjectProperty("InMasterPage", "false");
			TcmodelgridContainer.AddObjectProperty("Class", StringUtil.RTrim( "TCModelFreeStyleGrid"));
			TcmodelgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			TcmodelgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			TcmodelgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			TcmodelgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
			TcmodelgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			TcmodelgridContainer.AddObjectProperty("Class", "TCModelFreeStyleGrid");
			TcmodelgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			TcmodelgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			TcmodelgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTcmodelgrid_Backcolorstyle), 1, 0, ".", "")));
			TcmodelgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTcmodelgrid_Borderwidth), 4, 0, ".", "")));
			TcmodelgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTcmodelgrid_Width), 9, 0, ".", "")));
			// subTcmodelgrid_fnc_Recordsperpage always returns -1, so this page size is -1 as
			// well.
			TcmodelgridContainer.PageSize = (int)(subTcmodelgrid_fnc_Recordsperpage( ));
			if ( ( subKbversiongrid_Islastpage != 0 ) )
			{
				KBVERSIONGRID_nFirstRecordOnPage = (long)(subKbversiongrid_fnc_Recordcount( )-subKbversiongrid_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, sPrefix+"KBVERSIONGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(KBVERSIONGRID_nFirstRecordOnPage), 15, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("KBVERSIONGRID_nFirstRecordOnPage", KBVERSIONGRID_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1033( ) ;
				/* Execute user event: E245C3 */
				E245C3 ();
				wbEnd = 103;
				WB5C0( ) ;
			}
			bGXsfl_103_Refreshing = true;
		}
		/// <summary>
		/// Writes no hidden fields; only send_integrity_lvl_hashes5C2 emits the knowledge base name
		/// and its token.
		/// </summary>
		protected void send_integrity_lvl_hashes5C3( )
		{
		}
		/// <summary>
		/// All eight paging helpers for both grids return the constant -1, whatever the grid state.
		/// </summary>
		protected int subKbversiongrid_fnc_Pagecount( )
		{
			return -1 ;
		}
		protected int subKbversiongrid_fnc_Recordcount( )
		{
			return -1 ;
		}
		protected int subKbversiongrid_fnc_Recordsperpage( )
		{
			return -1 ;
		}
		protected int subKbversiongrid_fnc_Currentpage( )
		{
			return -1 ;
		}
		protected int subTcmodelgrid_fnc_Pagecount( )
		{
			return -1 ;
		}
		protected int subTcmodelgrid_fnc_Recordcount( )
		{
			return -1 ;
		}
		protected int subTcmodelgrid_fnc_Recordsperpage( )
		{
			return -1 ;
		}
		protected int subTcmodelgrid_fnc_Currentpage( )
		{
			return -1 ;
		}
		protected void before_start_formulas( )
		{
			fix_multi_value_controls();
		}
		/// <summary>
		/// Start-up phase: runs the Start event, then, on a postback, reloads state that the
		/// previous response saved as hidden fields.
		/// </summary>
		protected void STRUP5C0( )
		{
			/* Before Start, stand alone formulas. */
			this.before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E225C2 */
			E225C2 ();
			// wbGlbDoneStart stays 0 while E225C2 runs and is set to 1 only after it returns;
			// nDoneStart records that Start has completed.
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			/* After Start, stand alone formulas. */
			sXEvt = cgiGet( "_EventName");
			// Saved values are read only when the component was not just created and the request
			// is a POST; any other request takes the dynload_actions branch.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				/* Read saved SDTs. */
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPLOADEDFILES"), AV49UploadedFiles);
				/* Read saved values. */
				nRC_GXsfl_73 = (int)(context.localUtil.CToN( cgiGet( ""+sPrefix+"nRC_GXsfl_73"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				nRC_GXsfl_103 = (int)(context.localUtil.CToN( cgiGet( ""+sPrefix+"nRC_GXsfl_103"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				subKbversiongrid_Recordcount = (int)(context.localUtil.CToN( cgiGet( ""+sPrefix+"subKbversiongrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				subTcmodelgrid_Recordcount = (int)(context.localUtil.CToN( cgiGet( ""+sPrefix+"subTcmodelgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Fileupload1_Class = cgiGet( ""+sPrefix+"FILEUPLOAD1_Class");
				Fileupload1_Autoupload = StringUtil.StrToBool( cgiGet( ""+sPrefix+"FILEUPLOAD1_Autoupload"));
				Fileupload1_Hideadditionalbuttons = StringUtil.StrToBool( cgiGet( ""+sPrefix+"FILEUPLOAD1_Hideadditionalbuttons"));
				divKbimagesection_Visible = (int)(context.localUtil.CToN( cgiGet( ""+sPrefix+"KBIMAGESECTION_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				divKbversionsection_Visible = (int)(context.localUtil.CToN( cgiGet( ""+sPrefix+"KBVERSIONSECTION_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				divTcmodelsection_Visible = (int)(context.localUtil.CToN( cgiGet( ""+sPrefix+"TCMODELSECTION_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				divKbdescriptionsection_Visible = (int)(context.localUtil.CToN( cgiGet( ""+sPrefix+"KBDESCRIPTIONSECTION_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// Checkbox values are converted with StrToBool, and each variable read from the
				// form is passed to AssignAttri under its own name with the component prefix.
				AV41editingDescription = StringUtil.StrToBool( cgiGet( chkavEditingdescription_Internalname));
				AssignAttri(sPrefix, false, "AV41editingDescription", AV41editingDescription);
				AV38ImageKB = cgiGet( imgavImagekb_Internalname);
				AV20KBNameNew = cgiGet( edtavKbnamenew_Internalname);
				AssignAttri(sPrefix, false, "AV20KBNameNew", AV20KBNameNew);
				AV13Filter = cgiGet( edtavFilter_Internalname);
				AssignAttri(sPrefix, false, "AV13Filter", AV13Filter);
				cmbavTcmodel.Name = cmbavTcmodel_Internalname;
				// The combo's current value and AV25TCModel both take the same posted field.
				cmbavTcmodel.CurrentValue = cgiGet( cmbavTcmodel_Internalname);
				AV25TCModel = cgiGet( cmbavTcmodel_Internalname);
				AssignAttri(sPrefix, false, "AV25TCModel", AV25TCModel);
				AV24ParameterConfirmed = cgiGet( edtavParameterconfirmed_Internalname);
				AssignAttri(sPrefix, false, "AV24ParameterConfirmed", AV24ParameterConfirmed);
				AV12EventCaller = cgiGet( edtavEventcaller_Internalname);
				AssignAttri(sPrefix, false, "AV12EventCaller", AV12EventCaller);
				AV40KBDescription = cgiGet( edtavKbdescription_Internalname);
				AssignAttri(sPrefix, false, "AV40KBDescription", AV40KBDescription);
				AV7Confirmed = StringUtil.StrToBool( cgiGet( chkavConfirmed_Internalname));
				AssignAttri(sPrefix, false, "AV7Confirmed", AV7Confirmed);
				// GXKey is the GX_SESSION_ID cookie decrypted with Decrypt64 under the server key
				// from Crypto.GetServerKey.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}
		/// <summary>
		/// Runs only the Start event E225C2, and returns early when that event set returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E225C2 */
			E225C2 ();
			if (returnInSub) return;
		}
	}
}
