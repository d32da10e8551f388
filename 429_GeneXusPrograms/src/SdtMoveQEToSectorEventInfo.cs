using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The event data of a query element moved to another drop sector; the query structure editor keeps it in a hidden field and its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="MoveQEToSectorEventInfo")]
   [XmlType(TypeName="MoveQEToSectorEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtMoveQEToSectorEventInfo : GxUserType
   {
      public SdtMoveQEToSectorEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtMoveQEToSectorEventInfo( IGxContext context )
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
