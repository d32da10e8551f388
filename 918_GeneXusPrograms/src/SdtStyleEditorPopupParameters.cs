using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the StyleEditor popup is opened with; the callers set none of its fields, so it carries nothing but its kind.
   /// </summary>
   [XmlRoot(ElementName="StyleEditorPopupParameters")]
   [XmlType(TypeName="StyleEditorPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtStyleEditorPopupParameters : GxUserType
   {
      public SdtStyleEditorPopupParameters( )
      {
         /* Constructor for serialization */
      }

      public SdtStyleEditorPopupParameters(IGxContext context)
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
