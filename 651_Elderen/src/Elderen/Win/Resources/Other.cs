namespace Elderen.Win.Resources {
    
    
    /// <summary>
    ///A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings", Justification="Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Generated code.")]
    public static class Other {
        
        /// <summary>
        /// Shared by every property below; it is separate from the manager in the Resources class,
        /// so each class caches and resolves its own resource set.
        /// </summary>
        private static Jalnora.Common.Localization.CachingResourceManager resourceManager;
        
        /// <summary>
        /// Null unless Culture is set, and a null culture makes lookups follow the calling thread's
        /// current UI culture.
        /// </summary>
        private static System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Originating from the generated class.")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager Manager {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Built only on first access, so a class that is never asked for a string never
                // opens its resource set.
                if ((object.ReferenceEquals(resourceManager, null))) {
                    // The base name "Genexus.Win.Resources.Other" must match the embedded resource
                    // name; a mismatch makes every lookup below fail at run time.
                    Jalnora.Common.Localization.CachingResourceManager temp = new Jalnora.Common.Localization.CachingResourceManager("Genexus.Win.Resources.Other", typeof(Other).Assembly);
                    resourceManager = temp;
                }
                return resourceManager;
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Originating from the generated class.")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Read by the single-argument Format methods as their format provider, so setting it
            // affects both the lookup language and how arguments are formatted.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return resourceCulture;
            }
            // Static, so a new value applies to all later lookups from every thread.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///Looks up a localized string similar to Application Integration.
        /// </summary>
        public static string ApplicationIntegration {
            // Each property looks up by its key string on every call; the key, not the property
            // name, must match the entry in the resource file.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("ApplicationIntegration", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Create WorkFlow.
        /// </summary>
        public static string CreateWorkFlow {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("CreateWorkFlow", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Criteria.
        /// </summary>
        public static string Criteria {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("Criteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to &amp;Deploy WorkFlow.
        /// </summary>
        public static string DeployWorkFlow {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("DeployWorkFlow", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Documentation.
        /// </summary>
        public static string Documentation {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("Documentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Script Files.
        /// </summary>
        public static string Files {
            // The key "Files" is what is looked up, while the text it yields reads "Script Files";
            // changing the property name does not change the key.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("Files", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Filter.
        /// </summary>
        public static string Filter {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Images.
        /// </summary>
        public static string Images {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("Images", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Object Family.
        /// </summary>
        public static string JavaClass {
            // The key "JavaClass" yields text like "Object Family"; keep the key unchanged when
            // editing the displayed wording.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("JavaClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Main Document.
        /// </summary>
        public static string MainDocument {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("MainDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to .Net Assembly.
        /// </summary>
        public static string NetAssembly {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("NetAssembly", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to New.
        /// </summary>
        public static string New {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("New", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Orphan Documents.
        /// </summary>
        public static string OrphanDocuments {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("OrphanDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Regenerate WorkFlow.
        /// </summary>
        public static string RegenerateWorkFlow {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("RegenerateWorkFlow", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Running.
        /// </summary>
        public static string Running {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("Running", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Show As Root.
        /// </summary>
        public static string ShowAsRoot {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("ShowAsRoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to WorkFlow.
        /// </summary>
        public static string WorkFlow {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("WorkFlow", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to WSDL Import.
        /// </summary>
        public static string WSDLImport {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("WSDLImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to XML Import.
        /// </summary>
        public static string XMLImport {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("XMLImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to After Build Event.
        /// </summary>
        public static string AfterBuild {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("AfterBuild", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to After Import Event.
        /// </summary>
        public static string AfterImport {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("AfterImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Description.
        /// </summary>
        public static string Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Top {0} entries of {1}:.
        /// </summary>
        public static string FirstMatches {
            // The text holds placeholders {0} and {1}, so callers formatting it must supply values
            // for both.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("FirstMatches", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Top {0} entries of {1}:.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatFirstMatches(object arg0) {
            // Passes Culture as the format provider; when it is null, string.Format uses the
            // current culture.
            return FormatFirstMatches(Culture, arg0);
        }
        
        /// <summary>
        ///Looks up a localized string similar to Top {0} entries of {1}:.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatFirstMatches(global::System.IFormatProvider provider, object arg0) {
            // The format string is looked up anew on each call, so a change to Culture between
            // calls changes the language of the result.
            return string.Format(provider, FirstMatches, arg0);
        }
        
        /// <summary>
        ///Looks up a localized string similar to Last User.
        /// </summary>
        public static string LastUser {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("LastUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Less.
        /// </summary>
        public static string Less {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("Less", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to {0} Object.
        /// </summary>
        public static string MatchingObject {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("MatchingObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to {0} Object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatMatchingObject(object arg0) {
            // Formats the text of MatchingObject with Culture as provider; with Culture null, the
            // current culture formats arg0.
            return FormatMatchingObject(Culture, arg0);
        }
        
        /// <summary>
        ///Looks up a localized string similar to {0} Object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatMatchingObject(global::System.IFormatProvider provider, object arg0) {
            // string.Format throws FormatException when the localized text has a placeholder index
            // above {0}, so translations must keep a single placeholder.
            return string.Format(provider, MatchingObject, arg0);
        }
        
        /// <summary>
        ///Looks up a localized string similar to {0} Objects.
        /// </summary>
        public static string MatchingObjects {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Plural form kept as a separate entry so each language can word the count its own
                // way.
                return Manager.GetString("MatchingObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to {0} Objects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatMatchingObjects(object arg0) {
            // Uses Culture as the provider, so numbers in arg0 follow that culture when it is set.
            return FormatMatchingObjects(Culture, arg0);
        }
        
        /// <summary>
        ///Looks up a localized string similar to {0} Objects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatMatchingObjects(global::System.IFormatProvider provider, object arg0) {
            // A null arg0 is formatted as an empty string by string.Format.
            return string.Format(provider, MatchingObjects, arg0);
        }
        
        /// <summary>
        ///Looks up a localized string similar to Modified Date.
        /// </summary>
        public static string ModifiedDate {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("ModifiedDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to More.
        /// </summary>
        public static string More {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("More", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Name.
        /// </summary>
        public static string Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Selection Task.
        /// </summary>
        public static string SelectionTask {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("SelectionTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Type.
        /// </summary>
        public static string Type {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Working Set.
        /// </summary>
        public static string WorkingSet {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("WorkingSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Working Set Tasks.
        /// </summary>
        public static string WorkingSetTasks {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Manager.GetString("WorkingSetTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to The specified task is not compiled or the connection to the database cannot be established. Please verify connectivity settings, edit and save this task. | {0}.{1} {2}, {3}.
        /// </summary>
        public static string UnavailableLock {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The text holds four placeholders, {0} through {3}, which FormatUnavailableLock
                // fills in order.
                return Manager.GetString("UnavailableLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to The specified task is not compiled or the connection to the database cannot be established. Please verify connectivity settings, edit and save this task. | {0}.{1} {2}, {3}.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatUnavailableLock(object arg0, object arg1, object arg2, object arg3) {
            // Delegates with Culture as the provider; all four arguments are passed through
            // unchanged.
            return FormatUnavailableLock(Culture, arg0, arg1, arg2, arg3);
        }
        
        /// <summary>
        ///Looks up a localized string similar to The specified task is not compiled or the connection to the database cannot be established. Please verify connectivity settings, edit and save this task. | {0}.{1} {2}, {3}.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatUnavailableLock(global::System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) {
            // Translations must keep exactly the placeholders {0} to {3}; a higher index throws
            // FormatException here.
            return string.Format(provider, UnavailableLock, arg0, arg1, arg2, arg3);
        }
        
        /// <summary>
        ///Looks up a localized string similar to Version.
        /// </summary>
        public static string Version {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the text stored under the key "Version" without formatting.
                return Manager.GetString("Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized string similar to Version {0}.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatVersion(object arg0) {
            // Formats the "Version" entry with Culture as provider.
            return FormatVersion(Culture, arg0);
        }
        
        /// <summary>
        ///Looks up a localized string similar to Version {0}.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatVersion(global::System.IFormatProvider provider, object arg0) {
            // The entry's text is used as the format string, so its placeholders decide how arg0
            // appears.
            return string.Format(provider, Version, arg0);
        }
    }
}
