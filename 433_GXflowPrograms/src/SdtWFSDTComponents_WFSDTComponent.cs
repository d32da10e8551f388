// Written from its callers (issue 19): a record of the workflow that no part holds. Its members and
// types are those its callers use (630's and 372's pwflistcomponents and 454's pwfgetcomponent fill
// Id, Name and Description from an application's id, name and description; 630's wfmenucomponents
// orders them by Order, a short; 681's GXInterop reads them into the API's Component); the item name
// "WFSDTComponent" and namespace "GXflow_Stable" are those of the collections its callers make.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTComponent")]
   [XmlType(TypeName="WFSDTComponent", Namespace="GXflow_Stable")]
   [Serializable]
   public class SdtWFSDTComponents_WFSDTComponent : GxUserType
   {
      public SdtWFSDTComponents_WFSDTComponent( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTComponents_WFSDTComponent(IGxContext context)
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
         AddObjectProperty("Id", gxTv_SdtWFSDTComponents_WFSDTComponent_Id, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTComponents_WFSDTComponent_Name, false);
         AddObjectProperty("Description", gxTv_SdtWFSDTComponents_WFSDTComponent_Description, false);
         AddObjectProperty("Order", gxTv_SdtWFSDTComponents_WFSDTComponent_Order, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTComponents_WFSDTComponent_Id ;
         }

         set {
            gxTv_SdtWFSDTComponents_WFSDTComponent_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTComponents_WFSDTComponent_Name ;
         }

         set {
            gxTv_SdtWFSDTComponents_WFSDTComponent_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTComponents_WFSDTComponent_Description ;
         }

         set {
            gxTv_SdtWFSDTComponents_WFSDTComponent_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="Order")]
      [XmlElement(ElementName="Order")]
      public short gxTpr_Order
      {
         get {
            return gxTv_SdtWFSDTComponents_WFSDTComponent_Order ;
         }

         set {
            gxTv_SdtWFSDTComponents_WFSDTComponent_Order = value;
            SetDirty("Order");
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
         gxTv_SdtWFSDTComponents_WFSDTComponent_Id = "";
         gxTv_SdtWFSDTComponents_WFSDTComponent_Name = "";
         gxTv_SdtWFSDTComponents_WFSDTComponent_Description = "";
         gxTv_SdtWFSDTComponents_WFSDTComponent_Order = 0;
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_SdtWFSDTComponents_WFSDTComponent_Id;

      protected string gxTv_SdtWFSDTComponents_WFSDTComponent_Name;

      protected string gxTv_SdtWFSDTComponents_WFSDTComponent_Description;

      protected short gxTv_SdtWFSDTComponents_WFSDTComponent_Order;

   }
}
