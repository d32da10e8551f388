/*
 * Holds a single parent label name for a detected label and writes it to JSON under the key
 * "Name". Both constructors start the name as an empty string, the context constructor by way of
 * initialize, and every write through the property records the change with SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [System.Serializable]
   [XmlRoot(ElementName="GetResponse.LabelsItem.Label.ParentsItem")]
   [XmlType(TypeName="GetResponse.LabelsItem.Label.ParentsItem" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   public class SdtGetResponse_LabelsItem_Label_ParentsItem : GxUserType
   {
      /// <summary>
      /// Shared by all instances and created on the first JsonMap call.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public SdtGetResponse_LabelsItem_Label_ParentsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtGetResponse_LabelsItem_Label_ParentsItem_Name = "";
      }

      public SdtGetResponse_LabelsItem_Label_ParentsItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The table is created empty and this class adds nothing to it, so the Hashtable lookup
      /// yields null for any key.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // includeState is not consulted, so both ToJSON overloads add the same single property.
         AddObjectProperty("Name", gxTpr_Name, false);
         return  ;
      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtGetResponse_LabelsItem_Label_ParentsItem_Name ;
         }

         set {
            gxTv_SdtGetResponse_LabelsItem_Label_ParentsItem_Name = (string)(value);
            // Records "Name" as changed in the base object's dirty tracking.
            SetDirty("Name");
         }

      }

      /// <summary>
      /// Returns true unconditionally, so this item never reports itself as empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #pragma warning disable CS0109
      [XmlIgnore, SoapIgnore]
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }

      public void initialize( )
      {
         gxTv_SdtGetResponse_LabelsItem_Label_ParentsItem_Name = "";
         return  ;
      }

      #pragma warning restore CS0109

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected   string gxTv_SdtGetResponse_LabelsItem_Label_ParentsItem_Name;
   }
}
