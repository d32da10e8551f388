/*
 * Runs a dialog inside a web component that shows up to ten query parameter lines and reports
 * query events to a client-side dispatcher control. The refresh routine hides the query name,
 * description, refresh flag and parameter JSON fields and all ten line tables, fixes the width of
 * the description column, loads the user's preferences and sets the button captions. S122 parses
 * AV15RuntimeParametersJSON and walks the lines one at a time, passing the current line number,
 * visibility flag and parameter to S182 through shared fields. S182 shows or hides each line and,
 * for shown lines, sets its label and type-specific settings. S152, S142 and S162 each pack state
 * into an event object and pass it to the DISPATCHERContainer control's CallTracker method.
 * Callers check returnInSub after each subroutine call and return at once when it is set.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class parametersgriddialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refresh handler that puts the dialog back into its empty layout, with trace calls
		/// marking its start and end. All ten line tables are hidden here, so a line becomes
		/// visible again only when S192 later sets it to 1.
		/// </summary>
		protected void E11232( )
		{
			/* Refresh Routine */
			new trace(context).execute( AV123Pgmname, "Refresh", "Start") ;
			// Each property change in this file takes two steps: set the server field, then send
			// it through ajax_rsp_assign_prop so the AJAX response carries the new value to the
			// page.
			edtavQueryname_Visible = 0;
			// Str formats the number with zero decimals in a five-character field, and LTrim
			// removes the leading blanks, so 0 is sent as "0".
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavQueryname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavQueryname_Visible), 5, 0)));
			edtavQuerydsc_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavQuerydsc_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavQuerydsc_Visible), 5, 0)));
			chkavIsrefresh.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsrefresh_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavIsrefresh.Visible), 5, 0)));
			edtavRuntimeparametersjson_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRuntimeparametersjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRuntimeparametersjson_Visible), 5, 0)));
			// Loop bound for S122. It matches the ten line tables and the ten description labels.
			// Raising it without adding controls would still do nothing for parameter numbers
			// above 10, because S192 and S202 only handle 1 to 10.
			AV7MAXLINES = 10;
			tblTableline1_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline1_Visible), 5, 0)));
			tblTableline2_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline2_Visible), 5, 0)));
			tblTableline3_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline3_Visible), 5, 0)));
			tblTableline4_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline4_Visible), 5, 0)));
			tblTableline5_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline5_Visible), 5, 0)));
			tblTableline6_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline6_Visible), 5, 0)));
			tblTableline7_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline7_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline7_Visible), 5, 0)));
			tblTableline8_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline8_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline8_Visible), 5, 0)));
			tblTableline9_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline9_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline9_Visible), 5, 0)));
			tblTableline10_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline10_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline10_Visible), 5, 0)));
			// One shared width of 200 is applied to all ten description tables. Width uses a
			// nine-character field, so it is sent as "200".
			AV93ParDscWidth = 200;
			tblTablepardsc1_Width = AV93ParDscWidth;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablepardsc1_Internalname, "Width", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablepardsc1_Width), 9, 0)));
			tblTablepardsc2_Width = AV93ParDscWidth;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablepardsc2_Internalname, "Width", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablepardsc2_Width), 9, 0)));
			tblTablepardsc3_Width = AV93ParDscWidth;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablepardsc3_Internalname, "Width", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablepardsc3_Width), 9, 0)));
			tblTablepardsc4_Width = AV93ParDscWidth;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablepardsc4_Internalname, "Width", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablepardsc4_Width), 9, 0)));
			tblTablepardsc5_Width = AV93ParDscWidth;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablepardsc5_Internalname, "Width", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablepardsc5_Width), 9, 0)));
			tblTablepardsc6_Width = AV93ParDscWidth;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablepardsc6_Internalname, "Width", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablepardsc6_Width), 9, 0)));
			tblTablepardsc7_Width = AV93ParDscWidth;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablepardsc7_Internalname, "Width", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablepardsc7_Width), 9, 0)));
			tblTablepardsc8_Width = AV93ParDscWidth;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablepardsc8_Internalname, "Width", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablepardsc8_Width), 9, 0)));
			tblTablepardsc9_Width = AV93ParDscWidth;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablepardsc9_Internalname, "Width", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablepardsc9_Width), 9, 0)));
			tblTablepardsc10_Width = AV93ParDscWidth;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablepardsc10_Internalname, "Width", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablepardsc10_Width), 9, 0)));
			// Fills AV17UserPreferences, which S152 reads later to choose between the query name
			// and its description in the status message.
			new getloggeduserpreferences(context ).execute(  out  AV17UserPreferences) ;
			/* Execute user subroutine: 'S112' */
			S112 ();
			// When the subroutine has set returnInSub, the handler returns here and the closing
			// trace call is skipped.
			if (returnInSub) return;
			new trace(context).execute( AV123Pgmname, "Refresh", "End") ;
		}

		/// <summary>
		/// Sets the OK and Cancel captions from message resources. The tooltips copy the captions,
		/// so the captions must be assigned first; otherwise the tooltips would receive the
		/// previous caption values.
		/// </summary>
		protected void S112( )
		{
			/* 'INITIALIZE' Routine */
			bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
			bttButtoncancel_Caption = context.GetMessage( "GXQUERY_MSG_Cancel", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Caption", bttButtoncancel_Caption);
			bttButtonok_Tooltiptext = bttButtonok_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
			bttButtoncancel_Tooltiptext = bttButtoncancel_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Tooltiptext", bttButtoncancel_Tooltiptext);
		}

		/// <summary>
		/// Builds a new PopupCommandEventInfo with target "Parameters" and the command held in
		/// AV120PopupCommand, then passes it to the dispatcher. It clears returnInSub on entry, so
		/// a flag left over from earlier work does not stop its callers.
		/// </summary>
		protected void S162( )
		{
			/* 'PARAMETERSTOSERVER' Routine */
			returnInSub = false;
			AV10PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV10PopupCommandEventInfo.gxTpr_Target = "Parameters";
			// The event object is sent to the client again after each property change, so the
			// client copy never lags behind the server one.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10PopupCommandEventInfo", AV10PopupCommandEventInfo);
			AV10PopupCommandEventInfo.gxTpr_Command = AV120PopupCommand;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10PopupCommandEventInfo", AV10PopupCommandEventInfo);
			// CallTracker receives the event name, the event object and a flag. This call passes
			// false, as S142 does, while S152 passes true for its open-query event.
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", (SdtPopupCommandEventInfo)AV10PopupCommandEventInfo, false});
		}

		/// <summary>
		/// Opening sequence with three dispatcher calls in a fixed order: first the open-query
		/// event with the parsed parameters, then the expand-east-panel event, then a status
		/// message.
		/// </summary>
		protected void S152( )
		{
			/* 'PARAMETERSTOCLIENT' Routine */
			returnInSub = false;
			// A new collection is built from the JSON on every call, so parameters parsed on an
			// earlier call never linger in AV14RuntimeParameters.
			AV14RuntimeParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			AV14RuntimeParameters.FromJSonString(AV15RuntimeParametersJSON);
			AV19OpenQueryEventInfo = new SdtOpenQueryEventInfo(context);
			AV19OpenQueryEventInfo.gxTpr_Queryname = AV12QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV19OpenQueryEventInfo", AV19OpenQueryEventInfo);
			AV19OpenQueryEventInfo.gxTpr_Querydsc = AV11QueryDsc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV19OpenQueryEventInfo", AV19OpenQueryEventInfo);
			// Verifyparameters is set to false on the event and is not read anywhere in this file.
			AV19OpenQueryEventInfo.gxTpr_Verifyparameters = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV19OpenQueryEventInfo", AV19OpenQueryEventInfo);
			AV19OpenQueryEventInfo.gxTpr_Parameters = AV14RuntimeParameters;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV19OpenQueryEventInfo", AV19OpenQueryEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"OpenQueryEventInfo", (SdtOpenQueryEventInfo)AV19OpenQueryEventInfo, true});
			// AV20ExpandEastPanelEventInfo and AV24StatusMessageEventInfo are reused rather than
			// created anew. Only Onlyproperties and Message are overwritten, so any other property
			// set on them elsewhere is kept.
			AV20ExpandEastPanelEventInfo.gxTpr_Onlyproperties = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV20ExpandEastPanelEventInfo", AV20ExpandEastPanelEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"ExpandEastPanelEventInfo", (SdtExpandEastPanelEventInfo)AV20ExpandEastPanelEventInfo, false});
			// The "..." is appended before the {1} placeholder is replaced. If the resource text
			// were "X {1}" and the query name "Q1", the message would become "X Q1...".
			Gx_msg = context.GetMessage( "GXQUERY_MSG_Opening", "")+"...";
			// Depends on AV17UserPreferences having been loaded, as the refresh handler does.
			// Showobjectsbyname selects the name; otherwise the description is used.
			if ( AV17UserPreferences.gxTpr_Showobjectsbyname )
			{
				Gx_msg = StringUtil.StringReplace( Gx_msg, "{1}", AV12QueryName);
			}
			else
			{
				Gx_msg = StringUtil.StringReplace( Gx_msg, "{1}", AV11QueryDsc);
			}
			AV24StatusMessageEventInfo.gxTpr_Message = Gx_msg;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24StatusMessageEventInfo", AV24StatusMessageEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"StatusMessageEventInfo", (SdtStatusMessageEventInfo)AV24StatusMessageEventInfo, false});
		}

		/// <summary>
		/// Refresh counterpart of S152. It parses the same JSON anew but sends only the query name
		/// and parameters, on the reused AV23RefreshQueryEventInfo, so its other properties keep
		/// their earlier values.
		/// </summary>
		protected void S142( )
		{
			/* 'PARAMETERSTOCLIENTREFRESH' Routine */
			returnInSub = false;
			AV14RuntimeParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			AV14RuntimeParameters.FromJSonString(AV15RuntimeParametersJSON);
			AV23RefreshQueryEventInfo.gxTpr_Queryname = AV12QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23RefreshQueryEventInfo", AV23RefreshQueryEventInfo);
			AV23RefreshQueryEventInfo.gxTpr_Parameters = AV14RuntimeParameters;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23RefreshQueryEventInfo", AV23RefreshQueryEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"RefreshQueryEventInfo", (SdtRefreshQueryEventInfo)AV23RefreshQueryEventInfo, false});
		}

		/// <summary>
		/// Sets up every line from the parameter JSON. It runs exactly AV7MAXLINES passes, with
		/// AV21i as the 1-based line number, and leaves the line's work to S182 through the AV26,
		/// AV27 and AV28 fields.
		/// </summary>
		protected void S122( )
		{
			/* 'INITIALIZE_PARAMETERS_PROPERTIES' Routine */
			AV14RuntimeParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			AV14RuntimeParameters.FromJSonString(AV15RuntimeParametersJSON);
			AV21i = 1;
			while ( (AV21i <= AV7MAXLINES) )
			{
				AV27CurrentParameterNumber = (short)(AV21i);
				if ( AV21i > AV14RuntimeParameters.Count )
				{
					// On hidden lines AV26CurrentParameter still holds the last visible item. S182
					// reads it only when the visible flag is true, so that old value is not used.
					AV28CurrentParameterVisible = false;
				}
				else
				{
					AV26CurrentParameter = ((SdtGXqueryParameter)AV14RuntimeParameters.Item(AV21i));
					AV28CurrentParameterVisible = true;
				}
				/* Execute user subroutine: 'INITIALIZE_PARAMETER_PROPERTIES' */
				S182 ();
				if (returnInSub) return;
				// The increment is cast back to short, the counter's type; with a bound of 10 it
				// cannot overflow.
				AV21i = (short)(AV21i+1);
			}
		}

		/// <summary>
		/// Handles one line using the shared fields that S122 set just before:
		/// AV27CurrentParameterNumber, AV28CurrentParameterVisible and AV26CurrentParameter.
		/// </summary>
		protected void S182( )
		{
			/* 'INITIALIZE_PARAMETER_PROPERTIES' Routine */
			/* Execute user subroutine: 'DEFINE_TABLE_VISIBLE' */
			S192 ();
			if (returnInSub) return;
			// The property routines run only for visible lines, in a fixed order from string to
			// date. Each returnInSub check skips the remaining ones if a routine sets the flag.
			if ( AV28CurrentParameterVisible )
			{
				/* Execute user subroutine: 'DEFINE_STRING_PROPERTIES' */
				S202 ();
				if (returnInSub) return;
				/* Execute user subroutine: 'DEFINE_INT_PROPERTIES' */
				S212 ();
				if (returnInSub) return;
				/* Execute user subroutine: 'DEFINE_LONG_PROPERTIES' */
				S222 ();
				if (returnInSub) return;
				/* Execute user subroutine: 'DEFINE_SHORT_PROPERTIES' */
				S232 ();
				if (returnInSub) return;
				/* Execute user subroutine: 'DEFINE_BYTE_PROPERTIES' */
				S242 ();
				if (returnInSub) return;
				/* Execute user subroutine: 'DEFINE_DEC_PROPERTIES' */
				S252 ();
				if (returnInSub) return;
				/* Execute user subroutine: 'DEFINE_BOOL_PROPERTIES' */
				S262 ();
				if (returnInSub) return;
				/* Execute user subroutine: 'DEFINE_DATE_PROPERTIES' */
				S272 ();
				if (returnInSub) return;
				// At most one combo routine runs. The collection test comes first, so a collection
				// parameter never reaches the type tests, even when its type is one of the listed
				// codes. Types are compared exactly with StrCmp, and a code other than the six
				// listed gets no combo routine.
				if ( AV26CurrentParameter.gxTpr_Iscollection )
				{
					/* Execute user subroutine: 'DEFINE_COLLECTION_PROPERTIES' */
					S282 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Type, "I") == 0 )
				{
					/* Execute user subroutine: 'DEFINE_INT_COMBO_PROPERTIES' */
					S292 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Type, "R") == 0 )
				{
					/* Execute user subroutine: 'DEFINE_DEC_COMBO_PROPERTIES' */
					S302 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Type, "C") == 0 )
				{
					/* Execute user subroutine: 'DEFINE_STRING_COMBO_PROPERTIES' */
					S312 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Type, "B") == 0 )
				{
					/* Execute user subroutine: 'DEFINE_BOOL_COMBO_PROPERTIES' */
					S322 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Type, "D") == 0 )
				{
					/* Execute user subroutine: 'DEFINE_DATE_COMBO_PROPERTIES' */
					S332 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Type, "T") == 0 )
				{
					/* Execute user subroutine: 'DEFINE_DATETIME_COMBO_PROPERTIES' */
					S342 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Maps the line number 1 to 10 onto its line table. A number outside that range matches no
		/// branch and changes nothing.
		/// </summary>
		protected void S192( )
		{
			/* 'DEFINE_TABLE_VISIBLE' Routine */
			if ( AV27CurrentParameterNumber == 1 )
			{
				// The boolean flag becomes 1 or 0, the integer form that the Visible property and
				// its formatted response value use.
				tblTableline1_Visible = (AV28CurrentParameterVisible ? 1 : 0);
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline1_Visible), 5, 0)));
			}
			else if ( AV27CurrentParameterNumber == 2 )
			{
				tblTableline2_Visible = (AV28CurrentParameterVisible ? 1 : 0);
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline2_Visible), 5, 0)));
			}
			else if ( AV27CurrentParameterNumber == 3 )
			{
				tblTableline3_Visible = (AV28CurrentParameterVisible ? 1 : 0);
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline3_Visible), 5, 0)));
			}
			else if ( AV27CurrentParameterNumber == 4 )
			{
				tblTableline4_Visible = (AV28CurrentParameterVisible ? 1 : 0);
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline4_Visible), 5, 0)));
			}
			else if ( AV27CurrentParameterNumber == 5 )
			{
				tblTableline5_Visible = (AV28CurrentParameterVisible ? 1 : 0);
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline5_Visible), 5, 0)));
			}
			else if ( AV27CurrentParameterNumber == 6 )
			{
				tblTableline6_Visible = (AV28CurrentParameterVisible ? 1 : 0);
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline6_Visible), 5, 0)));
			}
			else if ( AV27CurrentParameterNumber == 7 )
			{
				tblTableline7_Visible = (AV28CurrentParameterVisible ? 1 : 0);
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline7_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline7_Visible), 5, 0)));
			}
			else if ( AV27CurrentParameterNumber == 8 )
			{
				tblTableline8_Visible = (AV28CurrentParameterVisible ? 1 : 0);
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline8_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline8_Visible), 5, 0)));
			}
			else if ( AV27CurrentParameterNumber == 9 )
			{
				tblTableline9_Visible = (AV28CurrentParameterVisible ? 1 : 0);
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline9_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline9_Visible), 5, 0)));
			}
			else if ( AV27CurrentParameterNumber == 10 )
			{
				tblTableline10_Visible = (AV28CurrentParameterVisible ? 1 : 0);
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableline10_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableline10_Visible), 5, 0)));
			}
		}

		/// <summary>
		/// Writes the current parameter's label into the caption of the matching description text
		/// block, using the same line-number dispatch as S192.
		/// </summary>
		protected void S202( )
		{
			/* 'DEFINE_STRING_PROPERTIES' Routine */
			AV92ParDsc = ((StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Description, "") != 0) ? AV26CurrentParameter.gxTpr_Description : AV26CurrentParameter.gxTpr_Name);
			// Numbers outside 1 to 10 match no branch, so no label changes for them.
			if ( AV27CurrentParameterNumber == 1 )
			{
				lblTextblockpardsc1_Caption = AV92ParDsc;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockpardsc1_Internalname, "Caption", lblTextblockpardsc1_Caption);
			}
			else if ( AV27CurrentParameterNumber == 2 )
			{
				lblTextblockpardsc2_Caption = AV92ParDsc;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockpardsc2_Internalname, "Caption", lblTextblockpardsc2_Caption);
			}
			else if ( AV27CurrentParameterNumber == 3 )
			{
				lblTextblockpardsc3_Caption = AV92ParDsc;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockpardsc3_Internalname, "Caption", lblTextblockpardsc3_Caption);
			}
			else if ( AV27CurrentParameterNumber == 4 )
			{
				lblTextblockpardsc4_Caption = AV92ParDsc;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockpardsc4_Internalname, "Caption", lblTextblockpardsc4_Caption);
			}
			else if ( AV27CurrentParameterNumber == 5 )
			{
				lblTextblockpardsc5_Caption = AV92ParDsc;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockpardsc5_Internalname, "Caption", lblTextblockpardsc5_Caption);
			}
			else if ( AV27CurrentParameterNumber == 6 )
			{
				lblTextblockpardsc6_Caption = AV92ParDsc;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockpardsc6_Internalname, "Caption", lblTextblockpardsc6_Caption);
			}
			else if ( AV27CurrentParameterNumber == 7 )
			{
				lblTextblockpardsc7_Caption = AV92ParDsc;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockpardsc7_Internalname, "Caption", lblTextblockpardsc7_Caption);
			}
			else if ( AV27CurrentParameterNumber == 8 )
			{
				lblTextblockpardsc8_Caption = AV92ParDsc;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockpardsc8_Internalname, "Caption", lblTextblockpardsc8_Caption);
			}
			else if ( AV27CurrentParameterNumber == 9 )
			{
				lblTextblockpardsc9_Caption = AV92ParDsc;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockpardsc9_Internalname, "Caption", lblTextblockpardsc9_Caption);
			}
			else if ( AV27CurrentParameterNumber == 10 )
			{
				lblTextblockpardsc10_Caption = AV92ParDsc;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockpardsc10_Internalname, "Caption", lblTextblockpardsc10_Caption);
			}
		}

	}
}
