namespace GeneXus.Community.MSBuild.Tasks.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("GeneXus.Community.MSBuild.Tasks.Resources.Messages", typeof(Messages).Assembly);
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
        ///   Looks up a localized string similar to Database is incorrectly configured. Please verify your selection is within the DBMS&apos;s supported versions..
        /// </summary>
        public static string CannotFindDBMSInformation {
            get {
                return ResourceManager.GetString("CannotFindDBMSInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not find DBMS information for {0}..
        /// </summary>
        public static string FormatCannotFindDBMSInformation(object arg0) {
            return FormatCannotFindDBMSInformation(Culture, arg0);
        }
        
        /// <summary>
        ///   Formats the CannotFindDBMSInformation string with the given provider.
        /// </summary>
        public static string FormatCannotFindDBMSInformation(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotFindDBMSInformation, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not read the database property..
        /// </summary>
        public static string CannotReadDatabaseProperty {
            get {
                return ResourceManager.GetString("CannotReadDatabaseProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not read the server property..
        /// </summary>
        public static string CannotReadServerProperty {
            get {
                return ResourceManager.GetString("CannotReadServerProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not read the user name property..
        /// </summary>
        public static string CannotReadUserNameProperty {
            get {
                return ResourceManager.GetString("CannotReadUserNameProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not read the user password property..
        /// </summary>
        public static string CannotReadUserPasswordProperty {
            get {
                return ResourceManager.GetString("CannotReadUserPasswordProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clean GeneXus variables table..
        /// </summary>
        public static string CleanVariablesTask {
            get {
                return ResourceManager.GetString("CleanVariablesTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare Schemas..
        /// </summary>
        public static string CompareSchemasTask {
            get {
                return ResourceManager.GetString("CompareSchemasTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid format in {0}..
        /// </summary>
        public static string InvalidFormat {
            get {
                return ResourceManager.GetString("InvalidFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List main objects in Knowledge Base..
        /// </summary>
        public static string ListMainObjects {
            get {
                return ResourceManager.GetString("ListMainObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reading connection info..
        /// </summary>
        public static string ReadingConnectionInfo {
            get {
                return ResourceManager.GetString("ReadingConnectionInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove orphan attributes in Knowledge Base..
        /// </summary>
        public static string RemoveOrphanAttributes {
            get {
                return ResourceManager.GetString("RemoveOrphanAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table does not match in KB and DB: Table: {0},{1},{2},{3},{4},{5}.
        /// </summary>
        public static string TableDoesNotMatchDB {
            get {
                return ResourceManager.GetString("TableDoesNotMatchDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table does not match in KB and DB: Table: {0},{1},{2},{3},{4},{5}.
        /// </summary>
        public static string FormatTableDoesNotMatchDB(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5) {
            return FormatTableDoesNotMatchDB(Culture, arg0, arg1, arg2, arg3, arg4, arg5);
        }
        
        /// <summary>
        ///   Formats the TableDoesNotMatchDB string with the given provider.
        /// </summary>
        public static string FormatTableDoesNotMatchDB(global::System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3, object arg4, object arg5) {
            return string.Format(provider, TableDoesNotMatchDB, arg0, arg1, arg2, arg3, arg4, arg5);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table exists in DB but is not in KB: Table: {0},{1},{2},{3},{4}.
        /// </summary>
        public static string TableExistsButIsNotIn {
            get {
                return ResourceManager.GetString("TableExistsButIsNotIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table exists in DB but is not in KB: Table: {0},{1},{2},{3},{4}.
        /// </summary>
        public static string FormatTableExistsButIsNotIn(object arg0, object arg1, object arg2, object arg3, object arg4) {
            return FormatTableExistsButIsNotIn(Culture, arg0, arg1, arg2, arg3, arg4);
        }
        
        /// <summary>
        ///   Formats the TableExistsButIsNotIn string with the given provider.
        /// </summary>
        public static string FormatTableExistsButIsNotIn(global::System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3, object arg4) {
            return string.Format(provider, TableExistsButIsNotIn, arg0, arg1, arg2, arg3, arg4);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table {0} exists in Knowledge Base but not in DB: {0}.
        /// </summary>
        public static string TableExistsInKBButNotInDB {
            get {
                return ResourceManager.GetString("TableExistsInKBButNotInDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table {0} exists in Knowledge Base but not in DB: {0}.
        /// </summary>
        public static string FormatTableExistsInKBButNotInDB(object arg0) {
            return FormatTableExistsInKBButNotInDB(Culture, arg0);
        }
        
        /// <summary>
        ///   Formats the TableExistsInKBButNotInDB string with the given provider.
        /// </summary>
        public static string FormatTableExistsInKBButNotInDB(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TableExistsInKBButNotInDB, arg0);
        }
        
        /// <summary>
        /// Looks up a localized string similar to Unkown DBMS should be AccessODBC, OleDB, MSODBC o ODBC.
        /// </summary>
        public static string UnknownDBMS {
            get {
                return ResourceManager.GetString("UnknownDBMS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unkown DBMS: {0}.
        /// </summary>
        public static string UnkownDBMS_1 {
            get {
                return ResourceManager.GetString("UnkownDBMS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unkown DBMS: {0}.
        /// </summary>
        public static string FormatUnkownDBMS_1(object arg0) {
            return FormatUnkownDBMS_1(Culture, arg0);
        }
        
        /// <summary>
        ///   Formats the UnkownDBMS_1 string with the given provider.
        /// </summary>
        public static string FormatUnkownDBMS_1(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, UnkownDBMS_1, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write Database Metadata to File..
        /// </summary>
        public static string WriteDatabaseSchemaTask {
            get {
                return ResourceManager.GetString("WriteDatabaseSchemaTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write Knowledge Base Meta Data to File..
        /// </summary>
        public static string WriteKnowledgeBaseSchemaTask {
            get {
                return ResourceManager.GetString("WriteKnowledgeBaseSchemaTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Writing database metadata to file: {0}.
        /// </summary>
        public static string WritingDatabaseMetadata {
            get {
                return ResourceManager.GetString("WritingDatabaseMetadata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Writing object schema to XML: {0},{1}.
        /// </summary>
        public static string WritingObjectSchema {
            get {
                return ResourceManager.GetString("WritingObjectSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Writing object schema to XML: {0},{1}.
        /// </summary>
        public static string FormatWritingObjectSchema(object arg0, object arg1) {
            return FormatWritingObjectSchema(Culture, arg0, arg1);
        }
        
        /// <summary>
        ///   Formats the WritingObjectSchema string with the given provider.
        /// </summary>
        public static string FormatWritingObjectSchema(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, WritingObjectSchema, arg0, arg1);
        }
    }
}
