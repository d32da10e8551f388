/*
 * Registers the map control's resolvers under short property keys when the factory is constructed,
 * and defines the zoom-radius attribute and field resolvers used here. Most attribute keys are
 * paired with a field key, and the field's resolver is given the prefixed name of that attribute.
 * Settings whose visibility depends on other settings get custom resolvers tied to center, zoom,
 * selection, directions or animation settings. Location, label and pin-image use the generic
 * resolvers with empty values allowed.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Types;


namespace Jalnora.UserControls.SDMaps.PropertiesResolvers
{
    public class SDMapsResolverFactory : GenericResolverFactory
    {
        public SDMapsResolverFactory()
        {
            // Keys are registered without the "SD Maps_" prefix, while field resolvers name their
            // attribute with it, e.g. LocationField refers to "SD Maps_LocationAtt".
            this.AddResolver("LocationAtt", new GenericAttributeOfGridResolver(true));
            this.AddResolver("LocationField", new GenericFieldResolver("SD Maps_LocationAtt", true));
            this.AddResolver("LocationLabelAtt", new GenericAttributeOfGridResolver(true));
            this.AddResolver("LocationLabelField", new GenericFieldResolver("SD Maps_LocationLabelAtt", true));
            this.AddResolver("PinImageAtt", new GenericAttributeOfGridResolver(true));
            this.AddResolver("PinImageField", new GenericFieldResolver("SD Maps_PinImageAtt", true));
            this.AddResolver("PinImageAtt", new GenericAttributeOfGridResolver(true));
            this.AddResolver("PinImageField", new GenericFieldResolver("SD Maps_PinImageAtt", true));
            this.AddResolver("PinImageAtt", new GenericAttributeOfGridResolver(true));
            this.AddResolver("PinImageField", new GenericFieldResolver("SD Maps_PinImageAtt", true));
            // The center pair applies only when the center setting is "Custom"; the zoom-radius
            // pair below applies only when the zoom behavior is "Radius".
            this.AddResolver("CenterAtt", new CustomCenterResolver());
            this.AddResolver("CenterField", new CustomCenterFieldResolver());
            this.AddResolver("ZoomRadiusAtt", new ZoomRadiusResolver());
            this.AddResolver("ZoomRadiusField", new ZoomRadiusFieldResolver());


            this.AddResolver("SelectionTargetImage", new CustomSelectionTargetImageResolver());            
            this.AddResolver("SelectionTargetImageClass", new CustomSelectionTargetImageClassResolver());
            this.AddResolver("TransportType", new CustomRoutingLayerBasedResolver());
                   
            // The animation key is required: both its attribute and field resolvers get canBeEmpty
            // false, while duration and end behavior below pass true.
            this.AddResolver("AnimationKeyAtt", new CustomAnimationsLayerBasedResolver(false, false));
            this.AddResolver("AnimationKeyField", new CustomAnimationsLayerFieldResolver("SD Maps_AnimationKeyAtt", false));

            // The plain setting only needs gating on the animations flag, while its Att and Field
            // companions add attribute validity and field handling.
            this.AddResolver("AnimationDuration", new CustomAnimationsLayerResolver());
            this.AddResolver("AnimationDurationAtt", new CustomAnimationsLayerBasedResolver(false,true));
            this.AddResolver("AnimationDurationField", new CustomAnimationsLayerFieldResolver("SD Maps_AnimationDurationAtt", true));

            this.AddResolver("AnimationEndBehavior", new CustomAnimationsLayerResolver());
            this.AddResolver("AnimationEndBehaviorAtt", new CustomAnimationsLayerBasedResolver(false, true));
            this.AddResolver("AnimationEndBehaviorField", new CustomAnimationsLayerFieldResolver("SD Maps_AnimationEndBehaviorAtt", true));
        }
    }
    /// <summary>
    /// Zoom-radius attribute resolver, applicable only when the initial-zoom behavior string equals
    /// "Radius".
    /// </summary>
    class ZoomRadiusResolver : Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver, IApplyResolver, IReadOnlyResolver, IValidResolver
    {
        public ZoomRadiusResolver() : base(true)
        {
        }

        public ZoomRadiusResolver(bool canBeEmpty) : base(canBeEmpty)
        {
            m_CanBeEmpty = canBeEmpty;
        }

        public override string[] GetDependencies()
        {
            return AddParentDependency(base.GetDependencies());
        }

        internal static string[] AddParentDependency(string[] dependencies)
        {
            // Appends "SD Maps_InitialZoom" after the base dependencies, e.g. {"A"} becomes {"A",
            // "SD Maps_InitialZoom"}.
            return new System.Collections.Generic.List<string>(dependencies) { "SD Maps_InitialZoom" }.ToArray();
        }

        public bool IsApplicable(IPropertyBag properties)
        {
            // Ordinal, case-sensitive comparison: a null or differently cased value makes the
            // resolver not applicable.
            return properties.GetPropertyValue<string>("SD Maps_InitialZoomBehavior") == "Radius";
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
    /// Field resolver for "SD Maps_ZoomRadiusAtt", with empty values allowed.
    /// </summary>
    class ZoomRadiusFieldResolver : Jalnora.Elderen.Common.Resolvers.GenericFieldResolver, IApplyResolver
    {
        public ZoomRadiusFieldResolver()
            : base("SD Maps_ZoomRadiusAtt", true)
        {
        }

        public override string[] GetDependencies()
        {
            return CustomCenterResolver.AddParentDependency(base.GetDependencies());
        }

        public bool IsApplicable(IPropertyBag properties)
        {
            // Creates a ZoomRadiusResolver on each call to share its "Radius" test, so the
            // attribute and its field switch on together.
            return (new ZoomRadiusResolver()).IsApplicable(properties);
        }
    }

    /// <summary>
    /// Compile-time constant flags; because they are const, their values are copied into any code
    /// that references them.
    /// </summary>
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
