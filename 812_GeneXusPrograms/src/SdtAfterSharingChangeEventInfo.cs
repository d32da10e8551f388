using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent after a query's sharing changes; its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="AfterSharingChangeEventInfo")]
   [XmlType(TypeName="AfterSharingChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterSharingChangeEventInfo : GxUserType
   {
      public SdtAfterSharingChangeEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAfterSharingChangeEventInfo( IGxContext context )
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
