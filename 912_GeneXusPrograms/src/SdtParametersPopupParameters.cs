using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the Parameters popup is opened with; its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="ParametersPopupParameters")]
   [XmlType(TypeName="ParametersPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   public class SdtParametersPopupParameters : GxUserType
   {
      public SdtParametersPopupParameters( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtParametersPopupParameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
      }

      public void initialize( )
      {
      }
   }

}
