/*
 * Chooses the spec wrapper class for a form element by its runtime control type, initializes it
 * with the element, and returns it as an IElemSpecWrapper. Types without a wrapper yield null, so
 * callers must skip those elements.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Specifier.Helper
{
	internal class ElemSpecFactory
	{
		public static IElemSpecWrapper CreateWrapper(FormElement element)
		{
			// A null element returns null before any wrapper is built.
			if (element == null)
				return null;

			BaseElemSpecWrapper wrapper = null;
			switch(element.Type)
			{
				case RuntimeControlType.Var:
				case RuntimeControlType.Attribute:
				case RuntimeControlType.Combo:
				case RuntimeControlType.CheckBox:
				case RuntimeControlType.VariableCheckBox:
				case RuntimeControlType.List:
				case RuntimeControlType.RadioButton:
				{
					// Value-holding controls share one branch: a GridColumnElement gets the
					// grid-column wrapper, which adds column width, index and kind, and any other
					// element gets the attribute wrapper.
					if (element is GridColumnElement)
                        wrapper = new GridColumnElemSpecWrapper();
                    else
						wrapper = new AttributeElemSpecWrapper();
					break;
				}
				case RuntimeControlType.Grid:
					wrapper = new GridElemSpecWrapper();
					break;
				case RuntimeControlType.Canvas:
					wrapper = new CanvasElemSpecWrapper();
					break;
				case RuntimeControlType.Label:
					wrapper = new LabelElemSpecWrapper();
					break;
				case RuntimeControlType.Image:
					wrapper = new ImageElemSpecWrapper();
					break;
				case RuntimeControlType.Button:
					wrapper = new ButtonElemSpecWrapper();
					break;
				case RuntimeControlType.Group:
					wrapper = new GroupElemSpecWrapper();
					break;
				case RuntimeControlType.Tab:
					wrapper = new TabElemSpecWrapper();
					break;
				case RuntimeControlType.TabPage:
					wrapper = new TabPageSpecWrapper();
					break;
				case RuntimeControlType.Rectangle:
					wrapper = new RectElemSpecWrapper();
					break;
				case RuntimeControlType.Line:
					wrapper = new LineElemSpecWrapper();
					break;
				// These types are listed but get no wrapper; any type missing from the switch ends
				// the same way, with null.
				case RuntimeControlType.ColumnTitle:
				case RuntimeControlType.Color:
				case RuntimeControlType.Date:
				case RuntimeControlType.DecimalNumber:
				case RuntimeControlType.Group3th:
				case RuntimeControlType.Integer:
				case RuntimeControlType.Map:
				case RuntimeControlType.Password:
				case RuntimeControlType.Time:
				case RuntimeControlType.UserControl:
					break;
			}

			// Initialize runs only on a created wrapper and binds it to the element before it is
			// returned.
			if (wrapper != null)
				wrapper.Initialize(element);

			return wrapper;
		}
	}
}
