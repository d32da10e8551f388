using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The event info of the selection of an extended entity in the user defined attributes grid.
   /// The panels only pass it between the page and its hidden field; they read none of
   /// its members.
   /// </summary>
   [XmlRoot(ElementName="SelectExtendedEntityEventInfo")]
   [XmlType(TypeName="SelectExtendedEntityEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtSelectExtendedEntityEventInfo : GxUserType
   {
      public SdtSelectExtendedEntityEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSelectExtendedEntityEventInfo( IGxContext context )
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
