/*
 * Builds markup strings for new controls placed into the web form editor. Plain tags come from
 * constant snippets or simple loops. Some Gx controls are created as raw elements through
 * GxControlHelperUI, with a property table serialized onto them. Others go through the
 * WrapperManager: a wrapper is created, its property adapter is filled in, and the element's outer
 * HTML is returned. The grid builders add one column per typed object or member and set field
 * specifiers and the collection member the grid iterates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Objects.Attributes;
using Jalnora.Elderen.Common.CustomTypes;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Editors.Web.PropertyAdapters
{
	public class HtmlControlFactory
	{
		#region Html tags

		public const string Image = "<img>";
		public const string HyperLink = "<a href='http://'>HyperLink</a>";
		public const string HorizontalRule = "<hr>";
		public const string TableStart = "<table><tbody>";
		public const string TableEnd = "</tbody></table>";
		public const string TableRowStart = "<tr>";
		public const string TableRowEnd = "</tr>";
		public const string TableCellStart = "<td>";
		public const string TableCellEnd = "</td>";
		public const string Section = "<div style=\"WIDTH: 100px; HEIGHT: 100px\"></div>";
		public const string Group = "<fieldset><legend></legend></fieldset>";
		public const string FreeStyleGridStart = "<table freestyle='1'><tbody>";
		public const string FreeStyleGridEnd = "</tbody></table>";
		/// <summary>
		/// A free-style grid starts with a single row holding one empty cell.
		/// </summary>
		public const string FreeStyleGrid = FreeStyleGridStart + TableRowStart + TableCellStart + TableCellEnd + TableRowEnd + FreeStyleGridEnd;
		#endregion

		/// <summary>
		/// Private so the class is used only through its static members.
		/// </summary>
		private HtmlControlFactory()
		{
		}

		/// <summary>
		/// typedObj is cast to Variable, so it must be one. When AddProperty writes the serialized
		/// SdtColMember, the start tag carries it in a gxProp attribute. Otherwise the plain
		/// free-style start tag is returned.
		/// </summary>
		public static string FreeStyleGridSdtStart(ITypedObject typedObj, string commonMember)
		{
			StringBuilder sb = new StringBuilder();

			if (GxControlHelper.AddProperty(sb, "SdtColMember", new SDTLevelType((Variable)typedObj, commonMember).ObjectData))
				return string.Format(@"<table freestyle='1' {0}='{1}'><tbody>", "gxProp", sb);
			else
				return FreeStyleGridStart;
		}

		public static string TableCellSpanStart(int cellSpan)
		{
			return string.Format(@"<td colSpan='{0}'>",cellSpan);
		}

		/// <summary>
		/// Table(2, 3) yields a tbody with two rows of three empty cells each. Zero or negative
		/// counts yield just "&lt;table&gt;&lt;tbody&gt;&lt;/tbody&gt;&lt;/table&gt;".
		/// </summary>
		public static string Table(int rows, int columns)
		{
			string sTable = TableStart;
			for (int i = 0; i < rows; i++)
			{
				sTable += TableRowStart;
				for (int j = 0; j < columns; j++)
				{
					sTable += TableCellStart;
					sTable += TableCellEnd;
				}
				sTable += TableRowEnd;
			}
			sTable += "</tbody></table>";
			return sTable;
		}

		public static string GxControl(IHTMLDocument2 doc2, GxControlType type)
		{
			IHTMLElement elem = GxControlHelperUI.CreateHTMLElement(doc2, type);
			return elem.GetOuterHTML();
		}

		#region Attribute/variables

		public static string Attribute(WrapperManager wrapperManager, Jalnora.Elderen.Common.Objects.Attribute att)
		{
			return AttributeOrVariable(wrapperManager, new AttributeVariableReference(att), false, null);
		}

		public static string Variable(WrapperManager wrapperManager, Variable var)
		{
			return AttributeOrVariable(wrapperManager, new AttributeVariableReference(var), false, null);
		}

		public static string AttributeOrVariable(WrapperManager wrapperManager, ITypedObject typedObj)
		{
			return AttributeOrVariable(wrapperManager, new AttributeVariableReference(typedObj), false, null);
		}

		public static string AttributeOrVariable(WrapperManager wrapperManager, bool isReadonly, ITypedObject typedObj, string sdtMember)
		{
			return AttributeOrVariable(wrapperManager, new AttributeVariableReference(typedObj), isReadonly, sdtMember);
		}

		/// <summary>
		/// ReadOnly is set only when requested, leaving the default otherwise. The SDT member text
		/// is converted into a FieldSpecifier value by the adapter's own parser.
		/// </summary>
		private static string AttributeOrVariable(WrapperManager wrapperManager, AttributeVariableReference reference, bool isReadonly, string sdtMember)
		{
			IElementWrapper wrapper = wrapperManager.Create(GxControlType.AttVariable);
			GxControlAdap adap = (GxControlAdap)wrapper.PropertyAdapter;
			adap["AttID"] = reference;
			if (isReadonly)
				adap["ReadOnly"] = true;
			if (sdtMember != null)
			{
				object fieldSpecifier = adap.GetPropertyValueFromString("FieldSpecifier", sdtMember);
				adap["FieldSpecifier"] = fieldSpecifier;
			}
			return wrapper.HtmlElement.GetOuterHTML();
		}
		#endregion

		#region Grid

		/// <summary>
		/// AddColumn returns the new column's index into wrapper.Children. When a collection is
		/// given, every column gets the field specifier "item(0)", and the grid's SdtColMember
		/// becomes "&amp;" plus the collection name.
		/// </summary>
		public static string Grid(WrapperManager wrapperManager, IEnumerable typedObjects, ITypedObject typedObjColl)
		{
			IElementWrapper wrapper = wrapperManager.Create(GxControlType.Grid);
			GridAdap gridAdap = (GridAdap)wrapper.PropertyAdapter;
			foreach (ITypedObject to in typedObjects)
			{
				int index = gridAdap.AddColumn(to,-1);
				if (typedObjColl != null)
				{
					HtmlControlAdap adap = wrapper.Children[index].PropertyAdapter;
					object fieldSpecifier = adap.GetPropertyValueFromString("FieldSpecifier", "item(0)");
					adap["FieldSpecifier"] = fieldSpecifier;
				}
			}
			if (typedObjColl != null)
			{
				object sdtColMember = gridAdap.GetPropertyValueFromString("SdtColMember", "&" + typedObjColl.Name);
				gridAdap["SdtColMember"] = sdtColMember;
			}
			return wrapper.HtmlElement.GetOuterHTML();
		}

		/// <summary>
		/// Every column is bound to the same typed object and told apart only by its field
		/// specifier, taken from the member's text.
		/// </summary>
		public static string Grid(WrapperManager wrapperManager, bool isReadonly, ITypedObject typedObj, string commonMember, IEnumerable members)
		{
			IElementWrapper wrapper = wrapperManager.Create(GxControlType.Grid);
			GridAdap gridAdap = (GridAdap)wrapper.PropertyAdapter;

			// For example, typedObj "Customers" with commonMember "Items" gives
			// "&Customers.Items", while a null or empty commonMember gives "&Customers".
			if (commonMember != null && commonMember.Length > 0)
				commonMember = "." + commonMember;
			
			object sdtColMember = gridAdap.GetPropertyValueFromString("SdtColMember", "&" + typedObj.Name + commonMember);
			gridAdap["SdtColMember"] = sdtColMember;

			foreach (object member in members)
			{
				int index = gridAdap.AddColumn(typedObj,-1);
				HtmlControlAdap adap = wrapper.Children[index].PropertyAdapter;
				object fieldSpecifier = adap.GetPropertyValueFromString("FieldSpecifier", member.ToString());
				adap["FieldSpecifier"] = fieldSpecifier;
				if (isReadonly)
					adap["ColReadOnly"] = true;
			}

			return wrapper.HtmlElement.GetOuterHTML();
		}
		#endregion

		public static string WebComponent(IHTMLDocument2 doc2, KBObject wcObj)
		{
			IHTMLElement wcElem = GxControlHelperUI.CreateHTMLElement(doc2, GxControlType.WebComponent);
			Hashtable props = new Hashtable();
			// The Object value is written as "Type-Id" of the referenced object.
			props.Add("Object", string.Format("{0}-{1}", wcObj.Type, wcObj.Id));
			GxControlHelperUI.SerializeToHtml(wcElem, props);
			return wcElem.GetOuterHTML();
		}

		public static string GxObjectComponent(IHTMLDocument2 doc2, KBObject obj)
		{
			IHTMLElement wcElem = GxControlHelperUI.CreateHTMLElement(doc2, GxControlType.GxObjectComponent);
			Hashtable props = new Hashtable();
			// Unlike WebComponent, the id and the type go into separate entries, Object and Class.
			props.Add("Object", obj.Id);
			props.Add("Class", obj.Type.ToString());
			GxControlHelperUI.SerializeToHtml(wcElem, props);
			return wcElem.GetOuterHTML();
		}

		public static string TextBlock(WrapperManager wrapperManager, string caption)
		{
			IElementWrapper wrapper = wrapperManager.Create(GxControlType.TextBlock);
			GxControlAdap adap = (GxControlAdap)wrapper.PropertyAdapter;
			object cap = adap.GetPropertyValueFromString("CaptionExpression", caption);
			adap["CaptionExpression"] = cap;
			return wrapper.HtmlElement.GetOuterHTML();
		}

		public static string TextBlock(WrapperManager wrapperManager, ITypedObject typedObj)
		{
			// A variable named Total gives "=&Total.Title"; an attribute named Name gives
			// "=Name.Title".
			string cap = string.Format("={0}{1}.Title", typedObj is Variable ? "&":"", typedObj.Name);
			return TextBlock(wrapperManager, cap);
		}

	}
}
