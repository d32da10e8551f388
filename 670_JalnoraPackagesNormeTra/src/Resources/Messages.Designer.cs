namespace Jalnora.Packages.NormeTra.Resources {
    using System;
    
    
    /// <summary>
    ///   Clase de recurso fuertemente tipado, para buscar cadenas traducidas, etc.
    /// </summary>
    // StronglyTypedResourceBuilder generó automáticamente esta clase
    // a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str, o recompile su proyecto de VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.NormeTra.Resources.Messages", typeof(Messages).Assembly);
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
        ///   Busca una cadena traducida similar a Object {0} couldn&apos;t be locked because it is already locked by another user..
        /// </summary>
        public static string CouldnotLock {
            get {
                return ResourceManager.GetString("CouldnotLock", resourceCulture);
            }
        }
        
        public static string FormatCouldnotLock(object arg0) {
            return FormatCouldnotLock(Culture, arg0);
        }
        
        public static string FormatCouldnotLock(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldnotLock, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Could not resynch model! The model and the local store are out of sync!.
        /// </summary>
        public static string CouldnotResynch {
            get {
                return ResourceManager.GetString("CouldnotResynch", resourceCulture);
            }
        }
        
        public static string FormatCouldnotResynch(object arg0) {
            return FormatCouldnotResynch(Culture, arg0);
        }
        
        public static string FormatCouldnotResynch(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldnotResynch, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Object locked by user {0} couldn&apos;t be stolen..
        /// </summary>
        public static string CouldnotSteal {
            get {
                return ResourceManager.GetString("CouldnotSteal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Datos con formato mediante una cadena formateada como Object locked by user {0} couldn&apos;t be stolen..
        /// </summary>
        public static string FormatCouldnotSteal(object arg0) {
            return FormatCouldnotSteal(Culture, arg0);
        }
        
        public static string FormatCouldnotSteal(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldnotSteal, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Object locked by user {0} couldn&apos;t be unlocked. If the user has already checked in or if you are using NormeTra, you must be the same user to unlock an object, in which case the object is unlocked on check in..
        /// </summary>
        public static string CouldNotUnlock {
            get {
                return ResourceManager.GetString("CouldNotUnlock", resourceCulture);
            }
        }
        
        public static string FormatCouldNotUnlock(object arg0) {
            return FormatCouldNotUnlock(Culture, arg0);
        }
        
        public static string FormatCouldNotUnlock(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotUnlock, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar  a  Object locked by user &apos;{0}&apos; in version &apos;{1}&apos;..
        /// </summary>
        public static string ObjectLocked {
            get {
                return ResourceManager.GetString("ObjectLocked", resourceCulture);
            }
        }
        
        public static string FormatObjectLocked(object arg0
          , object arg1) {
            return FormatObjectLocked(Culture, arg0, 
                    arg1);
        }
        
        public static string FormatObjectLocked(System.IFormatProvider provider, object arg0
          , object arg1) {
            return string.Format(provider, ObjectLocked, arg0, arg1);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Object &apos;{0}&apos; has changed and the local copy must be updated! Unlock the object and update..
        /// </summary>
        public static string ObjectNotUpToDate {
            get {
                return ResourceManager.GetString("ObjectNotUpToDate", resourceCulture);
            }
        }
        
        public static string FormatObjectNotUpToDate(object arg0) {
            return FormatObjectNotUpToDate(Culture, arg0);
        }
        
        public static string FormatObjectNotUpToDate(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ObjectNotUpToDate, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Object &apos;{0}&apos; locked by user &apos;{1}&apos; on &apos;{2}&apos;..
        /// </summary>
        public static string ObjectLockedInOtherKB {
            get {
                return ResourceManager.GetString("ObjectLockedInOtherKB", resourceCulture);
            }
        }
        
        public static string FormatObjectLockedInOtherKB(object arg0
          , object arg1, object arg2) {
            return FormatObjectLockedInOtherKB(Culture, arg0, 
                    arg1, arg2);
        }
        
        public static string FormatObjectLockedInOtherKB(System.IFormatProvider provider, object arg0
          , object arg1, object arg2) {
            return string.Format(provider, ObjectLockedInOtherKB, arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Version &apos;{0}&apos; is already a development version. It was not changed..
        /// </summary>
        public static string NewDevelopmentVersion {
            get {
                return ResourceManager.GetString("NewDevelopmentVersion", resourceCulture);
            }
        }
        
        public static string FormatNewDevelopmentVersion(object arg0) {
            return FormatNewDevelopmentVersion(Culture, arg0);
        }
        
        public static string FormatNewDevelopmentVersion(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NewDevelopmentVersion, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a The selected version &apos;{0}&apos; has already been frozen..
        /// </summary>
        public static string NewFreezeVersion {
            get {
                return ResourceManager.GetString("NewFreezeVersion", resourceCulture);
            }
        }
        
        public static string FormatNewFreezeVersion(object arg0) {
            return FormatNewFreezeVersion(Culture, arg0);
        }
        
        public static string FormatNewFreezeVersion(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NewFreezeVersion, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Commit failed!.
        /// </summary>
        public static string CommitFailed {
            get {
                return ResourceManager.GetString("CommitFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Could not create a revision log and the revision did not take place for this reason..
        /// </summary>
        public static string CouldNotCreateRevision {
            get {
                return ResourceManager.GetString("CouldNotCreateRevision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a The knowledge base is hosted on NormeTra and `this` is the first revision of the knowledge base. Creating the new revision..
        /// </summary>
        public static string CreatingFirstRevision {
            get {
                return ResourceManager.GetString("CreatingFirstRevision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a This knowledge base is hosted on NormeTra at {0}..
        /// </summary>
        public static string KBHostedByServer {
            get {
                return ResourceManager.GetString("KBHostedByServer", resourceCulture);
            }
        }
        
        public static string FormatKBHostedByServer(object arg0) {
            return FormatKBHostedByServer(Culture, arg0);
        }
        
        public static string FormatKBHostedByServer(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, KBHostedByServer, arg0);
        }
    }
}
