using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the PictureEditor popup is opened with; the callers set none of its fields, so it carries nothing but its kind.
   /// </summary>
   [XmlRoot(ElementName="PictureEditorPopupParameters")]
   [XmlType(TypeName="PictureEditorPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtPictureEditorPopupParameters : GxUserType
   {
      public SdtPictureEditorPopupParameters( )
      {
         /* Constructor for serialization */
      }

      public SdtPictureEditorPopupParameters(IGxContext context)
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
