using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent after a filter range is updated; its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="AfterUpdateRangeEventInfo")]
   [XmlType(TypeName="AfterUpdateRangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterUpdateRangeEventInfo : GxUserType
   {
      public SdtAfterUpdateRangeEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAfterUpdateRangeEventInfo( IGxContext context )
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
