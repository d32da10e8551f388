/*
 * Builds form elements either from the export name used in form XML or from a runtime control
 * type. The name table is filled once under a lock on first use and only read after that. Every
 * export name resolves to a runtime type and goes through the same switch, so both paths produce
 * the same element classes. Each new element gets the owning object and the form type, stored as
 * the enum's name, before it is returned.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	public class FormFactory
	{
		// Maps the XML export name of an element to its runtime control type.
		static IDictionary<string, RuntimeControlType> s_MapExpNameToRTtype;
		/// <summary>
		/// Guards the one-time filling of the name table when several threads create elements at
		/// once.
		/// </summary>
		static object s_InitLock = new object();

		public static FormElement CreateFormElement(FormType formType, string exportName, KBObject parent)
		{
			// The table is read outside the lock, which is sound only because it is never changed
			// after it is filled.
			lock (s_InitLock)
			{
				if (s_MapExpNameToRTtype == null)
				{
					s_MapExpNameToRTtype = new Dictionary<string, RuntimeControlType>();

					// The export name and the runtime type differ here: "DataEntry" becomes the
					// combo type, which the switch builds as an AttributeElement.
					s_MapExpNameToRTtype.Add("DataEntry", RuntimeControlType.CTRL_COMBO);
					s_MapExpNameToRTtype.Add("Button", RuntimeControlType.CTRL_BUTTON);
					s_MapExpNameToRTtype.Add("Label", RuntimeControlType.CTRL_TEXT);
					s_MapExpNameToRTtype.Add("Grid", RuntimeControlType.CTRL_GRID);
					s_MapExpNameToRTtype.Add("GridColumn", RuntimeControlType.CTRL_COLUMN);
					s_MapExpNameToRTtype.Add("Image", RuntimeControlType.CTRL_IMAGE);
					s_MapExpNameToRTtype.Add("Canvas", RuntimeControlType.CTRL_FRAME);
					s_MapExpNameToRTtype.Add("Tab", RuntimeControlType.CTRL_TAB);
					s_MapExpNameToRTtype.Add("TabPage", RuntimeControlType.CTRL_TAB_PAGE);
					s_MapExpNameToRTtype.Add("Group", RuntimeControlType.CTRL_GROUP);
					// "Rect" maps to CTRL_ISATT, which the switch builds as a RectElement.
					s_MapExpNameToRTtype.Add("Rect", RuntimeControlType.CTRL_ISATT);
					s_MapExpNameToRTtype.Add("Line", RuntimeControlType.CTRL_LINE);
				}
			}

			RuntimeControlType controlType;
			// Example: "Grid" gives CTRL_GRID and then a GridElement; an unknown name or a
			// different letter case gives null, not an exception.
			if (s_MapExpNameToRTtype.TryGetValue(exportName, out controlType))
				return CreateFormElement(formType, controlType, parent);

			return null;
		}


		public static FormElement CreateFormElement(FormType formType, RuntimeControlType rtType, KBObject parent)
		{
			FormElement formElement = null;

			switch (rtType)
			{
				// All attribute-bound control kinds, edit, radio, check and list types among them,
				// share AttributeElement; several have no export name and can be created only
				// through this overload.
				case RuntimeControlType.CTRL_COMBO:
				case RuntimeControlType.CTRL_RADIO:
				case RuntimeControlType.CTRL_EDIT:
				case RuntimeControlType.CTRL_CHECK:
				case RuntimeControlType.CTRL_DYNCOMBO:
                case RuntimeControlType.CTRL_LISTBX:
                case RuntimeControlType.CTRL_DYNLISTBX:
					formElement = new AttributeElement(null);
					break;
				// No export name maps here, so tables can be created only by runtime type.
				case RuntimeControlType.CTRL_TABLE:
					formElement = new TableElement();
					break;
				case RuntimeControlType.CTRL_GRID:
					formElement = new GridElement();
					break;
				case RuntimeControlType.CTRL_COLUMN:
					formElement = new GridColumnElement();
					break;
				case RuntimeControlType.CTRL_FRAME:
					formElement = new CanvasElement();
					break;
				case RuntimeControlType.CTRL_TEXT:
					formElement = new LabelElement();
					break;
				case RuntimeControlType.CTRL_IMAGE:
					formElement = new ImageElement();
					break;
				case RuntimeControlType.CTRL_BUTTON:
					formElement = new ButtonElement();
					break;
				case RuntimeControlType.CTRL_GROUP:
					formElement = new GroupElement();
					break;
				case RuntimeControlType.CTRL_TAB:
					formElement = new TabElement();
					break;
				case RuntimeControlType.CTRL_TAB_PAGE:
					formElement = new TabPageElement();
					break;
				case RuntimeControlType.CTRL_ISATT:
					formElement = new RectElement();
					break;
				case RuntimeControlType.CTRL_LINE:
					formElement = new LineElement();
					break;
				// Unlike the export-name overload, an unknown runtime type throws instead of
				// returning null.
				default:
					throw new Exception(Messages.FormatControlTypeXnotSupportedInForms(rtType.ToString()));
			}

			// The owning object is set before the form type, and both are set for every element
			// kind.
			PropertyContextHelper.SetKBObjectProperty(formElement, parent);
			formElement.SilentSetPropertyValue("FormType", formType.ToString());

			return formElement;
		}
	}
}
