namespace Jalnora.Layers.BL {
    using Jalnora.Common.Localization;
    using System;
    using System.Reflection;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Layers.BL.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot delete object &apos;{0}&apos; because model is read only.
        /// </summary>
        public static string CannotDeleteInReadOnlyModel {
            get {
                return ResourceManager.GetString("CannotDeleteInReadOnlyModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot delete object &apos;{0}&apos; because model is read only.
        /// </summary>
        public static string FormatCannotDeleteInReadOnlyModel(object arg0) {
            return FormatCannotDeleteInReadOnlyModel(Culture, arg0);
        }
        
        public static string FormatCannotDeleteInReadOnlyModel(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ResourceManager.GetString("CannotDeleteInReadOnlyModel", resourceCulture), arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Object #Alias# with name #QualifiedName# cannot be saved.
        /// </summary>
        public static string MECannotSave {
            get {
                return ResourceManager.GetString("MECannotSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object #Alias# with name #QualifiedName# cannot be saved.
        /// </summary>
        public static string FormatMECannotSave(object arg0) {
            return FormatMECannotSave(Culture, arg0);
        }
        
        public static string FormatMECannotSave(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ResourceManager.GetString("MECannotSave", resourceCulture), arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Type descriptor not found for model part &apos;{0}&apos;.
        /// </summary>
        public static string ModelPartDescriptorNotFound {
            get {
                return ResourceManager.GetString("ModelPartDescriptorNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type descriptor not found for model part &apos;{0}&apos;.
        /// </summary>
        public static string FormatModelPartDescriptorNotFound(object arg0) {
            return FormatModelPartDescriptorNotFound(Culture, arg0);
        }
        
        public static string FormatModelPartDescriptorNotFound(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ResourceManager.GetString("ModelPartDescriptorNotFound", resourceCulture), arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Can&apos;t move the object &apos;{0}&apos; to interface model &apos;{1}&apos;, because only objects available in the current model can be moved to an interface model.
        /// </summary>
        public static string ObjectCantBeMovedToInterfaceModule {
            get {
                return ResourceManager.GetString("ObjectCantBeMovedToInterfaceModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can&apos;t move the object &apos;{0}&apos; to interface model &apos;{1}&apos;, because only objects available in the current model can be moved to an interface model.
        /// </summary>
        public static string FormatObjectCantBeMovedToInterfaceModule(object arg0, object arg1) {
            return FormatObjectCantBeMovedToInterfaceModule(Culture, arg0, arg1);
        }
        
        public static string FormatObjectCantBeMovedToInterfaceModule(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ResourceManager.GetString("ObjectCantBeMovedToInterfaceModule", resourceCulture), arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to Can&apos;t move the object &apos;{0}&apos; from interface model &apos;{1}&apos; to non-interface model &apos;{2}&apos;.
        /// </summary>
        public static string ObjectCantBeMovedToNonInterfaceModule {
            get {
                return ResourceManager.GetString("ObjectCantBeMovedToNonInterfaceModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can&apos;t move the object &apos;{0}&apos; from interface model &apos;{1}&apos; to non-interface model &apos;{2}&apos;.
        /// </summary>
        public static string FormatObjectCantBeMovedToNonInterfaceModule(object arg0, object arg1, object arg2) {
            return FormatObjectCantBeMovedToNonInterfaceModule(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatObjectCantBeMovedToNonInterfaceModule(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ResourceManager.GetString("ObjectCantBeMovedToNonInterfaceModule", resourceCulture), arg0, arg1, arg2);
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; not deleted. Reason: {1}.
        /// </summary>
        public static string ObjectNotDeletedReason {
            get {
                return ResourceManager.GetString("ObjectNotDeletedReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; not deleted. Reason: {1}.
        /// </summary>
        public static string FormatObjectNotDeletedReason(object arg0, object arg1) {
            return FormatObjectNotDeletedReason(Culture, arg0, arg1);
        }
        
        public static string FormatObjectNotDeletedReason(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ResourceManager.GetString("ObjectNotDeletedReason", resourceCulture), arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; not deleted. It is referenced by object &apos;{1}&apos;..
        /// </summary>
        public static string ObjectNotDeletedReferencedBy {
            get {
                return ResourceManager.GetString("ObjectNotDeletedReferencedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; not deleted. It is referenced by object &apos;{1}&apos;..
        /// </summary>
        public static string FormatObjectNotDeletedReferencedBy(object arg0, object arg1) {
            return FormatObjectNotDeletedReferencedBy(Culture, arg0, arg1);
        }
        
        public static string FormatObjectNotDeletedReferencedBy(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ResourceManager.GetString("ObjectNotDeletedReferencedBy", resourceCulture), arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to Objects not deleted.
        /// </summary>
        public static string ObjectsNotDeleted {
            get {
                return ResourceManager.GetString("ObjectsNotDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objects to delete are not in the same model.
        /// </summary>
        public static string ObjectsToDeleteInDifferentModels {
            get {
                return ResourceManager.GetString("ObjectsToDeleteInDifferentModels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validation of object &apos;{0}&apos; failed..
        /// </summary>
        public static string ValidationFailed {
            get {
                return ResourceManager.GetString("ValidationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validation of object &apos;{0}&apos; failed..
        /// </summary>
        public static string FormatValidationFailed(object arg0) {
            return FormatValidationFailed(Culture, arg0);
        }
        
        public static string FormatValidationFailed(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ResourceManager.GetString("ValidationFailed", resourceCulture), arg0);
        }
    }
}
