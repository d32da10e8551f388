using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// What a style editor sends to change a custom property: who calls, the property's key and
   /// value, and the style rule it belongs to.
   /// </summary>
   [XmlRoot(ElementName="UpdateCustomPropertyEventInfo")]
   [XmlType(TypeName="UpdateCustomPropertyEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtUpdateCustomPropertyEventInfo : GxUserType
   {
      public SdtUpdateCustomPropertyEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtUpdateCustomPropertyEventInfo( IGxContext context )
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
         AddObjectProperty("Caller", gxTpr_Caller, false);
         AddObjectProperty("Key", gxTpr_Key, false);
         AddObjectProperty("Value", gxTpr_Value, false);
         AddObjectProperty("RuleId", gxTpr_Ruleid, false);
      }

      [XmlElement(ElementName="Caller")]
      public string gxTpr_Caller
      {
         get {
            return gxTv_SdtUpdateCustomPropertyEventInfo_Caller ;
         }
         set {
            gxTv_SdtUpdateCustomPropertyEventInfo_Caller = value;
            SetDirty("Caller");
         }
      }

      [XmlElement(ElementName="Key")]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtUpdateCustomPropertyEventInfo_Key ;
         }
         set {
            gxTv_SdtUpdateCustomPropertyEventInfo_Key = value;
            SetDirty("Key");
         }
      }

      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtUpdateCustomPropertyEventInfo_Value ;
         }
         set {
            gxTv_SdtUpdateCustomPropertyEventInfo_Value = value;
            SetDirty("Value");
         }
      }

      [XmlElement(ElementName="RuleId")]
      public string gxTpr_Ruleid
      {
         get {
            return gxTv_SdtUpdateCustomPropertyEventInfo_Ruleid ;
         }
         set {
            gxTv_SdtUpdateCustomPropertyEventInfo_Ruleid = value;
            SetDirty("Ruleid");
         }
      }

      public void initialize( )
      {
         gxTv_SdtUpdateCustomPropertyEventInfo_Caller = "";
         gxTv_SdtUpdateCustomPropertyEventInfo_Key = "";
         gxTv_SdtUpdateCustomPropertyEventInfo_Value = "";
         gxTv_SdtUpdateCustomPropertyEventInfo_Ruleid = "";
      }

      protected string gxTv_SdtUpdateCustomPropertyEventInfo_Caller ;
      protected string gxTv_SdtUpdateCustomPropertyEventInfo_Key ;
      protected string gxTv_SdtUpdateCustomPropertyEventInfo_Value ;
      protected string gxTv_SdtUpdateCustomPropertyEventInfo_Ruleid ;
   }

}
