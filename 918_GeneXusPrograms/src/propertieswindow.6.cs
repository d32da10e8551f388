/*
 * Localizes the property definitions shown in a properties window for four kinds of object:
 * catalog, extended entity, user-defined attribute and user preferences. Each routine walks its
 * definition list from 1 to Count and matches entries by internal Name. For a matching entry it
 * replaces the display name with a text from context.GetMessage and, in the catalog and
 * user-preferences routines, sets a category. For properties whose editor is a combo, the first
 * editor config item's Value holds the combo items as JSON; this is parsed into the shared field
 * AV52ComboItems, a helper routine runs, and the list is serialized back. After each change the
 * object is pushed to the Ajax response with ajax_rsp_assign_sdt_attri, and returnInSub is checked
 * after every helper call.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus;

namespace GeneXus.Programs
{
	public partial class propertieswindow : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives the four security-related catalog properties their localized names and puts them
		/// all under one category. The category text is fetched once before the loop, so all four
		/// share the same string.
		/// </summary>
		protected void S312( )
		{
			/* 'SETEDITORPROPDEFINITIONSFORCATALOG' Routine */
			AV84SecurityMsg = context.GetMessage( "GXQUERY_MSG_Security", "");
			AV176GXV29 = 1;
			// Collections here are 1-based, so the index runs from 1 to Count inclusive; an empty
			// list skips the loop and changes nothing.
			while ( AV176GXV29 <= AV123CatalogPropDefinitions.Count )
			{
				AV59PropDefinition = ((SdtPropertyDefinition)AV123CatalogPropDefinitions.Item(AV176GXV29));
				// The branches form an else-if chain on the internal Name, so each definition
				// takes at most one branch. Names not listed keep their display name and category
				// unchanged, and duplicate names are each handled in turn.
				if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "MultipleRepositories") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "GXQUERY_MSG_MultipleRepositories", "");
					// Every change to a definition is followed by its own push to the Ajax
					// response, so the client receives the object after the display name is set
					// and again after the category is set.
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV59PropDefinition.gxTpr_Category = AV84SecurityMsg;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
					// Item(1) is the first editor config item; its Value string carries the
					// combo's items as JSON.
					AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
					// Parsing into the shared AV52ComboItems field is what lets the helper routine
					// called next work on these items without taking parameters.
					AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
					S362( ) ;
					// If the helper set returnInSub, the whole routine ends at once, so this
					// item's JSON is not written back and the remaining definitions are not
					// visited.
					if (returnInSub) return;
					// The combo items were parsed into a separate collection, so the edited list
					// has to be serialized back into the config item's Value for the changes to
					// reach the definition.
					AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "UseExternalGAM") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "GXQUERY_MSG_UseExternalGAM", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV59PropDefinition.gxTpr_Category = AV84SecurityMsg;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
					AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
					AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
					S362( ) ;
					if (returnInSub) return;
					AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "UseExternalAuthentication") == 0 )
				{
					// This branch and the EncryptionKey branch set only the display name and
					// category; they have no combo items to process.
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "GXQUERY_MSG_ExternalAuthentication", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV59PropDefinition.gxTpr_Category = AV84SecurityMsg;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "EncryptionKey") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "GXQUERY_MSG_EncryptionKey", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV59PropDefinition.gxTpr_Category = AV84SecurityMsg;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				AV176GXV29 = (int)(AV176GXV29+1);
			}
		}

		/// <summary>
		/// Localizes the Name and Description labels of extended-entity properties. The message
		/// keys are the English labels themselves, and no category is changed.
		/// </summary>
		protected void S322( )
		{
			/* 'SETEDITORPROPDEFINITIONSFOREXTENDEDENTITY' Routine */
			AV177GXV30 = 1;
			while ( AV177GXV30 <= AV120ExtendedEntityPropDefinitions.Count )
			{
				AV59PropDefinition = ((SdtPropertyDefinition)AV120ExtendedEntityPropDefinitions.Item(AV177GXV30));
				if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Name") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Name", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Description") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Description", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				AV177GXV30 = (int)(AV177GXV30+1);
			}
		}

		/// <summary>
		/// Same pattern as the extended-entity routine, with Formula as a third label.
		/// </summary>
		protected void S332( )
		{
			/* 'SETEDITORPROPDEFINITIONSFORUSERDEFINEDATTRIBUTES' Routine */
			AV178GXV31 = 1;
			while ( AV178GXV31 <= AV122UserDefinedAttributePropDefinitions.Count )
			{
				AV59PropDefinition = ((SdtPropertyDefinition)AV122UserDefinedAttributePropDefinitions.Item(AV178GXV31));
				if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Name") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Name", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Description") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Description", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Formula") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Formula", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				AV178GXV31 = (int)(AV178GXV31+1);
			}
		}

		/// <summary>
		/// Localizes user-preference properties. Two category texts are fetched before the loop:
		/// ShowObjectsBy and, under one condition, Language go under General, while
		/// UpdateRelatedAtts, Paging and PageSize go under Query edition.
		/// </summary>
		protected void S342( )
		{
			/* 'SETEDITORPROPDEFINITIONSFORUSERPREFERENCES' Routine */
			AV79GeneralMsg = context.GetMessage( "General", "");
			AV80QueryEditionMsg = context.GetMessage( "Query edition", "");
			AV179GXV32 = 1;
			while ( AV179GXV32 <= AV44UserPreferencesPropDefinitions.Count )
			{
				AV59PropDefinition = ((SdtPropertyDefinition)AV44UserPreferencesPropDefinitions.Item(AV179GXV32));
				if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "ShowObjectsBy") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Show queries and attributes by", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV59PropDefinition.gxTpr_Category = AV79GeneralMsg;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
					AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
					AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
					// ShowObjectsBy uses S512, which relabels only the Name and Description combo
					// items.
					S512( ) ;
					if (returnInSub) return;
					AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "UpdateRelatedAtts") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Update related attributes while editing", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV59PropDefinition.gxTpr_Category = AV80QueryEditionMsg;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
					AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
					AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
					S362( ) ;
					if (returnInSub) return;
					AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Language") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Language", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					// The category is set only when the context is not both multi-repository and
					// of user type GXqueryAdministrator. For example, Multiplerepositories true
					// with user type GXqueryAdministrator skips the assignment, leaving whatever
					// category the definition already had; Multiplerepositories false with the
					// same user type sets General.
					if ( ! ( AV102GXqueryContext.gxTpr_Multiplerepositories && ( StringUtil.StrCmp(AV102GXqueryContext.gxTpr_Usertype, "GXqueryAdministrator") == 0 ) ) )
					{
						AV59PropDefinition.gxTpr_Category = AV79GeneralMsg;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					}
					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
					AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
					AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
					// S522 relabels the language items before the list is written back.
					S522( ) ;
					if (returnInSub) return;
					AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Paging") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Paging", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV59PropDefinition.gxTpr_Category = AV80QueryEditionMsg;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
					AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
					AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
					S362( ) ;
					if (returnInSub) return;
					AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "PageSize") == 0 )
				{
					// PageSize has no combo processing, so its editor config is left as is.
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Page size", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV59PropDefinition.gxTpr_Category = AV80QueryEditionMsg;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				AV179GXV32 = (int)(AV179GXV32+1);
			}
		}

		/// <summary>
		/// Relabels items in AV52ComboItems by matching each item's Value exactly. Only Text
		/// changes and Value stays the same, so stored selections still match their items. Items
		/// with other values keep their text, and each changed item is pushed to the Ajax response.
		/// </summary>
		protected void S512( )
		{
			AV180GXV33 = 1;
			while ( AV180GXV33 <= AV52ComboItems.Count )
			{
				AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV180GXV33));
				if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Name") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Name", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Description") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Description", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				AV180GXV33 = (int)(AV180GXV33+1);
			}
		}

		/// <summary>
		/// Same relabel pattern for three item values: Undefined, the full GMT/UTC string and
		/// Application server. The comparison is against the whole literal, so a value that differs
		/// in any character is left untouched.
		/// </summary>
		protected void S502( )
		{
			AV181GXV34 = 1;
			while ( AV181GXV34 <= AV52ComboItems.Count )
			{
				AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV181GXV34));
				if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Undefined") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "GXQUERY_MSG_Undefined", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "(GMT/UTC) Greenwich Mean Time") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "GXQUERY_MSG_GreenwichMeanTime", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Application server") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "GXQUERY_MSG_GXqueryServer", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				AV181GXV34 = (int)(AV181GXV34+1);
			}
		}

		/// <summary>
		/// Relabels the eight language items in AV52ComboItems by exact Value match. The message
		/// key usually equals the Value, but the two Chinese entries use spaced, lower-case keys
		/// such as "Traditional chinese" for the Value "TraditionalChinese".
		/// </summary>
		protected void S522( )
		{
			/* 'LOCALIZELANGITEMS' Routine */
			AV182GXV35 = 1;
			while ( AV182GXV35 <= AV52ComboItems.Count )
			{
				AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV182GXV35));
				if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "English") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "English", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Spanish") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Spanish", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Portuguese") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Portuguese", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Italian") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Italian", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Japanese") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Japanese", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "TraditionalChinese") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Traditional chinese", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "SimplifiedChinese") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Simplified chinese", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "German") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "German", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				AV182GXV35 = (int)(AV182GXV35+1);
			}
		}
	}

}
