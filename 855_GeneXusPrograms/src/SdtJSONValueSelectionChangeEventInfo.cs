using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the JSON collection editor tells its listeners when the selection of its value lines changes; the event carries no data.
   /// </summary>
   [XmlRoot(ElementName="JSONValueSelectionChangeEventInfo")]
   [XmlType(TypeName="JSONValueSelectionChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtJSONValueSelectionChangeEventInfo : GxUserType
   {
      public SdtJSONValueSelectionChangeEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtJSONValueSelectionChangeEventInfo( IGxContext context )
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
