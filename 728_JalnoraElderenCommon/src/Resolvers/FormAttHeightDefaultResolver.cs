/*
 * Computes a form attribute control's default height in pixels. Text form types get height 1.
 * Otherwise the Font and ControlType choose a helper. Most paths end in GetEditDefaultHeight,
 * which multiplies a row count by the font height, scales the result by 109/100 and adds the
 * border from FormAttWidthDefaultResolver.GetBorder. A radio with control values uses its own
 * formula instead. Without a font, no default is reported.
 */
using System.Drawing;

using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.Form;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class FormAttHeightDefaultResolver : IDefaultResolver
	{
        /// <summary>
        /// RADIO_SEPARATION is added to the font height for each radio row. MAX_LISTBOX_LINES caps
        /// the rows a list shows. COEF_NUM/COEF_DEM is the 109/100 scale used in
        /// GetEditDefaultHeight.
        /// </summary>
        private const int RADIO_SEPARATION = 5;
        private const int MAX_LISTBOX_LINES = 10;
        private const int COEF_NUM = 109;
        private const int COEF_DEM = 100;

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
            string formType = properties.GetPropertyValue<string>("FormType");
            FormType fType = FormType.Text;
            // This compares the FormType property string with the name of FormType.Text. A match
            // gives a height of 1.
            if (fType.ToString().Equals(formType))
            {
                value = 1;            
                return true;
            }

            Font font = properties.GetPropertyValue<Font>("Font");
			if (null != font)
			{
				// RowCount is passed to every helper, but the list helpers may replace it with a
				// count of their own.
				int nRowCount = properties.GetPropertyValue<int>("RowCount");
				switch ((FormAttControlType)properties.GetPropertyValue<int>("ControlType"))
				{
					case FormAttControlType.Combo:
                        if (GetListDefaultHeight(properties, font, nRowCount, out value))
                            return true;
                        break;
					case FormAttControlType.DynCombo:
						if (GetDynListDefaultHeight(properties, font, nRowCount, out value))
                            return true;
                        break;
					case FormAttControlType.Drop:
                        if (GetComboDefaultHeight(properties, font, nRowCount, out value))
                            return true;
                        break;
					case FormAttControlType.Check:
                        if (GetCheckDefaultHeight(properties, font, nRowCount, out value))
                            return true;
                        break;
					case FormAttControlType.Radio:
                        if (GetRadioDefaultHeight(properties, font, nRowCount, out value))
                            return true;
                        break;
					// default is listed before DynDrop, but C# matches case labels regardless of
					// order, so DynDrop still reaches its own helper.
					default:
                        if (GetEditDefaultHeight(properties, font, nRowCount, out value))
                            return true;
                        break;
					case FormAttControlType.DynDrop:
						if (GetDynComboDefaultHeight(properties, font, nRowCount, out value))
                            return true;
                        break;
				}
			}
            value = null;
            return false;
		}

        private bool GetListDefaultHeight(IPropertyBag properties, Font font, int rowCount, out object value)
        {
            CT_GXTXVAL_type data = properties.GetPropertyValue<CT_GXTXVAL_type>("ControlValues");
            if (data == null)
                return GetEditDefaultHeight(properties, font, rowCount, out value);

            // Rows are the number of control values clamped to the range 1..10. For example, 25
            // values show 10 rows and no values show 1.
            int nCantElems = data.Data.Count;
            if (nCantElems > MAX_LISTBOX_LINES)
                nCantElems = MAX_LISTBOX_LINES;
            else if (nCantElems < 1)
                nCantElems = 1;

            return GetEditDefaultHeight(properties, font, nCantElems, out value);
        }

        private bool GetDynListDefaultHeight(IPropertyBag properties, Font font, int rowCount, out object value)
        {
            // Dynamic lists always measure ten rows; the rowCount argument is ignored.
            return GetEditDefaultHeight(properties, font, MAX_LISTBOX_LINES, out value);
        }

        private bool GetComboDefaultHeight(IPropertyBag properties, Font font, int rowCount, out object value)
        {
            return GetEditDefaultHeight(properties, font, rowCount, out value);
        }

        private bool GetCheckDefaultHeight(IPropertyBag properties, Font font, int rowCount, out object value)
        {
            return GetEditDefaultHeight(properties, font, rowCount, out value);
        }

        private bool GetRadioDefaultHeight(IPropertyBag properties, Font font, int rowCount, out object value)
        {
            CT_GXTXVAL_type data = properties.GetPropertyValue<CT_GXTXVAL_type>("ControlValues");
            if (data == null)
                return GetEditDefaultHeight(properties, font, rowCount, out value);

            int nCantElems = data.Data.Count;
            // Each radio item, plus one extra row, gets the font height plus 5 pixels, with no
            // scaling or border. For example, 3 items with a 13-pixel font give (13 + 5) * 4 = 72.
            value = (TextMetrics.GetFontHeight(font) + RADIO_SEPARATION) * (nCantElems + 1);
            return true;
        }

        private bool GetEditDefaultHeight(IPropertyBag properties, Font font, int rowCount, out object value)
        {
            // Example: rowCount 1 and font height 13 give 14. Scaling gives (14 * 109 + 50) / 100
            // = 15, and BorderStyle 2 adds 4, for a total of 19.
            int height = rowCount * TextMetrics.GetFontHeight(font) + 1;	
            // Adding COEF_DEM / 2 before the integer division rounds to the nearest pixel instead
            // of truncating.
            height = ((height * COEF_NUM) + (COEF_DEM / 2)) / COEF_DEM;	
            height += FormAttWidthDefaultResolver.GetBorder(properties) * 2; 
            value = height;
            return true;
        }

        private bool GetDynComboDefaultHeight(IPropertyBag properties, Font font, int rowCount, out object value)
        {
            return GetEditDefaultHeight(properties, font, rowCount, out value);
        }

        public string[] GetDependencies()
		{
			return null;
		}
	}
}
