using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// A restriction stored for a metadata: the attribute's name and the values it is restricted to.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="MetadataRestriction")]
   [XmlType(TypeName="MetadataRestriction" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMetadataRestriction : GxUserType
   {
      public SdtMetadataRestriction( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtMetadataRestriction(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="AttName")]
      [XmlElement(ElementName="AttName")]
      public string gxTpr_Attname
      {
         get {
            return gxTv_SdtMetadataRestriction_Attname ;
         }

         set {
            gxTv_SdtMetadataRestriction_Attname = value;
            SetDirty("Attname");
         }

      }

      [SoapElement(ElementName="Values")]
      [XmlArray(ElementName="Values")]
      [XmlArrayItem(ElementName="item")]
      public IGxCollection gxTpr_Values
      {
         get {
            if ( gxTv_SdtMetadataRestriction_Values == null )
            {
               gxTv_SdtMetadataRestriction_Values = new GxSimpleCollection();
            }
            return gxTv_SdtMetadataRestriction_Values ;
         }

         set {
            gxTv_SdtMetadataRestriction_Values = value;
            SetDirty("Values");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtMetadataRestriction_Attname = "";
      }

      protected string gxTv_SdtMetadataRestriction_Attname ;
      protected IGxCollection gxTv_SdtMetadataRestriction_Values ;
   }

}
