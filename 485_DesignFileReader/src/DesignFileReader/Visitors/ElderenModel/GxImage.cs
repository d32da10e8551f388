/*
 * Turns an image from a design file into one GXML element. Paths assigned to Image are reduced to
 * an identifier by CleanImage and CreateValidNameFrom, and the getter returns that cleaned form.
 * ToGxml first checks whether alignment needs a wrapping table. If so, it renders the table, and
 * CreatingMargins stops the nested call from wrapping again. Otherwise, a name that IsStatic
 * accepts becomes an <image> element pointing at the qualified image. Any other name becomes a
 * read-only BITMAP <data> element whose initial value links to that image.
 */
using DesignToGxml.Models.ElderenModel.Utils;
using LayoutEngines;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
namespace DesignFileReader.Visitors.ElderenModel
{
    public class GxImage : Control
    {
        /// <summary>
        /// Holds the value after CleanImage has run, so readers of Image never see the raw path.
        /// </summary>
        private string m_Image;
        public bool IsSlice;
        public GxImage(string name)
        {
            Name = name;
            ThemeClass = $"{BaseStyle.ExternalDesignImage}";
        }
        public string Image
        {
            get { return m_Image; }
            internal set { m_Image = CleanImage(value); }
        }

        public string QualifiedImage
        {
            get
            {
                // Combines the cleaned image name with this control's Module through
                // ControlFactory.QualifyName.
                return ControlFactory.QualifyName(Image, Module);
            }
        }

        public override string ToGxml(bool outputForWeb)
        {
            return ToGxml(outputForWeb, null);
        }

        public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
        {
            // CreatingMargins is set only while the wrapping table renders, so when that table
            // renders this control again, the check fails and the element itself is emitted.
            if (!CreatingMargins && AlignUtils.NeedTable(this))
            {
                var table = AlignUtils.WrapInTable(this, Parent, Name);
                try
                {
                    CreatingMargins = true;
                    return table.ToGxml(outputForWeb, overrides);
                }
                finally
                {
                    CreatingMargins = false;
                }
            }
            var tagInfo = new Dictionary<string, string>
            {
                {"class", ThemeClass }
            };
            if (StencilMaster != null)
                tagInfo["stencilRef"] = this.StencilMaster;
            // An empty image falls back to PlaceHolderImage, which CleanImage leaves unchanged
            // because it has no slash, dot or invalid character.
            if (string.IsNullOrEmpty(Image))
                Image = "PlaceHolderImage";
            bool isStatic = IsStatic(Name);
            if (isStatic)
            {
                tagInfo["controlName"] = Name;
                tagInfo["image"] = ControlFactory.GxImagePrefix + QualifiedImage;
            }
            else
            {

                // The attribute is written as &amp;Name, the XML-escaped form of &Name.
                tagInfo["attribute"] = $"&amp;{Name}";
                tagInfo["labelPosition"] = "None";
                tagInfo["readonly"] = "True";
                tagInfo["type"] = "BITMAP";
                tagInfo["controlNameForStencil"] = $"&amp;{Name}";
                tagInfo["initialValue"] = $"Image:{QualifiedImage}.Link()";
            }
            object imageOverride;
            // An override stored under this control's ID is either a string assigned to Image or a
            // map in which each value names an existing tag key whose value is copied to the
            // entry's key; a value naming a missing key throws.
            if (overrides != null && overrides.TryGetValue(ID, out imageOverride))
            {
                var imageString = imageOverride as string;
                if (imageString != null)
                    Image = imageString;
                else
                {
                    var vals = imageOverride as Dictionary<string, string>;
                    if (vals != null)
                        foreach (var item in vals)
                            tagInfo[item.Key] = tagInfo[item.Value];
                }
            }
            var control = new StringBuilder();
            control.Append(isStatic ? "<image" : "<data");
            foreach (var item in tagInfo)
                control.Append(" " + item.Key + "='" + item.Value + "'");

            var elementPatternProperties = new Dictionary<string, object> { {"Autogrow", false} };
            if (outputForWeb)
            {
                elementPatternProperties.Add("AutoResize", false);
                // Static images take plain width/height keys, while data-bound ones take
                // GxWidth/GxHeight; sizes are written only for web output.
                elementPatternProperties.Add(isStatic ? "width" : "GxWidth", Width.ToString(outputForWeb));
                elementPatternProperties.Add(isStatic ? "height" : "GxHeight", Height.ToString(outputForWeb));
            }
            control.Append(" PATTERN_ELEMENT_CUSTOM_PROPERTIES='" + GxmlUtils.PrintCustomProperties(elementPatternProperties) + "'");
            control.Append(" />");
            return control.ToString();
        }
        public static string CreateValidNameFrom(string name)
        {
            // Any character outside letters, digits and underscore becomes an underscore, and a
            // name that is empty or doesn't start with a letter gets the Img prefix, e.g. "2
            // logo-big" becomes "2_logo_big" and then "Img2_logo_big", and "" becomes "Img".
            name = Regex.Replace(name, @"[^A-Za-z0-9_]", @"@");
            name = name.Replace(@"@", @"_");
            if (string.IsNullOrEmpty(name) || !char.IsLetter(name, 0))
                name = @"Img" + name;

            // Collapses runs created by the replacement, so "a--b" becomes "a__b" and then "a_b".
            name = Regex.Replace(name, "_+", "_");
            return name;

        }
        public static string CleanImage(string image)
        {
            if (string.IsNullOrEmpty(image))
                return image;
            // Example: "/Symbols/images/home icon.png" loses "/", then "Symbols/", then "images/",
            // then ".png", giving "home icon" and finally "home_icon".
            image = Regex.Replace(image, @"^/", @"");
            image = Regex.Replace(image, @"^Symbols/", @"");
            // Remove useless spaces around path separator
            image = Regex.Replace(image, @"(\s+/\s*|\s*/\s+)", "/");
            if (image.StartsWith("images/"))
                image = image.Substring("images/".Length);
            // Only the text after the last dot is dropped, so "a.b.png" becomes "a.b" and then
            // "a_b".
            if (image.Contains("."))
                image = image.Substring(0, image.LastIndexOf('.'));
            return CreateValidNameFrom(image);
        }

        public override string ToString()
        {
            return $"<image>{Name}</image>";
        }
    }
}
