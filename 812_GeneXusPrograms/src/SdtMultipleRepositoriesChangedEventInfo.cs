using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent when the setting that allows several repositories changes: its new value.
   /// </summary>
   [XmlRoot(ElementName="MultipleRepositoriesChangedEventInfo")]
   [XmlType(TypeName="MultipleRepositoriesChangedEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtMultipleRepositoriesChangedEventInfo : GxUserType
   {
      public SdtMultipleRepositoriesChangedEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtMultipleRepositoriesChangedEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("NewValue", gxTpr_Newvalue, includeState);
      }

      [XmlElement(ElementName="NewValue")]
      public bool gxTpr_Newvalue
      {
         get {
            return gxTv_SdtMultipleRepositoriesChangedEventInfo_Newvalue ;
         }

         set {
            gxTv_SdtMultipleRepositoriesChangedEventInfo_Newvalue = value;
            SetDirty("Newvalue");
         }

      }

      public void initialize( )
      {
         gxTv_SdtMultipleRepositoriesChangedEventInfo_Newvalue = false;
      }

      protected bool gxTv_SdtMultipleRepositoriesChangedEventInfo_Newvalue ;
   }

}
