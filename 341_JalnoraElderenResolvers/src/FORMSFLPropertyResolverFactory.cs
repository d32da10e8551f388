/*
 * Defines per-property resolvers for one kind of form control, and a factory that maps property
 * names to them. Each resolver answers questions about one property through the interfaces it
 * implements: visibility, whether it applies, its default value, whether it is read-only, and
 * which other properties it depends on. The answers come from comparisons made by the inherited
 * TypedCompare and TypedCompareFromContext helpers against the property bag passed in. The factory
 * constructor fills its inherited name-keyed tables and then sets a private context resolver,
 * whose dependency list includes the UserMode and ControlType values that the IsVisible and
 * IsApplicable checks read through the context.
 */
using System.Drawing;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// The six font-part resolvers from here on share identical logic: hidden for one ControlType
    /// value, applicable for one UserMode value, and no dependencies.
    /// </summary>
    internal sealed class FORMSFLFontSizeResolver : FORMSFLResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
    {
        /// <summary>
        /// Visibility turns only on the ControlType value taken from the context, not on any
        /// property of the bag itself.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // A zero comparison result against 11 hides the property; any other result, including
            // a nonzero one for a missing value, leaves it visible.
            if ((TypedCompareFromContext(propertyBag, "ControlType", 11)) == 0)
                return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only when the context UserMode compares as 0 against 0, so every other
            // UserMode skips this resolver's apply step.
            if ((TypedCompareFromContext(propertyBag, "UserMode", 0)) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Null rather than an empty array means no property changes trigger re-evaluation, even
        /// though IsVisible and IsApplicable read context values that the context resolver lists
        /// instead.
        /// </summary>
        public string[] GetDependencies() { return null; }
    }
    /// <summary>
    /// Same rules as the font size resolver, applied to the font name property.
    /// </summary>
    internal sealed class FORMSFLFontNameResolver : FORMSFLResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if ((TypedCompareFromContext(propertyBag, "ControlType", 11)) == 0)
                return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if ((TypedCompareFromContext(propertyBag, "UserMode", 0)) == 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return null; }
    }
    /// <summary>
    /// Same rules as the font size resolver, applied to the bold flag.
    /// </summary>
    internal sealed class FORMSFLFontBoldResolver : FORMSFLResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if ((TypedCompareFromContext(propertyBag, "ControlType", 11)) == 0)
                return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if ((TypedCompareFromContext(propertyBag, "UserMode", 0)) == 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return null; }
    }
    /// <summary>
    /// Same rules as the font size resolver, applied to the italic flag.
    /// </summary>
    internal sealed class FORMSFLFontItalicResolver : FORMSFLResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if ((TypedCompareFromContext(propertyBag, "ControlType", 11)) == 0)
                return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if ((TypedCompareFromContext(propertyBag, "UserMode", 0)) == 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return null; }
    }
    /// <summary>
    /// Same rules as the font size resolver, applied to the underline flag.
    /// </summary>
    internal sealed class FORMSFLFontUnderlineResolver : FORMSFLResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if ((TypedCompareFromContext(propertyBag, "ControlType", 11)) == 0)
                return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if ((TypedCompareFromContext(propertyBag, "UserMode", 0)) == 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return null; }
    }
    /// <summary>
    /// Same rules as the font size resolver, applied to the strikethrough flag.
    /// </summary>
    internal sealed class FORMSFLFontStrikethruResolver : FORMSFLResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if ((TypedCompareFromContext(propertyBag, "ControlType", 11)) == 0)
                return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if ((TypedCompareFromContext(propertyBag, "UserMode", 0)) == 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return null; }
    }
    /// <summary>
    /// Title and lines styling come in two families: font and color resolvers that apply when
    /// FormType is not "Text", and "...Text" color resolvers that apply only when it is.
    /// </summary>
    internal sealed class FORMSFLTitleFontResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        { value = "Microsoft Sans Serif,8,style=Bold"; return true; }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Both tests must hold: UserMode compares as 0 against 1 and FormType is not "Text".
            // For example, with FormType "Text" the second test is 0 and the method returns false
            // whatever UserMode is.
            if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && (TypedCompare(propertyBag, "FormType", "Text")) != 0)
                return true;
            return false;
        }

        /// <summary>
        /// Lists FormType because IsApplicable reads it from the bag, so a FormType change must
        /// re-run this check; UserMode comes from the context and is not listed.
        /// </summary>
        public string[] GetDependencies() { return m_dependencies; }

        /// <summary>
        /// Static, so every instance returns the same array object from GetDependencies.
        /// </summary>
        static string[] m_dependencies = new string[] {
            "FormType"
        };
    }
    internal sealed class FORMSFLTitleBackColorResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        { value = (new ColorConverter()).ConvertFromInvariantString("Control"); return true; }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // The test is reversed from the title font: UserMode must compare nonzero against 0,
            // and FormType must not be "Text".
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) != 0 && (TypedCompare(propertyBag, "FormType", "Text")) != 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return m_dependencies; }

        static string[] m_dependencies = new string[] {
            "FormType"
        };
    }
    internal sealed class FORMSFLTitleColorResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
    {
        /// <summary>
        /// Default is the WindowText system color, converted the same way as the title back color.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        { value = (new ColorConverter()).ConvertFromInvariantString("WindowText"); return true; }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Uses the same UserMode and FormType test as the title back color resolver.
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) != 0 && (TypedCompare(propertyBag, "FormType", "Text")) != 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return m_dependencies; }

        static string[] m_dependencies = new string[] {
            "FormType"
        };
    }
    internal sealed class FORMSFLTitleBackColorTextResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        { value = "Black"; return true; }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only to "Text" forms, the exact opposite case of the title font and color
            // resolvers, so at most one family applies for a given FormType.
            if ((TypedCompare(propertyBag, "FormType", "Text")) == 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return m_dependencies; }

        static string[] m_dependencies = new string[] {
            "FormType"
        };
    }
    internal sealed class FORMSFLTitleForeColorTextResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        { value = "Lime"; return true; }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if ((TypedCompare(propertyBag, "FormType", "Text")) == 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return m_dependencies; }

        static string[] m_dependencies = new string[] {
            "FormType"
        };
    }

    internal sealed class FORMSFLLinesFontResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
    {
        /// <summary>
        /// The default is a font description string with a family and a size but no style part.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        { value = "Courier New,9"; return true; }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Same UserMode and FormType test as the title font resolver.
            if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && (TypedCompare(propertyBag, "FormType", "Text")) != 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return m_dependencies; }

        static string[] m_dependencies = new string[] {
            "FormType"
        };
    }
    internal sealed class FORMSFLLinesBackColorResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
    {
        /// <summary>
        /// Default is the Window system color, converted to a Color object.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        { value = (new ColorConverter()).ConvertFromInvariantString("Window"); return true; }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Uses the UserMode 1 test of the lines font, not the UserMode 0 test used by the
            // title color resolvers.
            if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && (TypedCompare(propertyBag, "FormType", "Text")) != 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return m_dependencies; }

        static string[] m_dependencies = new string[] {
            "FormType"
        };
    }
    internal sealed class FORMSFLLinesColorResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
    {
        /// <summary>
        /// Same conversion as the title color, and same applicability test as the other lines
        /// resolvers.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        { value = (new ColorConverter()).ConvertFromInvariantString("WindowText"); return true; }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && (TypedCompare(propertyBag, "FormType", "Text")) != 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return m_dependencies; }

        static string[] m_dependencies = new string[] {
            "FormType"
        };
    }
    internal sealed class FORMSFLLinesBackColorTextResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        { value = "Black"; return true; }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only when FormType compares equal to "Text".
            if ((TypedCompare(propertyBag, "FormType", "Text")) == 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return m_dependencies; }

        static string[] m_dependencies = new string[] {
            "FormType"
        };
    }
    internal sealed class FORMSFLLinesForeColorTextResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
    {
        /// <summary>
        /// The lines counterpart of the title fore color text resolver, with the same string
        /// default and FormType rule.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        { value = "Lime"; return true; }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if ((TypedCompare(propertyBag, "FormType", "Text")) == 0)
                return true;
            return false;
        }

        public string[] GetDependencies() { return m_dependencies; }

        static string[] m_dependencies = new string[] {
            "FormType"
        };
    }

    /// <summary>
    /// Left and Top have only a fixed boxed int default and no apply, visibility or read-only
    /// rules.
    /// </summary>
    internal sealed class FORMSFLLeftResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        { value = 10; return true; }
        public string[] GetDependencies() { return null; }
    }
    internal sealed class FORMSFLTopResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        { value = 10; return true; }
        public string[] GetDependencies() { return null; }
    }
    internal sealed class FORMSFLWidthResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver
    {
        /// <summary>
        /// Fixed default of 30; the factory also registers a separate custom default resolver for
        /// Width.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        { value = 30; return true; }
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            // Because && binds tighter than ||, this reads FormType == "Text" || (AutoResize ==
            // true && HorizontalScroll == false). For example, a non-Text form with AutoResize
            // true and HorizontalScroll true is editable, while the same form with
            // HorizontalScroll false is read-only.
            if ((TypedCompare(propertyBag, "FormType", "Text")) == 0 || (TypedCompare(propertyBag, "AutoResize", true)) == 0 && (TypedCompare(propertyBag, "HorizontalScroll", false)) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// The list covers the three properties read by IsReadOnly plus four more, so changes to
        /// any of the seven cause re-evaluation.
        /// </summary>
        public string[] GetDependencies() { return m_dependencies; }

        static string[] m_dependencies = new string[] {
            "FormType",
            "AutoResize",
            "HorizontalScroll",
            "Font",
            "BorderStyle",
            "BorderWidth",
            "AttID"
        };
    }
    internal sealed class FORMSFLHeightResolver : FORMSFLResourceResolverBase, IDefaultResolver, IResolver
    {
        /// <summary>
        /// The default depends on FormType: 4 for "Text" forms and 80 otherwise. Both branches
        /// return true, so a default is always supplied.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            if ((TypedCompare(propertyBag, "FormType", "Text")) == 0)
            { value = 4; return true;
            }
            value = 80; return true;
        }

        public string[] GetDependencies() { return m_dependencies; }

        /// <summary>
        /// FormType comes first; it is the only entry read by GetDefaultValue.
        /// </summary>
        static string[] m_dependencies = new string[] {
            "FormType",
            "Font",
            "BorderStyle",
            "BorderWidth",
            "AutoResize",
            "AttID"
        };
    }
    /// <summary>
    /// Builds the lookup from property name to resolver that the inherited base uses when a
    /// property is queried.
    /// </summary>
    public sealed class FORMSFLPropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Some names are registered in two tables (GxObjClass, Name, ControlWhere, Fill, Width),
        /// pairing a basic resolver with a shared custom default or validation resolver. Keys must
        /// match the property names exactly as the callers use them, including the lowercase
        /// "visible".
        /// </summary>
        public FORMSFLPropertyResolverFactory()
        {
            m_CustomDefaultResolver.Add("GxObjClass", new ObjClsDefaultResolver());
            m_BasicResolvers.Add("GxObjClass", new FORMSFLGxObjClassResolver());
            m_BasicResolvers.Add("HelpKeyword", new FORMSFLHelpKeywordResolver());
            m_BasicResolvers.Add("FormType", new FORMSFLFormTypeResolver());
            m_BasicResolvers.Add("Name", new FORMSFLNameResolver());
            // Name validation is delegated to a shared resolver instead of the per-control Name
            // resolver.
            m_CustomValidResolver.Add("Name", new ControlNameValidResolver());
            m_BasicResolvers.Add("Tag", new FORMSFLTagResolver());
            m_BasicResolvers.Add("Columns", new FORMSFLColumnsResolver());
            m_BasicResolvers.Add("LineSelector", new FORMSFLLineSelectorResolver());
            m_BasicResolvers.Add("Redraw", new FORMSFLRedrawResolver());
            m_BasicResolvers.Add("ControlBaseTable", new FORMSFLControlBaseTableResolver());
            m_BasicResolvers.Add("PROP_SFL_GRID_ORDER", new FORMSFLPROP_SFL_GRID_ORDERResolver());
            m_BasicResolvers.Add("ControlWhere", new FORMSFLControlWhereResolver());
            m_CustomDefaultResolver.Add("ControlWhere", new ControlWhereDefaultResolver());
            m_BasicResolvers.Add("ControlUnique", new FORMSFLControlUniqueResolver());
            m_BasicResolvers.Add("SdtColMember", new FORMSFLSdtColMemberResolver());
            m_BasicResolvers.Add("FromDefault", new FORMSFLFromDefaultResolver());
            m_BasicResolvers.Add("FromStyle", new FORMSFLFromStyleResolver());
            m_BasicResolvers.Add("LOADALL", new FORMSFLLOADALLResolver());
            m_BasicResolvers.Add("LOAD", new FORMSFLLOADResolver());
            m_BasicResolvers.Add("REFRESH", new FORMSFLREFRESHResolver());
            m_BasicResolvers.Add("WHENREFRESH", new FORMSFLWHENREFRESHResolver());
            m_BasicResolvers.Add("SUBFILE_ORDER", new FORMSFLSUBFILE_ORDERResolver());
            m_BasicResolvers.Add("REFRESH_TOUT", new FORMSFLREFRESH_TOUTResolver());
            m_BasicResolvers.Add("REFRESH_TOUT_TRIG", new FORMSFLREFRESH_TOUT_TRIGResolver());
            m_BasicResolvers.Add("Enabled", new FORMSFLEnabledResolver());
            m_BasicResolvers.Add("visible", new FORMSFLvisibleResolver());
            m_BasicResolvers.Add("AutoResize", new FORMSFLAutoResizeResolver());
            m_BasicResolvers.Add("HorizontalScroll", new FORMSFLHorizontalScrollResolver());
            m_BasicResolvers.Add("BackColor", new FORMSFLBackColorResolver());
            m_BasicResolvers.Add("ForeColor", new FORMSFLForeColorResolver());
            m_BasicResolvers.Add("Fill", new FORMSFLFillResolver());
            // Fill's default comes from a shared inheriting default resolver, while its other
            // answers come from the per-control resolver above.
            m_CustomDefaultResolver.Add("Fill", new AttControlInheritDefaultResolver());
            m_BasicResolvers.Add("BorderStyle", new FORMSFLBorderStyleResolver());
            m_BasicResolvers.Add("BorderWidth", new FORMSFLBorderWidthResolver());
            m_BasicResolvers.Add("FontSize", new FORMSFLFontSizeResolver());
            m_BasicResolvers.Add("FontName", new FORMSFLFontNameResolver());
            m_BasicResolvers.Add("FontBold", new FORMSFLFontBoldResolver());
            m_BasicResolvers.Add("FontItalic", new FORMSFLFontItalicResolver());
            m_BasicResolvers.Add("FontUnderline", new FORMSFLFontUnderlineResolver());
            m_BasicResolvers.Add("FontStrikethru", new FORMSFLFontStrikethruResolver());
            m_BasicResolvers.Add("TitleFont", new FORMSFLTitleFontResolver());
            m_BasicResolvers.Add("TitleBackColor", new FORMSFLTitleBackColorResolver());
            m_BasicResolvers.Add("TitleColor", new FORMSFLTitleColorResolver());
            m_BasicResolvers.Add("TitleBackColorText", new FORMSFLTitleBackColorTextResolver());
            m_BasicResolvers.Add("TitleForeColorText", new FORMSFLTitleForeColorTextResolver());
            m_BasicResolvers.Add("LinesFont", new FORMSFLLinesFontResolver());
            m_BasicResolvers.Add("LinesBackColor", new FORMSFLLinesBackColorResolver());
            m_BasicResolvers.Add("LinesColor", new FORMSFLLinesColorResolver());
            m_BasicResolvers.Add("LinesBackColorText", new FORMSFLLinesBackColorTextResolver());
            m_BasicResolvers.Add("LinesForeColorText", new FORMSFLLinesForeColorTextResolver());
            m_BasicResolvers.Add("Left", new FORMSFLLeftResolver());
            m_BasicResolvers.Add("Top", new FORMSFLTopResolver());
            m_BasicResolvers.Add("Width", new FORMSFLWidthResolver());
            m_CustomDefaultResolver.Add("Width", new FormGridWidthDefaultResolver());
            m_BasicResolvers.Add("Height", new FORMSFLHeightResolver());
            // The context resolver is set after every table entry is registered; it supplies the
            // values read by the FromContext comparisons.
            m_ContextResolver = new FORMWNDContextResolver();
        }
        /// <summary>
        /// Only overrides GetDependencies; all other behavior comes from ContextResolverBase.
        /// </summary>
        private class FORMWNDContextResolver : ContextResolverBase
        {
            /// <summary>
            /// Context values that context-dependent resolvers rely on. UserMode and ControlType,
            /// read by the font and styling resolvers above, appear here rather than in their own
            /// dependency lists.
            /// </summary>
            private string[] m_Dependencies = new string[]
            {
                "UserMode",
                "OBJ_TYPE",
                "OBJ_DATATYPE",
                "IsEnumerated",
                "AttCollection",
                "VarDimsProtected",
                "AttEditReadonly",
                "idATTISFORMULA",
                "GxObjClass",
                "IsAbstractLayoutControl",
                "idIsSDControl",
                "AttType",
                "BorderStyle",
                "ControlType",
                "AutoResize",
                "IsUserControlWithDynamicValues",
                "DataSourceFrom",
                "DataSourceFromEdit",
                "EditAutocomplete",
                "InputType",
                "IsUserControl"
            };
            public override string[] GetDependencies()
            {
                // Returns the same instance field array on every call, not a copy.
                return m_Dependencies;
            }
        }
    }
}
