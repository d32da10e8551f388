/*
 * Resolves a table-level TableStyleCollection whose entries mirror the rowHeight ElementStyle of
 * each child row element. The default gathers those styles in row order. Validity requires one
 * style per row unless the element is serializing. Setting copies the styles down to the rows and
 * then resets rowsStyle under the SuspendAfterSet guard. Resetting clears rowHeight on every row.
 */
using System.Collections.Generic;
using System.Linq;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Packages.Patterns;
using Enumerable = System.Linq.Enumerable;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class RowStyleResolvers : IResolver, IDefaultResolver, IValidResolver, IAfterSetValueHandler
	{
		/// <summary>
		/// Set only around the rowsStyle reset in OnAfterSetValueHandler, so neither handler of
		/// this instance acts on changes that reset causes.
		/// </summary>
		bool SuspendAfterSet;

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			var collection = new TableStyleCollection();
			// Each child row contributes its rowHeight style in order, giving one entry per child
			// row, or none when the bag is not a PropertyManager.
			foreach (var height in GetRowHeights(properties))
			{
				collection.Styles.Add(height);
			}

			value = collection;

			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value is TableStyleCollection)
			{
				if (propertyBag.GetPropertyValue<bool>("PatternInstanceElementIsSerializing"))
					return true;

				return ((TableStyleCollection)value).Styles.Count == GetRowCount(propertyBag);
			}
			return false;
		}

		#region IAfterSetValueHandler Members

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			if (!SuspendAfterSet)
			{
				var collection = e.Value as TableStyleCollection;

				if (collection != null)
				{
					var heightsArray = collection.Styles.ToArray();

					int index = 0;

					// Styles are assigned by position in enumeration order, not by row.Index: with
					// three rows and two styles, the first two rows are set and the third keeps
					// its rowHeight. Every style present is stored as is, with no reset for any
					// entry.
					foreach (var row in GetRowsAsElement(properties))
					{
						if (heightsArray.Length > index)
						{
							row.Attributes.SetPropertyValue("rowHeight", heightsArray[index++]);
						}
					}

					try
					{
						SuspendAfterSet = true;
						// Resetting rowsStyle with the flag set means any handler call it causes
						// on this instance returns at once, leaving the row styles just written in
						// place.
						properties.ResetProperty("rowsStyle");
					}
					finally
					{
						SuspendAfterSet = false;
					}
				}
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			if (!SuspendAfterSet)
			{
				foreach (var row in GetRowsAsElement(properties))
				{
					row.Attributes.ResetProperty("rowHeight");
				}
			}
		}

		#endregion

		#region Helpers

		private static IEnumerable<PatternInstanceElement> GetRowsAsElement(IPropertyBag properties)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
			{
				return (manager.Owner as PatternInstanceElementAttributes).Element.Children;
			}
			else
			{
				return Enumerable.Empty<PatternInstanceElement>();
			}
		}

		public static IEnumerable<ElementStyle> GetRowHeights(IPropertyBag properties)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
			{
				return GetRowHeights((manager.Owner as PatternInstanceElementAttributes).Element);
			}
			else
			{
				return Enumerable.Empty<ElementStyle>();
			}
		}

		public static IEnumerable<ElementStyle> GetRowHeights(PatternInstanceElement tableElement)
		{
			foreach (PatternInstanceElement rowElement in tableElement.Children)
			{
				yield return rowElement.Attributes.GetPropertyValue<ElementStyle>("rowHeight");
			}
		}

		private static int GetRowCount(IPropertyBag properties)
		{
			PropertyManager manager = properties as PropertyManager;
			int rowCount = 0;

			if (manager != null)
			{
				rowCount = (manager.Owner as PatternInstanceElementAttributes).Element.Children.Count;
			}

			return rowCount;
		}

		#endregion
	}
}
