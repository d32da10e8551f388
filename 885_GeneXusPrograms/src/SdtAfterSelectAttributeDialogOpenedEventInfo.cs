using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The data of the AfterSelectAttributeDialogOpened event sent between the panels through the dispatcher; the callers set none of its fields, so the event carries nothing but its name.
   /// </summary>
   [XmlRoot(ElementName="AfterSelectAttributeDialogOpenedEventInfo")]
   [XmlType(TypeName="AfterSelectAttributeDialogOpenedEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAfterSelectAttributeDialogOpenedEventInfo : GxUserType
   {
      public SdtAfterSelectAttributeDialogOpenedEventInfo( )
      {
         /* Constructor for serialization */
      }

      public SdtAfterSelectAttributeDialogOpenedEventInfo(IGxContext context)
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
