/*
 * Static helpers for serialization. GetValidName turns a path into a bounded, separator-trimmed
 * name. Three methods read an embedded GXML template, fill its $-delimited placeholders from a
 * theme, design-system or colors visitor, and return the rendered text. PlaceHolderImage reads an
 * embedded resource once and keeps it in a static field for later calls.
 */
using DesignToGxml.Models.ElderenModel.Utils;
using System.IO;
using System.Linq;
using Antlr4.StringTemplate;
using System;
using DesignFileReader.Visitors;
using DesignFileReader.Model;

namespace DesignFileReader.Visitors.ElderenModel
{
    public class SerializeAssets
    {
        const int MAX_NAME_LENGHT = 128;
        private static string m_PlaceHolderImage;
        /// <summary>
        /// Order of steps: invalid file-name characters become invalid, diacritics are removed,
        /// spaces become separator, leading separators are trimmed,
        /// ControlFactory.ReplaceInvalidCharacters runs, the result is cut to 128 characters, and
        /// trailing separators are trimmed. For " my file" with "_" this gives "my_file".
        /// </summary>
        static string GetValidName(string path, string invalid, string separator, string[] allowed = null)
        {
            var validName = StringExtension.RemoveDiacritics(Path.GetInvalidFileNameChars().Aggregate(path, (current, c) => current.Replace(c.ToString(), invalid))).Replace(@" ", separator);
            while (validName.StartsWith(separator))
                validName = validName.Substring(separator.Length);
            validName = ControlFactory.ReplaceInvalidCharacters(validName, allowed);
            // Truncation runs before the trailing trim, so a cut that ends on a separator can
            // leave fewer than 128 characters.
            if (validName.Length > MAX_NAME_LENGHT)
                validName = validName.Substring(0, MAX_NAME_LENGHT);
            while (validName.EndsWith(separator))
                validName = validName.Substring(0, validName.Length - separator.Length);
            return validName;

        }
        public static string GetValidName(string path, string invalid, string[] allowed = null)
        {
            return GetValidName(path, invalid, @"_", allowed);
        }

        public static string ThemesToGxmlString(string name, ThemeStyleFactory themeVisitor)
        {
            string templateString;
            // GetManifestResourceStream returns null for an unknown resource name, and the
            // StreamReader constructor then throws.
            using (var gxmlStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("EldeRen.DesignOps.DesignToGxml.Models.ElderenModel.Styles.Themes.gxml"))
            using (StreamReader reader = new StreamReader(gxmlStream))
                templateString = reader.ReadToEnd();
            // Both delimiters are '$', so the template refers to values as $Name$, $ImportFor$ and
            // $Classes$.
            Template template = new Template(templateString, '$', '$');
            template.Add("Name", ControlFactory.ReplaceInvalidCharacters(name, null));
            // Picks the import flavor from the visitor, either Web or SD.
            template.Add("ImportFor", themeVisitor.ImportForWeb ? "Web" : "SD");
            template.Add("Classes", themeVisitor.GetClasses);

            return template.Render();
        }

        public static string DsoToGxmlString(string name, DesignSystemFactory dsoVisitor)
        {
            string templateString;
            using (var gxmlStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("EldeRen.DesignOps.DesignToGxml.Models.ElderenModel.Styles.DesignSystem.gxml"))
            using (StreamReader reader = new StreamReader(gxmlStream))
                templateString = reader.ReadToEnd();
            Template template = new Antlr4.StringTemplate.Template(templateString, '$', '$');
            template.Add("Name", ControlFactory.ReplaceInvalidCharacters(name, null));
            template.Add("Parent", dsoVisitor.Module);
            template.Add("Tokens", dsoVisitor.GetTokens);
            template.Add("Styles", dsoVisitor.GetStyles);

            return template.Render();
        }

        public static string ColorsToGxmlString(string name, ColorsVisitor colorsVisitor)
        {
            string templateString;
            using (var gxmlStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("EldeRen.DesignOps.DesignToGxml.Models.ElderenModel.Colors.gxml"))
            using (StreamReader reader = new StreamReader(gxmlStream))
                templateString = reader.ReadToEnd();
            Template template = new Antlr4.StringTemplate.Template(templateString, '$', '$');
            // Unlike the theme and design-system names, this name goes into the template without
            // ReplaceInvalidCharacters.
            template.Add("Name", name);
            template.Add("Colors", colorsVisitor.Colors);

            return template.Render();
        }

        public static string PlaceHolderImage()
        {
            // After the first call, every later call returns the cached text without reading the
            // resource again.
            if (m_PlaceHolderImage == null)
            {
                using (var gxmlStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("EldeRen.DesignOps.DesignToGxml.Resources.PlaceHolderImage.png"))
                using (StreamReader reader = new StreamReader(gxmlStream))
                    m_PlaceHolderImage = reader.ReadToEnd();
            }
            return m_PlaceHolderImage;
        }
    }
}
