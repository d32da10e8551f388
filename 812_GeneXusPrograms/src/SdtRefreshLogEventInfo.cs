using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Asks the log view to refresh; its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="RefreshLogEventInfo")]
   [XmlType(TypeName="RefreshLogEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtRefreshLogEventInfo : GxUserType
   {
      public SdtRefreshLogEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRefreshLogEventInfo( IGxContext context )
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
