/*
 * Resolves a table-level RowHeightsCollection that mirrors the rowHeightWeb property of each child
 * row element. Its default is read from the rows in order. It is valid only with one entry per
 * row, or while the element is serializing. Setting it pushes each entry down to its row and then
 * resets rowsStyle, and resetting it resets every row's value. The SuspendAfterSet flag links the
 * handlers, so work triggered by that rowsStyle reset is skipped.
 */
using System;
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
	public class RowHeightsWebResolvers : IResolver, IDefaultResolver, IValidResolver, IAfterSetValueHandler
	{
		/// <summary>
		/// True only while rowsStyle is being reset in OnAfterSetValueHandler; both handlers on
		/// this instance do nothing while it is set, so a reset reached from there cannot clear the
		/// row values just written.
		/// </summary>
		bool SuspendAfterSet;

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			RowHeightsCollection collection = new RowHeightsCollection();
			foreach (string height in GetRowHeights(properties))
			{
				collection.Heights.Add(height);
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
			if (value is RowHeightsCollection)
			{
				// The serializing flag bypasses the row count check, so any collection is accepted
				// then.
				if (propertyBag.GetPropertyValue<bool>("PatternInstanceElementIsSerializing"))
					return true;

				// For example, three child rows accept only a collection of three heights; any
				// value that is not a collection is rejected.
				return ((RowHeightsCollection)value).Heights.Count == GetRowCount(propertyBag);
			}
			return false;
		}

		#region IAfterSetValueHandler Members

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			if (!SuspendAfterSet)
			{
				RowHeightsCollection collection = e.Value as RowHeightsCollection;
				if (collection != null)
				{
					string[] heightsArray = collection.Heights.ToArray();

					foreach (PatternInstanceElement row in GetRowsAsElement(properties))
					{
						// Entries are matched by row.Index. Rows whose index lies past the end of
						// the collection keep their current value, and a blank entry resets the
						// row's property instead of storing whitespace.
						if (row.Index < heightsArray.Length)
						{
							if (string.IsNullOrWhiteSpace(heightsArray[row.Index]))
								row.Attributes.ResetProperty("rowHeightWeb");
							else
								row.Attributes.SetPropertyValue("rowHeightWeb", heightsArray[row.Index]);
						}
					}

					try
					{
						SuspendAfterSet = true;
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
				foreach (PatternInstanceElement row in GetRowsAsElement(properties))
				{
					row.Attributes.ResetProperty("rowHeightWeb");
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

		public static IEnumerable<string> GetRowHeights(IPropertyBag properties)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
			{
				return GetRowHeights((manager.Owner as PatternInstanceElementAttributes).Element);
			}
			else
			{
				return Enumerable.Empty<string>();
			}
		}

		public static IEnumerable<string> GetRowHeights(PatternInstanceElement tableElement)
		{
			foreach (PatternInstanceElement rowElement in tableElement.Children)
			{
				yield return rowElement.Attributes.GetPropertyValue<string>("rowHeightWeb");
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
