/*
 * Builds single text lines that describe specification data: data selector rows, controls, HTML
 * fragments, menus, data views, layout settings and diagnostics. Most of these lines are Prolog
 * facts that end in a period. Every method is a static formatter that takes ids and values from
 * its caller and returns a string. None of them keeps state, except that html_i and
 * html_i_for_html advance a line counter that the caller owns. Most formats use the invariant
 * culture, so numbers print the same on any machine, and several take their patterns from
 * PrologText and their quoting from PrologFormat and Normalize. OutputErrorToProlog turns a
 * diagnostic into an error term, which warn_gen_i and error_gen_i then wrap.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Location;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Jalnora.Specifier.Helper
{
	public class AssertLines
	{
		/// <summary>
		/// Emits a tab-separated row, not a Prolog fact: the constant 32 comes first, then id,
		/// levelId, name and value, with name and value written as given and not quoted.
		/// </summary>
		internal static string dataselector_i(int id, int levelId, string name, string value)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}\t{1}\t{2}\t{3}\t{4}", new object[]
			{
				32,
				id,
				levelId,
				name,
				value
			});
		}

		/// <summary>
		/// Writes the same five-column row as dataselector_i, with the parameter number in the
		/// third column where that method puts the level id.
		/// </summary>
		internal static string dataselector_param_i(int id, int nParam, string name, string value)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}\t{1}\t{2}\t{3}\t{4}", new object[]
			{
				32,
				id,
				nParam,
				name,
				value
			});
		}

		/// <summary>
		/// Six-column variant in which the condition number sits between levelId and name;
		/// dataselector_ord_i and dataselector_elem_i use the same layout for an order number and a
		/// level item number.
		/// </summary>
		internal static string dataselector_cond_i(int id, int levelId, int nCond, string name, string value)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}\t{1}\t{2}\t{3}\t{4}\t{5}", new object[]
			{
				32,
				id,
				levelId,
				nCond,
				name,
				value
			});
		}

		internal static string dataselector_ord_i(int id, int levelId, int nOrd, string name, string value)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}\t{1}\t{2}\t{3}\t{4}\t{5}", new object[]
			{
				32,
				id,
				levelId,
				nOrd,
				name,
				value
			});
		}

		internal static string dataselector_elem_i(int id, int levelId, int nLevelItem, string name, string value)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}\t{1}\t{2}\t{3}\t{4}\t{5}", new object[]
			{
				32,
				id,
				levelId,
				nLevelItem,
				name,
				value
			});
		}

		/// <summary>
		/// compatibilityPropList is placed inside square brackets as given, so the caller passes
		/// comma-separated Prolog terms; token is written unquoted. For example, lit_i(1, 0,
		/// "EMPTYMO2", "ctrl_name('a')") gives t_i(1,0,EMPTYMO2,[ctrl_name('a')]).
		/// </summary>
		internal static string lit_i(int id, int parentId, string token, string compatibilityPropList)
		{
			return string.Format(CultureInfo.InvariantCulture, "t_i({0},{1},{2},[{3}]).", new object[]
			{
				id,
				parentId,
				token,
				compatibilityPropList
			});
		}

		/// <summary>
		/// Writes the caller's current line number and then increments it, so consecutive calls
		/// share one counter: with lineNro at 5 the fact starts html_i(5, and lineNro is 6
		/// afterwards. The token goes in the second slot and the control id in the third.
		/// </summary>
		internal static string html_i(ref int lineNro, int controlId, int parentId, string token)
		{
			string format;
			// A parent id of 1 is written as the atom p1 instead of the number; that format has no
			// {3}, so parentId is passed but not printed.
			if (parentId == 1)
			{
				format = "html_i({0},{1},{2},p1).";
			}
			else
			{
				format = "html_i({0},{1},{2},{3}).";
			}
			return string.Format(CultureInfo.InvariantCulture, format, new object[]
			{
				lineNro++,
				token,
				controlId,
				parentId
			});
		}

		internal static string html_i_for_html(ref int lineNro, int controlId, int parentId, string html)
		{
			// Strips the two-character sequence backslash followed by n, not real newline
			// characters, before quoting; a null html makes Replace throw.
			html = html.Replace("\\n", "");
			// The quoted text becomes the token argument of html_i, so this call also advances the
			// caller's line counter.
			return AssertLines.html_i(ref lineNro, controlId, parentId, string.Format(CultureInfo.InvariantCulture, "'{0}'", PrologFormat.ToString(html)));
		}

		/// <summary>
		/// Returns only the opening of a comp_html_i fact, ending in a comma; the caller must
		/// append the remaining argument, the closing parenthesis and the period.
		/// </summary>
		internal static string html_comp_i_format(int id)
		{
			return string.Format(CultureInfo.InvariantCulture, "comp_html_i({0},\"~s~n\",", id);
		}

		/// <summary>
		/// Returns the same kind of open prefix as html_comp_i_format, here for a forms_html_i
		/// fact.
		/// </summary>
		internal static string form_prop_i_format(int id)
		{
			return string.Format(CultureInfo.InvariantCulture, "forms_html_i({0},\"~s~n\",", id);
		}

		/// <summary>
		/// The header pattern comes from PrologText, with varId as {0} and varName as {1}; unlike
		/// most methods here, this call formats with the current culture.
		/// </summary>
		internal static string var_prop_i_format(int varId, string varName)
		{
			return string.Format(Jalnora.Specifier.Helper.PrologText.VARIABLEPROPHEADER, varId, varName);
		}

		internal static string att_prop_i_format(int varId, string varName)
		{
			return string.Format(Jalnora.Specifier.Helper.PrologText.ATTRIBUTEPROPHEADER, varId, varName);
		}

		internal static string html_tags_i(int id, string name, string value)
		{
			return string.Format(CultureInfo.InvariantCulture, "html_tag_i({0},\"{1}\",\"{2}\").", new object[]
			{
				id,
				name,
				value
			});
		}

		internal static string ctrl_info_i(int id, int attId, string ctrlInfo)
		{
			return string.Format(CultureInfo.InvariantCulture, "etiq_{0}(_,\nexpr, _, (\n{1}\n))).", id, ctrlInfo);
		}

		internal static string att_ctrl_info_i(int id, int attId, string ctrlInfo)
		{
			// ctrlInfo is placed on its own line, between attId and a trailing anonymous variable.
			return string.Format(CultureInfo.InvariantCulture, "att_{0}({1},\n{2}\n,_).", id, attId, ctrlInfo);
		}

		/// <summary>
		/// The predicate name carries the id as a suffix, so id 7 gives sfl_cond_7( with prologLine
		/// on its own line; the sfl_ methods that follow share this shape.
		/// </summary>
		internal static string sfl_cond_i(int id, string prologLine)
		{
			return string.Format(CultureInfo.InvariantCulture, "sfl_cond_{0}(\n{1}\n).", id, prologLine);
		}

		internal static string sfl_order_i(int id, string prologLine)
		{
			return string.Format(CultureInfo.InvariantCulture, "sfl_order_{0}(\n{1}\n).", id, prologLine);
		}

		internal static string sfl_bind_i(int id, string prologLine)
		{
			return string.Format(CultureInfo.InvariantCulture, "sfl_bind_{0}(\n{1}\n).", id, prologLine);
		}

		internal static string sfl_trn_base_i(int id, string prologLine)
		{
			return string.Format(CultureInfo.InvariantCulture, "sfl_trn_base_{0}(\n{1}\n).", id, prologLine);
		}

		internal static string sfl_unique_i(int id, string prologLine)
		{
			return string.Format(CultureInfo.InvariantCulture, "sfl_unique_{0}(\n{1}\n).", id, prologLine);
		}

		internal static string dataView_rule_i_name(int dvId, string name)
		{
			// The name is upper-cased with the invariant culture before quoting, so Orders becomes
			// 'ORDERS'; a null name throws.
			return string.Format(CultureInfo.InvariantCulture, "q({0}, 'name', '{1}').", dvId, name.ToUpperInvariant());
		}

		internal static string dataView_rule_i_table(int dvId, int tableId)
		{
			return string.Format(CultureInfo.InvariantCulture, "q({0}, 'table', {1}).", dvId, tableId);
		}

		internal static string dataView_rule_i_dataStore(int dvId, int dataStore)
		{
			return string.Format(CultureInfo.InvariantCulture, "q({0}, 'DataStore', {1}).", dvId, dataStore);
		}

		internal static string dataView_rule_i_struct(int modelId, int dvId)
		{
			return string.Format(CultureInfo.InvariantCulture, "struct({0}, {1}, _).", 0, dvId);
		}

		internal static string dataView_rule_i_index(int modelId, int dvId, int indexId)
		{
			return string.Format(CultureInfo.InvariantCulture, "struct({0}, {1}, {2}).", 0, dvId, indexId);
		}

		internal static string p_i_datastore(int id, string propName, string propValue)
		{
			// propValue is wrapped in v(...) without quotes, so it must already be a valid Prolog
			// term.
			return string.Format(CultureInfo.InvariantCulture, "p_i({0}, '{1}', v({2})).", id, propName, propValue);
		}

		internal static string grid_i(int x, int y)
		{
			return string.Format(CultureInfo.InvariantCulture, "grid({0},{1},_).", x, y);
		}

		internal static string popup_offset_i(int x, int y)
		{
			return string.Format(CultureInfo.InvariantCulture, "popup_offset({0},'{1}').", x, y);
		}

		internal static string form_class_i(int id, string name)
		{
			return string.Format(CultureInfo.InvariantCulture, "form_class({0}, '{1}').", id, PrologFormat.ToString(name));
		}

		internal static string ppi_i(int x, int y)
		{
			return string.Format(CultureInfo.InvariantCulture, "ppi({0},{1},_).", x, y);
		}

		internal static string std_color_i(int id, string propName, int colorIndex)
		{
			return string.Format(Jalnora.Specifier.Helper.PrologText.StdColor, id, PrologFormat.ToString(propName), colorIndex);
		}

		/// <summary>
		/// Builds the option list in a fixed order: shortcut, popup(1), separator(1), enabled(0)
		/// and checked(1), each added only when its flag calls for it. An enabled item adds
		/// nothing, so with popup true and enable false the list holds popup(1) then enabled(0). A
		/// null option id or caption becomes an empty string before it is normalized and quoted.
		/// </summary>
		internal static string menu_i(int menuId, int parentId, char type, string mainbarOptionId, string caption, string shortcut, bool popup, bool separator, bool enable, bool check)
		{
			List<string> list = new List<string>();
			if (!string.IsNullOrEmpty(shortcut))
			{
				list.Add(shortcut);
			}
			if (popup)
			{
				list.Add("popup(1)");
			}
			if (separator)
			{
				list.Add("separator(1)");
			}
			if (!enable)
			{
				list.Add("enabled(0)");
			}
			if (check)
			{
				list.Add("checked(1)");
			}
			return string.Format(Jalnora.Specifier.Helper.PrologText.Menu, new object[]
			{
				menuId,
				parentId,
				type,
				Normalize.EventName(mainbarOptionId ?? string.Empty),
				PrologFormat.ToString(caption ?? string.Empty),
				PrologFormat.ToList(list.ToArray())
			});
		}

		/// <summary>
		/// In this toolbar overload the tooltip is quoted through PrologFormat, while the bitmap
		/// name is put between single quotes as given.
		/// </summary>
		internal static string menu_i(int menuId, int parentId, string toolbarOptionId, string tooltip, string bitmap, bool separator, bool enable)
		{
			List<string> list = new List<string>();
			if (!string.IsNullOrEmpty(tooltip))
			{
				list.Add(string.Format("tooltip({0})", PrologFormat.ToString(tooltip)));
			}
			if (!string.IsNullOrEmpty(bitmap))
			{
				list.Add(string.Format("bitmap('{0}')", bitmap));
			}
			if (separator)
			{
				list.Add("separator(1)");
			}
			if (!enable)
			{
				list.Add("enabled(0)");
			}
			return string.Format(Jalnora.Specifier.Helper.PrologText.ToolbarMenu, new object[]
			{
				menuId,
				parentId,
				Normalize.EventName(toolbarOptionId ?? string.Empty),
				PrologFormat.ToList(list.ToArray())
			});
		}

		public static string OutputErrorToProlog(OutputError error)
		{
			// Only positions that implement ISpecPosition render themselves; any other position
			// uses the empty position constant and error.ToString() in place of error.Text. An
			// empty or null error code is written as the empty atom ''.
			ISpecPosition specPosition = error.Position as ISpecPosition;
			return string.Format(Jalnora.Specifier.Helper.PrologText.ErrorLine, (specPosition != null) ? specPosition.ToProlog() : SpecPositionConstants.EMPTY_POSITION, PrologFormat.ToString((specPosition != null) ? error.Text : error.ToString()), (!string.IsNullOrEmpty(error.ErrorCode)) ? error.ErrorCode : "''");
		}

		public static string warn_gen_i(OutputError error)
		{
			// Wraps the error term in the warning pattern; error_gen_i below uses the error
			// pattern instead.
			return string.Format(Jalnora.Specifier.Helper.PrologText.WarnErrGenPattern, AssertLines.OutputErrorToProlog(error));
		}

		public static string error_gen_i(OutputError error)
		{
			return string.Format(Jalnora.Specifier.Helper.PrologText.ErrorErrGenPattern, AssertLines.OutputErrorToProlog(error));
		}
	}
}
