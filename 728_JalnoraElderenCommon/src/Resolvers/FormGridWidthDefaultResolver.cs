/*
 * Computes a default width for a grid control, and builds a temporary grid to measure the width a
 * set of columns would need. GetDefaultValue sums the Width of each visible child column of the
 * owning control. For non-text forms it adds room for the scroll bar, the caption button and the
 * borders. The result is never below MIN_GRID_WIDTH. GetGridWidth creates one column element per
 * typed object, with optional titles, adds them to a new grid and reads that grid's Width
 * property.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Framework.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using PropertyManager = Jalnora.Common.Properties.PropertyManager;
namespace Jalnora.Elderen.Common.Resolvers
{
	public class FormGridWidthDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Smallest width ever returned, so the sizing grip stays visible; an empty text-form grid
		/// gets 5 instead of 0.
		/// </summary>
		const int MIN_GRID_WIDTH = 5;
		const int BORDER_WIDTH = 1;

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var pm = properties as PropertyManager;
			if (pm != null)
			{
				var control = pm.Owner as IControl;
				if (control != null && control.Children != null)
				{
					string formType = properties.GetPropertyValue<string>("FormType");
					bool isTextForm = FormType.Text.ToString().Equals(formType);
					// Text forms start at 0 and count no chrome; other forms reserve the scroll
					// bar width, the caption button width and 2 more pixels.
					int width = isTextForm ? 0 : SystemInformation.VerticalScrollBarWidth + SystemInformation.CaptionButtonSize.Width + 2;
					int colCount = 0;
					foreach (IControl child in control.Children)
					{
						PropertiesObject childProperties = child.PropertyObject as PropertiesObject;
						// Children that are not PropertiesObject, or whose "visible" is false, add
						// neither width nor a column.
						if (childProperties != null && childProperties.GetPropertyValue<bool>("visible"))
						{
							int childWidth = childProperties.GetPropertyValue<int>("Width");
							width += childWidth;
							colCount++;
						}
					}

					if (!isTextForm)
					{
						width += 1; // grid borders

						if (colCount > 1)
						{
							// For 3 visible columns of widths 10, 20 and 30 on a non-text form:
							// chrome + 60 + 1 outer border + 2 separators.
							width += (colCount - 1); // columns borders
						}
					}

					// The minimum width of the grid cannot be less than MIN_GRID_WIDTH
					// in order to show the resize sizing grip (the area at grid's bottom-left where we drag to resize it)
					if (width < MIN_GRID_WIDTH)
					{
						width = MIN_GRID_WIDTH;
					}

					value = width;
					return true;
				}
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		internal static int GetGridWidth(IEnumerable<ITypedObject> typedObjects, IEnumerable<string> colTitles, string formType)
		{
			if (typedObjects == null)
			{
				throw new ArgumentNullException("typedObjects");
			}

			// Returns 0 for an empty sequence before First() is called, which would otherwise
			// throw.
			if (typedObjects.Count() == 0)
			{
				return 0;
			}

			GridElement grid = new GridElement();
			grid["FormType"] = formType;
			WorkPanel wk = new WorkPanel(typedObjects.First().Model);
			TypeConverter textExpressionConverter = TypeDescriptor.GetConverter(typeof(TextExpressionType));

			// The using statement keeps its own reference to this enumerator, so it is still
			// disposed after the variable is set to null below.
			IEnumerator<string> colTitlesEnumerator = colTitles != null ? colTitles.GetEnumerator() : null;
			using (colTitlesEnumerator)
			{
				foreach (ITypedObject typedObject in typedObjects)
				{
					GridColumnElement col = new GridColumnElement();
					PropertyContextHelper.SetKBObjectProperty(col, wk);
					col["FormType"] = formType;
					col["AttID"] = new AttributeVariableReference(typedObject);

					// Titles are paired with objects in order; with no converter or no titles,
					// columns get no title expression.
					if (textExpressionConverter != null && colTitlesEnumerator != null)
					{
						if (colTitlesEnumerator.MoveNext())
						{
							ITypeDescriptorContext context = new TypeDescriptorContext(null, col);
							object colTitleExpression = textExpressionConverter.ConvertFromString(context, colTitlesEnumerator.Current);
							col["ColTitleExpression"] = colTitleExpression;
						}
						else
						{
							// When titles run out, dropping the enumerator stops MoveNext from
							// being called again for the remaining columns.
							colTitlesEnumerator = null;
						}
					}

					grid.AddElement(col);
				}
			}

			// Width is read only after every column has been added, so it reflects the whole grid.
			return grid.GetPropertyValue<int>("Width");
		}
	}
}
