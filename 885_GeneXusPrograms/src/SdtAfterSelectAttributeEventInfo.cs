using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The data of the AfterSelectAttribute event sent between the panels through the dispatcher; the callers set none of its fields, so the event carries nothing but its name.
   /// </summary>
   [XmlRoot(ElementName="AfterSelectAttributeEventInfo")]
   [XmlType(TypeName="AfterSelectAttributeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAfterSelectAttributeEventInfo : GxUserType
   {
      public SdtAfterSelectAttributeEventInfo( )
      {
         /* Constructor for serialization */
      }

      public SdtAfterSelectAttributeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
      }

   }

}
