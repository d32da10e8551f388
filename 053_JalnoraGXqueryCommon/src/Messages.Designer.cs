namespace Jalnora.GXquery.Common {
    using System;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Messages() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Jalnora.GXquery.Common.Messages", typeof(Messages).Assembly);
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
        
        internal static string ContactingGXqueryAt {
            get {
                return ResourceManager.GetString("ContactingGXqueryAt", resourceCulture);
            }
        }
        
        internal static string CreateMetadataSubmittedToGXquery {
            get {
                return ResourceManager.GetString("CreateMetadataSubmittedToGXquery", resourceCulture);
            }
        }
        
        internal static string Done {
            get {
                return ResourceManager.GetString("Done", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string ErrorSubmittingMetadataToGXquery {
            get {
                return ResourceManager.GetString("ErrorSubmittingMetadataToGXquery", resourceCulture);
            }
        }
        
        internal static string Exception {
            get {
                return ResourceManager.GetString("Exception", resourceCulture);
            }
        }
        
        internal static string ExportDatastoreProperties {
            get {
                return ResourceManager.GetString("ExportDatastoreProperties", resourceCulture);
            }
        }
        
        internal static string ExportFormulas {
            get {
                return ResourceManager.GetString("ExportFormulas", resourceCulture);
            }
        }
        
        internal static string ExportObjects {
            get {
                return ResourceManager.GetString("ExportObjects", resourceCulture);
            }
        }
        
        internal static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        internal static string Finished {
            get {
                return ResourceManager.GetString("Finished", resourceCulture);
            }
        }
        
        internal static string GenerateExport {
            get {
                return ResourceManager.GetString("GenerateExport", resourceCulture);
            }
        }
        
        internal static string GeneXusVersionTooLow {
            get {
                return ResourceManager.GetString("GeneXusVersionTooLow", resourceCulture);
            }
        }
        
        internal static string GXqueryUnreachable {
            get {
                return ResourceManager.GetString("GXqueryUnreachable", resourceCulture);
            }
        }
        
        internal static string GXqueryVersionTooHigh {
            get {
                return ResourceManager.GetString("GXqueryVersionTooHigh", resourceCulture);
            }
        }
        
        internal static string GXqueryVersionTooLow {
            get {
                return ResourceManager.GetString("GXqueryVersionTooLow", resourceCulture);
            }
        }
        
        internal static string ProcessingObject {
            get {
                return ResourceManager.GetString("ProcessingObject", resourceCulture);
            }
        }
        
        internal static string SendingKBInfomationToGXquery {
            get {
                return ResourceManager.GetString("SendingKBInfomationToGXquery", resourceCulture);
            }
        }
        
        internal static string Started {
            get {
                return ResourceManager.GetString("Started", resourceCulture);
            }
        }
        
        internal static string SubmitImporToGXquery {
            get {
                return ResourceManager.GetString("SubmitImporToGXquery", resourceCulture);
            }
        }
        
        internal static string Successful {
            get {
                return ResourceManager.GetString("Successful", resourceCulture);
            }
        }
        
        internal static string UpdateMetadataSubmittedToGXquery {
            get {
                return ResourceManager.GetString("UpdateMetadataSubmittedToGXquery", resourceCulture);
            }
        }
        
        internal static string UploadMetadataInformation {
            get {
                return ResourceManager.GetString("UploadMetadataInformation", resourceCulture);
            }
        }
        
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        internal static string WrongGeneXusVersion {
            get {
                return ResourceManager.GetString("WrongGeneXusVersion", resourceCulture);
            }
        }
    }
}
