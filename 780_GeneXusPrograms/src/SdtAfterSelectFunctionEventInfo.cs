using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent by the formula editor after a function is chosen; its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="AfterSelectFunctionEventInfo")]
   [XmlType(TypeName="AfterSelectFunctionEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterSelectFunctionEventInfo : GxUserType
   {
      public SdtAfterSelectFunctionEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAfterSelectFunctionEventInfo( IGxContext context )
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
