/*
 * Exposes the generator package's messages as static properties over one CachingResourceManager
 * for the "Jalnora.Packages.Generators.Messages" resources. That manager is created the first time
 * the ResourceManager property is read. Each message property looks up its own key with the
 * culture held in resourceCulture, which the Culture property reads and writes.
 * FormatIncompatibleGenerators fills the IncompatibleGenerators text with two arguments, using
 * Culture as the format provider unless the caller supplies one.
 */
using Jalnora.Common.Localization;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Jalnora.Packages.Generators
{
    /// <summary>
    /// Typed accessors over the "Jalnora.Packages.Generators.Messages" resources. Every lookup
    /// uses resourceCulture.
    /// </summary>
    public static class Messages
    {

        /// <summary>
        /// Stays null until the ResourceManager getter first runs. That getter then assigns it, and
        /// every later lookup reuses the same object.
        /// </summary>
        private static CachingResourceManager resourceMan;

        /// <summary>
        /// Null until Culture is set. The same value goes to every message lookup and serves as the
        /// format provider in the two-argument FormatIncompatibleGenerators.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new CachingResourceManager("Jalnora.Packages.Generators.Messages", typeof(Messages).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string CompressingStaticFiles
        {
            get
            {
                return ResourceManager.GetString("CompressingStaticFiles", resourceCulture);
            }
        }

        public static string GeneratingResources
        {
            get
            {
                return ResourceManager.GetString("GeneratingResources", resourceCulture);
            }
        }

        public static string GeneratingTheme
        {
            get
            {
                return ResourceManager.GetString("GeneratingTheme", resourceCulture);
            }
        }

        public static string Generation
        {
            get
            {
                return ResourceManager.GetString("Generation", resourceCulture);
            }
        }

        public static string IncompatibleGenerators
        {
            get
            {
                return ResourceManager.GetString("IncompatibleGenerators", resourceCulture);
            }
        }

        /// <summary>
        /// Passes Culture as the provider. When it is null, string.Format formats the arguments
        /// with the current culture.
        /// </summary>
        public static string FormatIncompatibleGenerators(object arg0, object arg1)
        {
               return FormatIncompatibleGenerators(Culture, arg0, arg1);
        }

        public static string FormatIncompatibleGenerators(IFormatProvider provider, object arg0, object arg1)
        {
               // The pattern text comes from IncompatibleGenerators, looked up with
               // resourceCulture, while provider affects only how arg0 and arg1 are written into
               // its {0} and {1}.
               return string.Format(provider, IncompatibleGenerators, arg0, arg1);
        }

        public static string UnsupportedGenerator
        {
            get
            {
                return ResourceManager.GetString("UnsupportedGenerator", resourceCulture);
            }
        }
    }
}
