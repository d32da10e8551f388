/*
 * Typed accessors for design-system theme style settings kept in an IPropertyBag, split across two
 * nested classes. DesignSystemSDClassThemeStyle declares its own keys and labels. For two settings
 * it also describes the allowed values twice: once as an enum and once as a class of string
 * constants. Its setters for those two settings run ValueInConstants against the constant class
 * before writing. DesignSystemClassThemeStyle adds labels and Get/Set pairs that move
 * AttributeThemeClassReference values under its own key constants. Nothing is cached; each call
 * goes straight to the bag the caller passes in.
 */
namespace Jalnora.Elderen.Common
{
    using System;
    using Jalnora.Common;
    using Jalnora.Common.Helpers;
    using Jalnora.Common.Properties;
    using Jalnora.Elderen.Common.CustomTypes;

    public static partial class Properties
    {
        /// <summary>
        /// Holds the keys, labels and accessors for this style group. Every getter and setter takes
        /// the bag as its first argument and writes only under the keys declared here.
        /// </summary>
        public static class DesignSystemSDClassThemeStyle
        {
            /// <summary>
            /// The member ReadonlyClass is stored under the key FocusedClassReference. Code uses
            /// the member name and storage uses the string, so the two must not be mixed up when
            /// reading stored data.
            /// </summary>
            public const string ReadonlyClass = "FocusedClassReference";
            public const string GridColumnHidden = "GridColumnHidden";
            public const string GridColumnSize = "GridColumnSize";
            /// <summary>
            /// The focused-row setting uses its own key, GridFocusedRowClassReference, and a
            /// different value type from the readonly classes.
            /// </summary>
            public const string FocusedRowClass = "GridFocusedRowClassReference";
            public const string HideDateTimePicker = "HideDateTimePicker";
            /// <summary>
            /// LoadingAnimationBehavior and OverflowStyle are the only two keys here with an
            /// allowed-value list and a check in their setters.
            /// </summary>
            public const string LoadingAnimationBehavior = "idLoadingAnimationBehavior";
            public const string OverflowStyle = "OverflowStyle";
            public const string ReadonlyAttributeClass = "ReadonlyAttributeClassReference";

            public static string ReadonlyClass_DisplayName
            {
                get
                {
                    return "Readonly Class";
                }
            }
            
            /// <summary>
            /// Reads the value as an AttributeThemeClassReference, the same type SetReadonlyClass
            /// writes.
            /// </summary>
            public static AttributeThemeClassReference GetReadonlyClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeThemeClassReference>(Properties.DesignSystemSDClassThemeStyle.ReadonlyClass);
            }

            public static void SetReadonlyClass(IPropertyBag properties, AttributeThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.DesignSystemSDClassThemeStyle.ReadonlyClass, value);
            }

            public static string GridColumnHidden_DisplayName
            {
                get
                {
                    return "Grid Column Hidden";
                }
            }
            
            /// <summary>
            /// Bool with no further check in the setter.
            /// </summary>
            public static bool GetGridColumnHidden(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.DesignSystemSDClassThemeStyle.GridColumnHidden);
            }

            public static void SetGridColumnHidden(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.DesignSystemSDClassThemeStyle.GridColumnHidden, value);
            }

            public static string GridColumnSize_DisplayName
            {
                get
                {
                    return "Grid column size";
                }
            }
            
            /// <summary>
            /// Kept as a string that is not parsed here, so any size text written through
            /// SetGridColumnSize comes back unchanged.
            /// </summary>
            public static string GetGridColumnSize(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DesignSystemSDClassThemeStyle.GridColumnSize);
            }

            public static void SetGridColumnSize(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DesignSystemSDClassThemeStyle.GridColumnSize, value);
            }

            public static string FocusedRowClass_DisplayName
            {
                get
                {
                    return "Focused Row Class";
                }
            }
            
            /// <summary>
            /// Uses GridRowThemeClassReference, not AttributeThemeClassReference, so the getter's
            /// type argument has to match this type for the read to line up with what was written.
            /// </summary>
            public static GridRowThemeClassReference GetFocusedRowClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<GridRowThemeClassReference>(Properties.DesignSystemSDClassThemeStyle.FocusedRowClass);
            }

            public static void SetFocusedRowClass(IPropertyBag properties, GridRowThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.DesignSystemSDClassThemeStyle.FocusedRowClass, value);
            }

            public static string HideDateTimePicker_DisplayName
            {
                get
                {
                    return "Hide Date Time Picker";
                }
            }
            
            /// <summary>
            /// Bool; true or false is stored as given.
            /// </summary>
            public static bool GetHideDateTimePicker(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.DesignSystemSDClassThemeStyle.HideDateTimePicker);
            }

            public static void SetHideDateTimePicker(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.DesignSystemSDClassThemeStyle.HideDateTimePicker, value);
            }

            public static string LoadingAnimationBehavior_DisplayName
            {
                get
                {
                    return "Loading Animation Behavior";
                }
            }
            
            /// <summary>
            /// Each member's EnumerationValue string equals the matching constant in
            /// LoadingAnimationBehavior_Values. The numbers 0 to 4 follow the alphabetical order of
            /// those strings, for example "show_animation" is ShowAnimation = 3. A new option needs
            /// both an enum member and a constant with the same text.
            /// </summary>
            public enum LoadingAnimationBehavior_Enum
            {
                [EnumerationValue("compose_container")]
                ComposeWithContainer = 0,
                [EnumerationValue("hide_content")]
                HideContent = 1,
                [EnumerationValue("platform_default")]
                PlatformDefault = 2,
                [EnumerationValue("show_animation")]
                ShowAnimation = 3,
                [EnumerationValue("show_content")]
                ShowContent = 4
            }
            /// <summary>
            /// Holds the strings the setter accepts. The check uses this class, not the enum, so an
            /// option added only to the enum is not covered by ValueInConstants.
            /// </summary>
            public static class LoadingAnimationBehavior_Values
            {
                public const string ComposeWithContainer = "compose_container";
                public const string HideContent = "hide_content";
                public const string PlatformDefault = "platform_default";
                public const string ShowAnimation = "show_animation";
                public const string ShowContent = "show_content";
            }
            
            /// <summary>
            /// Returns the stored string, such as "hide_content", not the enum member HideContent
            /// (1). Callers that want the enum must map the text themselves.
            /// </summary>
            public static string GetLoadingAnimationBehavior(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DesignSystemSDClassThemeStyle.LoadingAnimationBehavior);
            }

            public static void SetLoadingAnimationBehavior(IPropertyBag properties, string value)
            {
                // The value is passed to ValueInConstants with LoadingAnimationBehavior_Values
                // before it reaches the bag.
                ValueInConstants<string>(value, typeof(Properties.DesignSystemSDClassThemeStyle.LoadingAnimationBehavior_Values));
                properties.SetPropertyValue(Properties.DesignSystemSDClassThemeStyle.LoadingAnimationBehavior, value);
            }

            public static string OverflowStyle_DisplayName
            {
                get
                {
                    return "Overflow Style";
                }
            }
            
            /// <summary>
            /// Same layout as LoadingAnimationBehavior_Enum with two options: "hide" is 0 and
            /// "show" is 1, and each EnumerationValue matches a constant in OverflowStyle_Values.
            /// </summary>
            public enum OverflowStyle_Enum
            {
                [EnumerationValue("hide")]
                Hide = 0,
                [EnumerationValue("show")]
                Show = 1
            }
            public static class OverflowStyle_Values
            {
                public const string Hide = "hide";
                public const string Show = "show";
            }
            
            /// <summary>
            /// Returns "hide" or "show" as text when the value was written through
            /// SetOverflowStyle.
            /// </summary>
            public static string GetOverflowStyle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DesignSystemSDClassThemeStyle.OverflowStyle);
            }

            public static void SetOverflowStyle(IPropertyBag properties, string value)
            {
                // The check against OverflowStyle_Values comes before the write.
                ValueInConstants<string>(value, typeof(Properties.DesignSystemSDClassThemeStyle.OverflowStyle_Values));
                properties.SetPropertyValue(Properties.DesignSystemSDClassThemeStyle.OverflowStyle, value);
            }

            public static string ReadonlyAttributeClass_DisplayName
            {
                get
                {
                    return "Readonly Attribute Class";
                }
            }
            
            /// <summary>
            /// Read and written as AttributeThemeClassReference under
            /// ReadonlyAttributeClassReference, with no check in the setter.
            /// </summary>
            public static AttributeThemeClassReference GetReadonlyAttributeClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeThemeClassReference>(Properties.DesignSystemSDClassThemeStyle.ReadonlyAttributeClass);
            }

            public static void SetReadonlyAttributeClass(IPropertyBag properties, AttributeThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.DesignSystemSDClassThemeStyle.ReadonlyAttributeClass, value);
            }
        }
        
        public static partial class DesignSystemClassThemeStyle
        {
            /// <summary>
            /// Uses DesignSystemClassThemeStyle.ReadonlyClass as its key, not the constant of
            /// DesignSystemSDClassThemeStyle. The key read here is therefore whatever that class
            /// defines.
            /// </summary>
            public static AttributeThemeClassReference GetReadonlyClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeThemeClassReference>(Properties.DesignSystemClassThemeStyle.ReadonlyClass);
            }

            public static void SetReadonlyClass(IPropertyBag properties, AttributeThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.DesignSystemClassThemeStyle.ReadonlyClass, value);
            }

            /// <summary>
            /// The label keeps the member's spelling "Chenage" as displayed text.
            /// </summary>
            public static string MultimediaUploadChenageClass_DisplayName
            {
                get
                {
                    return "Multimedia Upload Chenage Class";
                }
            }
            
            /// <summary>
            /// Reads an AttributeThemeClassReference under the MultimediaUploadChenageClass key;
            /// the setter below writes the same type with no check.
            /// </summary>
            public static AttributeThemeClassReference GetMultimediaUploadChenageClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeThemeClassReference>(Properties.DesignSystemClassThemeStyle.MultimediaUploadChenageClass);
            }

            public static void SetMultimediaUploadChenageClass(IPropertyBag properties, AttributeThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.DesignSystemClassThemeStyle.MultimediaUploadChenageClass, value);
            }

            public static string MultimediaUploadClass_DisplayName
            {
                get
                {
                    return "Multimedia Upload Class";
                }
            }
            
            /// <summary>
            /// The base multimedia upload class; like the other members of this class, it passes an
            /// AttributeThemeClassReference to or from the bag with no validation.
            /// </summary>
            public static AttributeThemeClassReference GetMultimediaUploadClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeThemeClassReference>(Properties.DesignSystemClassThemeStyle.MultimediaUploadClass);
            }

            public static void SetMultimediaUploadClass(IPropertyBag properties, AttributeThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.DesignSystemClassThemeStyle.MultimediaUploadClass, value);
            }

            public static string Multimediauploadclearclass_DisplayName
            {
                get
                {
                    // Returns the text "Multimedia Upload Class".
                    return "Multimedia Upload Class";
                }
            }
            
            /// <summary>
            /// Uses the Multimediauploadclearclass key, which is separate from the
            /// MultimediaUploadClass key even though the label text is the same.
            /// </summary>
            public static AttributeThemeClassReference GetMultimediauploadclearclass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeThemeClassReference>(Properties.DesignSystemClassThemeStyle.Multimediauploadclearclass);
            }

            public static void SetMultimediauploadclearclass(IPropertyBag properties, AttributeThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.DesignSystemClassThemeStyle.Multimediauploadclearclass, value);
            }

            public static string MultimediaUploadEmptyClass_DisplayName
            {
                get
                {
                    return "Multimedia Upload Empty Class";
                }
            }
            
            /// <summary>
            /// Reads and writes the empty-state class reference under its own key, with the same
            /// type as the other upload classes.
            /// </summary>
            public static AttributeThemeClassReference GetMultimediaUploadEmptyClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeThemeClassReference>(Properties.DesignSystemClassThemeStyle.MultimediaUploadEmptyClass);
            }

            public static void SetMultimediaUploadEmptyClass(IPropertyBag properties, AttributeThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.DesignSystemClassThemeStyle.MultimediaUploadEmptyClass, value);
            }

            public static string PromptImageClass_DisplayName
            {
                get
                {
                    return "Prompt Image Class";
                }
            }
            
            /// <summary>
            /// The prompt image class follows the same get and set pattern, with no allowed-value
            /// check.
            /// </summary>
            public static AttributeThemeClassReference GetPromptImageClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeThemeClassReference>(Properties.DesignSystemClassThemeStyle.PromptImageClass);
            }

            public static void SetPromptImageClass(IPropertyBag properties, AttributeThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.DesignSystemClassThemeStyle.PromptImageClass, value);
            }

            public static string ReadonlyAttributeClass_DisplayName
            {
                get
                {
                    return "Readonly Attribute Class";
                }
            }
            
            /// <summary>
            /// This pair goes through this class's ReadonlyAttributeClass constant, in the same way
            /// the SD class's pair goes through its own constant.
            /// </summary>
            public static AttributeThemeClassReference GetReadonlyAttributeClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeThemeClassReference>(Properties.DesignSystemClassThemeStyle.ReadonlyAttributeClass);
            }

            public static void SetReadonlyAttributeClass(IPropertyBag properties, AttributeThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.DesignSystemClassThemeStyle.ReadonlyAttributeClass, value);
            }
        }
    }
}
