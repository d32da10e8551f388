namespace Properties
{
    using System;
    using System.Xml.Serialization;
                
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Group {
        
        private string nameField;
        
        private string typeField;
        
        private Childs[] childsField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Childs")]
        [System.ComponentModel.Browsable(false)]
        public Childs[] Childs {
            get {
                return this.childsField;
            }
            set {
                this.childsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Childs 
    {        
        private Prop[] propField;
        
        private Group[] groupField;
        
        [System.Xml.Serialization.XmlElementAttribute("Prop")]
        public Prop[] Prop {
            get {
                return this.propField;
            }
            set {
                this.propField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Group")]
        public Group[] Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Prop 
    {        
        #region Properties

        private string idField;
        
        private string nameField;
        
        private string typeField;
        
        private string customTypeField;
        
        private string defaultField;
        
        private Properties.PropMetadataValue[] metadataField;

        private PropValue[] valuesField;
        #endregion

        private void SetMetadata(string name, string value)
        {
            bool propFound = false;
            if (Metadata == null)
                Metadata = new PropMetadataValue[] { };
            foreach (PropMetadataValue vMetadata in Metadata)
            {
                if (vMetadata.name.ToLower() == name.ToLower())
                {
                    vMetadata.Value = value;
                    propFound = true;
                    break;
                }
            }
            if (!propFound)
            {
                PropMetadataValue[] p = new PropMetadataValue[Metadata.Length + 1];
                Metadata.CopyTo(p, 0);
                PropMetadataValue newProp = new PropMetadataValue();
                newProp.name = name;
                newProp.Value = value;
                p[Metadata.Length] = newProp;
                Metadata = p;
            }
        }

        private string GetMetadata(string name)
        {
            if (Metadata == null)
                Metadata = new PropMetadataValue[] { };
            foreach (PropMetadataValue vMetadata in Metadata)
            {
                if (vMetadata.name.ToLower() == name.ToLower())
                {
                    return vMetadata.Value;
                }

            }
            return "";
        }

        
        [System.ComponentModel.Browsable(false)]
        public string Id 
        {
            get
            {
                if (string.IsNullOrEmpty(idField))
                    idField = this.nameField;
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }


        public string Name {
            get {
                return this.nameField;
            }
            set {
                if (string.IsNullOrEmpty(value))
                    return;
                if (string.IsNullOrEmpty(idField))
                    idField = value;
                this.nameField = value;
            }
        }
        
        [System.ComponentModel.TypeConverterAttribute(typeof(Jalnora.Packages.Editors.UserControl.ControlTypeConverter))]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        public string CustomType {
            get {
                return this.customTypeField;
            }
            set {
                this.customTypeField = value;
            }
        }
        
        public string Default {
            get {
                return this.defaultField;
            }
            set {
                this.defaultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
        [System.ComponentModel.Browsable(false)]
        public Properties.PropMetadataValue[] Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
        [System.ComponentModel.Editor(typeof(Jalnora.Packages.Editors.UserControl.PropValuesUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.TypeConverterAttribute(typeof(Jalnora.Packages.Editors.UserControl.PropValuesConverter))]
        public PropValue[] Values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }


        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Category("General\\DataBinding")]
        [System.ComponentModel.TypeConverter(typeof(Jalnora.Packages.Editors.UserControl.TypeFilterTypeConverter))]
        public string DataTypeFilter
        {
            get
            {
                return GetMetadata("FlagDataTypeFilter");
            }
            set
            {
                SetMetadata("FlagDataTypeFilter", value);
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.TypeConverter(typeof(Jalnora.Packages.Editors.UserControl.ScopeTypeConverter))]
        public string Scope
        {
            get 
            {
                string s = GetMetadata("FlagScope");

                if (string.IsNullOrEmpty(s))
                    return "Designtime & Runtime";
                else
                    return s;
            }
            set
            {
                SetMetadata("FlagScope", value);
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.DisplayName("Is Control Info Prop")]
        public bool IncludeInControlInfo
        {
            get
            {
                return GetMetadata("FlagControlInfoProp") == "True";
            }
            set
            {
                SetMetadata("FlagControlInfoProp", value ? "True" : "False");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.DisplayName("Visible")]
        [System.ComponentModel.Browsable(false)]
        public bool Visible
        {
            get
            {
                string bShowInEventsProp = GetMetadata("FlagVisible");
                return bShowInEventsProp != "False";
            }
            set
            {
                SetMetadata("FlagVisible", value ? "True" : "False");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.DisplayName("Readonly")]
        public bool Readonly
        {
            get
            {
                string bReadonlyProp = GetMetadata("FlagReadonly");
                return bReadonlyProp == "True";
            }
            set
            {
                SetMetadata("FlagReadonly", value ? "True" : "False");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Category("General\\DataBinding")]
        public bindingType BindingType 
        {
            get 
            {
                if (GetMetadata("FlagHideAttributes") == "True")
                    return bindingType.Variable;
                else if (GetMetadata("FlagHideVariables") == "True")
                    return bindingType.Attribute;
                else
                    return bindingType.Attribute_Variable;
            }
            set
            {
                if (value == bindingType.Attribute)
                {
                    SetMetadata("FlagHideVariables", "True");
                    SetMetadata("FlagHideAttributes", "False");
                }
                else if (value == bindingType.Variable)
                {
                    SetMetadata("FlagHideVariables", "False");
                    SetMetadata("FlagHideAttributes", "True");
                }
                else
                {
                    SetMetadata("FlagHideVariables", "False");
                    SetMetadata("FlagHideAttributes", "False");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Category("General\\DataBinding")]
        public string SetValueMethod
        {
            get 
            {
                return GetMetadata("FlagSetValueMethod");
            }
            set
            {
                SetMetadata("FlagSetValueMethod", value);
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Category("General\\DataBinding")]
        public string GetValueMethod
        {
            get
            {
                return GetMetadata("FlagGetValueMethod");
            }
            set
            {
                SetMetadata("FlagGetValueMethod", value);
            }
        }

        public enum bindingType
        {
            Attribute_Variable,
            Attribute,
            Variable
        }

    }
}
