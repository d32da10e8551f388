/*
 * Parses a condition string into a tree of CSimpleNode and CListNode objects with CDQParserEngine
 * and stores it. Later calls walk that stored tree. They check attribute and date tokens, list the
 * attribute ids the condition uses, and render the tree either as readable text or as a
 * comma-separated list of Prolog-style t(value,tokenId) terms. Attribute tokens are resolved
 * against the model, either by name or by description compared without regard to case. Parse
 * should run first. Until it succeeds the tree is null, so the walkers yield nothing and the
 * printers produce empty text and report success.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Parser;
using Jalnora.Udm.Framework;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;


namespace Jalnora.GXplorer.Common.Parser
{
	internal class ConditionParser
	{
		/// <summary>
		/// Set only when a parse succeeds, so a failed Parse keeps any tree from an earlier
		/// successful call.
		/// </summary>
		CDQObject		m_Structure = null;
		KBModel		m_Model = null;

		public ConditionParser(KBModel model)
		{
			m_Model = model;
		}

		/// <summary>
		/// Parser messages are appended to the caller's list whether or not the parse succeeded, so
		/// warnings reach the caller even on success.
		/// </summary>
		public bool Parse(string condition, OutputMessages messages)
		{
			CDQParserEngine parser = new CDQParserEngine();
			bool parsed = parser.Parse(condition);
			if (parsed)
				m_Structure = parser.Structure;

			if ((parser.Output != null) && (parser.Output.Count > 0))
				messages.AddRange(parser.Output);

			return parsed;
		}

		/// <summary>
		/// On failure text stays null. PrintPrologStatement leaves its error text in the discarded
		/// builder, so that message is not passed on.
		/// </summary>
		public bool GetPrologStatement(out string text)
		{
			text = null;

			StringBuilder sb = new StringBuilder();
			if (!PrintPrologStatement(m_Structure, sb))
				return false;

			text = sb.ToString();
			return true;
		}

		/// <summary>
		/// With useNames true, resolved attributes are printed by Name; otherwise by their
		/// Description in square brackets. No path in PrintNormalizedText returns false, so in
		/// practice text is always set.
		/// </summary>
		public bool GetNormalizedText(bool useNames, out string text)
		{
			text = null;

			StringBuilder sb = new StringBuilder();
			if (!PrintNormalizedText(m_Structure, useNames, sb))
				return false;

			text = sb.ToString();
			return true;
		}

		public CDQObject GetSyntacticTree()
		{
			return m_Structure;
		}

		/// <summary>
		/// Yields one id per attribute occurrence, in tree pre-order, so an attribute used twice is
		/// yielded twice. An unresolved name or description yields 0.
		/// </summary>
		public IEnumerable<int> GetUsedAttributes()
		{
			foreach (CDQObject element in GetNextToken(m_Structure))
			{
				CSimpleNode simple = element as CSimpleNode;
				if (simple != null)
				{
					if (simple.ConditionType == DQTokenType.ATT_NAME)
					{
						yield return GetAttributeByName(simple.ConditionObject);
					}
					else if (simple.ConditionType == DQTokenType.DESCRIPTION)
					{
						yield return GetAttributeByDescription(simple.ConditionObject);
					}
				}
			}
		}

		/// <summary>
		/// Does not stop at the first problem: it walks the whole tree and adds an error for each
		/// bad attribute or date, so the caller sees every one.
		/// </summary>
		public bool IsValid(OutputMessages output)
		{
			bool ok = true;

			foreach (CDQObject element in GetNextToken(m_Structure))
			{
				CSimpleNode simple = element as CSimpleNode;
				if (simple != null)
				{
					switch (simple.ConditionType)
					{
						case DQTokenType.ATT_NAME:
							if (GetAttributeByName(simple.ConditionObject) <= 0)
							{
								output.Add(new OutputError(string.Format("'{0}' is not a valid attribute", simple.ConditionObject)));
								ok = false;
							}
							break;
						case DQTokenType.DESCRIPTION:
							if (GetAttributeByDescription(simple.ConditionObject) <= 0)
							{
								output.Add(new OutputError(string.Format("'{0}' is not a valid attribute", simple.ConditionObject)));
								ok = false;
							}
							break;
						case DQTokenType.DATE:
							{
								string text;
								if (!ValidateDate(simple.ConditionObject, out text))
								{
									output.Add(new OutputError(text));
									ok = false;
								}
							}
							break;
					}
				}
			}

			return ok;
		}

		#region Properties
		/// <summary>
		/// Reads the YEAR_LIMIT property from the model environment and falls back to 40 when the
		/// model view or its properties are missing.
		/// </summary>
		internal int ModelFirstYearOf20thCentury
		{
			get
			{
				BeldeLia model = (BeldeLia)m_Model.GetAs<BeldeLia>();
				if (model != null)
				{
					PropertiesObject props = PropertiesObject.GetFrom(model.Environment);
					if (props != null)
						return props.GetPropertyValue<int>("YEAR_LIMIT");
				}

				return 40;
			}
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Lazy pre-order walk. A simple node is yielded first, then everything under its left
		/// node, its parameter list and its right node. A list node is not yielded itself, only its
		/// Node and then its NextNode chain. Any other CDQObject type yields nothing, and its
		/// children are not visited.
		/// </summary>
		IEnumerable<CDQObject> GetNextToken(CDQObject obj)
		{
			if (obj != null)
			{
				CSimpleNode simple = obj as CSimpleNode;
				if (simple != null)
				{
					yield return obj;

					CSimpleNode snode = (CSimpleNode)obj;
					foreach (CDQObject element in GetNextToken(snode.LeftNode))
						yield return element;
					foreach (CDQObject element in GetNextToken(snode.ParameterList))
						yield return element;
					foreach (CDQObject element in GetNextToken(snode.RightNode))
						yield return element;
				}
				else
				{
					CListNode lnode = obj as CListNode;
					if (lnode != null)
					{
						foreach (CDQObject element in GetNextToken(lnode.Node))
							yield return element;
						foreach (CDQObject element in GetNextToken(lnode.NextNode))
							yield return element;
					}
				}
			}
		}

		/// <summary>
		/// Appends terms in the same left, node, parameters, right order as the text printer. Each
		/// list item after the first is preceded by the separator term t($,$, 7). Grouping is
		/// written as the terms t($($,0) and t($)$,4) instead of literal parentheses. If any token
		/// cannot be mapped, the builder is cleared and filled with GetPrologForToken's buffer, and
		/// false propagates up through every recursive call.
		/// </summary>
		bool PrintPrologStatement(CDQObject node, StringBuilder text)
		{
			CListNode list = node as CListNode;
			if (list != null)
			{
				if (!PrintPrologStatement(list.Node, text))
					return false;

				if (list.NextNode != null)
				{
					text.Append(", t($,$, 7)");
					if (!PrintPrologStatement(list.NextNode, text))
						return false;
				}
			}
			else
			{
				CSimpleNode simple = node as CSimpleNode;
				if (simple != null)
				{
					// Parenthesise the left child when it binds more loosely than this node: an OR
					// under AND, an AND or OR under NOT, or a + or - under * or /. For a tree
					// AND(left=OR(a,b), right=c) this keeps the meaning "(a or b) and c" instead
					// of "a or b and c".
					bool addParenthesis = (IsAnd(simple) && IsOr(simple.LeftNode)) || (IsNot(simple) && (IsAnd(simple.LeftNode) || IsOr(simple.LeftNode))) || (IsOperMultDiv(simple) && IsOperPlusMinus(simple.LeftNode));
					if (simple.LeftNode != null)
					{
						// The opening term needs its own separator from earlier terms. The check
						// on length keeps a leading comma off the very first term.
						if (addParenthesis && text.Length>0)
							text.Append(", ");
						if (addParenthesis)
							text.Append("t($($,0)");
						if (!PrintPrologStatement(simple.LeftNode, text))
							return false;
						if (addParenthesis)
							text.Append(", t($)$,4)");
					}

					// Every term after the first is comma-separated, so the node's own term starts
					// with ", " unless nothing has been written yet.
					if (text.Length > 0)
						text.Append(", ");

					string buffer;
					TokensIds token = GetPrologForToken(simple.ConditionObject, simple.ConditionType, out buffer);
					if (token == TokensIds.UNDEFINED)
					{
						text.Remove(0, text.Length);
						text.Append(buffer);
						return false;
					}
					text.Append(string.Format(" t({0},{1})", buffer, (int)token));
					PrintPrologStatement(simple.ParameterList, text);

					// Hack for LIKE token
					if (simple.ConditionType == DQTokenType.LIKE_P)
						text.Append(", t($)$,4)");

					// The same looseness test is repeated for the right child, e.g. NOT over an OR
					// on its right side.
					addParenthesis = (IsAnd(simple) && IsOr(simple.RightNode)) || (IsNot(simple) && (IsAnd(simple.RightNode) || IsOr(simple.RightNode))) || (IsOperMultDiv(simple) && IsOperPlusMinus(simple.RightNode));
					if (simple.RightNode != null)
					{
						if (addParenthesis && text.Length>0)
							text.Append(", ");
						if (addParenthesis)
						{
							text.Append("t($($,0)");
						}
						if (!PrintPrologStatement(simple.RightNode, text))
							return false;
						if (addParenthesis)
							text.Append(", t($)$,4)");
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Rebuilds the condition as text using the same traversal and parenthesis rule as the
		/// Prolog printer, with literal "(" and ")". Resolved attributes are rewritten to the
		/// model's own name or description, so casing and spelling become canonical. Unresolved
		/// ones are printed as written. Strings get single quotes, LIKE and unary operators get
		/// surrounding spaces, and other tokens are copied verbatim.
		/// </summary>
		bool PrintNormalizedText(CDQObject node, bool useNames, StringBuilder text)
		{
			CListNode list = node as CListNode;
			if (list != null)
			{
				if (!PrintNormalizedText(list.Node, useNames, text))
					return false;
				if (list.NextNode != null)
				{
					text.Append(", ");
					if (!PrintNormalizedText(list.NextNode, useNames, text))
						return false;
				}
			}
			else
			{
				CSimpleNode simple = node as CSimpleNode;
				if (simple != null)
				{
					bool addParenthesis = (IsAnd(simple) && IsOr(simple.LeftNode)) || (IsNot(simple) && (IsAnd(simple.LeftNode) || IsOr(simple.LeftNode))) || (IsOperMultDiv(simple) && IsOperPlusMinus(simple.LeftNode));
					if (simple.LeftNode != null)
					{
						if (addParenthesis)
							text.Append("(");
						if (!PrintNormalizedText(simple.LeftNode, useNames, text))
							return false;
						if (addParenthesis)
							text.Append(")");
					}

					// Stays 0 for every non-attribute token and for unresolved attributes, so the
					// block below runs only when an attribute was found.
					int normAtt = 0;
					switch (simple.ConditionType)
					{
						case DQTokenType.ATT_NAME:
							normAtt = GetAttributeByName(simple.ConditionObject);
							if (normAtt <= 0)
								text.Append(simple.ConditionObject);
							break;
						case DQTokenType.DESCRIPTION:
							normAtt = GetAttributeByDescription(simple.ConditionObject);
							if (normAtt <= 0)
								text.Append(simple.ConditionObject);
							break;
						case DQTokenType.STRING:
							text.Append(string.Format("'{0}'", simple.ConditionObject));
							break;
						case DQTokenType.REL_OP:
							// Only LIKE gets spaces around it, since it is a word. Symbolic
							// operators such as = are copied without spacing.
							if (string.Compare(simple.ConditionObject, "like", true) == 0)
								text.Append(string.Format(" {0} ", simple.ConditionObject));
							else
								text.Append(simple.ConditionObject);
							break;
						case DQTokenType.UNARY_OP:
							text.Append(string.Format(" {0} ", simple.ConditionObject));
							break;
						default:
							text.Append(simple.ConditionObject);
							break;
					}

					if (normAtt > 0)
					{
						Jalnora.Elderen.Common.Objects.Attribute attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(m_Model, normAtt);

						if (useNames)
							text.Append(attribute.Name);
						else
							text.Append(string.Format("[{0}]", attribute.Description));
					}

					PrintNormalizedText(simple.ParameterList, useNames, text);

					// A LIKE_P node is closed with ")" once its parameter list has been printed.
					if (simple.ConditionType == DQTokenType.LIKE_P)
						text.Append(")");

					addParenthesis = (IsAnd(simple) && IsOr(simple.RightNode)) || (IsNot(simple) && (IsAnd(simple.RightNode) || IsOr(simple.RightNode))) || (IsOperMultDiv(simple) && IsOperPlusMinus(simple.RightNode));
					if (simple.RightNode != null)
					{
						if (addParenthesis)
							text.Append("(");
						if (!PrintNormalizedText(simple.RightNode, useNames, text))
							return false;
						if (addParenthesis)
							text.Append(")");
					}
				}
			}
			return true;
		}

		/// <summary>
		/// The IsX helpers return false for null and for list nodes, so a missing child never
		/// triggers parentheses.
		/// </summary>
		bool IsAnd(CDQObject node)
		{
			return ((node is CSimpleNode) && (((CSimpleNode)node).ConditionType == DQTokenType.AND));
		}

		bool IsOr(CDQObject node)
		{
			return ((node is CSimpleNode) && (((CSimpleNode)node).ConditionType == DQTokenType.OR));
		}

		bool IsNot(CDQObject node)
		{
			return ((node is CSimpleNode) && (((CSimpleNode)node).ConditionType == DQTokenType.NOT));
		}

		bool IsOperPlusMinus(CDQObject node)
		{
			return ((node is CSimpleNode) && ((((CSimpleNode)node).ConditionType == DQTokenType.OPER_PLUS) || (((CSimpleNode)node).ConditionType == DQTokenType.OPER_MINUS)));
		}

		/// <summary>
		/// This helper takes CSimpleNode directly and checks for null explicitly, because it is
		/// only applied to the current node.
		/// </summary>
		bool IsOperMultDiv(CSimpleNode node)
		{
			return ((node != null) && ((node.ConditionType == DQTokenType.OPER_MULT) || (node.ConditionType == DQTokenType.OPER_DIV)));
		}

		/// <summary>
		/// Returns 0 when the name is unknown. Callers treat any value &lt;= 0 as "not an
		/// attribute".
		/// </summary>
		int GetAttributeByName(string name)
		{
			KBObject att = Jalnora.Elderen.Common.Objects.Attribute.Get(m_Model, name);
			if (att != null)
				return att.Id;

			return 0;
		}

		/// <summary>
		/// Linear scan over every attribute in the model, compared without regard to case. The
		/// first match wins when several share a description, and 0 is returned when none match.
		/// </summary>
		int GetAttributeByDescription(string attDescription)
		{
			foreach (KBObject att in Jalnora.Elderen.Common.Objects.Attribute.GetAll(m_Model))
			{
				if (0 == string.Compare(att.Description, attDescription, true))
					return att.Id;
			}

			return 0;
		}

		/// <summary>
		/// Reads the text in month-day-year order and rejects it if the day is invalid for that
		/// month and year. The output is "$day$, $month$, $year$" followed by only the time parts
		/// present. An am/pm value adds all four time parts; otherwise seconds add three, minutes
		/// add two, and an hour alone adds one.
		/// </summary>
		bool ValidateDate(string text, out string formatedDate)
		{
			formatedDate = string.Empty;

			short year, month, day;
			string completeDate = ParserDateHelper.ToYMD(text, ParserDateHelper.FMT.mdy, out day, out month, out year);
			if (!ParserDateHelper.ValidateDay(day, month, year))
				return false;

			formatedDate += string.Format("${0}$, ${1}$, ${2}$", day, month, year);

			short? hour, minute, second, ampm;
			if (!ParserDateHelper.ToTime(completeDate, out hour, out minute, out second, out ampm))
				return false;

			if (ampm != null)
				formatedDate += string.Format(", ${0}$, ${1}$, ${2}$, ${3}$", hour.Value, minute.Value, second.Value, ampm.Value);
			else if (second != null)
				formatedDate += string.Format(", ${0}$, ${1}$, ${2}$", hour.Value, minute.Value, second.Value);
			else if (minute != null)
				formatedDate += string.Format(", ${0}$, ${1}$", hour.Value, minute.Value);
			else if (hour != null)
				formatedDate += string.Format(", ${0}$", hour.Value);

			return true;
		}

		/// <summary>
		/// Maps one token to the value text and the TokensIds category used in a t(value,id) term.
		/// Operators and plain literals are wrapped as $text$. UNDEFINED is returned for an
		/// unresolved attribute (the buffer holds an error message), an invalid date (empty buffer)
		/// and any unlisted token type, and any of these makes PrintPrologStatement abort.
		/// </summary>
		TokensIds GetPrologForToken(string text, DQTokenType type, out string buffer)
		{
			TokensIds token = TokensIds.UNDEFINED;
			int normAtt;

			switch (type)
			{
				case DQTokenType.OPER_PLUS:
				case DQTokenType.OPER_MINUS:
					buffer = string.Format("${0}$", text);
					token = TokensIds.OPERADD;
					break;
				case DQTokenType.OPER_MULT:
				case DQTokenType.OPER_DIV:
					buffer = string.Format("${0}$", text);
					token = TokensIds.OPERARIT;
					break;
				case DQTokenType.AND:
				case DQTokenType.OR:
				case DQTokenType.NOT:
					// AND and OR share the OR category and are told apart only by their normalized
					// text. NOT gets its own category.
					token = (type == DQTokenType.NOT) ? TokensIds.NOT : TokensIds.OR;
					buffer = string.Format("$.{0}.$", TokenNormalizer.Normalize(text, token, default(ExpressionType)));
					break;
				case DQTokenType.REL_OP:
					if (0 == string.Compare(text, "like", true))
						buffer = "$.LIKE.$";
					else
						buffer = string.Format("${0}$", text);
					token = TokensIds.OPERREL;
					break;
				case DQTokenType.ATT_NAME:
					normAtt = GetAttributeByName(text);
					if (normAtt > 0)
					{
						// A resolved attribute is emitted as its numeric id rather than its name,
						// so the output does not depend on how the attribute was written.
						buffer = string.Format("{0}", normAtt);
						token = TokensIds.NORM_ATT;
					}
					else
						buffer = string.Format("Attribute '{0}' does not exist", text);
					break;
				case DQTokenType.DESCRIPTION:
					normAtt = GetAttributeByDescription(text);
					if (normAtt > 0)
					{
						buffer = string.Format("{0}", normAtt);
						token = TokensIds.NORM_ATT;
					}
					else
						buffer = string.Format("Attribute '{0}' does not exist", text);
					break;
				case DQTokenType.STRING:
					// Empty strings are converted as they are. Non-empty strings are wrapped in
					// double quotes before the Prolog string conversion.
					if (string.IsNullOrEmpty(text))
						buffer = string.Format("{0}", CalroRaServices.Prolog.ConvertToPrologString(text));
					else
						buffer = string.Format("{0}", CalroRaServices.Prolog.ConvertToPrologString(string.Format(@"""{0}""", text)));
					token = TokensIds.CONSTANT;
					break;
				case DQTokenType.FLOAT:
					buffer = string.Format("${0}$", text);
					token = TokensIds.CONSTANT;
					break;
				case DQTokenType.DATE:
					string date;
					if (ValidateDate(text, out date))
					{
						// Date parts are emitted as a bracketed list, such as [$d$, $m$, $y$, $h$]
						// when only an hour is present.
						buffer = string.Format("[{0}]", date);
						token = TokensIds.TYPE_DATETIME;
					}
					else
						buffer = string.Empty;
					break;
				case DQTokenType.LIKE_P:
					buffer = string.Format("${0}$", text);
					token = TokensIds.LIKE;
					break;
				case DQTokenType.SYMBOLIC_CONSTANT:
					// The first character of the constant is dropped and replaced with "&" before
					// the Prolog string conversion.
					buffer = string.Format("{0}", CalroRaServices.Prolog.ConvertToPrologString(string.Format("&{0}", text.Substring(1))));
					token = TokensIds.VAR_SC;
					break;
				default:
					buffer = string.Empty;
					break;
			}

			return token;
		}
		#endregion
	}
}
