/*
 * Converts a pivot table element's format, with border thickness, color and font weight, to and
 * from a compact text form. The text is made of key:value pairs separated by semicolons, for
 * example "borderThickness:2;color:#0080FF;fontWeight:Bold". The internal constructor parses that
 * text into the properties. ToString writes the properties back in the same form.
 * GXqueryPivotTableFormatRule uses both directions to store the format as one XML attribute.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Jalnora.GXquery.Clients.Excel.AddIn.Helpers;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
    public class GXqueryPivotTableElementFormat
    {
        #region Constants

        private const char VALUE_SEPARATOR = ':';
        private const char FIELD_SEPARATOR = ';';
        private const string PROP_BORDER_THICKNESS = "borderThickness";
        private const string PROP_COLOR = "color";
        private const string PROP_FONT_WEIGHT = "fontWeight";

        #endregion

        #region Constructors

        public GXqueryPivotTableElementFormat() {
        }

        /// <summary>
        /// A null string leaves every property at its default. Unknown keys and empty fields, such
        /// as those from a trailing semicolon, are ignored, and a repeated key keeps its last
        /// value. A known key must have a value after the colon, otherwise values[1] throws.
        /// </summary>
        internal GXqueryPivotTableElementFormat(string value) {
            if (value != null) {
                string[] fields = value.Split(new char[] { FIELD_SEPARATOR });

                foreach (string field in fields) {
                    string[] values = field.Split(new char[] { VALUE_SEPARATOR });

                    if (values[0] == PROP_BORDER_THICKNESS) {
                        BorderThickness = int.Parse(values[1]);
                    }

                    if (values[0] == PROP_COLOR) {
                        Color = GeneralHelper.ConvertColorFromString(values[1]);
                    }

                    if (values[0] == PROP_FONT_WEIGHT) {
                        // Parsing ignores case, so "bold" and "Bold" both give FontStyle.Bold.
                        FontWeight = (FontStyle)Enum.Parse(typeof(FontStyle), values[1], true);
                    }
                }
            }
        }

        #endregion

        #region Properties

        public int BorderThickness {
            get;
            set;
        }

        public Color Color {
            get;
            set;
        }

        public FontStyle FontWeight {
            get;
            set;
        }

        #endregion

        #region Methods

        public override string ToString() {
            List<string> strings = new List<string>();

            // A thickness of zero or less is left out, and parsing it back leaves BorderThickness
            // at its default of 0.
            if (BorderThickness > 0) {
                strings.Add(PROP_BORDER_THICKNESS + VALUE_SEPARATOR + BorderThickness);
            }

            // Named colors are written by name; others as #RRGGBB without alpha, so
            // Color.FromArgb(0, 128, 255) gives "#0080FF" (R 0 is "00", G 128 is "80", B 255 is
            // "FF").
            strings.Add(PROP_COLOR + VALUE_SEPARATOR + (Color.IsNamedColor ? Color.Name : "#" + Color.R.ToString("X2") + Color.G.ToString("X2") + Color.B.ToString("X2")));
            strings.Add(PROP_FONT_WEIGHT + VALUE_SEPARATOR + FontWeight);

            return string.Join(FIELD_SEPARATOR.ToString(), strings.ToArray());
        }

        #endregion
    }
}
