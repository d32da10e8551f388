using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the StylesGridEditor popup is opened with; the callers set none of its fields, so it carries nothing but its kind.
   /// </summary>
   [XmlRoot(ElementName="StylesGridEditorPopupParameters")]
   [XmlType(TypeName="StylesGridEditorPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtStylesGridEditorPopupParameters : GxUserType
   {
      public SdtStylesGridEditorPopupParameters( )
      {
         /* Constructor for serialization */
      }

      public SdtStylesGridEditorPopupParameters(IGxContext context)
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
