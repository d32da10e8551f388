/*
 * Provides query-aware autocomplete for a grid cell editor whose text combines provider names with
 * Sum, Count and Average groups, parentheses, commas and optional By, DefinedBy, WeightedBy and
 * where clauses. Each key press is routed by its character to a handler that edits the text at the
 * caret. The handler then finds the "condition base", the prefix up to the last delimiter, and
 * scans back to an open parenthesis to find the active keyword. It then replaces the mask box's
 * AutoCompleteCustomSource with suggestions built for that base. Collections are cached per base
 * in my_states, and m_state holds the base whose list is installed so an unchanged base is not
 * reloaded. ActivatingEditor hooks the text-change event, which picks up edits with no preceding
 * key press, and DeactivatedEditor unhooks it and restores the root list.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Properties;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;

namespace Jalnora.GXplorer.UI.OthersEditors.QueryAutoComplete
{
	public class QueryAutoCompleteItemEditor : AutocompleteItemEditor<string>
	{
		/// <summary>
		/// Suggestion lists keyed by condition base; the "" entry is the root list built at
		/// construction and reinstalled on deactivation.
		/// </summary>
		private IDictionary<string, AutoCompleteStringCollection> my_states = new Dictionary<string, AutoCompleteStringCollection>();
		/// <summary>
		/// Condition base whose list is currently installed; handlers skip the update when the new
		/// base equals it.
		/// </summary>
		private string m_state = "";

		/// <summary>
		/// Set at the start of every KeyPress so the text-change handler can tell that the change
		/// was already handled by a key handler.
		/// </summary>
		private bool RepositoryItem_KeyPress_wasexecuted;
		/// <summary>
		/// Toggled by each text-change notification, so only every other notification is processed.
		/// </summary>
		private bool RepositoryItem_OnMaskBoxTextChangedfirsttime;

		private bool m_showwhere;
		private bool m_showWeightedBy;

		/// <summary>
		/// Clause the caret is in; None means no recognised word precedes the governing "(" or
		/// there is no "(" at all.
		/// </summary>
		private enum KeyWord
		{
			Sum = 0,
			Average = 1,
			Count = 2,
			By = 3,
			DefinedBy = 4,
			None = 5,
			where = 6,
			WeightedBy = 7
		}

		public QueryAutoCompleteItemEditor(StructEditor editor, OptionProvider<string> provider, bool showwhere, bool showWeightedBy)
			: base(editor, provider)
		{
			InitializeStatesDictionary(provider);
			RepositoryItem_KeyPress_wasexecuted = false;
			m_showwhere = showwhere;
			m_showWeightedBy = showWeightedBy;
			// This constructor turns off the base class's parent and previous autocomplete
			// behaviours; the other constructor keeps the ones it is given.
			AutocompleteParentBehaviorToUse = AutocompleteItemEditor.AutocompleteParentBehavior.None;
			AutocompletePreviousBehaviorToUse = AutocompleteItemEditor.AutocompletePreviousBehavior.None;
		}

		public QueryAutoCompleteItemEditor(Guid queryguid, StructEditor editor, OptionProvider<string> provider, AutocompleteItemEditor.AutocompleteParentBehavior autocompleteParentBehavior, AutocompleteItemEditor.AutocompletePreviousBehavior autocompletePreviousBehavior, bool showwhere, bool showWeightedBy)
			: base(editor, provider, autocompleteParentBehavior, autocompletePreviousBehavior)
		{
			InitializeStatesDictionary(provider);
			RepositoryItem_KeyPress_wasexecuted = false;
			m_showwhere = showwhere;
			m_showWeightedBy = showWeightedBy;
		}

		/// <summary>
		/// Root list is the provider names plus the three aggregation openers. The ContainsKey
		/// guard means a second call keeps the existing root list.
		/// </summary>
		private void InitializeStatesDictionary(OptionProvider<string> provider)
		{
			AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
			foreach (string value in provider.Names)
			{
				collection.Add(value);
			}
			// These exact strings are what the other builders filter out of provider names,
			// comparing them trimmed and upper-cased.
			collection.Add("Sum (");
			collection.Add("Count (");
			collection.Add("Average (");
			if (!my_states.ContainsKey(""))
				my_states.Add("", collection);
		}

		/// <summary>
		/// Net parenthesis depth, which is the number of ")" still needed. For example, "Sum (Count
		/// (a" gives 2, and more closers than openers gives a negative value.
		/// </summary>
		private int GetDiferenceSquare(string conditionalbase)
		{
			int diference = 0;
			for (int i = 0; i < conditionalbase.Length; i++)
			{
				if (conditionalbase[i] == '(')
					diference++;
				if (conditionalbase[i] == ')')
					diference--;
			}
			return diference;
		}

		/// <summary>
		/// On a tie between a and b the b branch is taken; the returned value is the same either
		/// way.
		/// </summary>
		private int Max(int a, int b, int c)
		{
			if (a > b)
			{
				if (a > c)
				{
					return a;
				}
				else
				{
					return c;
				}
			}
			else
			{
				if (b > c)
				{
					return b;
				}
				else
				{
					return c;
				}
			}
		}

		/// <summary>
		/// Cuts the text just after the first character of whichever delimiter occurs last. Only
		/// one character is kept, so for ") " the result ends at ")" without the space. For
		/// example, with "(" and ") ", "Sum (a) x" becomes "Sum (a)". Returns "" when neither
		/// delimiter occurs.
		/// </summary>
		private string GetConditionBase(string condition, string stra, string strb)
		{
			if (condition.Contains(stra))
			{
				int ultimoa = condition.LastIndexOf(stra);
				if (condition.Contains(strb))
				{
					if (condition.LastIndexOf(strb) > ultimoa)
					{
						return condition.Substring(0, condition.LastIndexOf(strb) + 1);
					}
					else
					{
						return condition.Substring(0, condition.LastIndexOf(stra) + 1);
					}
				}
				else
				{
					return condition.Substring(0, condition.LastIndexOf(stra) + 1);
				}
			}
			else
			{
				if (condition.Contains(strb))
				{
					return condition.Substring(0, condition.LastIndexOf(strb) + 1);
				}
				else
				{
					return "";
				}
			}
		}

		/// <summary>
		/// When all three delimiters occur, the latest of their last occurrences wins. Otherwise it
		/// falls back to the two-argument form with the delimiters that can still match; that form
		/// returns "" if none do.
		/// </summary>
		private string GetConditionBase(string condition, string stra, string strb, string strc)
		{
			if (condition.Contains(stra) && condition.Contains(strb) && condition.Contains(strc))
			{
				int ultimoa = condition.LastIndexOf(stra);
				int ultimob = condition.LastIndexOf(strb);
				int ultimoc = condition.LastIndexOf(strc);
				int maximo = Max(ultimoa, ultimob, ultimoc);
				if (maximo == ultimoa)
				{
					return condition.Substring(0, condition.LastIndexOf(stra) + 1);
				}
				else if (maximo == ultimob)
				{
					return condition.Substring(0, condition.LastIndexOf(strb) + 1);
				}
				else if (maximo == ultimoc)
				{
					return condition.Substring(0, condition.LastIndexOf(strc) + 1);
				}
				else
				{
					return "";
				}
			}
			else
			{
				if (condition.Contains(stra))
				{
					if (condition.Contains(strb))
					{
						return GetConditionBase(condition, stra, strb);
					}
					else
					{
						return GetConditionBase(condition, stra, strc);
					}
				}
				else
				{
					return GetConditionBase(condition, strb, strc);
				}
			}
		}

		/// <summary>
		/// A ")" counts as a delimiter only when a space follows it. For example, "Sum (Price, "
		/// has its last "," at index 10, which beats "(" at 4, so the result is "Sum (Price,".
		/// </summary>
		private string GetConditionBase(string condition)
		{
			return GetConditionBase(condition, "(", ") ", ",");
		}

		/// <summary>
		/// Case-insensitive after trimming. where and WeightedBy are recognised only when their
		/// flags are on; any other word gives invalid and None.
		/// </summary>
		private void GetAggregationFromStr(string agg, out bool isvalid, out KeyWord keyword)
		{
			isvalid = true;
			switch (agg.Trim().ToUpper())
			{
				case "SUM":
					keyword = KeyWord.Sum;
					break;
				case "COUNT":
					keyword = KeyWord.Count;
					break;
				case "AVERAGE":
					keyword = KeyWord.Average;
					break;
				case "BY":
					keyword = KeyWord.By;
					break;
				case "DEFINEDBY":
					keyword = KeyWord.DefinedBy;
					break;
				case "WHERE":
					if (m_showwhere)
						keyword = KeyWord.where;
					else
					{
						isvalid = false;
						keyword = KeyWord.None;
					}
					break;
				case "WEIGHTEDBY":
					if (m_showWeightedBy)
						keyword = KeyWord.WeightedBy;
					else
					{
						isvalid = false;
						keyword = KeyWord.None;
					}
					break;
				default:
					isvalid = false;
					keyword = KeyWord.None;
					break;
			}
		}

		/// <summary>
		/// Walks left from the last character, counting ")" and "(", and stops at the first "("
		/// where the openers seen reach the closers seen. The word just before that "(" names the
		/// keyword. This can match a group that is already closed: "Sum (a)" yields Sum. A text
		/// with no "(" is valid with None.
		/// </summary>
		private void GetActiveKeyWord(string text, out KeyWord keyword, out bool isvalid)
		{
			if (text.Contains("("))
			{
				bool encontrado = false;
				int resultado = text.Length - 1;
				int ccierre = 0;
				int capertura = 0;
				// Index 0 is never examined, so a "(" in the first position is never found and the
				// result is invalid.
				while (!encontrado && resultado > 0)
				{
					if (text[resultado] == ')')
						ccierre++;
					if (text[resultado] == '(')
					{
						capertura++;
						encontrado = capertura >= ccierre;
					}
					if (!encontrado)
					{
						resultado--;
					}
				}
				if (encontrado)
				{
					// Prefix before the found "(". The keyword is the text after the last "(" or
					// ")" in this prefix. For example, "Average (Price) By (" gives the prefix
					// "Average (Price) By " and the word " By ", which maps to By.
					string tempstr = text.Substring(0, resultado);
					string agg;

					if (tempstr.Contains("(") && tempstr.Contains(")"))
					{
						int posabierto = tempstr.LastIndexOf("(");
						int poscerrado = tempstr.LastIndexOf(")");
						if (posabierto > poscerrado)
							agg = tempstr.Substring(tempstr.LastIndexOf("(") + 1, tempstr.Length - tempstr.LastIndexOf("(") - 1);
						else
							agg = tempstr.Substring(tempstr.LastIndexOf(")") + 1, tempstr.Length - tempstr.LastIndexOf(")") - 1);
					}
					else
					{
						if (tempstr.Contains("(") || tempstr.Contains(")"))
						{
							if (tempstr.Contains("("))
							{
								agg = tempstr.Substring(tempstr.LastIndexOf("(") + 1, tempstr.Length - tempstr.LastIndexOf("(") - 1);
							}
							else
							{
								agg = tempstr.Substring(tempstr.LastIndexOf(")") + 1, tempstr.Length - tempstr.LastIndexOf(")") - 1);
							}
						}
						else
						{
							// With no bracket in the prefix, the whole prefix is taken as the
							// word, as in "Sum " from "Sum (".
							agg = tempstr;
						}
					}

					GetAggregationFromStr(agg, out isvalid, out keyword);

				}
				else
				{
					isvalid = false;
					keyword = KeyWord.None;
				}
			}
			else
			{
				isvalid = true;
				keyword = KeyWord.None;
			}
		}

		/// <summary>
		/// KeyPress runs before the typed character reaches the text, so the character is appended
		/// to simulate the result. Backspace (8) is not appended. With the caret at 0 the text
		/// stays "", which is valid with None.
		/// </summary>
		private void GetActiveKeyWord(KeyPressEventArgs e, out KeyWord keyword, out bool isvalid)
		{
			AutocompleteTextEdit<string> editor = RepositoryItem.AutoCompleteEditor;
			string text = "";
			if (editor.SelectionStart != 0)
			{
				text = editor.MaskBox.MaskBoxText.Substring(0, editor.SelectionStart);
				if (e.KeyChar != 8)
				{
					text += e.KeyChar.ToString();
				}
			}

			GetActiveKeyWord(text, out keyword, out isvalid);
		}

		/// <summary>
		/// Same as the key-press form but reads the text as it already is, for changes that came
		/// without a key press.
		/// </summary>
		private void GetActiveKeyWord(out KeyWord keyword, out bool isvalid)
		{
			AutocompleteTextEdit<string> editor = RepositoryItem.AutoCompleteEditor;
			string text = "";
			if (editor.SelectionStart != 0)
			{
				text = editor.MaskBox.MaskBoxText.Substring(0, editor.SelectionStart);
			}

			GetActiveKeyWord(text, out keyword, out isvalid);
		}

		/// <summary>
		/// Flags are reset so the first notification after activation is processed and not taken as
		/// following a key press.
		/// </summary>
		public override void ActivatingEditor(StructCell cell)
		{
			base.ActivatingEditor(cell);
			RepositoryItem.OnMaskBoxTextChanged += new QueryRepositoryItemAutocompleteEdit.MaskBoxTextChanged(RepositoryItem_OnMaskBoxTextChanged);
			RepositoryItem_KeyPress_wasexecuted = false;
			RepositoryItem_OnMaskBoxTextChangedfirsttime = false;
		}

		/// <summary>
		/// The -= works because .NET delegates built from the same target and method compare equal.
		/// The root list is restored and the state cleared, so the next activation starts from the
		/// plain name list.
		/// </summary>
		public override void DeactivatedEditor(StructCell cell)
		{
			base.DeactivatedEditor(cell);
			RepositoryItem.OnMaskBoxTextChanged -= new QueryRepositoryItemAutocompleteEdit.MaskBoxTextChanged(RepositoryItem_OnMaskBoxTextChanged);
			RepositoryItem.AutoCompleteEditor.MaskBox.AutoCompleteCustomSource = my_states[""];
			RepositoryItem.AutoCompleteEditor.MaskBox.Refresh();
			m_state = "";
			RepositoryItem_KeyPress_wasexecuted = false;
			RepositoryItem_OnMaskBoxTextChangedfirsttime = false;
		}

		/// <summary>
		/// Splits at the first "(". For example, "Sum (Price)" gives the token "Sum" and leaves
		/// "Price)". Without a "(" the whole trimmed text becomes the token and values become "".
		/// </summary>
		private void GetNextToken(ref string values, out string token)
		{
			int pos = values.IndexOf("(");
			if (pos != -1)
			{
				token = values.Substring(0, pos).Trim();
				values = values.Substring(pos + 1, values.Length - pos - 1).Trim();
			}
			else
			{
				if (values.Trim() != "")
				{
					token = values.Trim();
					values = "";
				}
				else
				{
					token = "";
					values = "";
				}

			}
		}

		/// <summary>
		/// Chooses a builder from the last character of the trimmed base: ")" for follow-on
		/// clauses, "(" for the contents of a group, "," for list items, and an empty list
		/// otherwise. The untrimmed base is passed on because suggestions must start with the exact
		/// typed text.
		/// </summary>
		private AutoCompleteStringCollection CalculateCollectionForConditionBase(string conditionbase, KeyWord activekeyword)
		{
			string cond = conditionbase.Trim();
			// An empty base would make Substring throw. The "" key is pre-filled in my_states, so
			// the update method serves it from the cache instead of calculating it.
			if (cond.Substring(cond.Length - 1, 1) == ")")
			{
				return CalculateCollectionForConditionBaseSquareEnd(conditionbase, activekeyword);
			}
			else
			{
				if (cond.Substring(cond.Length - 1, 1) == "(")
				{
					return CalculateCollectionForConditionBaseSuareBegin(conditionbase, activekeyword);
				}
				else
				{
					if (cond.Substring(cond.Length - 1, 1) == ",")
					{
						return CalculateCollectionForConditionBaseQuot(conditionbase);
					}
					else
					{
						return new AutoCompleteStringCollection();
					}
				}
			}
		}

		/// <summary>
		/// True when the word is absent. Otherwise the text from its last occurrence must have more
		/// ")" than "(", meaning that clause's group has been closed. Matching is by substring, so
		/// "BY" also finds the BY inside DEFINEDBY and WEIGHTEDBY.
		/// </summary>
		private bool IsPossibleAddWordToAutoComplete(string conditionbase, string upperword)
		{
			string upperconditionbase = conditionbase.ToUpper();
			bool res = true;
			if (upperconditionbase.Contains(upperword))
			{
				string lastpartcondition = upperconditionbase.Substring(upperconditionbase.LastIndexOf(upperword), upperconditionbase.Length - upperconditionbase.LastIndexOf(upperword));

				int ccierre = 0;
				int cabirre = 0;
				for (int i = 0; i < lastpartcondition.Length; i++)
				{
					if (lastpartcondition[i] == '(')
						cabirre++;
					if (lastpartcondition[i] == ')')
						ccierre++;
				}

				// Example: the tail "BY (B)" has one of each, so false; "BY (B))" has two closers,
				// so true.
				res = cabirre < ccierre;
			}

			return res;
		}

		/// <summary>
		/// Suggestions after a closing parenthesis. First comes the text with all missing ")"
		/// added, for example "Sum (Count (a)" gives "Sum (Count (a))". Then come By for Average,
		/// DefinedBy for Count, WeightedBy for Average when enabled, and where when enabled.
		/// </summary>
		private AutoCompleteStringCollection CalculateCollectionForConditionBaseSquareEnd(string conditionbase, KeyWord keyword)
		{
			AutoCompleteStringCollection res = new AutoCompleteStringCollection();
			int diference = GetDiferenceSquare(conditionbase);
			string comp = "";
			// At depth zero or below, no closing suggestion is added.
			if (diference > 0)
			{
				for (int i = 0; i < diference; i++)
				{
					comp += ")";
				}

				res.Add(conditionbase + comp);
			}
			if (IsPossibleAddWordToAutoComplete(conditionbase, "BY"))
			{
				if (keyword == KeyWord.Average)
				{
					res.Add(conditionbase + " By (");
				}
				else
				{
					if (keyword == KeyWord.Count)
					{
						res.Add(conditionbase + " DefinedBy (");
					}

				}
			}

			if (m_showWeightedBy && keyword == KeyWord.Average && IsPossibleAddWordToAutoComplete(conditionbase, "WEIGHTEDBY"))
			{
				res.Add(conditionbase + " WeightedBy (");
			}

			if (m_showwhere)
			{
				res.Add(conditionbase + " where (");
			}
			return res;
		}

		/// <summary>
		/// Suggestions right after "(". Nothing is produced for None. Provider names that are
		/// themselves aggregation openers are skipped.
		/// </summary>
		private AutoCompleteStringCollection CalculateCollectionForConditionBaseSuareBegin(string conditionbase, KeyWord keyword)
		{
			AutoCompleteStringCollection res = new AutoCompleteStringCollection();
			int diference = GetDiferenceSquare(conditionbase);

			string dtemp = "";
			string comp = "";
			if (keyword != KeyWord.None)
			{
				for (int i = 0; i < diference; i++)
				{
					comp += ")";
				}

				if (m_OptionProvider != null)
				{
					foreach (string str in m_OptionProvider.Names)
					{
						if (str.Trim().ToUpper() != "SUM (" && str.Trim().ToUpper() != "AVERAGE (" && str.Trim().ToUpper() != "COUNT (")
						{
							switch (keyword)
							{
								case KeyWord.Sum:
									res.Add(conditionbase + str + comp);
									break;
								case KeyWord.By:
								case KeyWord.DefinedBy:
								case KeyWord.where:
									// By and DefinedBy share this branch with where, so they too
									// list names only when m_showwhere is on.
									if (m_showwhere)
									{
										res.Add(conditionbase + str);
										res.Add(conditionbase + str + comp);
									}
									break;
								case KeyWord.WeightedBy:
									if (m_showWeightedBy)
									{
										res.Add(conditionbase + str);
										res.Add(conditionbase + str + comp);
									}
									break;
								// Count and Average add one entry per closing depth. For example,
								// at depth 2 they add name+")" and name+"))".
								default:
									{
										dtemp = "";
										for (int i = 0; i < diference; i++)
										{
											dtemp += ")";
											res.Add(conditionbase + str + dtemp);
										}
									}
									break;
							}
						}
					}
				}
				// Nested aggregations are offered inside Sum, Count, Average and where groups, but
				// not inside By, DefinedBy or WeightedBy.
				if (keyword != KeyWord.By && keyword != KeyWord.DefinedBy && keyword != KeyWord.WeightedBy)
				{
					res.Add(conditionbase + "Sum (");
					res.Add(conditionbase + "Count (");
					res.Add(conditionbase + "Average (");
				}
			}
			return res;
		}

		/// <summary>
		/// After a comma, each name is offered both bare and with all missing ")" added.
		/// </summary>
		private AutoCompleteStringCollection CalculateCollectionForConditionBaseQuot(string conditionbase)
		{
			AutoCompleteStringCollection res = new AutoCompleteStringCollection();
			int diference = GetDiferenceSquare(conditionbase);
			string comp = "";
			for (int i = 0; i < diference; i++)
			{
				comp += ")";
			}

			if (m_OptionProvider != null)
			{
				foreach (string str in m_OptionProvider.Names)
				{
					if (str.Trim().ToUpper() != "SUM (" && str.Trim().ToUpper() != "AVERAGE (" && str.Trim().ToUpper() != "COUNT (")
					{
						res.Add(conditionbase + str);
						res.Add(conditionbase + str + comp);
					}
				}
			}
			return res;
		}

		/// <summary>
		/// On a cache miss the list is computed, installed and stored under the base. m_state is
		/// set in both cases.
		/// </summary>
		private void UpdateAutoCompleteCollectionFromConditionBase(AutocompleteTextEdit<string> sender, string conditionbase, KeyWord activekeyword)
		{
			if (my_states.ContainsKey(conditionbase))
			{
				sender.MaskBox.AutoCompleteCustomSource = my_states[conditionbase];
				m_state = conditionbase;
			}
			else
			{
				AutoCompleteStringCollection collection = CalculateCollectionForConditionBase(conditionbase, activekeyword);
				sender.MaskBox.AutoCompleteCustomSource = collection;
				my_states.Add(conditionbase, collection);
				m_state = conditionbase;
			}
		}

		private void TextChangedWithDeleteKey(AutocompleteTextEdit<string> sender)
		{
			KeyWord keyword;
			bool isvalid;

			string conditionreal = sender.MaskBox.MaskBoxText;
			string conditionbase = GetConditionBase(conditionreal);
			GetActiveKeyWord(out keyword, out isvalid);
			// Skipped when the keyword is invalid or the base is unchanged, so repeated text
			// changes within one segment do not reload the list.
			if (isvalid && m_state != conditionbase)
			{
				UpdateAutoCompleteCollectionFromConditionBase(sender, conditionbase, keyword);
			}
		}

		/// <summary>
		/// Inserts "(" at the caret. At the end of the text, if a selection remains after moving
		/// the caret, the last two characters become " (". In the middle it replaces the selection.
		/// At position 0 nothing is inserted here.
		/// </summary>
		private void ProcessSquareBeginKey(AutocompleteTextEdit<string> editor, KeyPressEventArgs e)
		{
			if (editor.SelectionStart == editor.Text.Length)
			{
				editor.SelectionStart = editor.SelectionStart + 1;
				if (editor.SelectedText != "" && editor.Text.Length > 2)
				{
					editor.Text = editor.Text.Substring(0, editor.Text.Length - 2) + " (";
					editor.SelectionStart = editor.Text.Length;
				}
			}
			else if (editor.SelectionStart != 0)
			{
				int cursor = editor.SelectionStart;
				editor.Text = editor.Text.Substring(0, editor.SelectionStart) + "(" + editor.Text.Substring(editor.SelectionStart + editor.SelectionLength, editor.Text.Length - editor.SelectionStart - editor.SelectionLength);
				editor.SelectionStart = cursor + 1;
			}
		}

		private void TextChangedWithSquareBeginKey(AutocompleteTextEdit<string> sender, KeyPressEventArgs e)
		{
			KeyWord activekeyword;
			bool isvalid;

			// Base as it will be once "(" is typed, so it can be compared with m_state before the
			// text changes.
			string conditionbase = sender.MaskBox.MaskBoxText.Substring(0, sender.SelectionStart) + "(";

			GetActiveKeyWord(e, out activekeyword, out isvalid);
			if (isvalid && m_state != conditionbase)
			{
				ProcessSquareBeginKey(sender, e);
				UpdateAutoCompleteCollectionFromConditionBase(sender, conditionbase, activekeyword);
			}
		}

		/// <summary>
		/// Same flow as "(" but for ",", inserting the comma through the default insertion.
		/// </summary>
		private void TextChangedWithQuotKey(AutocompleteTextEdit<string> sender, KeyPressEventArgs e)
		{
			KeyWord activekeyword;
			bool isvalid;
			string conditionbase = sender.MaskBox.MaskBoxText.Substring(0, sender.SelectionStart) + ",";
			GetActiveKeyWord(e, out activekeyword, out isvalid);
			if (isvalid && m_state != conditionbase)
			{
				ProcessDefaultKey(sender, e);
				UpdateAutoCompleteCollectionFromConditionBase(sender, conditionbase, activekeyword);
			}
		}

		/// <summary>
		/// Builds where and WeightedBy completions for the part of the keyword typed so far.
		/// posWhere and posWeighted count the letters already typed before the caret, and -1
		/// disables a keyword.
		/// </summary>
		private void TextChangedWithWhereOrWeightedBy(string tecla, AutocompleteTextEdit<string> sender, KeyPressEventArgs e)
		{
			string text = sender.MaskBox.MaskBoxText;
			string text2 = string.Empty;
			string TextWhere = string.Empty;

			//Dos variables que me dicen el ultimo caracter a quitar antes del where o del Weigheted By
			int posWhere = m_showwhere ? 0 : -1;
			int posWeighted = m_showWeightedBy ? 0 : -1;
			string condicionreal;
			switch (tecla.ToLower())
			{
				case "w":
					// For "w" no letters precede the caret. For example, with both enabled, "Sum
					// (a) " at caret 8 gives "Sum (a) where (" and "Sum (a) WeightedBy (".
					condicionreal = text.Substring(0, sender.SelectionStart).ToLower();
					if (m_showwhere)
						posWhere = 0;
					if (m_showWeightedBy)
						posWeighted = 0;
					break;
				case "h":
					if (m_showwhere)
						posWhere = 1;
					if (m_showWeightedBy)
						posWeighted = 4;
					break;
				case "e":
					condicionreal = text.Substring(0, sender.SelectionStart - 1).ToLower();
					if (m_showwhere)
						posWhere = condicionreal.Substring(condicionreal.Length - 2, condicionreal.Length - 1).ToLower() == "w" ? 2 : 4;
					if (m_showWeightedBy)
						posWeighted = condicionreal.Substring(condicionreal.Length - 1, condicionreal.Length).ToLower() == "w" ? 1 : 6;
					break;
				case "r":
					if (m_showwhere)
						posWhere = 3;
					break;
				case "i":
					if (m_showWeightedBy)
						posWeighted = 2;
					break;
				case "g":
					if (m_showWeightedBy)
						posWeighted = 3;
					break;
				case "t":
					if (m_showWeightedBy)
						posWeighted = 5;
					break;
				case "d":
					if (m_showWeightedBy)
						posWeighted = 7;
					break;
				case "b":
					if (m_showWeightedBy)
						posWeighted = 8;
					break;
				case "y":
					if (m_showWeightedBy)
						posWeighted = 9;
					break;
			}

			//Muestro el where en la lista de autocompletado
			if (posWhere >= 0)
				TextWhere = text.Substring(0, sender.SelectionStart - posWhere) + "where (";
			//Muestro el WeightedBy en la lista de autocompletado
			if (posWeighted >= 0)
				text2 = text.Substring(0, sender.SelectionStart - posWeighted) + "WeightedBy (";

			// The typed character is inserted before the list is rebuilt. The current list is
			// cleared and filled with exactly these two entries, and a disabled keyword leaves an
			// empty string.
			ProcessDefaultKey(sender, e);
			List<string> autolist = new List<string>(2);
			autolist.Add(TextWhere);
			autolist.Add(text2);
			sender.MaskBox.AutoCompleteCustomSource.Clear();
			sender.MaskBox.AutoCompleteCustomSource.AddRange(autolist.ToArray());
		}

		/// <summary>
		/// Removes the character left of the caret together with any selection, then moves the
		/// caret back by one.
		/// </summary>
		private void ProcessBackSpaceKey(AutocompleteTextEdit<string> editor, KeyPressEventArgs e)
		{
			//eliminando el texto seleccionado y quitando el caracter a la izquierda del cursor
			if (editor.SelectionStart > 0)
			{
				int cursor = editor.SelectionStart;
				editor.Text = editor.Text.Substring(0, editor.SelectionStart - 1) + editor.Text.Substring(editor.SelectionStart + editor.SelectionLength, editor.Text.Length - editor.SelectionStart - editor.SelectionLength);
				editor.SelectionStart = cursor - 1;
			}

		}

		private void TextChangedWithBackSpaceKey(AutocompleteTextEdit<string> sender, KeyPressEventArgs e)
		{
			KeyWord activekeyword;
			bool isvalid;

			string conditionreal = sender.MaskBox.MaskBoxText;
			string conditionbase = "";
			if (conditionreal.Trim() != "" && sender.SelectionStart > 0)
			{
				// Text as it will be after the backspace, used only to find the new base. An empty
				// text or a caret at 0 keeps the base "", which maps to the root list.
				conditionreal = sender.Text.Substring(0, sender.SelectionStart - 1) + sender.Text.Substring(sender.SelectionStart + sender.SelectionLength, sender.Text.Length - sender.SelectionStart - sender.SelectionLength);
				conditionbase = GetConditionBase(conditionreal);
			}

			// The keyword is read from the text before the caret as it is now, since a backspace
			// is not appended.
			GetActiveKeyWord(e, out activekeyword, out isvalid);
			if (isvalid && m_state != conditionbase)
			{
				ProcessBackSpaceKey(sender, e);
				UpdateAutoCompleteCollectionFromConditionBase(sender, conditionbase, activekeyword);
			}
		}

		/// <summary>
		/// Appends at the end or replaces the selection in the middle. At position 0 nothing is
		/// inserted.
		/// </summary>
		private void ProcessDefaultKey(AutocompleteTextEdit<string> editor, KeyPressEventArgs e)
		{
			if (editor.SelectionStart == editor.Text.Length)
			{
				editor.Text += e.KeyChar.ToString();
				editor.SelectionStart = editor.Text.Length;
			}
			else if (editor.SelectionStart != 0)
			{
				int cursor = editor.SelectionStart;
				editor.Text = editor.Text.Substring(0, editor.SelectionStart) + e.KeyChar.ToString() + editor.Text.Substring(editor.SelectionStart + editor.SelectionLength, editor.Text.Length - editor.SelectionStart - editor.SelectionLength);
				editor.SelectionStart = cursor + 1;
			}
		}

		/// <summary>
		/// Index of the last non-space character, or -1. Index 0 is never tested, so a
		/// one-character text gives -1. Example: "Sum (a)  " gives 6.
		/// </summary>
		private int FindChartDistintSpace(string text)
		{
			bool encontrado = false;
			int resultado = text.Length - 1;
			while (!encontrado && resultado > 0)
			{
				encontrado = text[resultado] != ' ';
				if (!encontrado)
				{
					resultado--;
				}
			}
			if (encontrado)
			{
				return resultado;
			}
			else
				return -1;
		}

		private void TextChangedWithDefaultKey(AutocompleteTextEdit<string> sender, KeyPressEventArgs e)
		{
			KeyWord activekeyword;
			bool isvalid;

			string conditionreal = sender.MaskBox.MaskBoxText;
			if (conditionreal != "" && sender.SelectionStart > 0)
			{
				conditionreal = conditionreal.Substring(0, sender.SelectionStart);
				string conditionbase;
				// First character typed after "(". The group's list is installed under the base
				// ending in "(".
				if (conditionreal.Substring(conditionreal.Length - 1, 1) == "(")
				{
					conditionbase = conditionreal;
					GetActiveKeyWord(e, out activekeyword, out isvalid);
					if (isvalid && m_state != conditionbase)
					{
						ProcessDefaultKey(sender, e);
						UpdateAutoCompleteCollectionFromConditionBase(sender, conditionbase, activekeyword);
					}
				}

				// A space typed after a ")" (ignoring trailing spaces), as in "Sum (Price) ",
				// offers the follow-on clauses. This list is built fresh and is neither cached nor
				// recorded in m_state.
				if (e.KeyChar == ' ' && conditionreal.Trim() != "")
				{
					int resultado = FindChartDistintSpace(conditionreal);
					if ((resultado != -1) && (conditionreal.Substring(resultado, 1) == ")"))
					{
						conditionbase = conditionreal;
						GetActiveKeyWord(e, out activekeyword, out isvalid);
						if (isvalid)
						{
							ProcessDefaultKey(sender, e);
							AutoCompleteStringCollection collection = CalculateCollectionForConditionBaseSquareEnd(conditionbase, activekeyword);
							sender.MaskBox.AutoCompleteCustomSource = collection;
						}
					}
				}
			}
		}

		private void RepositoryItem_OnMaskBoxTextChanged(AutocompleteTextEdit<string> sender, EventArgs e)
		{
			try
			{
				// Only the first of each pair of notifications is processed. If a key press
				// preceded it, the key handler already updated the list, so only the flag is
				// cleared.
				if (RepositoryItem_OnMaskBoxTextChangedfirsttime)
					RepositoryItem_OnMaskBoxTextChangedfirsttime = false;
				else
				{
					RepositoryItem_OnMaskBoxTextChangedfirsttime = true;
					if (!RepositoryItem_KeyPress_wasexecuted)
						TextChangedWithDeleteKey(sender);
					else
						RepositoryItem_KeyPress_wasexecuted = false;
				}
			}
			catch (Exception)
			{ }
		}

		/// <summary>
		/// The flag is set before the base call so the text change caused by this key skips the
		/// delete-path recompute. Exceptions from the handlers are swallowed so typing continues.
		/// </summary>
		protected override void RepositoryItem_KeyPress(object sender, KeyPressEventArgs e)
		{
			RepositoryItem_KeyPress_wasexecuted = true;
			base.RepositoryItem_KeyPress(sender, e);
			try
			{
				AutocompleteTextEdit<string> editor = sender as AutocompleteTextEdit<string>;
				// 8 is backspace, 40 is "(" and 44 is ",". W and E go to the keyword completions
				// only when at least one of where or WeightedBy is enabled.
				switch (e.KeyChar)
				{
					case (char)8: // Backspace
						TextChangedWithBackSpaceKey(editor, e);
						break;
					case (char)40: // Abrir parentesis (
						TextChangedWithSquareBeginKey(editor, e);
						break;
					case (char)44: // Coma ,
						TextChangedWithQuotKey(editor, e);
						break;
					case 'W':
					case 'w':
					case 'E':
					case 'e':
						if (m_showwhere || m_showWeightedBy)
						{
							TextChangedWithWhereOrWeightedBy(e.KeyChar.ToString(), editor, e);
						}
						else
						{
							TextChangedWithDefaultKey(editor, e);
						}
						break;
					default:
						TextChangedWithDefaultKey(editor, e);
						break;
				}
			}
			catch (Exception)
			{ }
		}

		/// <summary>
		/// Supplies the item type whose OnMaskBoxTextChanged event is subscribed on activation.
		/// </summary>
		protected override RepositoryItem CreateRepositoryItem()
		{
			return new QueryRepositoryItemAutocompleteEdit();
		}

		/// <summary>
		/// Typed view of the base item; it is null if the base item is not a
		/// QueryRepositoryItemAutocompleteEdit.
		/// </summary>
		public QueryRepositoryItemAutocompleteEdit RepositoryItem
		{
			get { return base.RepositoryItem as QueryRepositoryItemAutocompleteEdit; }
		}
	}
}
