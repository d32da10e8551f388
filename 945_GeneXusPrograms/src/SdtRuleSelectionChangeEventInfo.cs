using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The event info of a change of the selected rules in the styles grid editor. The editor only
   /// passes it between the page and its hidden field; it reads none of its members.
   /// </summary>
   [XmlRoot(ElementName="RuleSelectionChangeEventInfo")]
   [XmlType(TypeName="RuleSelectionChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtRuleSelectionChangeEventInfo : GxUserType
   {
      public SdtRuleSelectionChangeEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRuleSelectionChangeEventInfo( IGxContext context )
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
