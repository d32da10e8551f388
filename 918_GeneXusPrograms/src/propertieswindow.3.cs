/*
 * Builds the localized property-editor metadata for a properties window during refresh. E110A2
 * reads the current metadata id from the query context, hides two controls, and checks the
 * "NewQuery" task permission. It then loads one property-definition collection per object kind
 * into instance fields and stores two axis combo lists as JSON strings. After that it runs S112,
 * which localizes display names and combo texts across those collections. The subroutines share
 * AV59PropDefinition, AV55EditorCfgItem and the scratch list AV52ComboItems. After each call the
 * caller checks returnInSub and stops the chain when it is set.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class propertieswindow : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refresh event handler. The order matters: every collection must be loaded before S112
		/// runs, because S112's subroutines only walk the fields filled here. Each visible change
		/// is also pushed to the Ajax response under the variable's name.
		/// </summary>
		protected void E110A2()
		{
			// Start and end trace entries enclose the refresh. The "End" entry is skipped when the
			// translation chain exits early through returnInSub.
			new trace(context).execute( AV147Pgmname, "Refresh", "Start") ;
			// The metadata id scopes the permission check and the query and query-folder
			// definition loads below.
			AV92MetaId = AV102GXqueryContext.gxTpr_Currentmetaid;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV92MetaId", AV92MetaId);
			// Visibility is sent as text: Str(0, 5, 0) right-aligns 0 in five characters as "
			// 0", and LTrim reduces it to "0".
			edtavMetaid_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
			chkavHasnewquerypermission.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavHasnewquerypermission_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavHasnewquerypermission.Visible), 5, 0)));
			// The out result goes into the temporary GXt_boolean1 and is then copied into
			// AV140HasNewQueryPermission. Errors from the check go to AV141GXqueryErrors, which
			// this method does not read.
			GXt_boolean1 = AV140HasNewQueryPermission;
			new checktaskpermission_cache(context ).execute(  AV92MetaId,  "NewQuery", out  AV141GXqueryErrors, out  GXt_boolean1) ;
			// Each call that takes AV92MetaId is followed by re-assigning AV92MetaId to the Ajax
			// response.
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV92MetaId", AV92MetaId);
			AV140HasNewQueryPermission = GXt_boolean1;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV140HasNewQueryPermission", StringUtil.BoolToStr( AV140HasNewQueryPermission));
			// GXt_objcol_SdtPropertyDefinition2 is reused as the out target for every definition
			// load. The result of each call is copied into its own field before the next call
			// reuses the temporary. Only the query and query-folder loads take the metadata id;
			// the rest take no input.
			GXt_objcol_SdtPropertyDefinition2 = AV40QueryPropDefinitions;
			new querypropdefinitions(context ).execute(  AV92MetaId, out  GXt_objcol_SdtPropertyDefinition2) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV92MetaId", AV92MetaId);
			AV40QueryPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV8AttributePropDefinitions;
			new attributepropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV8AttributePropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV38QueryFolderPropDefinitions;
			new queryfolderpropdefinitions(context ).execute(  AV92MetaId, out  GXt_objcol_SdtPropertyDefinition2) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV92MetaId", AV92MetaId);
			AV38QueryFolderPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV6AttributeFolderPropDefinitions;
			new attributefolderpropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV6AttributeFolderPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV36QueryElementPropDefinitions;
			new queryelementpropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV36QueryElementPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV19OutputFormatPropDefinitions;
			new outputformatpropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV19OutputFormatPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV13FilterPropDefinitions;
			new queryfilterpropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV13FilterPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV138OrderByPropDefinitions;
			new queryorderbypropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV138OrderByPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV22ParameterPropDefinitions;
			new parameterpropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV22ParameterPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV46UserPropDefinitions;
			new userpropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV46UserPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV88RolePropDefinitions;
			new rolepropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV88RolePropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV86RepositoryPropDefinitions;
			new repositorypropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV86RepositoryPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV15MetadataPropDefinitions;
			new metadatapropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV15MetadataPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV123CatalogPropDefinitions;
			new catalogpropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV123CatalogPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV120ExtendedEntityPropDefinitions;
			new extendedentitypropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV120ExtendedEntityPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV122UserDefinedAttributePropDefinitions;
			new userdefinedattributepropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV122UserDefinedAttributePropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			GXt_objcol_SdtPropertyDefinition2 = AV44UserPreferencesPropDefinitions;
			new userpreferencespropdefinitions(context ).execute( out  GXt_objcol_SdtPropertyDefinition2) ;
			AV44UserPreferencesPropDefinitions = GXt_objcol_SdtPropertyDefinition2;
			// AV52ComboItems is passed through two temporaries so the same field can receive the
			// combo-item collection returned by axiscomboitems.
			GXt_objcol_SdtPropertyDefinition2 = AV52ComboItems;
			GXt_objcol_SdtComboItem3 = GXt_objcol_SdtPropertyDefinition2;
			new axiscomboitems(context ).execute(  "I", out  GXt_objcol_SdtComboItem3) ;
			GXt_objcol_SdtPropertyDefinition2 = GXt_objcol_SdtComboItem3;
			AV52ComboItems = GXt_objcol_SdtPropertyDefinition2;
			// The "I" list is frozen as JSON here, before AV52ComboItems is reloaded with the "C"
			// list. Later SET.* routines also overwrite AV52ComboItems, so only these strings keep
			// the axis lists.
			AV113AxisComboItemsJSONNumeric = AV52ComboItems.ToJSonString(false);
			GXt_objcol_SdtComboItem3 = AV52ComboItems;
			new axiscomboitems(context ).execute(  "C", out  GXt_objcol_SdtComboItem3) ;
			AV52ComboItems = GXt_objcol_SdtComboItem3;
			// The second snapshot holds the "C" list. After this line AV52ComboItems is free to be
			// used as scratch space.
			AV114AxisComboItemsJSONNonNumeric = AV52ComboItems.ToJSonString(false);
			/* Execute user subroutine: 'SET.TRANSLATION' */
			S112 ();
			// If a translation subroutine set returnInSub, the handler ends here without the
			// closing trace.
			if (returnInSub) return;
			new trace(context).execute( AV147Pgmname, "Refresh", "End") ;
		}

		/// <summary>
		/// Sets the editor's collapse, expand and order tooltips and the properties title from
		/// message keys. It then localizes each definition group in a fixed order: query,
		/// attribute, folders, query element, output format, filter, order by, parameter, user,
		/// role, repository, metadata, catalog, extended entity, user-defined attribute, user
		/// preferences.
		/// </summary>
		protected void S112()
		{
			/* 'SET.TRANSLATION' Routine */
			Editor_Iconcollapsetooltip = context.GetMessage( "GXQUERY_MSG_CollapseAll", "");
			// ajax_rsp_assign_uc_prop sends a user-control property, so the client control
			// receives the translated tooltip text as well as the server field.
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Editor_Internalname, "IconCollapseTooltip", Editor_Iconcollapsetooltip);
			Editor_Iconexpandtooltip = context.GetMessage( "GXQUERY_MSG_ExpandAll", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Editor_Internalname, "IconExpandTooltip", Editor_Iconexpandtooltip);
			Editor_Iconordertooltip = context.GetMessage( "GXQUERY_MSG_Order", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Editor_Internalname, "IconOrderTooltip", Editor_Iconordertooltip);
			Properties_Title = context.GetMessage( "GXQUERY_MSG_Preferences", "");
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Properties_Internalname, "Title", Properties_Title);
			/* Execute user subroutine: 'SET.QUERY' */
			S182 ();
			// The returnInSub check after each call lets any subroutine stop the rest of the
			// chain.
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.ATTRIBUTE' */
			S192 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.QUERYFOLDER' */
			S202 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.ATTRIBUTEFOLDER' */
			S212 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.QUERYELEMENT' */
			S222 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.OUTPUTFORMAT' */
			S232 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.FILTER' */
			S242 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.ORDERBY' */
			S252 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.PARAMETER' */
			S262 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.USER' */
			S272 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.ROLE' */
			S282 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.REPOSITORY' */
			S292 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.METADATA' */
			S302 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.CATALOG' */
			S312 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.EXTENDEDENTITY' */
			S322 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.USERDEFINEDATTRIBUTE' */
			S332 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'SET.USERPREFERENCES' */
			S342 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Walks AV40QueryPropDefinitions and replaces the display name of each recognized property
		/// with its translated message. Names are matched exactly by StrCmp, so a name such as
		/// "name" matches no branch and keeps its display name. "Folder" and "RemoveDuplicates"
		/// also carry combo options, which are translated as well.
		/// </summary>
		protected void S182()
		{
			/* 'SET.QUERY' Routine */
			AV148GXV1 = 1;
			// Collections are 1-based here: the index starts at 1 and runs up to Count inclusive.
			// An empty collection skips the loop.
			while ( AV148GXV1 <= AV40QueryPropDefinitions.Count )
			{
				// Each match re-sends the whole AV59PropDefinition object, not just the changed
				// field.
				AV59PropDefinition = ((SdtPropertyDefinition)AV40QueryPropDefinitions.Item(AV148GXV1));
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
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Folder") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Folder", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					// The combo options live as a JSON string in the Value of the first
					// editor-config item. The JSON is parsed into AV52ComboItems, the items are
					// translated by LOAD.QUERYFOLDERS, and the list is serialized back into the
					// same Value. This needs Editorcfg to hold at least one item.
					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
					AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
					AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
					/* Execute user subroutine: 'LOAD.QUERYFOLDERS' */
					S352 ();
					if (returnInSub) return;
					// Without this write-back the translated texts would stay only in
					// AV52ComboItems and be lost on the next FromJSonString.
					AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Modified") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Modified", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Owner") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Owner", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "MaxRows") == 0 )
				{
					// The display text differs from the internal name: "MaxRows" is shown through
					// the message "Maximum number of rows".
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Maximum number of rows", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "RemoveDuplicates") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Remove duplicates", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					// Same JSON round trip as for "Folder", but the options are translated by the
					// LOAD.YESNO subroutine.
					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
					AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
					AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
					/* Execute user subroutine: 'LOAD.YESNO' */
					S362 ();
					if (returnInSub) return;
					AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
				}
				// The loop counter is a field rather than a local, so each SET routine uses its
				// own counter (GXV1, GXV2, ...) and nested subroutine calls cannot overwrite it.
				AV148GXV1 = (int)(AV148GXV1+1);
			}
		}

		/// <summary>
		/// Translates display names for attribute properties. "Type" is the only property here with
		/// combo options, which go through LOAD.ATTRIBUTETYPE. Names with no branch, such as any
		/// other property, keep their display names.
		/// </summary>
		protected void S192()
		{
			/* 'SET.ATTRIBUTE' Routine */
			AV149GXV2 = 1;
			while ( AV149GXV2 <= AV8AttributePropDefinitions.Count )
			{
				AV59PropDefinition = ((SdtPropertyDefinition)AV8AttributePropDefinitions.Item(AV149GXV2));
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
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Class") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Class", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Type") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Type", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
					AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
					// Parsing the JSON replaces the contents of AV52ComboItems, so the list left
					// over from the query routine does not mix in.
					AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
					/* Execute user subroutine: 'LOAD.ATTRIBUTETYPE' */
					S372 ();
					if (returnInSub) return;
					// Writes the translated type options back into the first editor-config item as
					// JSON.
					AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Length") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Length", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Decimals") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Decimals", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Signed") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Signed", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Picture") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Picture", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				AV149GXV2 = (int)(AV149GXV2+1);
			}
		}

		/// <summary>
		/// Maps single-letter type codes in AV52ComboItems to translated texts: N to Numeric, C to
		/// Character, D to Date, T to Date and time, B to Boolean. Items with any other value keep
		/// their current text. Every item is visited, so repeated codes are each translated.
		/// </summary>
		protected void S372()
		{
			/* 'LOAD.ATTRIBUTETYPE' Routine */
			AV150GXV3 = 1;
			while ( AV150GXV3 <= AV52ComboItems.Count )
			{
				AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV150GXV3));
				// Matching is on the item's Value; only its Text is changed, so the code that is
				// stored stays the same.
				if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "N") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Numeric", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "C") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Character", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "D") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Date", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "T") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Date and time", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "B") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Boolean", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
				}
				AV150GXV3 = (int)(AV150GXV3+1);
			}
		}

		/// <summary>
		/// Finds the first combo item whose Value is "gxplMyQueriesNode" and sets its text to the
		/// translated "Queries". Only that first item is changed; later duplicates keep their text.
		/// If no item matches, the list is left as it was.
		/// </summary>
		protected void S352()
		{
			/* 'LOAD.QUERYFOLDERS' Routine */
			AV151GXV4 = 1;
			while ( AV151GXV4 <= AV52ComboItems.Count )
			{
				AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV151GXV4));
				if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "gxplMyQueriesNode") == 0 )
				{
					AV51ComboItem.gxTpr_Text = context.GetMessage( "Queries", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
					// This plain return leaves the loop early without setting returnInSub, so the
					// calling SET routine goes on to serialize the list.
					return;
				}
				AV151GXV4 = (int)(AV151GXV4+1);
			}
		}

		/// <summary>
		/// Translates display names for query-folder properties. A "Folder" property gets the same
		/// folder-combo JSON round trip through LOAD.QUERYFOLDERS as in SET.QUERY.
		/// </summary>
		protected void S202()
		{
			/* 'SET.QUERYFOLDER' Routine */
			AV152GXV5 = 1;
			while ( AV152GXV5 <= AV38QueryFolderPropDefinitions.Count )
			{
				AV59PropDefinition = ((SdtPropertyDefinition)AV38QueryFolderPropDefinitions.Item(AV152GXV5));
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
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Folder") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Folder", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					// Again assumes the "Folder" definition's editor config has at least one item
					// holding combo JSON.
					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
					AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
					AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
					/* Execute user subroutine: 'LOAD.QUERYFOLDERS' */
					S352 ();
					if (returnInSub) return;
					AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
				}
				else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Owner") == 0 )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Owner", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				// Advances to the next query-folder definition; the loop ends once the counter
				// passes Count.
				AV152GXV5 = (int)(AV152GXV5+1);
			}
		}

		/// <summary>
		/// Translates only "Name" and "Description" for attribute-folder properties. Any other
		/// property keeps its display name, and none of these properties has combo options to
		/// translate.
		/// </summary>
		protected void S212()
		{
			/* 'SET.ATTRIBUTEFOLDER' Routine */
			AV153GXV6 = 1;
			while ( AV153GXV6 <= AV6AttributeFolderPropDefinitions.Count )
			{
				AV59PropDefinition = ((SdtPropertyDefinition)AV6AttributeFolderPropDefinitions.Item(AV153GXV6));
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
				AV153GXV6 = (int)(AV153GXV6+1);
			}
		}
	}
}
