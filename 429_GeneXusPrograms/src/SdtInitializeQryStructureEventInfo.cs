using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the query structure editor tells its listeners when it starts initializing the query structure; the event carries no data.
   /// </summary>
   [XmlRoot(ElementName="InitializeQryStructureEventInfo")]
   [XmlType(TypeName="InitializeQryStructureEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtInitializeQryStructureEventInfo : GxUserType
   {
      public SdtInitializeQryStructureEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtInitializeQryStructureEventInfo( IGxContext context )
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
