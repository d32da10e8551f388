using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The event info of a command of the query toolbar.
   /// The panels only pass it between the page and its hidden field; they read none of
   /// its members.
   /// </summary>
   [XmlRoot(ElementName="QueryToolbarCommandEventInfo")]
   [XmlType(TypeName="QueryToolbarCommandEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtQueryToolbarCommandEventInfo : GxUserType
   {
      public SdtQueryToolbarCommandEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtQueryToolbarCommandEventInfo( IGxContext context )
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
