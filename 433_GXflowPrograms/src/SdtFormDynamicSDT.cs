// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use (the form display, save and rule
// procedures) and its elements' Groups (SdtFormDynamicSDT_Element, its REST view) hold.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="FormDynamicSDT")]
   [XmlType(TypeName="FormDynamicSDT", Namespace="GXflow_Stable")]
   [Serializable]
   public class SdtFormDynamicSDT : GxUserType
   {
      public SdtFormDynamicSDT( )
      {
         /* Constructor for serialization */
      }

      public SdtFormDynamicSDT(IGxContext context)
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
         AddObjectProperty("Id", gxTv_SdtFormDynamicSDT_Id, false);
         AddObjectProperty("Name", gxTv_SdtFormDynamicSDT_Name, false);
         AddObjectProperty("Version", gxTv_SdtFormDynamicSDT_Version, false);
         if (gxTv_SdtFormDynamicSDT_Elements != null)
         {
            AddObjectProperty("Elements", gxTv_SdtFormDynamicSDT_Elements, false);
         }
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public int gxTpr_Id
      {
         get {
            return gxTv_SdtFormDynamicSDT_Id ;
         }

         set {
            gxTv_SdtFormDynamicSDT_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtFormDynamicSDT_Name ;
         }

         set {
            gxTv_SdtFormDynamicSDT_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Version")]
      [XmlElement(ElementName="Version")]
      public int gxTpr_Version
      {
         get {
            return gxTv_SdtFormDynamicSDT_Version ;
         }

         set {
            gxTv_SdtFormDynamicSDT_Version = value;
            SetDirty("Version");
         }

      }

      [SoapElement(ElementName="Elements" )]
      [XmlArray(ElementName="Elements"  )]
      [XmlArrayItem(ElementName="Element" , IsNullable=false )]
      public GXBaseCollection<SdtFormDynamicSDT_Element> gxTpr_Elements_GXBaseCollection
      {
         get {
            if ( gxTv_SdtFormDynamicSDT_Elements == null )
            {
               gxTv_SdtFormDynamicSDT_Elements = new GXBaseCollection<SdtFormDynamicSDT_Element>( context, "FormDynamicSDT.Element", "");
            }
            return gxTv_SdtFormDynamicSDT_Elements;
         }

         set {
            gxTv_SdtFormDynamicSDT_Elements = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<SdtFormDynamicSDT_Element> gxTpr_Elements
      {
         get {
            if ( gxTv_SdtFormDynamicSDT_Elements == null )
            {
               gxTv_SdtFormDynamicSDT_Elements = new GXBaseCollection<SdtFormDynamicSDT_Element>( context, "FormDynamicSDT.Element", "");
            }
            SetDirty("Elements");
            return gxTv_SdtFormDynamicSDT_Elements;
         }

         set {
            gxTv_SdtFormDynamicSDT_Elements = value;
            SetDirty("Elements");
         }

      }

      public bool ShouldSerializegxTpr_Elements_GXBaseCollection_Json( )
      {
         return gxTv_SdtFormDynamicSDT_Elements != null && ((List<SdtFormDynamicSDT_Element>)gxTv_SdtFormDynamicSDT_Elements).Count > 0 ;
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
         gxTv_SdtFormDynamicSDT_Name = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected int gxTv_SdtFormDynamicSDT_Id;

      protected string gxTv_SdtFormDynamicSDT_Name;

      protected int gxTv_SdtFormDynamicSDT_Version;

      protected GXBaseCollection<SdtFormDynamicSDT_Element> gxTv_SdtFormDynamicSDT_Elements=null ;

   }
}
