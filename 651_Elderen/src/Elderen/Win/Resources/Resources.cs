/*
 * Gives typed access to this assembly's embedded resources, which here hold only the main window
 * icon. The Manager property builds a caching resource manager on first use, for base name
 * "Genexus.Win.Resources.Resources" in this type's assembly, and returns that same instance
 * afterwards. Every lookup passes the shared culture field, so setting Culture changes what all
 * later reads through this class return.
 */
namespace Elderen.Win.Resources {
    
    
    /// <summary>
    ///A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings", Justification="Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Generated code.")]
    public static class Resources {
        
        /// <summary>
        /// Null until Manager is first read; then holds the one manager that every lookup in this
        /// class goes through.
        /// </summary>
        private static Jalnora.Common.Localization.CachingResourceManager resourceManager;
        
        /// <summary>
        /// Null until Culture is set, and passed unchanged to every lookup.
        /// </summary>
        private static System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Originating from the generated class.")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager Manager {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The manager is built only on the first call; later calls skip this branch and
                // reuse the stored instance.
                if ((object.ReferenceEquals(resourceManager, null))) {
                    Jalnora.Common.Localization.CachingResourceManager temp = new Jalnora.Common.Localization.CachingResourceManager("Genexus.Win.Resources.Resources", typeof(Resources).Assembly);
                    resourceManager = temp;
                }
                return resourceManager;
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Originating from the generated class.")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return resourceCulture;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Applies to every later lookup through this class, not just the next one, so set
                // it before reading resources.
                resourceCulture = value;
            }
        }

        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static global::System.Drawing.Icon MainIcon {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // GetObject returns an object, so the cast yields null when the lookup returns
                // null and throws if the stored resource is not an Icon.
                return ((global::System.Drawing.Icon)(Manager.GetObject("MainIcon", resourceCulture)));
            }
        }
    }
}
