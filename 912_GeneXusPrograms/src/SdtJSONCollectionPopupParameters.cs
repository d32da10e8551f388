using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the JSON collection popup is opened with: the property whose collection is edited.
   /// </summary>
   [XmlRoot(ElementName="JSONCollectionPopupParameters")]
   [XmlType(TypeName="JSONCollectionPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   public class SdtJSONCollectionPopupParameters : GxUserType
   {
      public SdtJSONCollectionPopupParameters( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtJSONCollectionPopupParameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Property", gxTpr_Property, includeState);
      }

      [XmlElement(ElementName="Property")]
      public string gxTpr_Property
      {
         get {
            return gxTv_SdtJSONCollectionPopupParameters_Property ;
         }

         set {
            gxTv_SdtJSONCollectionPopupParameters_Property = value;
            SetDirty("Property");
         }

      }

      public void initialize( )
      {
         gxTv_SdtJSONCollectionPopupParameters_Property = "";
      }

      protected string gxTv_SdtJSONCollectionPopupParameters_Property ;
   }

}
