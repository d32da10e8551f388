/*
 * Describes a tree of ordering, grouping and search elements under one root element for a pattern
 * tree editor. Subclasses choose the root's children. Below those, only the listed order, break-by
 * and search types expose their children, so any other type shows as a leaf. Selecting an
 * attribute or order node offers an "extra type" that adds a sibling under that node's parent.
 * AddNewElement creates such elements after a picker or name dialog and returns null when nothing
 * is created.
 */
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using System;
using Jalnora.Patterns.WorkWithDevices.Resources;
using System.Collections;
using Jalnora.Elderen.Common;
using SpecificationType = Jalnora.Packages.Patterns.Specification.SpecificationType;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public abstract class FilterTreeDescriptor : ITreeDescriptor
	{
		private PatternInstanceElement m_RootElement;

		protected abstract IEnumerable<PatternInstanceElement> GetRootChildren(IPatternElementFactory factory, PatternInstanceElement root);

		public FilterTreeDescriptor(PatternInstanceElement elem)
		{
			m_RootElement = elem;
		}

		public Jalnora.Packages.Patterns.Objects.PatternInstanceElement TreeRootElement
		{
			get { return m_RootElement; }
		}

		public string TreeRootChildName
		{
			get { return null; }
		}

		public string GetCaption(PatternInstanceElement elem)
		{
			if (elem.Type == "FilterAttributes")
				return "Advanced Search";
			return elem.Caption;
		}

		/// <summary>
		/// Yields lazily. The root delegates to GetRootChildren, the listed types yield their own
		/// children, and any other element yields nothing.
		/// </summary>
		public IEnumerable<PatternInstanceElement> GetChildren(IPatternElementFactory factory, PatternInstanceElement elem)
		{
			if (elem == m_RootElement)
			{
				foreach (PatternInstanceElement child in GetRootChildren(factory, m_RootElement))
					yield return child;
			}
			else if (IsValidType(elem.Type))
			{
				foreach (PatternInstanceElement child in elem.Children)
					yield return child;
			}
		}

		private bool IsValidType(string type)
		{
			return type == "Orders" || type == "Order" || type == "OrderAttribute" || type == "BreakBy" || type == "BreakByAttribute" || type == "FilterSearch" || type == "FilterSearchAttribute" || type == "FilterAttributes" || type == "FilterAttribute";

		}

		public bool ValidLayoutType(string type)
		{
			return true;
		}

		/// <summary>
		/// Only item-level nodes get an extra type. A selected "Order" returns "Order", which
		/// GetExtraTypeChildName maps to "order", so adding from it creates another order beside
		/// it.
		/// </summary>
		public string GetExtraType(PatternInstanceElement selectedElement)
		{
			if (selectedElement.Type == "Order" || selectedElement.Type == "OrderAttribute" || selectedElement.Type == "BreakByAttribute" || selectedElement.Type == "FilterSearchAttribute" || selectedElement.Type == "FilterAttribute")
				return selectedElement.Type;
			return null;
		}

		public string GetExtraTypeChildName(string elemType)
		{
			switch (elemType)
			{
				case "Order":
					return "order";
				case "OrderAttribute":
					return "attribute";
				case "BreakByAttribute":
					return "attribute";
				case "FilterSearchAttribute":
					return "attribute";
				case "FilterAttribute":
					return "filterAttribute";

			}
			return null;
		}

		/// <summary>
		/// Returns the element one level above the one passed in, whatever elemType is.
		/// </summary>
		public PatternInstanceElement GetExtraTypeParent(string elemType, PatternInstanceElement parent)
		{
			return parent.Parent;
		}

		public string GetContextMenuItemText(SpecificationType specType)
		{
			if (specType.Name == "OrderAttribute" || specType.Name == "BreakByAttribute" || specType.Name == "FilterSearchAttribute" || specType.Name == "FilterAttribute")
				return "Attribute";
			return specType.Name;
		}

		/// <summary>
		/// Attribute child names open a multi-select picker. "order" asks for a name and stores it
		/// in the new element's "name" property. Any other child name, or a cancelled dialog,
		/// returns null and adds nothing.
		/// </summary>
		public Jalnora.Packages.Patterns.Objects.PatternInstanceElement AddNewElement(IPatternElementFactory factory, PatternInstanceElement parent, string childName)
		{
			if (childName == "attribute" || childName == "attribute" || childName == "attribute" || childName == "filterAttribute")
				return AddNewAttribute(factory, parent, childName, Strings.InsertAttVarTitle, TypedObjectKind.DataItemAllDomains, p => new Genexus.Common.CustomTypes.AttributeReferenceOrVariable(p));
			if (childName == "order")
			{
				using (var dialog = new PickName(Strings.WriteOrderName))
				{
					if (dialog.ShowDialog(UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK)
					{
						var order = factory.AddNewElement(parent, childName);
						order.Attributes.SetPropertyValue("name", dialog.ItemName);
						return order;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Adds one child per picked item, storing the value built by createPropValue in its
		/// "attribute" property, and returns the first one so the caller can select it. A cancelled
		/// dialog, or an accepted one with an empty selection, returns null.
		/// </summary>
		private PatternInstanceElement AddNewAttribute(IPatternElementFactory factory, PatternInstanceElement parent, string childName, string title, TypedObjectKind filter, Func<ITypedObject, object> createPropValue)
		{
			IEnumerable list;
			if (AttributeVariableHelper.SelectAttVarDomDialog(m_RootElement, title, GetAttDialogAction(parent, childName), filter, out list))
			{
				PatternInstanceElement firstNew = null;
				foreach (ITypedObject item in list)
				{
					var newElement = factory.AddNewElement(parent, childName);
					newElement.Attributes.SetPropertyValue("attribute", createPropValue(item));
					if (firstNew == null)
						firstNew = newElement;
				}
				return firstNew;
			}
			return null;
		}

		/// <summary>
		/// For "attribute", the dialog's action text depends on the parent type: Order,
		/// FilterSearch or BreakBy. Other parents and unknown child names fall through to an empty
		/// string.
		/// </summary>
		private string GetAttDialogAction(PatternInstanceElement parent, string childName)
		{
			switch (childName)
			{
				case "attribute":
					switch (parent.Type)
					{
						case "Order":
							return Strings.InsertOrderAttribute;
						case "FilterSearch":
							return Strings.InsertSearchAttribute;
						case "BreakBy":
							return Strings.InsertBreakByAttribute;
					}
					break;
				case "filterAttribute":
					return Strings.InsertFilterAttribute;
				default:
					break;
			}
			return string.Empty;
		}

		public bool ReadOnly
		{
			get { return false; }
		}
	}
}
