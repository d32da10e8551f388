/*
 * Turns web-form tags into Prolog facts through Global.Prolog.Assert, with one BaseSpecWrapper
 * subclass per kind of tag deciding which facts it emits. GetLit_i builds a tag's lit_i fact.
 * AssertBeforeLines and AssertAfterLines emit the facts that go before and after a tag, and
 * lineNro is passed by reference so the html line counter carries across calls. Unknown tags are
 * echoed as raw HTML split around their inner XML, so the closing part saved by AssertBeforeLines
 * is emitted later by AssertAfterLines on the same instance. Control wrappers keep their children
 * from AddChild, and GridSpecWrapper walks those children to collect the attribute tokens of
 * nested controls.
 */
using System;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Specifier.Helper.ToProlog;
using System.Collections.Generic;
namespace Jalnora.Specifier.Helper
{
	internal class DocumentSpecWrapper : BaseSpecWrapper
	{
		/// <summary>
		/// Attribute names passed to AssertTagAttributes for the page tag, together with the extra
		/// name-to-value map below.
		/// </summary>
		private static readonly string[] _PAGE_ATTRIBUTES = new string[]
		{
			"ROLE",
			"XMLNS",
			"XMLNS:GX"
		};
		private static readonly IDictionary<string, string> _EXTRA_PAGE_ATTRIBUTES = new Dictionary<string, string>
		{
			{
				"xsi:noNamespaceSchemaLocation",
				"_"
			},
			{
				"XMLNS:xsi",
				"_"
			},
			{
				"XMLNS:xs7",
				"_"
			},
			{
				"XMLNS:xsl",
				"_"
			},
			{
				"PageMode",
				""
			}
		};
		public override string GetLit_i(int id, int parentGridId, int litParentId)
		{
			// The page literal always uses the token "pg" and an empty compatibility list,
			// whatever grid or parent id is given.
			return AssertLines.lit_i(id, litParentId, "pg", "");
		}
		public override void AssertBeforeLines(ref int lineNro, int id, int parentGridId, int controlParentId)
		{
			this.AssertTagAttributes(id, DocumentSpecWrapper._PAGE_ATTRIBUTES, DocumentSpecWrapper._EXTRA_PAGE_ATTRIBUTES);
			// The tag's class property is asserted as an html_tags_i fact under the key
			// "XMLNS:GX", and nothing is asserted when the class is null or empty.
			string propertyValueString = this.Tag.Properties.GetPropertyValueString(HtmlTagHelper.CLASS_PROP);
			if (!string.IsNullOrEmpty(propertyValueString))
			{
				Global.Prolog.Assert(AssertLines.html_tags_i(id, PrologFormat.ToString("XMLNS:GX"), PrologFormat.ToString(propertyValueString)));
			}
		}
		public override bool IsControl
		{
			get
			{
				return true;
			}
		}
	}
	/// <summary>
	/// Emits no facts for its tag, and AssertChildren is false.
	/// </summary>
	internal class NullTagSpecWrapper : BaseSpecWrapper
	{
		public override void AssertBeforeLines(ref int lineNro, int id, int parentGridId, int controlParentId)
		{
		}
		public override bool AssertChildren
		{
			get
			{
				return false;
			}
		}
	}
	internal class UnknownTagSpecWrapper : BaseSpecWrapper
	{
		/// <summary>
		/// Upper-case names of tags that get no closing tag appended when the element has no inner
		/// XML.
		/// </summary>
		private static readonly string[] UNKNOWN_TAGS_WITHOUT_END_TAG = new string[]
		{
			"IMG",
			"LINK",
			"META",
			"BASE",
			"BASEFONT",
			"BR",
			"INPUT",
			"LEGEND",
			"COL",
			"PARAM",
			"!DOCTYPE"
		};
		/// <summary>
		/// Closing-tag text captured by AssertBeforeLines and emitted by AssertAfterLines; null
		/// means there is nothing to emit afterwards.
		/// </summary>
		private string _after = null;
		private bool IsUnknownTagWithoutEndTag()
		{
			// The element name is upper-cased before the lookup, so the match ignores the case
			// used in the markup.
			return System.Linq.Enumerable.Contains(UnknownTagSpecWrapper.UNKNOWN_TAGS_WITHOUT_END_TAG, this.XmlElem.Name.ToUpper());
		}
		public override void AssertBeforeLines(ref int lineNro, int id, int parentGridId, int controlParentId)
		{
			string text;
			string outerXml = this.XmlElem.OuterXml;
			string innerXml = this.XmlElem.InnerXml;
			// Position of the inner XML inside the outer XML, or -1 when the element has no
			// content; for "<P>x</P>" it is 3.
			int num = (innerXml.Length > 0) ? outerXml.IndexOf(innerXml) : -1;
			if (num == -1)
			{
				// Empty element: a self-closing "/>" becomes ">", and unless the tag is void a
				// closing tag is appended, so "<div id=\"a\"/>" becomes "<div id=\"a\"></div>" and
				// the whole element is asserted at once.
				text = outerXml.Replace("/>", ">");
				if (!this.IsUnknownTagWithoutEndTag())
				{
					text = text.Replace(">", "></" + this.XmlElem.Name.ToLower() + ">");
				}
				this._after = null;
			}
			else
			{
				// Element with content: the opening tag goes out now and the rest is kept
				// lower-cased for later, so "<P>x</P>" gives "<P>" now and "</p>" afterwards.
				text = outerXml.Substring(0, num);
				this._after = outerXml.Substring(num + innerXml.Length).ToLower();
			}
			// Only the tag name is lower-cased, meaning the text up to the first space or '>',
			// whichever comes first; "<DIV class=\"A\">" becomes "<div class=\"A\">" and the
			// attribute values keep their case. If there is no '>' this step is skipped.
			int num2 = text.IndexOf(' ');
			int num3 = text.IndexOf('>');
			num = ((num2 == -1) ? num3 : Math.Min(num2, num3));
			if (num > 0)
			{
				text = text.Substring(0, num).ToLower() + text.Substring(num);
			}
			this.PreProcessBeforeXml(ref text);
			// The html line fact is asserted with id 0 and is attached to the enclosing control.
			Global.Prolog.Assert(AssertLines.html_i_for_html(ref lineNro, 0, controlParentId, text));
		}
		/// <summary>
		/// Hook that lets subclasses edit the opening-tag text before it is asserted; by default it
		/// leaves the text unchanged.
		/// </summary>
		protected virtual void PreProcessBeforeXml(ref string beforeXml)
		{
		}
		public override void AssertAfterLines(ref int lineNro, int id, int parentGridId, int controlParentId)
		{
			if (this._after != null)
			{
				Global.Prolog.Assert(AssertLines.html_i_for_html(ref lineNro, 0, controlParentId, this._after));
			}
		}
	}
	internal class HyperLinkSpecWrapper : UnknownTagSpecWrapper
	{
		/// <summary>
		/// Removes the first class and rel attributes from the raw opening tag, then inserts the
		/// class taken from the tag properties directly before the first '&gt;'.
		/// </summary>
		protected override void PreProcessBeforeXml(ref string beforeXml)
		{
			this.RemoveProperty(ref beforeXml, "class=\"");
			this.RemoveProperty(ref beforeXml, "rel=\"");
			string propertyValueString = this.Tag.Properties.GetPropertyValueString(HtmlTagHelper.CLASS_PROP);
			if (!string.IsNullOrEmpty(propertyValueString))
			{
				int num = beforeXml.IndexOf('>');
				if (num != -1)
				{
					beforeXml = beforeXml.Substring(0, num) + "class=\"" + propertyValueString + "\" " + beforeXml.Substring(num);
				}
			}
		}
		/// <summary>
		/// Cuts from the first match of propName through the next double quote after it, so
		/// class="x" is removed but the space in front of it stays. If no closing quote is found,
		/// the string is left unchanged.
		/// </summary>
		private void RemoveProperty(ref string xmlStr, string propName)
		{
			int num = xmlStr.IndexOf(propName);
			if (num != -1)
			{
				int num2 = xmlStr.IndexOf('"', num + propName.Length);
				if (num2 != -1)
				{
					xmlStr = xmlStr.Substring(0, num) + xmlStr.Substring(num2 + 1);
				}
			}
		}
	}
	internal abstract class HtmlControlSpecWrapper : BaseSpecWrapper
	{
		private readonly IList<ITagSpecWrapper> _children;
		protected const string COMMON_COMPATIBILITY_PROP_LIST = ",width(0),rect(0,0,10,10),title('Nothing')";
		public abstract string GetToken(int id, int parentGridId);
		public override void AddChild(ITagSpecWrapper child)
		{
			this._children.Add(child);
		}
		public IEnumerable<ITagSpecWrapper> Children
		{
			get
			{
				return this._children;
			}
		}
		protected abstract string GetLit_i_CompatibilityPropList(int id);
		public override string GetLit_i(int id, int parentGridId, int litParentId)
		{
			// The literal joins the subclass's token with its compatibility property list; the
			// list always starts with a comma, e.g. ",type(...)".
			return AssertLines.lit_i(id, litParentId, this.GetToken(id, parentGridId), this.GetLit_i_CompatibilityPropList(id));
		}
		protected virtual bool NeedHtml_i
		{
			get
			{
				return true;
			}
		}
		protected virtual bool AssertDefaultValues_html_comp_i
		{
			get
			{
				return true;
			}
		}
		public override void AssertBeforeLines(ref int lineNro, int id, int parentGridId, int controlParentId)
		{
			// The html_i line uses a token built with parentGridId 0, and subclasses can turn it
			// off through NeedHtml_i.
			if (this.NeedHtml_i)
			{
				Global.Prolog.Assert(AssertLines.html_i(ref lineNro, id, controlParentId, this.GetToken(id, 0)));
			}
			// Tag properties are asserted in html_comp_i format, and
			// AssertDefaultValues_html_comp_i decides whether default values are asserted too.
			SpecifierFacade.Facade.AssertProperties(this.Tag.Properties, AssertLines.html_comp_i_format(id), true, false, this.AssertDefaultValues_html_comp_i);
			System.Collections.IDictionaryEnumerator enumerator = HtmlTagHelper.GetUserProperties(this.Tag).GetEnumerator();
			while (enumerator.MoveNext())
			{
				string key = enumerator.Key.ToString();
				// Any failure while converting or asserting a user property is replaced by a
				// GxException that names the value and the key.
				try
				{
					string text = BaseSpecWrapper.ConvertValueToProlog(this.Tag, key, enumerator.Value.ToString());
					Global.Prolog.Assert(AssertLines.html_tags_i(id, PrologFormat.ToString(key), text));
				}
				catch
				{
					throw new Jalnora.Common.Diagnostics.GxException(Jalnora.Common.Properties.Resources.Messages.FormatPropertyInvalidValue(enumerator.Value, key));
				}
			}
		}
		public override bool MakeSubHtml
		{
			get
			{
				return true;
			}
		}
		public override bool IsControl
		{
			get
			{
				return true;
			}
		}
		public virtual bool IsAttribute
		{
			get
			{
				return false;
			}
		}
		public virtual string GetAttributeTokens()
		{
			return null;
		}
		/// <summary>
		/// Starts with an empty child list, which AddChild fills in the order the children are
		/// added.
		/// </summary>
		protected HtmlControlSpecWrapper()
		{
			this._children = new List<ITagSpecWrapper>();
		}
	}
	internal abstract class HtmlTagSpecWrapper : HtmlControlSpecWrapper
	{
		protected override string GetLit_i_CompatibilityPropList(int id)
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			// The type comes from the raw HTML_TAG_TYPE value, normalized for Prolog.
			stringBuilder.AppendFormat(",type({0})", Normalize.CtrlProlog(this.Tag.ValStrRaw("HTML_TAG_TYPE")));
			return stringBuilder.ToString();
		}
	}
	internal class ButtonSpecWrapper : HtmlControlSpecWrapper
	{
		public override string GetToken(int id, int parentGridId)
		{
			// The button token is the normalized event name in quotes, with a leading comma.
			string eventForSpec = GxEventReferenceConverter.GetEventForSpec(this.Tag.ContainerObject, this.Tag.ValStr("EVENT"));
			return string.Format(",'{0}'", Normalize.EventName(eventForSpec));
		}
		protected override string GetLit_i_CompatibilityPropList(int id)
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.AppendFormat(",type({0})", Normalize.CtrlProlog(this.Tag.ValStrRaw("WEB_CONTROL_TYPE")));
			stringBuilder.Append(",lit(true)");
			return stringBuilder.ToString();
		}
	}
	internal class AttributeSpecWrapper : HtmlControlSpecWrapper
	{
		/// <summary>
		/// Indexed by the integer value of RuntimeControlType; slot 5 is empty, which gives the
		/// same result as a value out of range.
		/// </summary>
		private static readonly string[] _controlTypeName = new string[]
		{
			"ctrl_type0",
			"ctrl_type1",
			"ctrl_type2",
			"ctrl_type3",
			"ctrl_type4",
			"",
			"ctrl_type6",
			"ctrl_type7"
		};
		public override bool IsAttribute
		{
			get
			{
				return true;
			}
		}
		protected virtual string AttributeIdentifierPropertyName
		{
			get
			{
				return "ATTRIBUTE";
			}
		}
		/// <summary>
		/// The sign encodes the kind: 0 when there is no reference, +Identifier for an attribute
		/// and -Identifier otherwise, so identifier 12 gives 12 or -12.
		/// </summary>
		protected int GetAttributeIdentifier()
		{
			AttributeVariableReference attributeVariableReference = (AttributeVariableReference)this.Tag.Properties.GetPropertyValue(this.AttributeIdentifierPropertyName);
			if (attributeVariableReference == null)
			{
				return 0;
			}
			if (attributeVariableReference.IsAttribute)
			{
				return attributeVariableReference.Identifier;
			}
			return -attributeVariableReference.Identifier;
		}
		public override string GetToken(int id, int parentGridId)
		{
			return ControlSpec.GetAttributeToken(BaseSpecWrapper.GetToken_t_Format(parentGridId), this.Tag, this.Tag.Properties, this.AttributeIdentifierPropertyName);
		}
		/// <summary>
		/// Used by GridSpecWrapper to gather attribute tokens; it builds the token with ids 0 and
		/// 0.
		/// </summary>
		public override string GetAttributeTokens()
		{
			return this.GetToken(0, 0);
		}
		protected virtual string ReadOnlyPropertyName
		{
			get
			{
				return "INPUT_READ_ONLY";
			}
		}
		protected override string GetLit_i_CompatibilityPropList(int id)
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			int attributeIdentifier = this.GetAttributeIdentifier();
			// Worked example: id 7, identifier 12, control type 1, read-only, IS_IN false, no
			// domain gives ",type(12),ctrl_type1(7),'@7',ro(1),in(0),lit(true)". A negative
			// identifier takes its type from WEB_CONTROL_TYPE instead.
			if (attributeIdentifier < 0)
			{
				stringBuilder.AppendFormat(",type({0})", Normalize.CtrlProlog(this.Tag.ValStrRaw("WEB_CONTROL_TYPE")));
			}
			else
			{
				stringBuilder.AppendFormat(",type({0})", attributeIdentifier);
			}
			stringBuilder.AppendFormat(",{0}({1})", AttributeSpecWrapper.GetControlTypeName(this.ControlType), id);
			stringBuilder.AppendFormat(",'@{0}'", id);
			if (this.Tag.ValBool(this.ReadOnlyPropertyName))
			{
				stringBuilder.Append(",ro(1)");
			}
			stringBuilder.AppendFormat(",in({0})", this.Tag.ValBool("IS_IN") ? 1 : 0);
			string text = this.Tag.Properties["DOMAIN"] as string;
			if (!string.IsNullOrEmpty(text))
			{
				stringBuilder.AppendFormat(",domain({0})", Jalnora.Specifier.Helper.ToProlog.PropertiesSpec.GetEmptyAsNullForE2S(text));
			}
			stringBuilder.Append(",lit(true)");
			return stringBuilder.ToString();
		}
		private static string GetControlTypeName(Jalnora.Elderen.Common.Types.RuntimeControlType runtimeControlType)
		{
			int num = (int)runtimeControlType;
			if (num < 0 || num >= AttributeSpecWrapper._controlTypeName.Length)
			{
				return "";
			}
			return AttributeSpecWrapper._controlTypeName[num];
		}
		private Jalnora.Elderen.Common.Types.RuntimeControlType ControlType
		{
			get
			{
				return this.Tag.Properties.GetPropertyValue<Jalnora.Elderen.Common.Types.RuntimeControlType>("WEB_CONTROL_TYPE");
			}
		}
		public override void AssertBeforeLines(ref int lineNro, int id, int parentGridId, int controlParentId)
		{
			// The base facts come first; a ctrl_info_i fact is added only when GetControlInfo
			// returns a value.
			base.AssertBeforeLines(ref lineNro, id, parentGridId, controlParentId);
			string controlInfo = ControlSpec.GetControlInfo(this.Tag, this.Tag.Properties);
			if (controlInfo != null)
			{
				Global.Prolog.Assert(AssertLines.ctrl_info_i(id, this.GetAttributeIdentifier(), controlInfo));
			}
		}
	}
	internal class GridSpecWrapper : HtmlControlSpecWrapper
	{
		protected override string GetLit_i_CompatibilityPropList(int id)
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.AppendFormat(",type({0})", Normalize.CtrlProlog(this.Tag.ValStrRaw("WEB_CONTROL_TYPE")));
			// Every attribute token of the nested controls is put into a single Prolog list, e.g.
			// ",attr([a,b])".
			stringBuilder.AppendFormat(",attr([{0}])", string.Join(",", this.GetAttributesTokens()));
			stringBuilder.Append(",lit(true)");
			return stringBuilder.ToString();
		}
		private IEnumerable<string> GetAttributesTokens()
		{
			return GridSpecWrapper.Iterator(this);
		}
		/// <summary>
		/// Depth-first walk in child order. Children that are not HtmlControlSpecWrapper are
		/// skipped together with their subtrees. Each attribute child's token string is split on
		/// commas and yielded piece by piece. The walk recurses into every non-grid control, so
		/// attributes under a nested grid stay with that grid.
		/// </summary>
		private static IEnumerable<string> Iterator(HtmlControlSpecWrapper wrapper)
		{
			using (IEnumerator<ITagSpecWrapper> enumerator = wrapper.Children.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ITagSpecWrapper current = enumerator.Current;
					HtmlControlSpecWrapper htmlControlSpecWrapper = current as HtmlControlSpecWrapper;
					if (htmlControlSpecWrapper != null)
					{
						if (htmlControlSpecWrapper.IsAttribute)
						{
							string attributeTokens = htmlControlSpecWrapper.GetAttributeTokens();
							if (!string.IsNullOrEmpty(attributeTokens))
							{
								string[] array = attributeTokens.Split(new char[]
								{
									','
								});
								for (int i = 0; i < array.Length; i++)
								{
									string ret = array[i];
									yield return ret;
								}
							}
						}
						if (!htmlControlSpecWrapper.IsGrid)
						{
							using (IEnumerator<string> enumerator2 = GridSpecWrapper.Iterator(htmlControlSpecWrapper).GetEnumerator())
							{
								while (enumerator2.MoveNext())
								{
									string ret2 = enumerator2.Current;
									yield return ret2;
								}
							}
						}
					}
				}
			}
		}
		public override bool IsGrid
		{
			get
			{
				return true;
			}
		}
		public override string GetToken(int id, int parentGridId)
		{
			// The grid token carries the grid's own id, e.g. ",grid(5)".
			return string.Format(",grid({0})", id);
		}
		public override void AssertBeforeLines(ref int lineNro, int id, int parentGridId, int controlParentId)
		{
			// After the base facts, one fact is asserted for each of these properties that
			// GetPropertyAsProlog returns as non-null.
			base.AssertBeforeLines(ref lineNro, id, parentGridId, controlParentId);
			string propertyAsProlog = this.GetPropertyAsProlog("CONDITIONALS");
			if (propertyAsProlog != null)
			{
				Global.Prolog.Assert(AssertLines.sfl_cond_i(id, propertyAsProlog));
			}
			propertyAsProlog = this.GetPropertyAsProlog("DISPLAY_ORDER");
			if (propertyAsProlog != null)
			{
				this.AssertSfLOrder(id, propertyAsProlog);
			}
			propertyAsProlog = this.GetPropertyAsProlog("LOADING_KEYS");
			if (propertyAsProlog != null)
			{
				Global.Prolog.Assert(AssertLines.sfl_bind_i(id, propertyAsProlog));
			}
			propertyAsProlog = this.GetPropertyAsProlog("TRANSACTION_BASE_KEYS");
			if (propertyAsProlog != null)
			{
				Global.Prolog.Assert(AssertLines.sfl_trn_base_i(id, propertyAsProlog));
			}
			propertyAsProlog = this.GetPropertyAsProlog("USER_PRIMARY_KEYS");
			if (propertyAsProlog != null)
			{
				Global.Prolog.Assert(AssertLines.sfl_unique_i(id, propertyAsProlog));
			}
		}
		/// <summary>
		/// Strips the outer brackets of the Prolog list and splits it into groups, each asserted as
		/// its own sfl_order_i fact. A "dsc" that follows an "asc" closes the current group and
		/// starts the next one. "[a,asc,b,dsc,c]" gives "[a,asc,b]" and "[dsc,c]". An empty list
		/// asserts nothing.
		/// </summary>
		private void AssertSfLOrder(int id, string displayOrder)
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder("[");
			bool flag = false;
			IEnumerable<string> enumerable = Jalnora.Specifier.Helper.Processing.PrologFact.ParseList(displayOrder.Substring(1, displayOrder.Length - 2));
			using (IEnumerator<string> enumerator = enumerable.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					if (current == "asc")
					{
						flag = true;
					}
					else if (current == "dsc" && flag)
					{
						flag = false;
						Global.Prolog.Assert(AssertLines.sfl_order_i(id, stringBuilder.Append(']').ToString()));
						stringBuilder.Clear().Append('[');
					}
					if (stringBuilder.Length != 1)
					{
						stringBuilder.Append(",");
					}
					stringBuilder.Append(current);
				}
			}
			if (stringBuilder.Length > 1)
			{
				Global.Prolog.Assert(AssertLines.sfl_order_i(id, stringBuilder.Append(']').ToString()));
			}
		}
		public override bool ValidChildType(WebTagType webTagType)
		{
			// A grid accepts only Column children.
			return webTagType == WebTagType.Column;
		}
	}
	/// <summary>
	/// A grid column: it reads its identifier from SOURCE and its read-only flag from
	/// COLUMN_READ_ONLY, and it emits no html_i line.
	/// </summary>
	internal class ColumnSpecWrapper : AttributeSpecWrapper
	{
		#region Override AttributeSpecWrapper
		protected override string AttributeIdentifierPropertyName
		{
			get
			{
				return "SOURCE";
			}
		}
		protected override string ReadOnlyPropertyName
		{
			get
			{
				return "COLUMN_READ_ONLY";
			}
		}
		protected override bool NeedHtml_i
		{
			get
			{
				return false;
			}
		}
		#endregion
	}
}
