/*
 * Chooses a default theme class reference for pattern layout elements. GetDefaultValue tries three
 * sources in order. First, table elements under a Detail or Section layout get a table class.
 * Next, attribute-based rules apply, covering web and non-web layouts. Last, a base class is
 * looked up through WorkWithDevicesReferenceHelper using the specification attribute that
 * GetSpecificationAttribute returns. The chosen name is resolved to a ThemeClass in the model and
 * wrapped in a PatternThemeClassReference. Subclasses either return fixed classes, special-case
 * action bar children, or only change which specification attribute feeds the base class lookup.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    /// <summary>
    /// GetDefaultValue and GetSpecificationAttribute are virtual so that subclasses can replace the
    /// whole default or only the specification attribute used by the base class fallback.
    /// </summary>
    public class ClassResolvers : IResolver, IDefaultResolver
	{
        #region Constants

        /// <summary>
        /// Custom classes
        /// </summary>
        private const string TABLE_DETAIL       = "TableDetail";
        private const string TABLE_SECTION      = "TableSection";

        private const string AUDIO_ATT          = "AudioAttribute";
        private const string VIDEO_ATT          = "VideoAttribute";
        private const string IMAGE_ATT          = "ImageAttribute";
        private const string IMAGE_ATT_READONLY = "ReadonlyImageAttribute";
        private const string MULTIMEDIA_ATT     = "Multimedia";
        private const string ATT_READONLY       = "ReadonlyAttribute";

        private const string MENU_TEXT = "MenuOption";

        #endregion

        #region IDefaultResolver Members

        /// <summary>
        /// Returns false with a null value when the model or the element cannot be taken from the
        /// bag. Otherwise it returns true exactly when some class name was chosen, because the
        /// reference is built from whatever ThemeClass.Get returns for that name.
        /// </summary>
        public virtual bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;
            KBModel model = PropertyContextHelper.GetModel(properties);
            PatternInstanceElement element = PatternResolverHelper.GetElement(properties);
            if (model == null || element == null)
                return false;

            // Assign default class in detail/section tables
            string className = GetPanelClass(element);
            if (className == null)
            {
                className = GetAttributeClass(element);
                if (className == null)
                {
                    // Last fallback: the helper derives the class from the element together with
                    // its class-like specification attribute, which subclasses may choose
                    // differently.
                    SpecificationAttribute attribute = element == null ? null : GetSpecificationAttribute(element);
                    className = WorkWithDevicesReferenceHelper.GetBaseClass(element, attribute);
                }
            }

            if (className != null)
                value = new PatternThemeClassReference(ThemeClass.Get(model, className));

            return value != null;
        }

        /// <summary>
        /// Only applies to non-web layouts, to table elements whose parent is a "Layout" element
        /// that itself has a parent. A grandparent of type "Detail" gives TableDetail and "Section"
        /// gives TableSection; any other grandparent type yields null, so the caller goes on to the
        /// attribute rules.
        /// </summary>
        private static string GetPanelClass(PatternInstanceElement element)
        {
            if (!WebLayoutHandler.IsWebLayout(element) && LayoutReferenceHelper.IsTableElement(element) &&
                element.Parent != null && element.Parent.Type == "Layout" && element.Parent.Parent != null)
            {
                switch (element.Parent.Parent.Type)
                {
                    case "Detail":
                        return TABLE_DETAIL;
                    case "Section":
                        return TABLE_SECTION;
                }
            }
            return null;
        }

        private static string GetAttributeClass(PatternInstanceElement element)
        {
            if (element != null)
            {
                if (WebLayoutHandler.IsWebLayout(element))
                {
                    // In web layouts only data items and simple grid items are classed by their
                    // attribute; textblocks are handled in the branch further down.
                    if (element.Type == "LayoutDataItem" || element.Type == "LayoutSimpleGridItem")
                    {
                        // Read-only is detected by comparing the stored string with "True"; a
                        // missing or other value counts as editable.
                        bool readOnly = element.Attributes.GetPropertyValue<string>("readonly") == "True";
                        ITypedObject attribute = LayoutReferenceHelper.GetBaseOnDataType(element);
                        if (attribute != null)
                        {
                            // Attribute with ThemeClass
                            object themeClass = PropertyAccessor.GetValue(attribute, "ATTThemeClass");
                            if (themeClass != null)
                            {
                                TypeDescriptorContext context = new TypeDescriptorContext(null, element.Attributes);
                                string className = new ThemeClassReferenceListConverter().ConvertToString(context, themeClass);
                                if (!string.IsNullOrEmpty(className))
                                    return className;
                            }

                            if (attribute.Type == eDBType.VIDEO)
                            {
                                return VIDEO_ATT;
                            }
                            else if (attribute.Type == eDBType.AUDIO)
                            {
                                return AUDIO_ATT;
                            }
                            else if (attribute.Type == eDBType.IMAGE)
                            {
                                AttributeVariableReference aatt = element.Attributes.GetPropertyValue<AttributeVariableReference>("attribute");
                                if (aatt != null && aatt.IsAttribute)
                                {
                                    if(!readOnly)
                                        return IMAGE_ATT;
                                    else
                                        return IMAGE_ATT_READONLY;
                                }
                            }
                            else if (readOnly)
                            {
                                return ATT_READONLY;
                            }
                        }
                    }
                    else if (element.Type == "LayoutTextblock" &&
                        element.Parent != null && element.Parent.Type == "LayoutActionGroupItem")
                    {
                        return MENU_TEXT;
                    }
                }
                else
                {
                    // In non-web layouts only data items whose ATTCUSTOMTYPE has data type 14 or
                    // 112 get the Multimedia class; everything else returns null.
                    if (element.Type == "LayoutDataItem")
                    {
                        AttCustomType type = element.Attributes.GetPropertyValue("ATTCUSTOMTYPE") as AttCustomType;
                        if (type != null)
                        {
                            if (type.DataType == 14 || type.DataType == 112)
                            {
                                return MULTIMEDIA_ATT;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Picks the first specification attribute whose lower-cased name ends with "class", such
        /// as "Class" or "linkClass"; Array.Find returns null when none matches.
        /// </summary>
        public virtual SpecificationAttribute GetSpecificationAttribute(PatternInstanceElement element)
        {
            return Array.Find(element.Specification.Attributes, delegate(SpecificationAttribute att) {
                return att.Name.ToLower().EndsWith("class");
            });
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Always defaults to the "Form" theme class whenever a model is available, regardless of which
    /// element is involved.
    /// </summary>
    public class FormClassResolvers: ClassResolvers, IApplyResolver
    {
        public override bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;
            KBModel model = PropertyContextHelper.GetModel(properties);

            if (model != null)
            {
                value = new PatternThemeClassReference(ThemeClass.Get(model, "Form"));
                
                return true;
            }
            else
                return false;                
        }

        /// <summary>
        /// Applies only when the bag is a PropertyManager owned by an element's attributes and that
        /// element sits directly under a "Layout" element.
        /// </summary>
        public bool IsApplicable(IPropertyBag properties)
        {
            if (properties is PropertyManager && ((PropertyManager)properties).Owner is PatternInstanceElementAttributes)
            {
                PatternInstanceElement element = ((PatternInstanceElementAttributes)((PropertyManager)properties).Owner).Element;
                if(element.Parent != null && element.Parent.Type == "Layout")
                    return true;
            }
            return false;
        }
    }

    public class AplicationBarsHeaderRowResolvers : ClassResolvers, IApplyResolver
    {
        private string defaultClass = "ApplicationBarsHeaderRow";

        /// <summary>
        /// Prefers "ApplicationBarsHeaderRow" from the element's own instance model and keeps it
        /// only if the class exists. Otherwise it falls back to "ApplicationBars" from the bag's
        /// model. It returns true whenever a model is present, even if neither lookup produced a
        /// class.
        /// </summary>
        public override bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;
            KBModel model = PropertyContextHelper.GetModel(properties);

            if (model != null)
            {
                PatternInstanceElement element = PatternResolverHelper.GetElement(properties);
                if (element != null)
                {
                    ThemeClass tc = ThemeClass.Get(element.InstancePart.Model, defaultClass);
                    if (tc != null)
                        value = new PatternThemeClassReference(tc);
                }

                if (value == null)
                {
                    string defThemeValue = "ApplicationBars";
                    value = new PatternThemeClassReference(ThemeClass.Get(model, defThemeValue));
                }

                return true;
            }
            else
                return false;
        }

        public bool IsApplicable(IPropertyBag properties)
        {
            if (properties is PropertyManager && ((PropertyManager)properties).Owner is PatternInstanceElementAttributes)
            {
                PatternInstanceElement element = ((PatternInstanceElementAttributes)((PropertyManager)properties).Owner).Element;
                if (element.Parent != null && element.Parent.Type == "Layout")
                    return true;
            }
            return false;
        }
	}

    public class ActionClassResolvers : ClassResolvers
    {
        public override bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            PatternInstanceElement element = PatternResolverHelper.GetElement(properties);

            // With the feature flag on, children of a "LayoutActionBar" get a reference
            // constructed with true instead of a named class; every other case goes through the
            // inherited rules.
            if (HiddenFeatureFlag.AddDefaultClassToActionBarControls)
            {
                if (element.Parent != null && element.Parent.Type == "LayoutActionBar")
                {
                    value = new PatternThemeClassReference(true);
                    return true;
                }
            }

            return base.GetDefaultValue(properties, out value);
        }
    }

    public class LinkClassResolver : ClassResolvers
    {
        /// <summary>
        /// Uses the "linkClass" specification attribute instead of the first attribute ending in
        /// "class", so the base class fallback follows the link class.
        /// </summary>
        public override SpecificationAttribute GetSpecificationAttribute(PatternInstanceElement element)
        {
            return element.Specification.FindAttribute("linkClass");
        }
    }
    
    /// <summary>
    /// Empty data set attributes
    /// </summary>
    public class EmptyDataSetBackgroundClassResolver : ClassResolvers
    {
        public override SpecificationAttribute GetSpecificationAttribute(PatternInstanceElement element)
        {
            return element.Specification.FindAttribute("emptyDataSetBackgroundClass");
        }
    }

    /// <summary>
    /// Uses the "emptyDataSetTextClass" specification attribute for the base class fallback.
    /// </summary>
    public class EmptyDataSetTextClassResolver : ClassResolvers
    {
        public override SpecificationAttribute GetSpecificationAttribute(PatternInstanceElement element)
        {
            return element.Specification.FindAttribute("emptyDataSetTextClass");
        }
    }
}
