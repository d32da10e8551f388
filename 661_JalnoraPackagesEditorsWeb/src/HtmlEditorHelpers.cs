/*
 * Static helpers for an HTML form editor built on MSHTML COM interfaces, plus a writer that
 * renders the member tree of a variable as nested HTML tables. The element helpers test membership
 * in a control range or element tree, find an element by its outer HTML and add up offsets into
 * client coordinates. Variable references written as id=var:N in HTML or column text are found
 * with two regexes. On copy or drag, the referenced variables are attached to the clipboard or
 * drag data. On drop, variables from another part are moved into the target document's variables
 * part and their ids are rewritten in the HTML. HtmlLevelWriter walks MemberLevel nodes
 * recursively and appends grids, free-style grids or label/control rows to one StringBuilder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Comzept.Genesis.NetRix.ComInterop.Interop;

using Jalnora.Common;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using System.Text.RegularExpressions;

namespace Jalnora.Packages.Editors.Web
{
	public class HtmlEditorHelpers
	{
		// HTML: gxProp variable
		private static readonly Regex regexVarHtml = new Regex("gx[Pp]rop(.\\d)?=\"[^\"]*(ID|Id|id)=var:(\\d+)[;\"]");

		// Column: variable
		private static readonly Regex regexVarColumn = new Regex("(ID|Id|id)=var:(\\d+)[;\n$]");

		/// <summary>
		/// These are the group indexes of the id digits. In the HTML regex, group 1 is the optional
		/// (.\d) suffix and group 2 is the ID spelling, so the id is group 3. The column regex has
		/// no suffix group, so its id is group 2.
		/// </summary>
		private const int regexPosHtml   = 3;
		private const int regexPosColumn = 2;


		public static bool Contains(IHTMLControlRange range, IHTMLElement elem)
		{
			// The == comparison is a reference comparison of the interfaces, so only the same
			// wrapper object as a range item matches.
			for (int i = range.length - 1; i >= 0; i--)
			{
				if (elem == range.item(i))
					return true;
			}

			return false;
		}

		/// <summary>
		/// La idea es evitar poner un elemento html dentro de otro que lo contiene.
		/// </summary>
		public static bool Contains(IElementWrapper container, IElementWrapper elem)
		{
			// A node counts as containing itself. Otherwise the search recurses depth-first
			// through Children until any descendant matches.
			if (container.Equals(elem))
				return true;

			if (container.HasChildren)
			{
				foreach (IElementWrapper child in container.Children)
				{
					if (HtmlEditorHelpers.Contains(child, elem))
						return true;
				}
			}

			return false;
		}

		public static IHTMLElement SearchFromHtml(IHTMLElement elem, string html)
		{
            // The outer HTML is compared as an exact string. The element is checked before its
            // children, and children are scanned from last to first, so with identical markup the
            // ancestor wins, then the later sibling.
            if (elem.GetOuterHTML() == html)
                return elem;

			IHTMLElementCollection children = elem.GetChildren() as IHTMLElementCollection;
			if (children != null)
			{
				for (int i = children.GetLength() - 1; i >= 0; i--)
				{
					IHTMLElement child = children.Item(i, 0) as IHTMLElement;
					if (child != null)
					{
						IHTMLElement found = HtmlEditorHelpers.SearchFromHtml(child, html);
						if (found != null)
							return found;
					}
				}
			}

			return null;
		}

		public static Point GetClientLocation(IHTMLElement elem)
		{
			Point point = new Point();

			// Walks the offsetParent chain until it is null, adding each offsetLeft and offsetTop.
			// For example, an element at (5,10) inside a parent at (100,20) gives (105,30).
			for (; elem != null; elem = elem.GetOffsetParent())
			{
				point.Offset(elem.GetOffsetLeft(), elem.GetOffsetTop());
			}

			return point;
		}

		/// <summary>
		/// Resolves each id found in html against the variables part of kbObj. When dataObject is
		/// null, the variables go to the clipboard; otherwise they are attached to dataObject for
		/// drag and drop. Nothing is added when html is empty, when the object has no variables
		/// part, or when no id resolves.
		/// </summary>
		public static void AddVariablesToDataObject(IDataObject dataObject, string html, bool isColumn, KBObject kbObj)
		{
			if (string.IsNullOrEmpty(html))
				return;

			VariablesPart varPart = kbObj.Parts[PartType.Variables] as VariablesPart;
			if (varPart != null)
			{
				// The regex and its id group are chosen by the same flag and must stay paired.
				Regex regexVar  = isColumn ? regexVarColumn : regexVarHtml;
				int regexVarPos = isColumn ? regexPosColumn : regexPosHtml;

				IDictionary<int, Genexus.Common.Variable> variables = new Dictionary<int, Genexus.Common.Variable>();
				foreach (Match match in regexVar.Matches(html))
				{
					int idVar;
					// The dictionary removes duplicates, so a variable referenced several times is
					// added once. Ids that do not fit an int fail TryParse and are skipped, as are
					// ids the part does not know. For example, gxProp="Caption;ID=var:12;" yields
					// id 12.
					if (int.TryParse(match.Groups[regexVarPos].Value, out idVar) && !variables.ContainsKey(idVar))
					{
						Genexus.Common.Variable var = varPart.GetVariable(idVar);
						if (var != null)
							variables.Add(idVar, var);
					}
				}

                if (variables.Count > 0)
                {
                    if (dataObject == null)
                        UIServices.Clipboard.AddData(variables.Values);
                    else
                        UIServices.DragAndDrop.AddData(dataObject, variables.Values);
                }
			}
		}

		/// <summary>
		/// Runs at drop time. When the drag data carries variables, those owned by another
		/// variables part are moved into this document's part. html is passed by ref so the
		/// rewritten string with the new ids replaces it.
		/// </summary>
		public static void MakeVariablesAsLocal(IDataObject data, ref string html, bool isColumn, IGxDocument doc)
		{
			if (string.IsNullOrEmpty(html))
				return;

			if (UIServices.DragAndDrop.HasData<Genexus.Common.Variable>(data))
			{
				IGxDocumentPart varDocPart = doc.GetDocumentPart(PartType.Variables);
				if (varDocPart != null)
				{
					VariablesPart varPart = varDocPart.Part as VariablesPart;
					if (varPart != null)
					{
						IDictionary<int, int> changeVariableIdMap = new Dictionary<int, int>();
						bool anyChanged = false;

						foreach (Genexus.Common.Variable variable in UIServices.DragAndDrop.GetData<Genexus.Common.Variable>(data))
						{
							// Variables already in the target part are left as they are and need
							// no remapping.
							if (!varPart.Equals(variable.Part))
							{
								// Se mueve la variable a la parte local, y se guarda el mapping para reemplazarlos en el componente.
								bool changed;
								Genexus.Common.Variable movedVariable = variable.MoveToPart(varPart, out changed);
								anyChanged |= changed;
								// A move may keep the id, so only changed ids enter the map; for
								// example, variable 12 becoming 30 maps 12 to 30.
								if (variable.Id != movedVariable.Id)
									changeVariableIdMap.Add(variable.Id, movedVariable.Id);
							}
						}

						// The part is invalidated and marked dirty only when some move reported a
						// change, so an untouched document is not flagged as modified.
						if (anyChanged)
						{
							varPart.OnInvalidate();
							varDocPart.Dirty = true;
						}

						if (changeVariableIdMap.Count > 0) // Si no hay nada que reemplazar, sale de una.
						{
							FixVariablesInHtml(ref html, isColumn, changeVariableIdMap);
						}
					}
				}
			}
		}

		private static void FixVariablesInHtml(ref string html, bool isColumn, IDictionary<int, int> changeVariableIdMap)
		{
			if (string.IsNullOrEmpty(html))
				return;

			Regex regexVar  = isColumn ? regexVarColumn : regexVarHtml;
			int regexPos = isColumn ? regexPosColumn : regexPosHtml;

			html = regexVar.Replace(html, delegate(Match m)
			{
				int oldVariableId;
				int newVariableId;
				if (int.TryParse(m.Groups[regexPos].Value, out oldVariableId) && changeVariableIdMap.TryGetValue(oldVariableId, out newVariableId))
				{
					// This is the offset of the id digits within the match. Only those digits are
					// replaced, and the prefix and the trailing ; or quote are kept. For example,
					// the match ID=var:12; has its id at offset 7, and with 12 mapped to 30 it
					// becomes ID=var:30;.
					int diffIndex = m.Groups[regexPos].Index - m.Index;
					return m.Value.Substring(0, diffIndex) + newVariableId + m.Value.Substring(diffIndex + m.Groups[regexPos].Length);
				}
				else
				{
					// Ids that are not in the map are left unchanged.
					return m.Value;
				}
			});
		}
	}

    /// <summary>
    /// Renders a variable's member tree as HTML. The editor options travel through the recursion in
    /// one MemberLevelAppendData instance.
    /// </summary>
    internal class HtmlLevelWriter
    {
        internal static string GetHtml(MemberLevel rootLevel, WrapperManager wrapperManager, bool isReadonly, bool useFreeStyle, Genexus.Common.ITypedObject typedObj)
        {
            MemberLevelAppendData data = new MemberLevelAppendData()
            {
                wrapperManager = wrapperManager,
                isReadonly = isReadonly,
                useFreeStyle = useFreeStyle,
                typedObj = typedObj
            };


            System.Text.StringBuilder html = new System.Text.StringBuilder();
            // typedObj is cast to Variable here, so callers must pass a variable. A collection
            // variable makes the root render as a grid instead of being unwrapped.
            if (((Genexus.Common.Variable)typedObj).IsCollection)
            {
                rootLevel.IsCollection = true;
            }
            AppendHtmlFirst(rootLevel, html, data);
            return html.ToString();
        }


        private static void AppendHtmlLevel(MemberLevel level, System.Text.StringBuilder html, MemberLevelAppendData d)
        {
            // A leaf level becomes one grid over its leaf members unless free style is requested.
            // Otherwise a free-style grid header is written, AppendHtmlFlat fills its rows, and
            // the table is closed here.
            if (level.IsLeafLevel && !d.useFreeStyle)
            {
                html.Append(PropertyAdapters.HtmlControlFactory.Grid(
                    d.wrapperManager,
                    d.isReadonly,
                    d.typedObj,
                    level.CommonMember,
                    level.LeafMembers)
                    );
            }
            else
            {
                html.Append(PropertyAdapters.HtmlControlFactory.FreeStyleGridSdtStart(d.typedObj, level.CommonMember));
                AppendHtmlFlat(level, html, d);
                html.Append("</tbody></table>");
            }
        }

        private static void AppendHtmlFirst(MemberLevel level, System.Text.StringBuilder html, MemberLevelAppendData d)
        {
            // A collection renders as a grid. A level whose only member is another level is
            // unwrapped, so no wrapper table is emitted. Anything else becomes a plain table of
            // rows.
            if (level.IsCollection)
            {
                AppendHtmlLevel(level, html, d);
            }
            else if (level.Members.Count == 1 && level.Members[0] is MemberLevel)
            {
                AppendHtmlFirst(level.Members[0] as MemberLevel, html, d);
            }
            else
            {
                html.Append("<table><tbody>");
                AppendHtmlFlat(level, html, d);
                html.Append("</tbody></table>");
            }
        }

        private static void AppendHtmlFlat(MemberLevel parentLevel, System.Text.StringBuilder html, MemberLevelAppendData d)
        {
            // Each member becomes one row. The closing </td></tr> after the branch closes either
            // the spanning cell or the control cell.
            foreach (var member in parentLevel.Members)
            {
                html.Append("<tr>");

                if (member is MemberLevel)
                {
                    MemberLevel level = member as MemberLevel;

                    // A nested level fills one cell spanning both columns. That cell holds a grid
                    // for collections, or a title followed by a nested table.
                    html.Append(Packages.Editors.Web.PropertyAdapters.HtmlControlFactory.TableCellSpanStart(2));
                    if (level.IsCollection)
                    {
                        AppendHtmlLevel(level, html, d);
                    }
                    else
                    {
                        html.Append(PropertyAdapters.HtmlControlFactory.TextBlock(d.wrapperManager, MemberLevel.GetTitle(d.typedObj, level.CommonMember)));
                        html.Append("<table><tbody>");
                        AppendHtmlFlat(level, html, d);
                        html.Append("</tbody></table>");
                    }
                }
                else
                {
                    // A plain member gets two cells: its title, then its attribute or variable
                    // control. Both are looked up by the member's string form.
                    html.Append("<td>");
                    html.Append(PropertyAdapters.HtmlControlFactory.TextBlock(d.wrapperManager, MemberLevel.GetTitle(d.typedObj, member.ToString())));
                    html.Append("</td>");
                    html.Append("<td>");
                    html.Append(PropertyAdapters.HtmlControlFactory.AttributeOrVariable(d.wrapperManager, d.isReadonly, d.typedObj, member.ToString()));
                }
                html.Append("</td>");
                html.Append("</tr>");
            }

        }

    }
}
