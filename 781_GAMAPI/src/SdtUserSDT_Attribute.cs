// Written from its callers (GAM.API.Common.cs: SdtUserSDT's Attributes collection, whose items it
// creates by the name "SdtUserSDT_Attribute" in GAM.API and reads and writes as
// "UserSDT.Attribute" elements in the "GAM" namespace), the shape of the user attribute record
// that the security API's own UserAttributeSDT has (Id, IsMultiValue, Value).
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   /// <summary>
   /// One custom attribute of a user: its id, whether it holds several values, and its value.
   /// </summary>
   [XmlRoot(ElementName="UserSDT.Attribute")]
   [XmlType(TypeName="UserSDT.Attribute" , Namespace="GAM" )]
   [Serializable]
   public class SdtUserSDT_Attribute : GxUserType
   {
      public SdtUserSDT_Attribute( )
      {
      }

      public SdtUserSDT_Attribute( IGxContext context )
      {
         this.context = context;
      }

      [XmlElement(ElementName="Id")]
      public string gxTpr_Id { get; set; } = "";

      [XmlElement(ElementName="IsMultiValue")]
      public bool gxTpr_Ismultivalue { get; set; }

      [XmlElement(ElementName="Value")]
      public string gxTpr_Value { get; set; } = "";
   }
}
