using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent by the filter editor when the filter's type changes; its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="ChangeFilterTypeEventInfo")]
   [XmlType(TypeName="ChangeFilterTypeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtChangeFilterTypeEventInfo : GxUserType
   {
      public SdtChangeFilterTypeEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtChangeFilterTypeEventInfo( IGxContext context )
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
