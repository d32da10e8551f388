using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Common.Mapping.Definition
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/addin/mapping/v1.0")]
    public enum KeywordMapType {
        
        baseUrl,
        
        id,
        
        /// <summary>The map is a page template, resolved through the help context's template.</summary>
        Template,
    }
}
