using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The event info of a change of the query's parameters.
   /// The panels only pass it between the page and its hidden field; they read none of
   /// its members.
   /// </summary>
   [XmlRoot(ElementName="ParametersChangedEventInfo")]
   [XmlType(TypeName="ParametersChangedEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtParametersChangedEventInfo : GxUserType
   {
      public SdtParametersChangedEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtParametersChangedEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( bool includeState )
      {
      }

      public void initialize( )
      {
      }

   }

}
