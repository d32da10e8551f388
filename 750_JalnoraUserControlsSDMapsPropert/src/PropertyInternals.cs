/*
 * Controls when grid-attribute and field settings of a map control apply, based on other settings
 * in the same property bag. Each resolver builds its dependency list by appending one controlling
 * setting name to its base list. It decides whether it applies by reading that setting: either a
 * bool layer flag or a string that must equal "Custom". The attribute-based resolvers also answer
 * read-only and validity checks. Field resolvers either call the matching attribute resolver's
 * helper and test or repeat the same flag check, so an attribute and its field switch on and off
 * together.
 */
using Jalnora.Common.Properties;

namespace Jalnora.UserControls.SDMaps.PropertiesResolvers
{
    /// <summary>
    /// Attribute resolver tied to the directions-layer flag: it applies only while that flag is
    /// true, and it lists the flag among its dependencies.
    /// </summary>
    class CustomRoutingLayerBasedResolver : Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver, IApplyResolver, IReadOnlyResolver, IValidResolver
    {
		public CustomRoutingLayerBasedResolver() : base(false)
        {
        }

        /// <summary>
        /// The flag is kept here as well as passed to the base, because IsValid reads only this
        /// copy.
        /// </summary>
        public CustomRoutingLayerBasedResolver(bool canBeEmpty) : base(canBeEmpty)
        {
            m_CanBeEmpty = canBeEmpty;
        }

        public override string[] GetDependencies()
        {
            // The base list comes first and the flag name is added last, e.g. base {"A"} becomes
            // {"A", "SD Maps_DirectionsLayer"}.
            return AddParentDependency(base.GetDependencies());
        }

        internal static string[] AddParentDependency(string[] dependencies)
        {
            // Builds a new list from the given array, so the caller's array is left unchanged.
            // Nothing stops the name appearing twice if the base already lists it.
            return new System.Collections.Generic.List<string>(dependencies) { "SD Maps_DirectionsLayer" }.ToArray();
        }

        public bool IsApplicable(IPropertyBag properties)
        {
            return properties.GetPropertyValue<bool>("SD Maps_DirectionsLayer");
        }

        private bool m_CanBeEmpty;
        /// <summary>
        /// Always editable, whatever the bag holds.
        /// </summary>
        public bool IsReadOnly(IPropertyBag properties)
        {
            return false;
        }

        public bool IsValid(IPropertyBag properties, object value)
        {
            // If empty values are allowed, every value passes. Otherwise the value must be neither
            // null nor the NONE reference, e.g. canBeEmpty false with value null gives false.
            return m_CanBeEmpty || (value != null && value != Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference.NONE);
        }

    }

    /// <summary>
    /// Has no base class: it only gates a plain setting on the animations-layer flag, with no
    /// read-only or validity answers.
    /// </summary>
    class CustomAnimationsLayerResolver : IApplyResolver
    {
        public string[] GetDependencies()
        {
            return new string[] { "SD Maps_AnimationsLayer" };
        }
        public bool IsApplicable(IPropertyBag properties)
        {
            return properties.GetPropertyValue<bool>("SD Maps_AnimationsLayer");
        }
    }


    /// <summary>
    /// Attribute resolver that applies only when the center setting holds exactly "Custom".
    /// </summary>
    class CustomCenterResolver : Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver, IApplyResolver, IReadOnlyResolver, IValidResolver
    {
        public CustomCenterResolver() : base(true)
        {
        }

        public CustomCenterResolver(bool canBeEmpty) : base(canBeEmpty)
        {
            m_CanBeEmpty = canBeEmpty;
        }

        public override string[] GetDependencies()
        {
            return AddParentDependency(base.GetDependencies());
        }

        internal static string[] AddParentDependency(string[] dependencies)
        {
            return new System.Collections.Generic.List<string>(dependencies) { "SD Maps_Center" }.ToArray();
        }

        public bool IsApplicable(IPropertyBag properties)
        {
            // String == is ordinal and case-sensitive, so "custom" or a null setting makes the
            // resolver not applicable.
            return properties.GetPropertyValue<string>("SD Maps_Center") == "Custom";
        }

        private bool m_CanBeEmpty;
        public bool IsReadOnly(IPropertyBag properties)
        {
            return false;
        }

        public bool IsValid(IPropertyBag properties, object value)
        {
            return m_CanBeEmpty || (value != null && value != Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference.NONE);
        }
    }

    /// <summary>
    /// Field resolver whose base receives the attribute name "SD Maps_CenterAtt" with empty values
    /// allowed.
    /// </summary>
    class CustomCenterFieldResolver : Jalnora.Elderen.Common.Resolvers.GenericFieldResolver, IApplyResolver
    {
        public CustomCenterFieldResolver()
            : base("SD Maps_CenterAtt", true)
        {
        }

        public override string[] GetDependencies()
        {
            // Reuses CustomCenterResolver's helper, so the field depends on the same center
            // setting as its attribute.
            return CustomCenterResolver.AddParentDependency(base.GetDependencies());
        }

        public bool IsApplicable(IPropertyBag properties)
        {
            // A new CustomCenterResolver is created on each call only to reuse its "Custom" test.
            // That test reads only the bag, so the instance's constructor choice has no effect on
            // the result.
            return (new CustomCenterResolver()).IsApplicable(properties);
        }
    }

    class CustomAnimationsLayerFieldResolver : Jalnora.Elderen.Common.Resolvers.GenericFieldResolver, IApplyResolver
    {
        /// <summary>
        /// The caller supplies the attribute property name, so one class serves every animation
        /// field.
        /// </summary>
        public CustomAnimationsLayerFieldResolver(string attributePropertyName, bool canBeEmpty) : base(attributePropertyName, canBeEmpty)
        {
        }

        public override string[] GetDependencies()
        {
            // Repeats the animations-flag dependency inline instead of calling the attribute
            // resolver's helper; the result is the same, with the flag name last.
            return new System.Collections.Generic.List<string>(base.GetDependencies()) { "SD Maps_AnimationsLayer" }.ToArray();
        }

        public bool IsApplicable(IPropertyBag properties)
        {
            return properties.GetPropertyValue<bool>("SD Maps_AnimationsLayer");
        }
    }

    /// <summary>
    /// Unlike the other attribute resolvers here, read-only status is set through the constructor
    /// instead of being fixed at false.
    /// </summary>
    class CustomAnimationsLayerBasedResolver : Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver, IApplyResolver, IReadOnlyResolver, IValidResolver
    {
        bool m_CanBeEmpty;
        bool m_isReadOnly;
        public CustomAnimationsLayerBasedResolver() : base(false)
        {
            m_CanBeEmpty = false;
            m_isReadOnly = false;
        }

        public CustomAnimationsLayerBasedResolver(bool isReadOnly, bool canBeEmpty) : base(canBeEmpty)
        {
            m_CanBeEmpty = canBeEmpty;
            m_isReadOnly = isReadOnly;
        }

        public override string[] GetDependencies()
        {
            return AddParentDependency(base.GetDependencies());
        }

        internal static string[] AddParentDependency(string[] dependencies)
        {
            return new System.Collections.Generic.List<string>(dependencies) { "SD Maps_AnimationsLayer" }.ToArray();
        }

        public bool IsApplicable(IPropertyBag properties)
        {
            return properties.GetPropertyValue<bool>("SD Maps_AnimationsLayer");
        }

        public bool IsReadOnly(IPropertyBag properties)
        {
            // Returns whatever the constructor stored; the parameterless constructor stores false.
            return m_isReadOnly;
        }

        public bool IsValid(IPropertyBag properties, object value)
        {
            return m_CanBeEmpty || (value != null && value != Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference.NONE);
        }
    }

    /// <summary>
    /// Attribute resolver gated on the selection-layer flag, with the same dependency and validity
    /// rules as the resolvers above.
    /// </summary>
    class CustomSelectionTargetImageClassResolver : Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver, IApplyResolver, IReadOnlyResolver, IValidResolver
    {
        public CustomSelectionTargetImageClassResolver() : base(true)
        {
        }
        public CustomSelectionTargetImageClassResolver(bool canBeEmpty) : base(canBeEmpty) {
            m_CanBeEmpty = canBeEmpty;
        }

        public override string[] GetDependencies()
        {
            return AddParentDependency(base.GetDependencies());
        }

        internal static string[] AddParentDependency(string[] dependencies)
        {
            return new System.Collections.Generic.List<string>(dependencies) { "SD Maps_SelectionLayer" }.ToArray();
        }

        public bool IsApplicable(IPropertyBag properties)
        {
            return properties.GetPropertyValue<bool>("SD Maps_SelectionLayer");
        }

        bool m_CanBeEmpty;
        public bool IsReadOnly(IPropertyBag properties)
        {
            return false;
        }

        public bool IsValid(IPropertyBag properties, object value)
        {
            return m_CanBeEmpty || (value != null && value != Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference.NONE);
        }
    }

    /// <summary>
    /// Same gating and rules as the image-class resolver, registered under a different key.
    /// </summary>
    class CustomSelectionTargetImageResolver : Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver, IApplyResolver, IReadOnlyResolver, IValidResolver
    {
        public CustomSelectionTargetImageResolver() : base(true)
        {
        }
        public CustomSelectionTargetImageResolver(bool canBeEmpty) : base(canBeEmpty)
        {
            m_CanBeEmpty = canBeEmpty;
        }

        public override string[] GetDependencies()
        {
            return AddParentDependency(base.GetDependencies());
        }

        internal static string[] AddParentDependency(string[] dependencies)
        {
            return new System.Collections.Generic.List<string>(dependencies) { "SD Maps_SelectionLayer" }.ToArray();
        }

        public bool IsApplicable(IPropertyBag properties)
        {
            return properties.GetPropertyValue<bool>("SD Maps_SelectionLayer");
        }

        bool m_CanBeEmpty;
        public bool IsReadOnly(IPropertyBag properties)
        {
            return false;
        }

        public bool IsValid(IPropertyBag properties, object value)
        {
            return m_CanBeEmpty || (value != null && value != Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference.NONE);
        }
    }
}
