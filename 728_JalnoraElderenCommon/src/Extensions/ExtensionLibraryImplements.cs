using System;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.Extensions
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ExtensionLibraryImplements {
        
        private ExtensionLibraryImplementsExternalObject[] externalObjectField;
        
        private ExtensionLibraryImplementsUserControl[] userControlField;
        
        private ExtensionLibraryImplementsTableLayout[] tableLayoutField;
        
        private ExtensionLibraryImplementsMapProvider mapProviderField;

        private ExtensionLibraryImplementsMapAppleProvider mapAppleProviderField;

        private ExtensionLibraryImplementsNotificationProvider notificationProviderField;

        private ExtensionLibraryImplementsAdsProvider adsProviderField;

        private ExtensionLibraryImplementsAnimationProvider animationProviderField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExternalObject")]
        public ExtensionLibraryImplementsExternalObject[] ExternalObject {
            get {
                return this.externalObjectField;
            }
            set {
                this.externalObjectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UserControl")]
        public ExtensionLibraryImplementsUserControl[] UserControl {
            get {
                return this.userControlField;
            }
            set {
                this.userControlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TableLayout")]
        public ExtensionLibraryImplementsTableLayout[] TableLayout {
            get {
                return this.tableLayoutField;
            }
            set {
                this.tableLayoutField = value;
            }
        }
        
        /// <remarks/>
        public ExtensionLibraryImplementsMapProvider MapProvider {
            get {
                return this.mapProviderField;
            }
            set {
                this.mapProviderField = value;
            }
        }
        /// <remarks/>
        public ExtensionLibraryImplementsMapAppleProvider MapAppleProvider
        {
            get
            {
                return this.mapAppleProviderField;
            }
            set
            {
                this.mapAppleProviderField = value;
            }
        }

        /// <remarks/>
        public ExtensionLibraryImplementsNotificationProvider NotificationProvider
        {
            get
            {
                return this.notificationProviderField;
            }
            set
            {
                this.notificationProviderField = value;
            }
        }

        /// <remarks/>
        public ExtensionLibraryImplementsAdsProvider AdsProvider
        {
            get
            {
                return this.adsProviderField;
            }
            set
            {
                this.adsProviderField = value;
            }
        }

        /// <remarks/>
        public ExtensionLibraryImplementsAnimationProvider AnimationProvider
        {
            get
            {
                return this.animationProviderField;
            }
            set
            {
                this.animationProviderField = value;
            }
        }
    }
}
