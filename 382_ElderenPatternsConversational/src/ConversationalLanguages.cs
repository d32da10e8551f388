using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class ConversationalLanguages {
    
    private ConversationalLanguagesConversationalLanguage[] conversationalLanguageField;
    
    private string providerField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ConversationalLanguage")]
    public ConversationalLanguagesConversationalLanguage[] ConversationalLanguage
    {
        get {
            return this.conversationalLanguageField;
        }
        set {
            this.conversationalLanguageField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Provider
    {
        get {
            return this.providerField;
        }
        set {
            this.providerField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ConversationalLanguagesConversationalLanguage {
    
    private string nameField;
    
    private string tagField;
    
    /// <remarks/>
    public string Name
    {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    public string Tag
    {
        get {
            return this.tagField;
        }
        set {
            this.tagField = value;
        }
    }
}
