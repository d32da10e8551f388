/*
 * Supplies the user-facing text for extension installation, package loading, tool windows, trial
 * and licence authorization, and account screens, as one static class of string properties. Most
 * properties look up a key through a single lazily created resource manager and use a shared
 * culture field. A few return fixed English literals and ignore that culture. Each property whose
 * text takes arguments has a pair of Format helpers. The one-argument-list overload passes the
 * shared culture as the format provider to the overload that takes an explicit provider, which
 * reads the template and calls string.Format on it.
 */
namespace Elderen.Win.Resources
{
    using Jalnora.Common.Localization;
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// All state lives in the two static fields below, so every caller in the process shares one
    /// resource manager and one culture setting. Nothing here is per instance or per thread.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// Stays null until the ResourceManager getter first runs. After that the same instance
        /// serves every lookup for the life of the process, because nothing resets it.
        /// </summary>
        private static CachingResourceManager resourcemanager = null;

        /// <summary>
        /// Shared by every resource-backed getter and every default Format helper. When it is null,
        /// ResourceManager.GetString falls back to the thread's current UI culture, and
        /// string.Format falls back to the thread's current culture. Lookup language and number
        /// formatting can therefore follow two different thread settings.
        /// </summary>
        private static CultureInfo resourceCulture = null;

        /// <summary>
        /// EditorBrowsableState.Advanced keeps this member out of the default IntelliSense list.
        /// Being internal, it is reachable only from this assembly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // ReferenceEquals tests for null without calling any == operator that the field's
                // type might overload. The check and the assignment are not locked, so concurrent
                // first calls may each build an instance, and the last write wins.
                if (object.ReferenceEquals(resourcemanager, null))
                {
                    // The manager is built from the given base name and the assembly that contains
                    // this class, so the embedded resources must be compiled under exactly that
                    // base name. Because it is returned as System.Resources.ResourceManager,
                    // CachingResourceManager must derive from that class.
                    resourcemanager = new CachingResourceManager("Genexus.Win.Resources.Messages", typeof(Elderen.Win.Resources.Messages).Assembly);
                }
                // Returns the cached instance on every call after the first, so later calls never
                // reach the constructor.
                return resourcemanager;
            }
        }

        /// <summary>
        /// Assigning this changes the culture for all later lookups and default-formatted helpers
        /// everywhere in the process. Values already read are not refreshed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return resourceCulture;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Any value is accepted, including null, which restores the fallback to the
                // thread's cultures.
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Returns a fixed literal and never consults ResourceManager or Culture, so this text
        /// stays in English whatever Culture is set to.
        /// </summary>
        public static string ExtensionInstallNow
        {
            get { return "The extension will be installed now. Do you want to continue?"; }
        }

        /// <summary>
        /// Also a literal that bypasses the resource lookup. Moving it into the resource file would
        /// change which culture decides its language.
        /// </summary>
        public static string ExtensionInstalledSuccessfullyNeedRestart
        {
            get { return "The extension was installed successfully. It will be available after restarting. Do you want to restart now?"; }
        }

        public static string ErrorInstallingExtension
        {
            get { return "An error occurred while installing the extension."; }
        }

        /// <summary>
        /// Like the other literals, this text is the same for every culture.
        /// </summary>
        public static string RestartNeededForUpgrade
        {
            get { return "A restart is needed to finish the upgrade. Do you want to restart now?"; }
        }

        /// <summary>
        /// The literal parallels RestartNeededForUpgrade and is equally fixed to English.
        /// </summary>
        public static string RestartNeededForUninstall
        {
            get { return "A restart is needed to finish the uninstall. Do you want to restart now?"; }
        }

        /// <summary>
        /// GetString returns null when the key is missing from the resolved culture and its parent
        /// cultures. It throws MissingManifestResourceException when no usable resource set is
        /// found at all.
        /// </summary>
        public static string LoadingCore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each read performs a fresh GetString call; this class stores no copy of the
                // result.
                return ResourceManager.GetString("LoadingCore", resourceCulture);
            }
        }

        public static string LoadingWorkspace
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("LoadingWorkspace", resourceCulture);
            }
        }

        /// <summary>
        /// This text is a composite-format template whose placeholders are filled by the
        /// FormatPackageLoaded helpers. Reading it directly returns the placeholders unreplaced.
        /// </summary>
        public static string PackageLoaded
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("PackageLoaded", resourceCulture);
            }
        }

        /// <summary>
        /// Uses the shared culture as the IFormatProvider. CultureInfo implements that interface,
        /// and a null value makes string.Format use the current culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatPackageLoaded(object arg0)
        {
            return FormatPackageLoaded(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatPackageLoaded(IFormatProvider provider, object arg0)
        {
            // Reads the PackageLoaded template on every call and formats it with one argument. A
            // null template makes string.Format throw ArgumentNullException. A placeholder index
            // above {0} in the stored text throws FormatException, because only one argument is
            // supplied.
            return string.Format(provider, PackageLoaded, arg0);
        }

        public static string InitializingPackage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("InitializingPackage", resourceCulture);
            }
        }

        /// <summary>
        /// Same delegation pattern as FormatPackageLoaded: the shared culture is handed on as the
        /// provider.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatInitializingPackage(object arg0)
        {
            return FormatInitializingPackage(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatInitializingPackage(IFormatProvider provider, object arg0)
        {
            // The template is read at call time, so a Culture change between calls changes both
            // the language and the formatting of the result.
            return string.Format(provider, InitializingPackage, arg0);
        }

        public static string CannotLoadResourceForPackageEx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("CannotLoadResourceForPackageEx", resourceCulture);
            }
        }

        /// <summary>
        /// Passes two arguments on, so the stored template may use {0} and {1}. An argument that no
        /// placeholder references is silently ignored by string.Format.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatCannotLoadResourceForPackageEx(object arg0, object arg1)
        {
            return FormatCannotLoadResourceForPackageEx(resourceCulture, arg0, arg1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatCannotLoadResourceForPackageEx(IFormatProvider provider, object arg0, object arg1)
        {
            // Any placeholder index of 2 or more in the resource text makes this call throw
            // FormatException.
            return string.Format(provider, CannotLoadResourceForPackageEx, arg0, arg1);
        }

        public static string CannotCreateToolwindowEx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("CannotCreateToolwindowEx", resourceCulture);
            }
        }

        /// <summary>
        /// Two-argument helper for the tool-window creation message, with the shared culture as the
        /// provider.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatCannotCreateToolwindowEx(object arg0, object arg1)
        {
            return FormatCannotCreateToolwindowEx(resourceCulture, arg0, arg1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatCannotCreateToolwindowEx(IFormatProvider provider, object arg0, object arg1)
        {
            // Same two-argument contract as FormatCannotLoadResourceForPackageEx. The stored text
            // may reference only {0} and {1}.
            return string.Format(provider, CannotCreateToolwindowEx, arg0, arg1);
        }

        public static string UnknownToolwindowService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("UnknownToolwindowService", resourceCulture);
            }
        }

        /// <summary>
        /// One-argument helper. A null arg0 is allowed and formats as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatUnknownToolwindowService(object arg0)
        {
            return FormatUnknownToolwindowService(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatUnknownToolwindowService(IFormatProvider provider, object arg0)
        {
            // The template is fetched through the UnknownToolwindowService getter, so it inherits
            // that getter's null and missing-resource behaviour.
            return string.Format(provider, UnknownToolwindowService, arg0);
        }

        public static string InvalidToolWindowService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("InvalidToolWindowService", resourceCulture);
            }
        }

        /// <summary>
        /// The resource key in the getter above spells "ToolWindow" with a capital W, and this
        /// helper keeps that exact spelling in its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatInvalidToolWindowService(object arg0)
        {
            return FormatInvalidToolWindowService(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatInvalidToolWindowService(IFormatProvider provider, object arg0)
        {
            // Formats the template with the given provider. An explicit provider here overrides
            // the shared culture for number and date formatting only; the template language still
            // comes from resourceCulture.
            return string.Format(provider, InvalidToolWindowService, arg0);
        }

        public static string DocumentNotDisposedAfterClose
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("DocumentNotDisposedAfterClose", resourceCulture);
            }
        }

        /// <summary>
        /// Delegates with the shared culture, like the other one-argument helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatDocumentNotDisposedAfterClose(object arg0)
        {
            return FormatDocumentNotDisposedAfterClose(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatDocumentNotDisposedAfterClose(IFormatProvider provider, object arg0)
        {
            // One-argument format of the document-close message. The caller supplies the value
            // that fills {0}.
            return string.Format(provider, DocumentNotDisposedAfterClose, arg0);
        }

        /// <summary>
        /// A plain lookup with no Format helper, so any placeholder in this text is returned as
        /// written.
        /// </summary>
        public static string Build
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Build", resourceCulture);
            }
        }

        public static string Trial_Button_Authorize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Trial_Button_Authorize", resourceCulture);
            }
        }

        public static string Trial_Button_ByMail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Trial_Button_ByMail", resourceCulture);
            }
        }

        /// <summary>
        /// A literal in the middle of resource-backed trial button texts. It ignores Culture while
        /// its neighbours follow it.
        /// </summary>
        public static string Trial_Button_End_And_Return
        {
            get { return "End and return"; }
        }

        public static string Trial_Button_Continue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Trial_Button_Continue", resourceCulture);
            }
        }

        public static string Trial_Button_Request_New_Authorization
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Trial_Button_Request_New_Authorization", resourceCulture);
            }
        }

        /// <summary>
        /// A literal template with no Format helper, so callers must format it themselves. For
        /// example, string.Format with the value 5 gives "This window closes in 5 seconds.".
        /// </summary>
        public static string TimerText
        {
            get { return "This window closes in {0} seconds."; }
        }

        /// <summary>
        /// Literal template. Formatting it with 30 gives "The trial period of 30 days has ended.";
        /// the language stays English whatever Culture is set to.
        /// </summary>
        public static string TrialWarning_ExpirationDays
        {
            get { return "The trial period of {0} days has ended."; }
        }

        /// <summary>
        /// Literal template. Formatting it with 10 gives "The trial has used up its 10 allowed
        /// uses.".
        /// </summary>
        public static string TrialWarning_ExpirationRights
        {
            get { return "The trial has used up its {0} allowed uses."; }
        }

        public static string Trial_Fail_Connection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Trial_Fail_Connection", resourceCulture);
            }
        }

        /// <summary>
        /// The multi-day text, with its own Format helpers. OneDay below is a separate key that has
        /// no arguments.
        /// </summary>
        public static string NDays
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("NDays", resourceCulture);
            }
        }

        /// <summary>
        /// Passes the day count on as an object, so the value can be any type and is formatted by
        /// the provider.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatNDays(object arg0)
        {
            return FormatNDays(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatNDays(IFormatProvider provider, object arg0)
        {
            // For example, with an int of 7 and an invariant provider, {0} becomes "7".
            // Culture-specific digit grouping appears only when the template uses a format string
            // such as {0:N0}.
            return string.Format(provider, NDays, arg0);
        }

        /// <summary>
        /// A separate key with no Format helper, returned as stored.
        /// </summary>
        public static string OneDay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("OneDay", resourceCulture);
            }
        }

        public static string Authorize_Button_Connect
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Button_Connect", resourceCulture);
            }
        }

        public static string Authorize_Button_Select_Computer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Button_Select_Computer", resourceCulture);
            }
        }

        public static string Authorize_Button_Cancel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Button_Cancel", resourceCulture);
            }
        }

        public static string Authorize_Button_Online
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Button_Online", resourceCulture);
            }
        }

        public static string Authorize_Button_Request_Authorization
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Button_Request_Authorization", resourceCulture);
            }
        }

        public static string Authorize_ByMailCreate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_ByMailCreate", resourceCulture);
            }
        }

        public static string Authorize_ByMailKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_ByMailKey", resourceCulture);
            }
        }

        public static string Authorize_ByMailKeyFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_ByMailKeyFile", resourceCulture);
            }
        }

        public static string Authorize_ByMailProceed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_ByMailProceed", resourceCulture);
            }
        }

        public static string Authorize_LicenseLocation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_LicenseLocation", resourceCulture);
            }
        }

        public static string Authorize_OnlineWait
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_OnlineWait", resourceCulture);
            }
        }

        /// <summary>
        /// One-argument helper for the online-wait message, using the shared culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_OnlineWait(object arg0)
        {
            return FormatAuthorize_OnlineWait(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_OnlineWait(IFormatProvider provider, object arg0)
        {
            // The template comes from the Authorize_OnlineWait getter at call time, so it is never
            // cached here.
            return string.Format(provider, Authorize_OnlineWait, arg0);
        }

        public static string Authorize_ProductList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_ProductList", resourceCulture);
            }
        }

        /// <summary>
        /// A template used by the FormatAuthorize_Status pair below.
        /// </summary>
        public static string Authorize_Status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Status", resourceCulture);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_Status(object arg0)
        {
            return FormatAuthorize_Status(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_Status(IFormatProvider provider, object arg0)
        {
            // One placeholder is supplied, so a stored template that references {1} or higher
            // throws FormatException at this call.
            return string.Format(provider, Authorize_Status, arg0);
        }

        public static string Authorize_Welcome
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Welcome", resourceCulture);
            }
        }

        /// <summary>
        /// Same delegation as the other one-argument helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_Welcome(object arg0)
        {
            return FormatAuthorize_Welcome(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_Welcome(IFormatProvider provider, object arg0)
        {
            // Formats the welcome template. A null arg0 yields an empty substitution, not an
            // exception.
            return string.Format(provider, Authorize_Welcome, arg0);
        }

        public static string Authorization_Ok
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorization_Ok", resourceCulture);
            }
        }

        public static string Authorization_Result_Ok
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorization_Result_Ok", resourceCulture);
            }
        }

        public static string Authorization_SiteKey_Empty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorization_SiteKey_Empty", resourceCulture);
            }
        }

        /// <summary>
        /// A template that takes two arguments, through the helpers that follow.
        /// </summary>
        public static string Authorize_Product_Not_Found
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Product_Not_Found", resourceCulture);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_Product_Not_Found(object arg0, object arg1)
        {
            return FormatAuthorize_Product_Not_Found(resourceCulture, arg0, arg1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_Product_Not_Found(IFormatProvider provider, object arg0, object arg1)
        {
            // The two arguments fill {0} and {1} in order, so swapping them at a call site swaps
            // their positions in the text.
            return string.Format(provider, Authorize_Product_Not_Found, arg0, arg1);
        }

        public static string Authorize_Welcome_First
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Welcome_First", resourceCulture);
            }
        }

        /// <summary>
        /// One-argument helper for the first-time welcome text. Authorize_Welcome_More below has no
        /// helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_Welcome_First(object arg0)
        {
            return FormatAuthorize_Welcome_First(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_Welcome_First(IFormatProvider provider, object arg0)
        {
            return string.Format(provider, Authorize_Welcome_First, arg0);
        }

        public static string Authorize_Welcome_More
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Welcome_More", resourceCulture);
            }
        }

        /// <summary>
        /// A plain lookup with no Format helper.
        /// </summary>
        public static string Authorize_Ini_Not_Found
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Ini_Not_Found", resourceCulture);
            }
        }

        public static string Authorize_Protection_Old_Version
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Protection_Old_Version", resourceCulture);
            }
        }

        /// <summary>
        /// The only helper in this class that passes three arguments, so the stored text may
        /// reference {0}, {1} and {2}.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_Protection_Old_Version(object arg0, object arg1, object arg2)
        {
            return FormatAuthorize_Protection_Old_Version(resourceCulture, arg0, arg1, arg2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_Protection_Old_Version(IFormatProvider provider, object arg0, object arg1, object arg2)
        {
            // Extra arguments are ignored. A placeholder index of 3 or more throws
            // FormatException.
            return string.Format(provider, Authorize_Protection_Old_Version, arg0, arg1, arg2);
        }

        public static string Authorize_ConnectWait
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_ConnectWait", resourceCulture);
            }
        }

        /// <summary>
        /// One-argument helper for the connect-wait text, using the shared culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_ConnectWait(object arg0)
        {
            return FormatAuthorize_ConnectWait(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_ConnectWait(IFormatProvider provider, object arg0)
        {
            // Formats the template fetched through Authorize_ConnectWait with the given provider.
            return string.Format(provider, Authorize_ConnectWait, arg0);
        }

        public static string Authorize_Unknown_Error
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Unknown_Error", resourceCulture);
            }
        }

        public static string Authorize_Unknown_Version
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Unknown_Version", resourceCulture);
            }
        }

        public static string Authorize_Install_ProtectionServer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Install_ProtectionServer", resourceCulture);
            }
        }

        public static string Authorization_Result_Fail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorization_Result_Fail", resourceCulture);
            }
        }

        public static string Authorize_Button_Manual
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Button_Manual", resourceCulture);
            }
        }

        public static string Authorize_Button_Next
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Button_Next", resourceCulture);
            }
        }

        /// <summary>
        /// The Label_ and Button_ keys are separate resource entries. Each getter returns only its
        /// own key, even where the names look alike.
        /// </summary>
        public static string Authorize_Label_Cancel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Label_Cancel", resourceCulture);
            }
        }

        public static string Authorize_Label_Cancel_Method
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Label_Cancel_Method", resourceCulture);
            }
        }

        public static string Authorize_MethodSelection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_MethodSelection", resourceCulture);
            }
        }

        public static string Authorization_Result_One_Ok
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorization_Result_One_Ok", resourceCulture);
            }
        }

        public static string Authorize_Button_Close
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Button_Close", resourceCulture);
            }
        }

        public static string Authorize_Label_Close
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Label_Close", resourceCulture);
            }
        }

        public static string Authorize_Label_Close_Method
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Label_Close_Method", resourceCulture);
            }
        }

        /// <summary>
        /// Distinct from Authorize_ProductList above. The two keys differ only by an underscore and
        /// resolve to separate entries.
        /// </summary>
        public static string Authorize_Product_List
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Product_List", resourceCulture);
            }
        }

        public static string Authorize_Expiration_Never
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Expiration_Never", resourceCulture);
            }
        }

        public static string Authorize_Download_ProtServer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Download_ProtServer", resourceCulture);
            }
        }

        /// <summary>
        /// The key passed to GetString is the literal string, not the property name. Renaming the
        /// property leaves the lookup unchanged, while changing the literal requires a matching
        /// entry name in the resource file.
        /// </summary>
        public static string CommonCategory
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("CommonCagetory", resourceCulture);
            }
        }

        public static string Authorize_UpgradeWelcome
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_UpgradeWelcome", resourceCulture);
            }
        }

        /// <summary>
        /// One-argument helper for the upgrade welcome text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_UpgradeWelcome(object arg0)
        {
            return FormatAuthorize_UpgradeWelcome(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_UpgradeWelcome(IFormatProvider provider, object arg0)
        {
            // Reads the template through the getter each time, so it follows the current Culture
            // value.
            return string.Format(provider, Authorize_UpgradeWelcome, arg0);
        }

        public static string Authorization_ErrorCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorization_ErrorCode", resourceCulture);
            }
        }

        /// <summary>
        /// One-argument helper for the error-code text. The code value is formatted by the shared
        /// culture, or by the current culture when that is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorization_ErrorCode(object arg0)
        {
            return FormatAuthorization_ErrorCode(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorization_ErrorCode(IFormatProvider provider, object arg0)
        {
            // Formats with the explicit provider. For an int code such as 42, the default numeric
            // format gives "42".
            return string.Format(provider, Authorization_ErrorCode, arg0);
        }

        public static string Authorize_UpgradeByMailCreate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_UpgradeByMailCreate", resourceCulture);
            }
        }

        public static string Authorize_UpgradeByMailProceed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_UpgradeByMailProceed", resourceCulture);
            }
        }

        public static string Authorize_UpgradeGetUser
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_UpgradeGetUser", resourceCulture);
            }
        }

        public static string Authorize_UpgradeWait
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_UpgradeWait", resourceCulture);
            }
        }

        /// <summary>
        /// One-argument helper for the upgrade-wait text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_UpgradeWait(object arg0)
        {
            return FormatAuthorize_UpgradeWait(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatAuthorize_UpgradeWait(IFormatProvider provider, object arg0)
        {
            // Same contract as FormatAuthorize_OnlineWait: one argument and a template fetched at
            // call time.
            return string.Format(provider, Authorize_UpgradeWait, arg0);
        }

        public static string Authorize_Button_Upgrade
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Button_Upgrade", resourceCulture);
            }
        }

        public static string Authorize_Button_Request_Upgrade
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_Button_Request_Upgrade", resourceCulture);
            }
        }

        /// <summary>
        /// A literal that bypasses the resource manager, like GXaccountLogin below. The GXaccount
        /// keys further down are resource-backed.
        /// </summary>
        public static string GXaccountCreate
        {
            get { return "Create account"; }
        }

        public static string GXaccountLogin
        {
            get { return "Log in"; }
        }

        /// <summary>
        /// Resource-backed, unlike the two literals just above, so this text follows the Culture
        /// setting.
        /// </summary>
        public static string GXaccountCreateUserGreat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("GXaccountCreateUserGreat", resourceCulture);
            }
        }

        public static string GXaccountRecoverPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("GXaccountRecoverPassword", resourceCulture);
            }
        }

        public static string GXaccountRecoverPasswordOutput
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("GXaccountRecoverPasswordOutput", resourceCulture);
            }
        }

        /// <summary>
        /// A plain lookup with no Format helper.
        /// </summary>
        public static string GXaccountNullEmail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("GXaccountNullEmail", resourceCulture);
            }
        }

        public static string Authorize_AuthorizationFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_AuthorizationFile", resourceCulture);
            }
        }

        public static string Authorize_ByMailProceed_Welcome
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_ByMailProceed_Welcome", resourceCulture);
            }
        }

        public static string Authorize_UpgradeByMailKeyFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_UpgradeByMailKeyFile", resourceCulture);
            }
        }

        public static string Authorize_UpgradeByMailProceed_Welcome
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_UpgradeByMailProceed_Welcome", resourceCulture);
            }
        }

        public static string Authorize_UpgradeFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorize_UpgradeFile", resourceCulture);
            }
        }

        /// <summary>
        /// A plain lookup. Any placeholder in its text is returned unreplaced.
        /// </summary>
        public static string Authorization_InvalidXmlRoot
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("Authorization_InvalidXmlRoot", resourceCulture);
            }
        }

        /// <summary>
        /// A template used by the FormatCouldNotFindAuthorizationFile helpers, which close the
        /// class.
        /// </summary>
        public static string CouldNotFindAuthorizationFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("CouldNotFindAuthorizationFile", resourceCulture);
            }
        }

        /// <summary>
        /// Delegates with the shared culture, like every other one-argument helper here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatCouldNotFindAuthorizationFile(object arg0)
        {
            return FormatCouldNotFindAuthorizationFile(resourceCulture, arg0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatCouldNotFindAuthorizationFile(IFormatProvider provider, object arg0)
        {
            // Fills {0} with the given value. A missing resource makes string.Format throw
            // ArgumentNullException instead of returning empty text.
            return string.Format(provider, CouldNotFindAuthorizationFile, arg0);
        }
    }
}
