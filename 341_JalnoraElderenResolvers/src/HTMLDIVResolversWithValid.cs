/*
 * Resolvers for the HTMLDIV align and vAlign properties, each combining a default, a validity
 * rule, a list of choices and a visibility rule. Both keep a static table of choices and build
 * GetValues by filtering that table through IsValid, so an entry that IsValid rejects never
 * appears in the list. Both decide visibility from the IsAbstractLayoutControl property in the
 * bag, which is why that key is their one declared dependency. align also consults UserMode from
 * the context.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLDIValignResolver : HTMLDIVResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver, IVisibleResolver
    {
        /// <summary>
        /// Nine candidates. IsValid rejects six of them, leaving center, left and right as the
        /// offered choices.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem ("center", "Center"),
            new ValuesItem ("left", "Left"),
            new ValuesItem ("right", "Right"),
            new ValuesItem ("textTop", "TextTop"),
            new ValuesItem ("top", "Top"),
            new ValuesItem ("middle", "Middle"),
            new ValuesItem ("absMiddle", "AbsMiddle"),
            new ValuesItem ("bottom", "Bottom"),
            new ValuesItem ("absBottom", "AbsBottom")
        };
        /// <summary>
        /// Declares the one bag property that IsVisible reads.
        /// </summary>
        private static string[] m_dependencies = new string[]
        {
            "IsAbstractLayoutControl"
        };
        public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
        {
             value = "left";
             return true;
        }

        public bool IsVisible (IPropertyBag propertyBag)
        {
            // Hidden when IsAbstractLayoutControl is true and the context UserMode is 1.
            if (TypedCompare (propertyBag, "IsAbstractLayoutControl", true) == 0 && TypedCompareFromContext (propertyBag, "UserMode", 1) == 0)
            {
                return false;
            }
            // Also hidden when IsAbstractLayoutControl is false, so with its default false, align
            // stays hidden.
            if (TypedCompare (propertyBag, "IsAbstractLayoutControl", false) == 0)
            {
                return false;
            }

            // Reached only when neither check above returned 0; for example,
            // IsAbstractLayoutControl true with UserMode 0 shows the property.
            return true;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Each rejected value returns false at once. Any other value, including one not in the
            // table, falls through to true.
            if (TypedCompare(propertyBag, value, "textTop") == 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, value, "top") == 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, value, "middle") == 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, value, "absMiddle") == 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, value, "bottom") == 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, value, "absBottom") == 0)
            {
                return false;
            }
            return true;
        }

        public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
        {
            // Keeps only the entries that IsValid accepts, so the list holds center, left and
            // right in table order.
            return Where (
							m_values,
							v => IsValid(propertyBag, v.Value)
							);
        }

        public object GetValueFromName (string name)
        {
            return GetValue (m_values, name);
        }

        public string GetNameFromValue (object value)
        {
            return GetName (m_values, value);
        }

        public bool GetNonExclusiveValuesSupported ()
        {
            return false;
        }

        public string[] GetDependencies ()
        {
            return m_dependencies;
        }
    }
    internal sealed class HTMLDIVvAlignResolver : HTMLDIVResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver, IVisibleResolver
    {
        /// <summary>
        /// Four candidates. IsValid rejects baseline, so bottom, middle and top are offered.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem ("baseline", "BaseLine"),
            new ValuesItem ("bottom", "Bottom"),
            new ValuesItem ("middle", "Middle"),
            new ValuesItem ("top", "Top")
        };
        private static string[] m_dependencies = new string[]
        {
            "IsAbstractLayoutControl"
        };
        public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
        {
             value = "top";
             return true;
        }

        public bool IsVisible (IPropertyBag propertyBag)
        {
            // Hidden only when IsAbstractLayoutControl is false; unlike align, UserMode plays no
            // part here. With that flag's default false, vAlign stays hidden.
            if (TypedCompare (propertyBag, "IsAbstractLayoutControl", false) == 0)
            {
                return false;
            }

            return true;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // baseline is the one rejected value, and the default top passes.
            if (TypedCompare(propertyBag, value, "baseline") == 0)
            {
                return false;
            }
            return true;
        }

        public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
        {
            // Applies the same filter as align, dropping baseline from the offered list.
            return Where (
							m_values,
							v => IsValid(propertyBag, v.Value)
							);
        }

        public object GetValueFromName (string name)
        {
            return GetValue (m_values, name);
        }

        public string GetNameFromValue (object value)
        {
            return GetName (m_values, value);
        }

        public bool GetNonExclusiveValuesSupported ()
        {
            return false;
        }

        public string[] GetDependencies ()
        {
            return m_dependencies;
        }
    }
}
