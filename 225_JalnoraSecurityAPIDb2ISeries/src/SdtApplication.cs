/*
 * Declares part of the Application data type, which serializes to XML as "Application" in the
 * jalnora.security namespace and may include language, numerator and property subtypes; the
 * three-parameter writexml forwards to a four-parameter overload.
 */
using System;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
namespace Jalnora.Security.API.Db2ISeries
{
   [XmlRoot(ElementName="Application")]
   [XmlType(TypeName="Application" , Namespace="jalnora.security" )]
   [XmlInclude(typeof(SdtApplication_Language))]
   [XmlInclude(typeof(SdtApplication_Numerator))]
   [XmlInclude(typeof(SdtApplication_Property))]
   [Serializable]
   [XmlSerializerFormat]
   public partial class SdtApplication : GxSilentTrnSdt, IRequiresSessionState
   {
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
      {
         // Always passes true as the fourth argument, so every caller of this three-parameter form
         // gets the overload's behaviour for that flag.
         writexml(oWriter, sName, sNameSpace, true);
      }
   }
}
