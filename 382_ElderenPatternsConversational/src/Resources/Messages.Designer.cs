namespace Elderen.Patterns.Conversational.Resources {
    using System;
    using Jalnora.Common.Localization;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    CachingResourceManager temp = new CachingResourceManager("Genexus.Patterns.Conversational.Resources.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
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
        ///   Looks up a localized string similar to Chatbots are not generated, Generate them and send message again....
        /// </summary>
        public static string ChatbotsIsNotGenerated {
            get {
                return ResourceManager.GetString("ChatbotsIsNotGenerated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The flow &apos;{0}&apos; is duplicated within the conversation..
        /// </summary>
        public static string DuplicatedFlow {
            get {
                return ResourceManager.GetString("DuplicatedFlow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The flow &apos;{0}&apos; is duplicated within the conversation..
        /// </summary>
        public static string FormatDuplicatedFlow(object arg0) {
            return string.Format(Culture, DuplicatedFlow, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The flow &apos;{0}&apos; is duplicated within the conversation..
        /// </summary>
        public static string FormatDuplicatedFlow(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DuplicatedFlow, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to creating conversational object to import resources....
        /// </summary>
        public static string ImportConversationalResources {
            get {
                return ResourceManager.GetString("ImportConversationalResources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to if you want to create a new conversational object to make the conversational resources generation, use the short description &apos;ConversationalKB&apos; for a new object ..
        /// </summary>
        public static string ImportConversationalResourcesSD {
            get {
                return ResourceManager.GetString("ImportConversationalResourcesSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; prefix does not contain valid characters. White space cannot be used in &apos;{0}&apos; prefix.
        /// </summary>
        public static string InvalidWhiteSpace {
            get {
                return ResourceManager.GetString("InvalidWhiteSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; prefix does not contain valid characters. White space cannot be used in &apos;{0}&apos; prefix.
        /// </summary>
        public static string FormatInvalidWhiteSpace(object arg0) {
            return string.Format(Culture, InvalidWhiteSpace, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; prefix does not contain valid characters. White space cannot be used in &apos;{0}&apos; prefix.
        /// </summary>
        public static string FormatInvalidWhiteSpace(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InvalidWhiteSpace, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; prefix contains invalid character &apos;{1}&apos;..
        /// </summary>
        public static string InvalidCharacter {
            get {
                return ResourceManager.GetString("InvalidCharacter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; prefix contains invalid character &apos;{1}&apos;..
        /// </summary>
        public static string FormatInvalidCharacter(object arg0, object arg1) {
            return string.Format(Culture, InvalidCharacter, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; prefix contains invalid character &apos;{1}&apos;..
        /// </summary>
        public static string FormatInvalidCharacter(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, InvalidCharacter, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no conversational component generated for this object &apos;{0}&apos;, generate the resources and try again.
        /// </summary>
        public static string IsNotGenerated {
            get {
                return ResourceManager.GetString("IsNotGenerated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The description for the &apos;{0} - {1}&apos;  is not a valid Guid. Please enter a valid Guid..
        /// </summary>
        public static string IsNotGuid {
            get {
                return ResourceManager.GetString("IsNotGuid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; is not a valid conversational object, setup the channel from the right object..
        /// </summary>
        public static string IsNotValidCO {
            get {
                return ResourceManager.GetString("IsNotValidCO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; is not a valid conversational object, setup the channel from the right object..
        /// </summary>
        public static string FormatIsNotValidCO(object arg0) {
            return string.Format(Culture, IsNotValidCO, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; is not a valid conversational object, setup the channel from the right object..
        /// </summary>
        public static string FormatIsNotValidCO(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, IsNotValidCO, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Business Component: &apos;{0}&apos;.
        /// </summary>
        public static string BCProperty {
            get {
                return ResourceManager.GetString("BCProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Business Component: &apos;{0}&apos;.
        /// </summary>
        public static string FormatBCProperty(object arg0) {
            return string.Format(Culture, BCProperty, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Business Component: &apos;{0}&apos;.
        /// </summary>
        public static string FormatBCProperty(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, BCProperty, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; conversational object does not have SDUI enabled, support SDUI enabled..
        /// </summary>
        public static string SDUIDisabled {
            get {
                return ResourceManager.GetString("SDUIDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; conversational object does not have SDUI enabled, support SDUI enabled..
        /// </summary>
        public static string FormatSDUIDisabled(object arg0) {
            return string.Format(Culture, SDUIDisabled, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; conversational object does not have SDUI enabled, support SDUI enabled..
        /// </summary>
        public static string FormatSDUIDisabled(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SDUIDisabled, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; conversational object does not have WebUI enabled, support WebUI enabled..
        /// </summary>
        public static string WebUIDisabled {
            get {
                return ResourceManager.GetString("WebUIDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; conversational object does not have WebUI enabled, support WebUI enabled..
        /// </summary>
        public static string FormatWebUIDisabled(object arg0) {
            return string.Format(Culture, WebUIDisabled, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; conversational object does not have WebUI enabled, support WebUI enabled..
        /// </summary>
        public static string FormatWebUIDisabled(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, WebUIDisabled, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The method to redirect user &apos;{1}&apos; must be Target Action of the web component &apos;{0}&apos;.
        /// </summary>
        public static string InavlidRedirection {
            get {
                return ResourceManager.GetString("InavlidRedirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The method to redirect user &apos;{1}&apos; must be Target Action of the web component &apos;{0}&apos;.
        /// </summary>
        public static string FormatInavlidRedirection(object arg0, object arg1) {
            return string.Format(Culture, InavlidRedirection, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The method to redirect user &apos;{1}&apos; must be Target Action of the web component &apos;{0}&apos;.
        /// </summary>
        public static string FormatInavlidRedirection(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, InavlidRedirection, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; is not a valid component, check the resources list and select the right component as Web component..
        /// </summary>
        public static string IsNotWebComponent {
            get {
                return ResourceManager.GetString("IsNotWebComponent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; is not a valid component, check the resources list and select the right component as Web component..
        /// </summary>
        public static string FormatIsNotWebComponent(object arg0) {
            return string.Format(Culture, IsNotWebComponent, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; is not a valid component, check the resources list and select the right component as Web component..
        /// </summary>
        public static string FormatIsNotWebComponent(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, IsNotWebComponent, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Conversational resources. Please wait....
        /// </summary>
        public static string UpdateResources {
            get {
                return ResourceManager.GetString("UpdateResources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conversational Flows.
        /// </summary>
        public static string ConversationalFlows {
            get {
                return ResourceManager.GetString("ConversationalFlows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search documentation.
        /// </summary>
        public static string ButtonHelp {
            get {
                return ResourceManager.GetString("ButtonHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string ButtonNo {
            get {
                return ResourceManager.GetString("ButtonNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string ButtonYes {
            get {
                return ResourceManager.GetString("ButtonYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please set credentials first..
        /// </summary>
        public static string SetCredentials {
            get {
                return ResourceManager.GetString("SetCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status: {0}.
        /// </summary>
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status: {0}.
        /// </summary>
        public static string FormatStatus(object arg0) {
            return string.Format(Culture, Status, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status: {0}.
        /// </summary>
        public static string FormatStatus(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Status, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The template: {0} could not be created, check in the list of resources..
        /// </summary>
        public static string TemplateNotFound {
            get {
                return ResourceManager.GetString("TemplateNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The template: {0} could not be created, check in the list of resources..
        /// </summary>
        public static string FormatTemplateNotFound(object arg0) {
            return string.Format(Culture, TemplateNotFound, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The template: {0} could not be created, check in the list of resources..
        /// </summary>
        public static string FormatTemplateNotFound(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TemplateNotFound, arg0);
        }
    }
}
