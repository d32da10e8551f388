// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtWFProcessDefinitionData_Item_RESTInterface) reads and writes.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFProcessDefinitionData.Item")]
   [XmlType(TypeName="WFProcessDefinitionData.Item", Namespace="GXflow")]
   [Serializable]
   public class SdtWFProcessDefinitionData_Item : GxUserType
   {
      public SdtWFProcessDefinitionData_Item( )
      {
         /* Constructor for serialization */
      }

      public SdtWFProcessDefinitionData_Item(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("id", gxTv_SdtWFProcessDefinitionData_Item_Id, false);
         AddObjectProperty("name", gxTv_SdtWFProcessDefinitionData_Item_Name, false);
         AddObjectProperty("description", gxTv_SdtWFProcessDefinitionData_Item_Description, false);
         AddObjectProperty("version", gxTv_SdtWFProcessDefinitionData_Item_Version, false);
         AddObjectProperty("state", gxTv_SdtWFProcessDefinitionData_Item_State, false);
         AddObjectProperty("owner", gxTv_SdtWFProcessDefinitionData_Item_Owner, false);
         AddObjectProperty("created", DateTimeUtil.TToC2( gxTv_SdtWFProcessDefinitionData_Item_Created), false);
         AddObjectProperty("updated", DateTimeUtil.TToC2( gxTv_SdtWFProcessDefinitionData_Item_Updated), false);
         AddObjectProperty("estimatedDuration", gxTv_SdtWFProcessDefinitionData_Item_Estimatedduration, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public int gxTpr_Id
      {
         get {
            return gxTv_SdtWFProcessDefinitionData_Item_Id ;
         }

         set {
            gxTv_SdtWFProcessDefinitionData_Item_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="name")]
      [XmlElement(ElementName="name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFProcessDefinitionData_Item_Name ;
         }

         set {
            gxTv_SdtWFProcessDefinitionData_Item_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="description")]
      [XmlElement(ElementName="description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFProcessDefinitionData_Item_Description ;
         }

         set {
            gxTv_SdtWFProcessDefinitionData_Item_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="version")]
      [XmlElement(ElementName="version")]
      public int gxTpr_Version
      {
         get {
            return gxTv_SdtWFProcessDefinitionData_Item_Version ;
         }

         set {
            gxTv_SdtWFProcessDefinitionData_Item_Version = value;
            SetDirty("Version");
         }

      }

      [SoapElement(ElementName="state")]
      [XmlElement(ElementName="state")]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtWFProcessDefinitionData_Item_State ;
         }

         set {
            gxTv_SdtWFProcessDefinitionData_Item_State = value;
            SetDirty("State");
         }

      }

      [SoapElement(ElementName="owner")]
      [XmlElement(ElementName="owner")]
      public string gxTpr_Owner
      {
         get {
            return gxTv_SdtWFProcessDefinitionData_Item_Owner ;
         }

         set {
            gxTv_SdtWFProcessDefinitionData_Item_Owner = value;
            SetDirty("Owner");
         }

      }

      [SoapElement(ElementName="created")]
      [XmlElement(ElementName="created", IsNullable=true)]
      public DateTime gxTpr_Created
      {
         get {
            return gxTv_SdtWFProcessDefinitionData_Item_Created ;
         }

         set {
            gxTv_SdtWFProcessDefinitionData_Item_Created = value;
            SetDirty("Created");
         }

      }

      [SoapElement(ElementName="updated")]
      [XmlElement(ElementName="updated", IsNullable=true)]
      public DateTime gxTpr_Updated
      {
         get {
            return gxTv_SdtWFProcessDefinitionData_Item_Updated ;
         }

         set {
            gxTv_SdtWFProcessDefinitionData_Item_Updated = value;
            SetDirty("Updated");
         }

      }

      [SoapElement(ElementName="estimatedDuration")]
      [XmlElement(ElementName="estimatedDuration")]
      public string gxTpr_Estimatedduration
      {
         get {
            return gxTv_SdtWFProcessDefinitionData_Item_Estimatedduration ;
         }

         set {
            gxTv_SdtWFProcessDefinitionData_Item_Estimatedduration = value;
            SetDirty("Estimatedduration");
         }

      }

      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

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
         gxTv_SdtWFProcessDefinitionData_Item_Name = "";
         gxTv_SdtWFProcessDefinitionData_Item_Description = "";
         gxTv_SdtWFProcessDefinitionData_Item_State = "";
         gxTv_SdtWFProcessDefinitionData_Item_Owner = "";
         gxTv_SdtWFProcessDefinitionData_Item_Created = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFProcessDefinitionData_Item_Updated = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFProcessDefinitionData_Item_Estimatedduration = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected int gxTv_SdtWFProcessDefinitionData_Item_Id;

      protected string gxTv_SdtWFProcessDefinitionData_Item_Name;

      protected string gxTv_SdtWFProcessDefinitionData_Item_Description;

      protected int gxTv_SdtWFProcessDefinitionData_Item_Version;

      protected string gxTv_SdtWFProcessDefinitionData_Item_State;

      protected string gxTv_SdtWFProcessDefinitionData_Item_Owner;

      protected DateTime gxTv_SdtWFProcessDefinitionData_Item_Created;

      protected DateTime gxTv_SdtWFProcessDefinitionData_Item_Updated;

      protected string gxTv_SdtWFProcessDefinitionData_Item_Estimatedduration;

   }
}
