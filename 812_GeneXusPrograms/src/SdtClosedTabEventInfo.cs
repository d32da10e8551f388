using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent after a tab is closed; its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="ClosedTabEventInfo")]
   [XmlType(TypeName="ClosedTabEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtClosedTabEventInfo : GxUserType
   {
      public SdtClosedTabEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtClosedTabEventInfo( IGxContext context )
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
