// Written from its callers (issue 19): a record of the workflow that no part holds. Its members, their
// JSON names and types are those its REST view (433's apiObjects.cs, SdtActionGroupItem_RESTInterface)
// reads and writes; 452's pwfgettoolbaractionitems and 605's wflicenses fill them; the item name
// "ActionGroupItem" and namespace "GXflow_Stable" are those of the collections its callers make.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="ActionGroupItem")]
   [XmlType(TypeName="ActionGroupItem", Namespace="GXflow_Stable")]
   [Serializable]
   public class SdtActionGroupItem : GxUserType
   {
      public SdtActionGroupItem( )
      {
         /* Constructor for serialization */
      }

      public SdtActionGroupItem(IGxContext context)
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
         AddObjectProperty("Id", gxTv_SdtActionGroupItem_Id, false);
         AddObjectProperty("Caption", gxTv_SdtActionGroupItem_Caption, false);
         AddObjectProperty("Link", gxTv_SdtActionGroupItem_Link, false);
         AddObjectProperty("EventName", gxTv_SdtActionGroupItem_Eventname, false);
         AddObjectProperty("Class", gxTv_SdtActionGroupItem_Class, false);
         AddObjectProperty("TooltipText", gxTv_SdtActionGroupItem_Tooltiptext, false);
         if (gxTv_SdtActionGroupItem_Children != null)
         {
            AddObjectProperty("Children", gxTv_SdtActionGroupItem_Children, false);
         }
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtActionGroupItem_Id ;
         }

         set {
            gxTv_SdtActionGroupItem_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Caption")]
      [XmlElement(ElementName="Caption")]
      public string gxTpr_Caption
      {
         get {
            return gxTv_SdtActionGroupItem_Caption ;
         }

         set {
            gxTv_SdtActionGroupItem_Caption = value;
            SetDirty("Caption");
         }

      }

      [SoapElement(ElementName="Link")]
      [XmlElement(ElementName="Link")]
      public string gxTpr_Link
      {
         get {
            return gxTv_SdtActionGroupItem_Link ;
         }

         set {
            gxTv_SdtActionGroupItem_Link = value;
            SetDirty("Link");
         }

      }

      [SoapElement(ElementName="EventName")]
      [XmlElement(ElementName="EventName")]
      public string gxTpr_Eventname
      {
         get {
            return gxTv_SdtActionGroupItem_Eventname ;
         }

         set {
            gxTv_SdtActionGroupItem_Eventname = value;
            SetDirty("Eventname");
         }

      }

      [SoapElement(ElementName="Class")]
      [XmlElement(ElementName="Class")]
      public string gxTpr_Class
      {
         get {
            return gxTv_SdtActionGroupItem_Class ;
         }

         set {
            gxTv_SdtActionGroupItem_Class = value;
            SetDirty("Class");
         }

      }

      [SoapElement(ElementName="TooltipText")]
      [XmlElement(ElementName="TooltipText")]
      public string gxTpr_Tooltiptext
      {
         get {
            return gxTv_SdtActionGroupItem_Tooltiptext ;
         }

         set {
            gxTv_SdtActionGroupItem_Tooltiptext = value;
            SetDirty("Tooltiptext");
         }

      }

      [SoapElement(ElementName="Children")]
      [XmlArray(ElementName="Children")]
      [XmlArrayItemAttribute(ElementName="ActionGroupItem", IsNullable=false)]
      public GXBaseCollection<SdtActionGroupItem> gxTpr_Children
      {
         get {
            if ( gxTv_SdtActionGroupItem_Children == null )
            {
               gxTv_SdtActionGroupItem_Children = new GXBaseCollection<SdtActionGroupItem>( context, "ActionGroupItem", "GXflow_Stable");
            }
            SetDirty("Children");
            return gxTv_SdtActionGroupItem_Children ;
         }

         set {
            gxTv_SdtActionGroupItem_Children = value;
            SetDirty("Children");
         }

      }

      public bool ShouldSerializegxTpr_Children_GXBaseCollection_Json( )
      {
         return gxTv_SdtActionGroupItem_Children != null && gxTv_SdtActionGroupItem_Children.Count > 0 ;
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
         gxTv_SdtActionGroupItem_Id = "";
         gxTv_SdtActionGroupItem_Caption = "";
         gxTv_SdtActionGroupItem_Link = "";
         gxTv_SdtActionGroupItem_Eventname = "";
         gxTv_SdtActionGroupItem_Class = "";
         gxTv_SdtActionGroupItem_Tooltiptext = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_SdtActionGroupItem_Id;

      protected string gxTv_SdtActionGroupItem_Caption;

      protected string gxTv_SdtActionGroupItem_Link;

      protected string gxTv_SdtActionGroupItem_Eventname;

      protected string gxTv_SdtActionGroupItem_Class;

      protected string gxTv_SdtActionGroupItem_Tooltiptext;

      protected GXBaseCollection<SdtActionGroupItem> gxTv_SdtActionGroupItem_Children=null;

   }
}
