using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the DataStoreProperties popup is opened with; the callers set none of its fields, so it carries nothing but its kind.
   /// </summary>
   [XmlRoot(ElementName="DataStorePropertiesPopupParameters")]
   [XmlType(TypeName="DataStorePropertiesPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDataStorePropertiesPopupParameters : GxUserType
   {
      public SdtDataStorePropertiesPopupParameters( )
      {
         /* Constructor for serialization */
      }

      public SdtDataStorePropertiesPopupParameters(IGxContext context)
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
