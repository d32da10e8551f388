using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent when the select-values dialog has opened; its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="AfterSelectValuesDialogOpenedEventInfo")]
   [XmlType(TypeName="AfterSelectValuesDialogOpenedEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterSelectValuesDialogOpenedEventInfo : GxUserType
   {
      public SdtAfterSelectValuesDialogOpenedEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAfterSelectValuesDialogOpenedEventInfo( IGxContext context )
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
