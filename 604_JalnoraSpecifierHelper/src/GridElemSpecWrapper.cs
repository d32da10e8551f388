/*
 * Describes a grid control. It collects its column wrappers through AddChild and lists their
 * tokens in a "rows" item, and it derives height and line counts from two fonts. Before the line
 * output it asserts grid-level facts such as condition, order and binding. It reports that it is
 * not a lit_i container.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Specifier.Helper
{
	internal class GridElemSpecWrapper : BaseElemSpecWrapper
	{
		/// <summary>
		/// Filled by AddChild; every entry must be a GridColumnElemSpecWrapper, because GetColumns
		/// casts each one.
		/// </summary>
		private readonly IList<IElemSpecWrapper> m_children;

		public GridElemSpecWrapper()
		{
			m_children = new List<IElemSpecWrapper>();
		}

		public override string GetToken(int id, int parentId)
		{
			return string.Format("gridCtrl({0})", id);
		}

		public override bool IsLit_iContainer
		{
			get { return false; }
		}

		public override void AddChild(IElemSpecWrapper child)
		{
			m_children.Add(child);
		}

		protected override string GetLit_i_PropList(int id, int parentId)
		{
			StringBuilder propListContent = new StringBuilder(base.GetLit_i_PropList(id, parentId));
			propListContent.AppendFormat("height, {0}, ", GetGridHeight());
			propListContent.AppendFormat("lines, {0}, ", GetGridLines());
			if (Element[PropertiesNames.Frame])
			{
				propListContent.Append("frame, ");
			}
			// The column tokens are joined with ", " inside brackets, so a grid with no children
			// yields "rows, [], ".
			propListContent.AppendFormat("rows, [{0}], ", String.Join(", ", GetColumns()));
			return propListContent.ToString();
		}

		private IEnumerable<string> GetColumns()
		{
			// Cast is lazy, so a child of any other type throws InvalidCastException here when
			// String.Join enumerates it.
			return m_children.Cast<GridColumnElemSpecWrapper>().Select(c => c.GetColumnToken(Id));
		}

		private int GetGridHeight()
		{
			// The height is the caption font's line count plus 5; with no caption font it is 5.
			return GetFontLines("fontCaptionGrid") + 5;
		}

		private int GetGridLines()
		{
			// The line count is the default grid font's count plus 3, or 3 with no font.
			return GetFontLines("fontDefaultGrid") + 3;
		}

		private int GetFontLines(string AffinityConst)
		{
			var font = (Element[AffinityConst] as Font);
			if (font == null)
				return 0;

			// The font's line spacing is rounded to the nearest integer, with halves going to
			// even, and then 1 is added: 13.3 gives 14 and 12.5 gives 13.
			return (int)Math.Round(font.GetHeight()) + 1;
		}

		public override void AssertBeforeLines(int id)
		{
			// The base facts are asserted first; then each optional grid property is asserted only
			// when it converts to non-null Prolog text.
			base.AssertBeforeLines(id);
			string prologString = GetPropertyAsProlog(PropertiesNames.LinesCondition);
			if (prologString != null)
			{
				Global.Prolog.Assert(AssertLines.sfl_cond_i(id, prologString));
			}

			prologString = GetPropertyAsProlog(PropertiesNames.GridOrder);
			if (prologString != null)
			{
				Global.Prolog.Assert(AssertLines.sfl_order_i(id, prologString));
			}
			
			prologString = GetPropertyAsProlog(PropertiesNames.LinesBusinessComponent);
			if (prologString != null)
			{
				Global.Prolog.Assert(AssertLines.sfl_bind_i(id, prologString));
			}
							
			prologString = GetPropertyAsProlog(PropertiesNames.LinesBaseTransaction);
			if (prologString != null)
			{
				Global.Prolog.Assert(AssertLines.sfl_trn_base_i(id, prologString));
			}
								
			prologString = GetPropertyAsProlog(PropertiesNames.UniqueObjects);
			if (prologString != null)
			{
				Global.Prolog.Assert(AssertLines.sfl_unique_i(id, prologString));
			}

			// Last, the element's properties are asserted under the form_prop_i format for this
			// id.
			SpecifierFacade.Facade.AssertProperties(Element, AssertLines.form_prop_i_format(id), true, false, true);
		}
	}
}
