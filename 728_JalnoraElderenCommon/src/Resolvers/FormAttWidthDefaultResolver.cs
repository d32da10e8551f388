/*
 * Computes a form attribute control's default width in pixels and exposes its helpers publicly.
 * Text form types use ColCount directly. Otherwise GetControlDefaultWidth dispatches on the
 * control type. List-style widths come from the widest translated control value; edit widths come
 * from the attribute's data type and column count. Each path adds side margins, borders from
 * GetBorder, a scroll bar or prompt space as it needs. FormAttHeightDefaultResolver reuses
 * GetBorder.
 */
using System.Drawing;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Objects.Translations;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class FormAttWidthDefaultResolver : IDefaultResolver
    {
        /// <summary>
        /// Below TAKE_MAX columns, character widths are measured as that many 'W' letters. At or
        /// above it, the font's average character width is used.
        /// </summary>
        private const int TAKE_MAX = 10;
        public const int SIDE_MARGINS = 3;//margen o padding lateral dentro del control.
        /// <summary>
        /// RADIO_BORDER and RADIO_SIZE are used only in the radio width formula. PROMPT_WIDTH plus
        /// PROMPT_SPACE are added when a prompt button is shown.
        /// </summary>
        private const int RADIO_BORDER = 10;
        private const int RADIO_SIZE = 13;
        public const int PROMPT_SPACE = 4;
        public const int PROMPT_WIDTH = 16;


        /// <summary>
        /// BorderStyle 1 uses the BorderWidth property, 2 counts as a fixed 2 pixels, and any other
        /// value means no border. Callers double the result to cover both sides.
        /// </summary>
        internal static int GetBorder(IPropertyBag properties)
        {
            int BorderStyle = properties.GetPropertyValue<int>("BorderStyle");
            if (BorderStyle == 1)return properties.GetPropertyValue<int>("BorderWidth");
            if (BorderStyle == 2) return 2;
            return 0;
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            int colCount = properties.GetPropertyValue<int>("ColCount");
            string formType = properties.GetPropertyValue<string>("FormType");
            if (FormType.Text.ToString().Equals(formType))
            {
                value = colCount;          
                return true;
            }

            Font font = properties.GetPropertyValue<Font>("Font");
            if (font != null)
            {
                FormAttControlType attControlType = (FormAttControlType)properties.GetPropertyValue<int>("ControlType");
                if (GetControlDefaultWidth((int)attControlType, properties, font, colCount, out value))
                    return true;
            }
            value = null;
            return false;
        }

        /// <summary>
        /// The control type is passed in rather than read from ControlType, so any type can be
        /// measured against the same bag. default sits before DynDrop, but DynDrop still matches
        /// its own case.
        /// </summary>
        public static bool GetControlDefaultWidth(int controlType, IPropertyBag properties, Font font, int colCount, out object value)
        {
            switch (controlType)
            {
                // Combo widths ignore colCount and depend only on the widest control value.
                case (int)FormAttControlType.Combo:
                    if (GetListDefaultWidth(properties, font, out value))
                        return true;
                    break;

                case (int)FormAttControlType.DynCombo:
                    if (GetDynListDefaultWidth(properties, font, colCount, out value))
                        return true;
                    break;

                case (int)FormAttControlType.Drop:
                    if (GetComboDefaultWidth(properties, font, colCount, out value))
                        return true;
                    break;

                case (int)FormAttControlType.Check:
                    if (GetCheckDefaultWidth(properties, font, colCount, out value))
                        return true;
                    break;

                case (int)FormAttControlType.Radio:
                    if (GetRadioDefaultWidth(properties, font, colCount, out value))
                        return true;
                    break;

                default:
                    if (GetEditDefaultWidth(properties, font, colCount, out value))
                        return true;
                    break;

                case (int)FormAttControlType.DynDrop:
                    if (GetDynComboDefaultWidth(properties, font, colCount, out value))
                        return true;
                    break;
            }

            value = null;
            return false;
        }

        /// <summary>
        /// Needs both control values and a model, otherwise it fails. Each key is replaced by its
        /// translation when TranslationCache has one, and the widest measured text is kept. An
        /// empty value list succeeds with 0.
        /// </summary>
        private static bool GetValuesMaxWidth(IPropertyBag properties, Font font, out object value)
        {
            KBModel model = ResolverHelper.GetModel(properties);
            CT_GXTXVAL_type data = properties.GetPropertyValue<CT_GXTXVAL_type>("ControlValues");
            if (data == null || model == null)
            {
                value = null;
                return false;
            }

            int max = 0;
            foreach (System.Collections.Generic.KeyValuePair<string, string> pair in data.Data)
            {
                string val = pair.Key;
                string desc = TranslationCache.GetTranslationFor(model.KB, val);
                if (desc != null)
                    val = desc;
                int val_width = TextMetrics.GetTextWidth(font, val);
                if (val_width > max)
                    max = val_width;
            }
            value = max;
            return true;
        }

        private static bool GetListDefaultWidth(IPropertyBag properties, Font font, out object value)
        {
            //Ancho de la lista: seleccionar mayor ancho de las cadenas
            if (GetValuesMaxWidth(properties, font, out value))
            {
                // Example: widest value 80, BorderStyle 2 (4), margins 6 and a 17-pixel scroll bar
                // give 80 + 4 + 6 + 17 + 1 = 108.
                value = (int)value + GetBorder(properties) * 2 + 2 * SIDE_MARGINS + SystemInformation.VerticalScrollBarWidth + 1;
                return true;
            }
            return false;
        }

        public static bool GetComboDefaultWidth(IPropertyBag properties, Font font, int colCount, out object value)
        {
            // Drop controls share the list width, sized by their widest value.
            return GetListDefaultWidth(properties, font, out value);
        }

        public static bool GetCheckDefaultWidth(IPropertyBag properties, Font font, int colCount, out object value)
        {
            string title = properties.GetPropertyValue<string>("ControlTitle");
            if (title == null)
            {
                value = null;
                return false;
            }
            int widthOfText = TextMetrics.GetTextWidth(font, title);
            // The check box width is the title text plus the system check mark width plus 6 for
            // margins. No border is added, and the title is measured untranslated.
            value = widthOfText + SystemInformation.MenuCheckSize.Width + (2 * SIDE_MARGINS);
            return true;
        }

        public static bool GetRadioDefaultWidth(IPropertyBag properties, Font font, int colCount, out object value)
        {
            // The translated title replaces the widest value when it is wider. A quarter of that
            // width is then added, so 80 gives 80 + 20 + 13 + 1 + 20 + 6 = 140.
            if (GetValuesMaxWidth(properties, font, out value))
            {
                // model is non-null here, because GetValuesMaxWidth succeeds only when a model was
                // found.
                KBModel model = ResolverHelper.GetModel(properties);
                
                string title = properties.GetPropertyValue<string>("ControlTitle");
                string desc = TranslationCache.GetTranslationFor(model.KB, title);
                if (desc != null)
                    title = desc;
                int widthOfText = TextMetrics.GetTextWidth(font, title);
                if (widthOfText > (int)value)
                    value = widthOfText;

                value = (int)value + (int)value / 4 + RADIO_SIZE + 1 + (2 * RADIO_BORDER + 2 * SIDE_MARGINS);
                return true;
            }
            return false;
        }

        public static bool GetDynListDefaultWidth(IPropertyBag properties, Font font, int colCount, out object value)
        {
            if (GetEditDefaultWidth(properties, font, colCount, out value))
            {
                // Dynamic lists and dynamic combos take the edit width plus a vertical scroll bar
                // and one pixel.
                value = (int)value + SystemInformation.VerticalScrollBarWidth + 1;
                return true;
            }
            return false;
        }

        public static bool GetDynComboDefaultWidth(IPropertyBag properties, Font font, int colCount, out object value)
        {
            return GetDynListDefaultWidth(properties, font, colCount, out value);
        }

        public static bool GetEditDefaultWidth(IPropertyBag properties, Font font, int colCount, out object value)
        {
            ITypedObject att = COL_COUNTDefaultResolver.GetDescriptionAttribute(properties);
            if (att == null)
            {
                value = null;
                return false;
            }
            int widthOfText = 0;
            switch (att.Type)
            {
                case eDBType.CHARACTER:
                case eDBType.LONGVARCHAR:
                case eDBType.VARCHAR:
                    // For example, colCount 5 measures five 'W' letters, while colCount 20 uses
                    // the width of 20 average characters.
                    widthOfText = colCount < TAKE_MAX ? TextMetrics.GetLetterCharsWidth(font, colCount, 'W') : TextMetrics.GetAverageCharsWidth(font, colCount);
                    break;

                // Dates are sized by their ATT_PICTURE mask text when the attribute exposes one as
                // a property bag.
                case eDBType.DATE:
                    IPropertyBag pb = att as IPropertyBag;
                    if (pb != null)
                    {
                        string mask = pb.GetPropertyValue<string>("ATT_PICTURE");
                        if (mask != null)
                            widthOfText = TextMetrics.GetTextWidth(font, mask);
                    }
                    break;
            }
            // Other types, and any case still at zero, fall back to colCount '9' digits.
            if(widthOfText==0)
                widthOfText = TextMetrics.GetLetterCharsWidth(font, colCount, '9');

            // Example: text width 60 with no border and no prompt gives 66; with a prompt button
            // it gives 86.
            widthOfText += GetBorder(properties) * 2 + (2 * SIDE_MARGINS);
            if (ShowPromptButton(properties))
                widthOfText += PROMPT_WIDTH + PROMPT_SPACE;
            value = widthOfText;
            return true;
        }

        public static bool ShowPromptButton(IPropertyBag properties)
        {
            // Only Edit controls can show a prompt button.
            if ((FormAttControlType)properties.GetPropertyValue<int>("ControlType") != FormAttControlType.Edit)
                return false;
            TransactionAttribute att = DefaultFormHelper.GetTransactionAttribute(properties);
            if (att != null && DefaultFormHelper.HasPrompt(att))
            {
                KBModel model = att.Model;
                // For a black-box model, the environment's target model decides instead. If that
                // model is null, the button is shown.
                if (model.Type == Udm.Framework.ModelType.BlackBox)
                    model = model.Environment.TargetModel;
                // Either PromptDefaults or ButtonpPrompt on the model is enough to show the
                // button.
                return model == null || model.GetPropertyValue<bool>("PromptDefaults") || model.GetPropertyValue<bool>("ButtonpPrompt");
            }
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
