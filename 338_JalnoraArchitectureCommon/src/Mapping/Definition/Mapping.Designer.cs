using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Jalnora.Architecture.Common.Mapping.Definition
{
    using System.Xml.Serialization;

    public abstract class Builder
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CreateFrom(string fileDefinition, out Mapping mapping)
        {
            mapping = null;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CreateFrom(System.Xml.XmlReader reader, out Mapping mapping)
        {
            mapping = null;
            return true;
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.elderen.com/addin/mapping/v1.0", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/mapping/v1.0")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    public class Keyword
    {
        private string nameField;
        private string mapField;
        private KeywordMapType mapTypeField;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Keyword()
        {
        }

        [XmlAttribute]
        public string name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return nameField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { nameField = value; }
        }

        [XmlAttribute]
        public string map
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return mapField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { mapField = value; }
        }

        [DefaultValueAttribute(KeywordMapType.baseUrl)]
        [XmlAttribute]
        public KeywordMapType mapType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return mapTypeField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { mapTypeField = value; }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.elderen.com/addin/mapping/v1.0", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/mapping/v1.0")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    public class Value
    {
        private Keyword[] keywordField;
        private string nameField;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Value()
        {
        }

        [XmlElement("Keyword")]
        public Keyword[] Keyword
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return keywordField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { keywordField = value; }
        }

        [XmlAttribute]
        public string name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return nameField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { nameField = value; }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.elderen.com/addin/mapping/v1.0", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/mapping/v1.0")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    public class Filter
    {
        private Value[] valueField;
        private string nameField;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Filter()
        {
        }

        [XmlElement("Value")]
        public Value[] Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return valueField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { valueField = value; }
        }

        [XmlAttribute]
        public string name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return nameField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { nameField = value; }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.elderen.com/addin/mapping/v1.0", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/mapping/v1.0")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    public class Mapping
    {
        private Keyword[] keywordField;
        private Filter[] filterField;
        private string baseUrlField;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Mapping()
        {
        }

        [XmlElement("Keyword")]
        public Keyword[] Keyword
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return keywordField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { keywordField = value; }
        }

        [XmlElement("Filter")]
        public Filter[] Filter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return filterField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { filterField = value; }
        }

        [XmlAttribute]
        public string baseUrl
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return baseUrlField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { baseUrlField = value; }
        }
    }
}
