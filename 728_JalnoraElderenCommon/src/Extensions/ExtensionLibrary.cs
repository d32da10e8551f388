using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.Extensions
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class ExtensionLibrary {
    
    private conditions implementsField;
    
    private ExtensionLibraryAndroid androidField;
    
    private ExtensionLibraryIOS iOSField;

    private ExtensionLibraryProperties propertiesField;

    private string[] dependsOnField;
    
    private string nameField;
    
    private string pathField;
    
    public ExtensionLibrary() {
        this.pathField = "";
    }
    
    public conditions Implements {
        get {
            return this.implementsField;
        }
        set {
            this.implementsField = value;
        }
    }
    
    public ExtensionLibraryAndroid Android {
        get {
            return this.androidField;
        }
        set {
            this.androidField = value;
        }
    }
    
    public ExtensionLibraryIOS iOS {
        get {
            return this.iOSField;
        }
        set {
            this.iOSField = value;
        }
    }
    
    public ExtensionLibraryProperties Properties {
        get {
            return this.propertiesField;
        }
        set {
            this.propertiesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("ExtensionLibrary", IsNullable=false)]
    public string[] DependsOn {
        get {
            return this.dependsOnField;
        }
        set {
            this.dependsOnField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Path {
        get {
            return this.pathField;
        }
        set {
            this.pathField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class conditions {
    
    private externalObject[] externalObjectField;
    
    private condition[] userControlField;
    
    private condition[] procedureField;

    private condition[] tableLayoutField;

    private conditionsMapProvider mapProviderField;
    
    private conditionsMapAppleProvider mapAppleProviderField;
    
    private condition notificationProviderField;
    
    private condition adsProviderField;
    
    private condition animationProviderField;
    
    private condition analyticsProviderField;

    private condition remoteConfigProviderField;

    private property[] mainPropertyField;
    
    private property[] versionPropertyField;
    
    private property[] environmentPropertyField;
    
    private property[] generatorPropertyField;
    
    private property[] sDGeneratorPropertyField;

    private conditions[] andField;
    
    private conditions[] orField;
    
    private conditions[] notField;
    
    [System.Xml.Serialization.XmlElementAttribute("ExternalObject")]
    public externalObject[] ExternalObject {
        get {
            return this.externalObjectField;
        }
        set {
            this.externalObjectField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("UserControl")]
    public condition[] UserControl {
        get {
            return this.userControlField;
        }
        set {
            this.userControlField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Procedure")]
    public condition[] Procedure {
        get {
            return this.procedureField;
        }
        set {
            this.procedureField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("TableLayout")]
    public condition[] TableLayout {
        get {
            return this.tableLayoutField;
        }
        set {
            this.tableLayoutField = value;
        }
    }

    public conditionsMapProvider MapProvider {
        get {
            return this.mapProviderField;
        }
        set {
            this.mapProviderField = value;
        }
    }
    
    public conditionsMapAppleProvider MapAppleProvider {
        get {
            return this.mapAppleProviderField;
        }
        set {
            this.mapAppleProviderField = value;
        }
    }
    
    public condition NotificationProvider {
        get {
            return this.notificationProviderField;
        }
        set {
            this.notificationProviderField = value;
        }
    }
    
    public condition AdsProvider {
        get {
            return this.adsProviderField;
        }
        set {
            this.adsProviderField = value;
        }
    }
    
    public condition AnimationProvider {
        get {
            return this.animationProviderField;
        }
        set {
            this.animationProviderField = value;
        }
    }
    
    public condition AnalyticsProvider {
        get {
            return this.analyticsProviderField;
        }
        set {
            this.analyticsProviderField = value;
        }
    }

    public condition RemoteConfigProvider {
        get {
            return this.remoteConfigProviderField;
        }
        set {
            this.remoteConfigProviderField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("MainProperty")]
    public property[] MainProperty {
        get {
            return this.mainPropertyField;
        }
        set {
            this.mainPropertyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("VersionProperty")]
    public property[] VersionProperty {
        get {
            return this.versionPropertyField;
        }
        set {
            this.versionPropertyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("EnvironmentProperty")]
    public property[] EnvironmentProperty {
        get {
            return this.environmentPropertyField;
        }
        set {
            this.environmentPropertyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("GeneratorProperty")]
    public property[] GeneratorProperty {
        get {
            return this.generatorPropertyField;
        }
        set {
            this.generatorPropertyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("SDGeneratorProperty")]
    public property[] SDGeneratorProperty {
        get {
            return this.sDGeneratorPropertyField;
        }
        set {
            this.sDGeneratorPropertyField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("And")]
    public conditions[] And {
        get {
            return this.andField;
        }
        set {
            this.andField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Or")]
    public conditions[] Or {
        get {
            return this.orField;
        }
        set {
            this.orField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Not")]
    public conditions[] Not {
        get {
            return this.notField;
        }
        set {
            this.notField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class externalObject : condition {
    
    private string[] methodField;
    
    private string[] propertyField;
    
    [System.Xml.Serialization.XmlElementAttribute("Method")]
    public string[] Method {
        get {
            return this.methodField;
        }
        set {
            this.methodField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Property")]
    public string[] Property {
        get {
            return this.propertyField;
        }
        set {
            this.propertyField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(externalObject))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(property))]
public class condition {
    
    private string nameField;
    
    private string platformsField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string platforms {
        get {
            return this.platformsField;
        }
        set {
            this.platformsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class property : condition {
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class conditionsMapProvider {
    
    private string nameField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class conditionsMapAppleProvider {
    
    private string nameField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class ExtensionLibraryAndroid {
    
    private string groupIdField;
    
    private string nameField;
    
    private string versionField;
    
    private string moduleClassField;
	
	private string gradleExtensionFileField;

	private string gradlePropertiesExtensionFileField;

	private string androidManifestAppendFileField;

	private ExtensionLibraryAndroidTemplate[] applyTemplatesField;
    
    public string GroupId {
        get {
            return this.groupIdField;
        }
        set {
            this.groupIdField = value;
        }
    }
    
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    public string Version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }
    
    public string ModuleClass {
        get {
            return this.moduleClassField;
        }
        set {
            this.moduleClassField = value;
        }
    }
    
    public string GradleExtensionFile {
        get {
            return this.gradleExtensionFileField;
        }
        set {
            this.gradleExtensionFileField = value;
        }
    }
	
	public string GradlePropertiesExtensionFile {
		get {
			return this.gradlePropertiesExtensionFileField;
		}
		set {
			this.gradlePropertiesExtensionFileField = value;
		}
	}

	public string AndroidManifestAppendFile {
		get {
			return this.androidManifestAppendFileField;
		}
		set {
			this.androidManifestAppendFileField = value;
		}
	}

	[System.Xml.Serialization.XmlArrayItemAttribute("Template", IsNullable=false)]
	public ExtensionLibraryAndroidTemplate[] ApplyTemplates {
		get {
			return this.applyTemplatesField;
		}
		set {
			this.applyTemplatesField = value;
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class ExtensionLibraryAndroidTemplate {
    
    private string idField;
    
    private string outputField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Output {
        get {
            return this.outputField;
        }
        set {
            this.outputField = value;
        }
    }
}

}
