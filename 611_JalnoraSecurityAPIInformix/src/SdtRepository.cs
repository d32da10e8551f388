/*
 * Maps the Repository record to the XML element "Repository" in the "jalnora.security" namespace
 * and registers its numerator, language and property types with the serializer. Its three-argument
 * XML writer hands off to a four-argument overload.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Resources;
namespace Jalnora.Security.API.Informix
{
   [XmlRoot(ElementName="Repository")]
   [XmlType(TypeName="Repository" , Namespace="jalnora.security" )]
   [XmlInclude(typeof(SdtRepository_Numerator))]
   [XmlInclude(typeof(SdtRepository_Language))]
   [XmlInclude(typeof(SdtRepository_Property))]
   [Serializable]
   [XmlSerializerFormat]
   public partial class SdtRepository : GxSilentTrnSdt, IRequiresSessionState
   {
      /// <summary>
      /// Output element name and namespace come from the caller.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         // The fourth argument is always true here, so every call through this override takes the
         // same path.
         writexml( oWriter, sName, sNameSpace, true);
      }
   }
}
