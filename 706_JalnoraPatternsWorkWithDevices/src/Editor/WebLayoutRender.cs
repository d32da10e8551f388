/*
 * Renders a panel layout's XML to markup using the StringTemplate group file LayoutToHtml.stg from
 * the templates folder. GetXml gets a template group cached on the KB object, builds a
 * PanelElement tree from the form element, and renders the g_panel template with it. The tree is
 * parented under a LevelElement and a WorkWithDevicesInstanceForRender. Renderers registered on
 * the group format strings and storage-typed values, escaping special XML characters. A per-thread
 * counter limits how deeply renders can nest.
 */
using System;
using System.Xml;
using Antlr4.StringTemplate;
using System.ComponentModel;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Elderen.Common.Templates;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using System.IO;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using System.Globalization;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
    public class WebLayoutRender
    {
        const string TEMPLATE_PROP_NAME = "WebLayoutRender.Template";
        const string TEMPLATE_FILE_NAME = "LayoutToHtml.stg";

        /// <summary>
        /// Write time of the template file when it was last loaded. It is shared by all KB objects,
        /// and a file newer than this value makes GetTemplate build a new group.
        /// </summary>
        static DateTime s_LastChange = DateTime.MinValue;

        static string s_Path;
        static string TemplatePath
        {
            get
            {
                if (s_Path == null)
                {
                    s_Path = Path.Combine(PathHelper.TemplatesPath, TEMPLATE_FILE_NAME);
                }
                return s_Path;
            }
        }

        /// <summary>
        /// Each thread counts its own GetXml nesting depth. StringAttributeRenderer also reads it
        /// to decide when to escape.
        /// </summary>
        [ThreadStatic]
        static int s_Rendering;

        /// <summary>
        /// Returns an empty string for any object whose exact type is neither DesignSystem nor
        /// Theme, including subclasses of either.
        /// </summary>
        static string GetBaseLibrary(KBObject obj)
        {
            string baseLib = "";
            if (obj.GetType() == typeof(DesignSystem))
            {
                baseLib = (obj as DesignSystem).GetPropertyValue<string>("BaseCssLibrary");
            }
            else if (obj.GetType() == typeof(Theme))
            {
                baseLib = (obj as Theme).GetPropertyValue<string>("ThemeBaseCssLibrary");
            }
            return baseLib;
        }

        /// <summary>
        /// Returns the group cached on kbObj under TEMPLATE_PROP_NAME. A new group is loaded when
        /// none is cached or the file was written after s_LastChange. The renderers are bound to
        /// kbObj, so their converters work in that object's context.
        /// </summary>
        static TemplateGroup GetTemplate(KBObject kbObj)
        {
            KBObjectReference themeRef = kbObj.GetPropertyValue<KBObjectReference>("Theme");
            if (themeRef != null)
            {
                string themeName = GetBaseLibrary(themeRef.GetKBObject(kbObj.Model));
                var theme = CalroRaServices.BaseLibraryManager.GetBaseLibrary(kbObj.Model, themeName);
                if (theme != null)
                {
                    var x = theme.ControlRender;

                }
            }
            TemplateGroup template = kbObj.GetPropertyValue<TemplateGroup>(TEMPLATE_PROP_NAME);
            // For example, a template edited after the last load fails the time check, so the
            // group is rebuilt and stored again on kbObj.
            if (template == null || File.GetLastWriteTime(TemplatePath) > s_LastChange)
            {
                template = new TemplateGroupFile(TemplatePath);
                template.RegisterRenderer(typeof(string), new StringAttributeRenderer(kbObj));
                template.RegisterRenderer(typeof(StringValue), new StringAttributeRenderer(kbObj));
                template.RegisterRenderer(typeof(GxEventReference), new StringAttributeRenderer(kbObj));
                template.RegisterRenderer(typeof(ObjectParametersType), new ToStorageAttributeRenderer(kbObj));
                template.RegisterRenderer(typeof(PatternThemeClassReference), new ToStorageAttributeRenderer(kbObj));
                template.RegisterRenderer(typeof(KBObjectReference), new ToStorageAttributeRenderer(kbObj));
                kbObj.SetPropertyValue(TEMPLATE_PROP_NAME, template);
                s_LastChange = File.GetLastWriteTime(TemplatePath);
            }
            return template;
        }

        /// <summary>
        /// Returns null when rendering fails, which covers template listener errors and logged
        /// exceptions. For depth, an outer call counts 1 and a nested call 2, and both render. A
        /// third level returns "&lt;BODY/&gt;" or an empty string without rendering. The finally
        /// block decrements on every exit, including that early return, so the count stays
        /// balanced.
        /// </summary>
        public static string GetXml(KBObject kbObj, XmlElement formElem, GetXmlOptions options)
        {
            try
            {
                s_Rendering++;
                if (s_Rendering > 2)
                    return options.IncludeBody ? "<BODY/>" : string.Empty;

                TemplateGroup group = GetTemplate(kbObj);

                Template t = group.GetInstanceOf("g_panel");
                if (t == null)
                    throw new Exception("Template 'g_panel' not found.");
                TemplateErrorListener listener = new TemplateErrorListener();
                t.Group.Listener = listener;

                // The template receives the panel tree as "panel" and the IncludeBody flag as
                // "addBody".
                object panel = LoadObject(kbObj, null, formElem, options);
                t.Add("panel", panel);
                t.Add("addBody", options.IncludeBody);
                string ret = t.Render();
                return listener.HasErrors ? null : ret;
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
                return null;
            }
            finally
            {
                s_Rendering--;
            }
        }

        /// <summary>
        /// Loads the panel element and copies it into a PanelElement. The theme's base CSS library
        /// is set only when a Theme reference exists. The panel is then parented under a level
        /// whose parent is a render-only instance built with the given options.
        /// </summary>
        static object LoadObject(KBObject kbObj, IPatternElementFactory elementFactory, XmlElement formElem, GetXmlOptions options)
        {
            var panelElem = WebLayoutHandler.LoadPanelElement(kbObj, elementFactory, formElem);
            PanelElement panelInstance = new PanelElement();
            panelInstance.LoadFrom(panelElem);

            KBObjectReference themeRef = kbObj.GetPropertyValue<KBObjectReference>("Theme");
            if (themeRef != null)
            {
                string themeName = GetBaseLibrary(themeRef.GetKBObject(kbObj.Model));
                panelInstance.ThemeBaseCssLibrary = themeName;
            }
            LevelElement level = new LevelElement();
            WorkWithDevicesInstance instance = new WorkWithDevicesInstanceForRender(kbObj.Model, options);
            level.Parent = instance;
            panelInstance.Parent = level;
            return panelInstance;
        }

        class StringAttributeRenderer : IAttributeRenderer
        {
            KBObject m_kbObj;

            public StringAttributeRenderer(KBObject kbObj)
            {
                m_kbObj = kbObj;
            }

            /// <summary>
            /// A null format returns plain ToString. "Escape", or any nested render at depth 2,
            /// returns escaped text. "ControlName" strips invalid name characters. The four token
            /// formats parse the text with a converter and return the escaped storage form. Any
            /// other format returns plain unescaped ToString. Because the depth check comes first,
            /// ControlName text is escaped, not stripped, during nested renders.
            /// </summary>
            public string ToString(object obj, string formatString, CultureInfo culture)
            {
                if (formatString == null)
                    return obj.ToString();

                if (formatString == "Escape" || s_Rendering > 1)
                {
                    return HtmlHelpers.ConvertToSpecialXMLCharacters(obj.ToString());
                }
                else if (formatString == "ControlName")
                {
                    return NameValidator.RemoveInvalid(obj.ToString());
                }

                TypeConverter converter = null;
                if (formatString == "TextTokens")
                    converter = new TextExpressionTypeConverter();
                else if (formatString == "ParamTokens")
                    converter = new ParameterListConverter();
                else if (formatString == "ConditionsTokens")
                    converter = new ConditionsConverter();
                else if (formatString == "OrderTokens")
                    converter = new OrderConverter();

                if (converter == null)
                    return obj.ToString();

                // Parses and writes with the invariant culture in kbObj's context. A null result
                // or null string becomes empty.
                ITypeDescriptorContext ctx = new TypeDescriptorContext(null, m_kbObj);
                object val = converter.ConvertFrom(ctx, CultureInfo.InvariantCulture, obj.ToString());
                object res = converter.ConvertTo(ctx, CultureInfo.InvariantCulture, val, typeof(StringStorage));
                
                if (res == null || res.ToString() == null)
                    return string.Empty;

                return HtmlHelpers.ConvertToSpecialXMLCharacters(res.ToString());
            }
        }

        class ToStorageAttributeRenderer : IAttributeRenderer
        {
            KBObject m_kbObj;
            public ToStorageAttributeRenderer(KBObject kbObj)
            {
                m_kbObj = kbObj;
            }

            /// <summary>
            /// Uses the converter for the object's runtime type and the culture the template passes
            /// in. The storage-form string is then escaped.
            /// </summary>
            public string ToString(object obj, string formatString, CultureInfo culture)
            {
                TypeConverter conv = TypeDescriptor.GetConverter(obj);
                ITypeDescriptorContext ctx = new TypeDescriptorContext(null, m_kbObj);
                return HtmlHelpers.ConvertToSpecialXMLCharacters(conv.ConvertTo(ctx, culture, obj, typeof(StringStorage)).ToString());
            }
        }


    }
}
