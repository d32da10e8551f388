/*
 * Builds a filter expression for one query attribute, either from a list of values or from a set
 * of ranges, and exchanges event objects with the client-side dispatcher control. S152 parses the
 * incoming parameters and detects the filter type. It then loads the attribute name, description,
 * GeneXus type and the values or ranges JSON into shared fields through S402 or S422, and pushes
 * them to the client with S192. S212 and S222 turn that JSON back into a text in
 * AV5FilterStructure, using S362 for the literal delimiter and S372/S38311 for each range. S262,
 * S272, S282 and S252 publish the result or popup commands through the dispatcher's CallTracker
 * method. The routines share fields such as AV82Range, AV66ValueDelimiter1 and
 * AV144ValueDelimiterForGXType, and each stops early once returnInSub is set.
 */
using GeneXus.Data;
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class filtereditordialog : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState {
		protected void S242( )
		{
			/* 'GETQUERYPARAMETERS' Routine */
			if ( ! AV139QueryParametersRetrieved )
			{
				// Query parameters are fetched at most once per dialog, because
				// AV139QueryParametersRetrieved guards the whole body. The request asks only for
				// parameters: properties, elements/filters and formats are switched off.
				AV135CollectQueryInfoEventInfo.gxTpr_Queryname = AV9QueryName;
				// Each property change is followed by ajax_rsp_assign_sdt_attri so that the
				// response carries the object's current state back to the client. The same pattern
				// repeats after every assignment in these routines.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV135CollectQueryInfoEventInfo", AV135CollectQueryInfoEventInfo);
				AV135CollectQueryInfoEventInfo.gxTpr_Loadproperties = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV135CollectQueryInfoEventInfo", AV135CollectQueryInfoEventInfo);
				AV135CollectQueryInfoEventInfo.gxTpr_Loadelementsandfilters = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV135CollectQueryInfoEventInfo", AV135CollectQueryInfoEventInfo);
				AV135CollectQueryInfoEventInfo.gxTpr_Loadformats = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV135CollectQueryInfoEventInfo", AV135CollectQueryInfoEventInfo);
				AV135CollectQueryInfoEventInfo.gxTpr_Loadparameters = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV135CollectQueryInfoEventInfo", AV135CollectQueryInfoEventInfo);
				AV135CollectQueryInfoEventInfo.gxTpr_Parametersloaded = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV135CollectQueryInfoEventInfo", AV135CollectQueryInfoEventInfo);
				// The event info goes through CallTracker, and gxTpr_Parameters is read from this
				// same object right after the call.
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"CollectQueryInfoEventInfo", AV135CollectQueryInfoEventInfo, (Object)(false)});
				AV138QueryParameters = AV135CollectQueryInfoEventInfo.gxTpr_Parameters;
				// A JSON copy of the parameters is kept. Setting the flag afterwards makes any
				// later call of this routine a no-op.
				AV137QueryParametersJSON = AV138QueryParameters.ToJSonString(false);
				AV139QueryParametersRetrieved = true;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV139QueryParametersRetrieved", StringUtil.BoolToStr( AV139QueryParametersRetrieved));
			}
		}

		protected void S212( )
		{
			/* 'GETVALUESFILTERSTRUCTURE' Routine */
			AV54Values.FromJSonString(AV49ValuesJSON);
			if ( AV54Values.Count > 0 )
			{
				AV65ValuesStr = "";
				/* Execute user subroutine: 'GETVALUEDELIMITERFORGXTYPE' */
				S362 ();
				if (returnInSub) return;
				AV158GXV3 = 1;
				while ( AV158GXV3 <= AV54Values.Count )
				{
					AV46Value = AV54Values.GetString(AV158GXV3);
					// A value whose first character is & gets no delimiter, because StringSearch
					// returning 1 means it was found at position 1. With type "C" and values abc
					// and &X, this yields "abc", &X.
					AV66ValueDelimiter1 = (StringUtil.StringSearch( AV46Value, "&", 1)==1) ? "" : AV144ValueDelimiterForGXType;
					// The ", " separator is added only once the accumulated string is non-empty,
					// so there is no leading comma.
					AV65ValuesStr = AV65ValuesStr+(StringUtil.StrCmp(AV65ValuesStr, "")==0 ? "" : ", ")+AV66ValueDelimiter1+AV46Value+AV66ValueDelimiter1;
					AV158GXV3 = (int)(AV158GXV3+1);
				}
				// Example: AV42AttName Country, type "C", values UY and AR gives Country in ["UY",
				// "AR"]. With AV63ExcludeValues true it gives Country not in ["UY", "AR"].
				AV5FilterStructure = AV42AttName+" "+(AV63ExcludeValues ? "not " : "")+"in ["+AV65ValuesStr+"]";
			}
			else
			{
				AV5FilterStructure = "";
			}
		}

		protected void S222( )
		{
			/* 'GETRANGESFILTERSTRUCTURE' Routine */
			AV81Ranges.FromJSonString(AV75RangesJSON);
			if ( AV81Ranges.Count > 0 )
			{
				// The ranges are split in two: "NE" ranges go to the list joined with "and", and
				// every other operator goes to the list joined with "or". Both collections are
				// recreated here so that ranges from an earlier call do not accumulate.
				AV89RangesWithAnd = new GxObjectCollection( context, "FilterRange", "GXquery", "SdtFilterRange", "GeneXus.Programs");
				AV88RangesWithOr = new GxObjectCollection( context, "FilterRange", "GXquery", "SdtFilterRange", "GeneXus.Programs");
				AV159GXV4 = 1;
				while ( AV159GXV4 <= AV81Ranges.Count )
				{
					AV82Range = ((SdtFilterRange)AV81Ranges.Item(AV159GXV4));
					if ( StringUtil.StrCmp(AV82Range.gxTpr_Operator, "NE") == 0 )
					{
						AV89RangesWithAnd.Add(AV82Range, 0);
					}
					else
					{
						AV88RangesWithOr.Add(AV82Range, 0);
					}
					AV159GXV4 = (int)(AV159GXV4+1);
				}
				AV90AndLstStr = "";
				/* Execute user subroutine: 'GETVALUEDELIMITERFORGXTYPE' */
				S362 ();
				if (returnInSub) return;
				AV160GXV5 = 1;
				while ( AV160GXV5 <= AV89RangesWithAnd.Count )
				{
					// S372 reads the current range from the shared AV82Range and writes its text
					// to AV93RangeExpr, so AV82Range must be assigned before each call.
					AV82Range = ((SdtFilterRange)AV89RangesWithAnd.Item(AV160GXV5));
					/* Execute user subroutine: 'GETRANGEEXPR' */
					S372 ();
					if (returnInSub) return;
					AV90AndLstStr = AV90AndLstStr+(StringUtil.StrCmp(AV90AndLstStr, "")==0 ? "" : " and ")+AV93RangeExpr;
					AV160GXV5 = (int)(AV160GXV5+1);
				}
				AV91OrLstStr = "";
				AV161GXV6 = 1;
				while ( AV161GXV6 <= AV88RangesWithOr.Count )
				{
					AV82Range = ((SdtFilterRange)AV88RangesWithOr.Item(AV161GXV6));
					/* Execute user subroutine: 'GETRANGEEXPR' */
					S372 ();
					if (returnInSub) return;
					AV91OrLstStr = AV91OrLstStr+(StringUtil.StrCmp(AV91OrLstStr, "")==0 ? "" : " or ")+AV93RangeExpr;
					AV161GXV6 = (int)(AV161GXV6+1);
				}
				// The two parts are combined. If only one part is non-empty, it is used as is. If
				// both are present, the "or" part is parenthesized and "and"-ed with the rest.
				// Example: numeric Qty with ranges GT 5, LT 2 and NE 3 gives (Qty > 5 or Qty < 2)
				// and Qty <> 3.
				if ( StringUtil.StrCmp(AV90AndLstStr, "") == 0 )
				{
					AV5FilterStructure = AV91OrLstStr;
				}
				else if ( StringUtil.StrCmp(AV91OrLstStr, "") == 0 )
				{
					AV5FilterStructure = AV90AndLstStr;
				}
				else
				{
					AV5FilterStructure = "("+AV91OrLstStr+") and "+AV90AndLstStr;
				}
			}
			else
			{
				AV5FilterStructure = "";
			}
		}

		/// <summary>
		/// Maps the operator code of AV82Range to its symbol. Any other code, "IN" included, leaves
		/// AV92OperatorStr holding whatever it held before. S372 does not use it for "IN".
		/// </summary>
		protected void S38311( )
		{
			/* 'GETOPERATORSTR' Routine */
			if ( StringUtil.StrCmp(AV82Range.gxTpr_Operator, "EQ") == 0 )
			{
				AV92OperatorStr = "=";
			}
			else if ( StringUtil.StrCmp(AV82Range.gxTpr_Operator, "LT") == 0 )
			{
				AV92OperatorStr = "<";
			}
			else if ( StringUtil.StrCmp(AV82Range.gxTpr_Operator, "GT") == 0 )
			{
				AV92OperatorStr = ">";
			}
			else if ( StringUtil.StrCmp(AV82Range.gxTpr_Operator, "LE") == 0 )
			{
				AV92OperatorStr = "<=";
			}
			else if ( StringUtil.StrCmp(AV82Range.gxTpr_Operator, "GE") == 0 )
			{
				AV92OperatorStr = ">=";
			}
			else if ( StringUtil.StrCmp(AV82Range.gxTpr_Operator, "NE") == 0 )
			{
				AV92OperatorStr = "<>";
			}
		}

		/// <summary>
		/// Picks the literal delimiter from AV52GXType: "C" gets a double quote, "D" and "T" get #,
		/// and any other type gets no delimiter, so numbers stay bare. The comparison is exact, so
		/// a lowercase or padded code falls into the empty case.
		/// </summary>
		protected void S362( )
		{
			/* 'GETVALUEDELIMITERFORGXTYPE' Routine */
			if ( StringUtil.StrCmp(AV52GXType, "C") == 0 )
			{
				AV144ValueDelimiterForGXType = "\"";
			}
			else if ( ( StringUtil.StrCmp(AV52GXType, "D") == 0 ) || ( StringUtil.StrCmp(AV52GXType, "T") == 0 ) )
			{
				AV144ValueDelimiterForGXType = "#";
			}
			else
			{
				AV144ValueDelimiterForGXType = "";
			}
		}

		/// <summary>
		/// Builds the text of the single range in AV82Range into AV93RangeExpr. S38311 runs first
		/// so the operator symbol is ready for the non-"IN" case.
		/// </summary>
		protected void S372( )
		{
			/* 'GETRANGEEXPR' Routine */
			/* Execute user subroutine: 'GETOPERATORSTR' */
			S38311 ();
			if (returnInSub) return;
			if ( StringUtil.StrCmp(AV82Range.gxTpr_Operator, "IN") != 0 )
			{
				// Each bound is checked independently for a leading &, so one bound can be quoted
				// while the other is not.
				AV66ValueDelimiter1 = (StringUtil.StringSearch( AV82Range.gxTpr_Value1, "&", 1)==1) ? "" : AV144ValueDelimiterForGXType;
				AV93RangeExpr = AV42AttName+" "+AV92OperatorStr+" "+AV66ValueDelimiter1+AV82Range.gxTpr_Value1+AV66ValueDelimiter1;
			}
			else
			{
				AV66ValueDelimiter1 = (StringUtil.StringSearch( AV82Range.gxTpr_Value1, "&", 1)==1) ? "" : AV144ValueDelimiterForGXType;
				AV145ValueDelimiter2 = (StringUtil.StringSearch( AV82Range.gxTpr_Value2, "&", 1)==1) ? "" : AV144ValueDelimiterForGXType;
				// An "IN" range becomes an inclusive interval. For example, numeric Qty with
				// Value1 1 and Value2 10 gives Qty in [1 to 10].
				AV93RangeExpr = AV42AttName+" in ["+AV66ValueDelimiter1+AV82Range.gxTpr_Value1+AV66ValueDelimiter1+" to "+AV145ValueDelimiter2+AV82Range.gxTpr_Value2+AV145ValueDelimiter2+"]";
			}
		}

		/// <summary>
		/// Delegates entirely to S392 and returns early when that routine sets returnInSub.
		/// </summary>
		protected void S232( )
		{
			/* 'GETFILTERSTRUCTURE' Routine */
			S392 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// A fresh popup command is created on each call, targeted at "Filter", with its command
		/// taken from AV151PopupCommand, and sent through CallTracker.
		/// </summary>
		protected void S282( )
		{
			/* 'CLOSEDIALOG' Routine */
			AV8PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV8PopupCommandEventInfo.gxTpr_Target = "Filter";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
			AV8PopupCommandEventInfo.gxTpr_Command = AV151PopupCommand;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", AV8PopupCommandEventInfo, (Object)(false)});
		}

		/// <summary>
		/// Sends two events in order: first the new filter carrying AV5FilterStructure with
		/// Updaterelatedattributes on, then a query status that marks the query dirty and its SQL
		/// and view invalid. AV5FilterStructure must already be computed, for example by S212 or
		/// S222.
		/// </summary>
		protected void S262( )
		{
			/* 'REGENERATESQLAPPLYFILTER' Routine */
			AV7NewFilterEventInfo = new SdtNewFilterEventInfo(context);
			AV7NewFilterEventInfo.gxTpr_Queryname = AV9QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7NewFilterEventInfo", AV7NewFilterEventInfo);
			AV7NewFilterEventInfo.gxTpr_Outputformatid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7NewFilterEventInfo", AV7NewFilterEventInfo);
			AV7NewFilterEventInfo.gxTpr_Dropsectornodeid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7NewFilterEventInfo", AV7NewFilterEventInfo);
			AV7NewFilterEventInfo.gxTpr_Originaldropsectornodeid = AV150OriginalDropSectorNodeId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7NewFilterEventInfo", AV7NewFilterEventInfo);
			AV7NewFilterEventInfo.gxTpr_Structure = AV5FilterStructure;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7NewFilterEventInfo", AV7NewFilterEventInfo);
			AV7NewFilterEventInfo.gxTpr_Updaterelatedattributes = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7NewFilterEventInfo", AV7NewFilterEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"NewFilterEventInfo", AV7NewFilterEventInfo, (Object)(false)});
			AV10QueryStatusEventInfo = new SdtQueryStatusEventInfo(context);
			AV10QueryStatusEventInfo.gxTpr_Queryname = AV9QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10QueryStatusEventInfo", AV10QueryStatusEventInfo);
			AV10QueryStatusEventInfo.gxTpr_Isdirty = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10QueryStatusEventInfo", AV10QueryStatusEventInfo);
			AV10QueryStatusEventInfo.gxTpr_Sqlisinvalid = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10QueryStatusEventInfo", AV10QueryStatusEventInfo);
			AV10QueryStatusEventInfo.gxTpr_Viewisinvalid = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10QueryStatusEventInfo", AV10QueryStatusEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"QueryStatusEventInfo", AV10QueryStatusEventInfo, (Object)(false)});
		}

		protected void S272( )
		{
			/* 'RETURNTOCALLER' Routine */
			AV104AfterEditFilterStructureEventInfo.gxTpr_Caller = AV103Caller;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104AfterEditFilterStructureEventInfo", AV104AfterEditFilterStructureEventInfo);
			AV104AfterEditFilterStructureEventInfo.gxTpr_Structure = AV5FilterStructure;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104AfterEditFilterStructureEventInfo", AV104AfterEditFilterStructureEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"AfterEditFilterStructureEventInfo", AV104AfterEditFilterStructureEventInfo, (Object)(false)});
		}

		protected void S252( )
		{
			/* 'SHOWMESSAGE' Routine */
			AV16MessageInfo.gxTpr_Id = 1;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16MessageInfo", AV16MessageInfo);
			AV16MessageInfo.gxTpr_Buttonyes = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16MessageInfo", AV16MessageInfo);
			AV16MessageInfo.gxTpr_Buttonno = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16MessageInfo", AV16MessageInfo);
			AV16MessageInfo.gxTpr_Buttoncancel = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16MessageInfo", AV16MessageInfo);
			AV16MessageInfo.gxTpr_Buttonok = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16MessageInfo", AV16MessageInfo);
			AV8PopupCommandEventInfo.gxTpr_Target = "Message";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
			AV8PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
			AV17MessagePopupParameters.gxTpr_Messageinfo = AV16MessageInfo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV17MessagePopupParameters", AV17MessagePopupParameters);
			// The popup parameters travel as a JSON string inside the command, not as an object.
			AV8PopupCommandEventInfo.gxTpr_Parameters = AV17MessagePopupParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", AV8PopupCommandEventInfo, (Object)(false)});
		}

		protected void S152( )
		{
			/* 'COLLECTNPARAMETERS' Routine */
			AV20NParameters.FromJSonString(AV19NParametersJSON);
			if ( StringUtil.StrCmp(AV20NParameters.gxTpr_Param1, "") == 0 )
			{
				if ( StringUtil.StrCmp(AV20NParameters.gxTpr_Param2, "L") == 0 )
				{
					AV99FilterTypeDetected = "L";
				}
				else if ( StringUtil.StrCmp(AV20NParameters.gxTpr_Param2, "R") == 0 )
				{
					AV99FilterTypeDetected = "R";
				}
				else
				{
					AV99FilterTypeDetected = "E";
				}
				AV100FilterDetectedJSON = AV20NParameters.gxTpr_Param3;
				// List path: S402 loads the list. A blank AV31FilterType adopts the detected type.
				// If it differs and is "R", S412 runs; any other existing value is kept. In all
				// these cases S182 and S192 follow.
				if ( StringUtil.StrCmp(AV99FilterTypeDetected, "L") == 0 )
				{
					/* Execute user subroutine: 'RETRIEVEFILTERLIST' */
					S402 ();
					if (returnInSub) return;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31FilterType)) )
					{
						AV31FilterType = AV99FilterTypeDetected;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31FilterType", AV31FilterType);
					}
					else if ( StringUtil.StrCmp(AV31FilterType, AV99FilterTypeDetected) != 0 )
					{
						if ( StringUtil.StrCmp(AV31FilterType, "R") == 0 )
						{
							/* Execute user subroutine: 'REGENERATEFILTERRANGES' */
							S412 ();
							if (returnInSub) return;
						}
					}
					/* Execute user subroutine: 'SETFILTERTYPE' */
					S182 ();
					if (returnInSub) return;
					/* Execute user subroutine: 'SETATTVARANDGRID' */
					S192 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(AV99FilterTypeDetected, "R") == 0 )
				{
					/* Execute user subroutine: 'RETRIEVEFILTERRANGES' */
					S422 ();
					if (returnInSub) return;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31FilterType)) )
					{
						AV31FilterType = AV99FilterTypeDetected;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31FilterType", AV31FilterType);
					}
					else if ( StringUtil.StrCmp(AV31FilterType, AV99FilterTypeDetected) != 0 )
					{
						if ( StringUtil.StrCmp(AV31FilterType, "L") == 0 )
						{
							/* Execute user subroutine: 'REGENERATEFILTERLIST' */
							S432 ();
							if (returnInSub) return;
						}
					}
					/* Execute user subroutine: 'SETFILTERTYPE' */
					S182 ();
					if (returnInSub) return;
					/* Execute user subroutine: 'SETATTVARANDGRID' */
					S192 ();
					if (returnInSub) return;
				}
				else
				{
					// Empty path: both JSON fields become "[]" so that later parsing gives empty
					// collections, the type becomes "E" and the attribute fields are blanked. S202
					// and S182 run, but S192 is not called here.
					AV49ValuesJSON = "[]";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49ValuesJSON", AV49ValuesJSON);
					AV75RangesJSON = "[]";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75RangesJSON", AV75RangesJSON);
					AV31FilterType = "E";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31FilterType", AV31FilterType);
					AV42AttName = "";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42AttName", AV42AttName);
					AV106AttDsc = "";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV106AttDsc", AV106AttDsc);
					AV52GXType = "";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52GXType", AV52GXType);
					S202 ();
					if (returnInSub) return;
					/* Execute user subroutine: 'SETFILTERTYPE' */
					S182 ();
					if (returnInSub) return;
				}
			}
			else
			{
				// An error text from Param1 is shown as an "Error" message, and nothing else is
				// loaded.
				AV16MessageInfo.gxTpr_Message = AV20NParameters.gxTpr_Param1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16MessageInfo", AV16MessageInfo);
				AV16MessageInfo.gxTpr_Type = "Error";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16MessageInfo", AV16MessageInfo);
				/* Execute user subroutine: 'SHOWMESSAGE' */
				S252 ();
				if (returnInSub) return;
			}
		}

		protected void S402( )
		{
			/* 'RETRIEVEFILTERLIST' Routine */
			AV68FilterList.FromJSonString(AV100FilterDetectedJSON);
			AV42AttName = AV68FilterList.gxTpr_Attname;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42AttName", AV42AttName);
			AV106AttDsc = AV68FilterList.gxTpr_Attdsc;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV106AttDsc", AV106AttDsc);
			AV52GXType = AV68FilterList.gxTpr_Gxtype;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52GXType", AV52GXType);
			AV63ExcludeValues = AV68FilterList.gxTpr_Excludevalues;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63ExcludeValues", StringUtil.BoolToStr( AV63ExcludeValues));
			AV54Values = AV68FilterList.gxTpr_Values;
			AV49ValuesJSON = AV54Values.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49ValuesJSON", AV49ValuesJSON);
			AV75RangesJSON = "[]";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75RangesJSON", AV75RangesJSON);
		}

		protected void S422( )
		{
			/* 'RETRIEVEFILTERRANGES' Routine */
			AV95FilterRanges.FromJSonString(AV100FilterDetectedJSON);
			AV42AttName = AV95FilterRanges.gxTpr_Attname;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42AttName", AV42AttName);
			AV106AttDsc = AV95FilterRanges.gxTpr_Attdsc;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV106AttDsc", AV106AttDsc);
			AV52GXType = AV95FilterRanges.gxTpr_Gxtype;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52GXType", AV52GXType);
			AV63ExcludeValues = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63ExcludeValues", StringUtil.BoolToStr( AV63ExcludeValues));
			AV81Ranges = AV95FilterRanges.gxTpr_Ranges;
			AV75RangesJSON = AV81Ranges.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75RangesJSON", AV75RangesJSON);
			AV49ValuesJSON = "[]";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49ValuesJSON", AV49ValuesJSON);
		}

		protected void S192( )
		{
			/* 'SETATTVARANDGRID' Routine */
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "SetVariable", "", new Object[] {AV69AttNameServerIntName, AV42AttName});
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "SetVariable", "", new Object[] {AV108AttDscServerIntName, AV106AttDsc});
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "SetVariable", "", new Object[] {AV80FilterTypeServerIntName, AV31FilterType});
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "SetVariable", "", new Object[] {AV94GXTypeServerIntName, AV52GXType});
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "SetVariable", "", new Object[] {AV78RangesJSONServerIntName, AV75RangesJSON});
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "SetVariable", "", new Object[] {AV62ValuesJSONServerIntName, AV49ValuesJSON});
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGrid", "", new Object[] {"Grid1", ""});
		}

	}
}
