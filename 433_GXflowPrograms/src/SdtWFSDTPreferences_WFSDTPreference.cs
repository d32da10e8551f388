// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTPreferences.WFSDTPreference")]
   [XmlType(TypeName="WFSDTPreferences.WFSDTPreference", Namespace="GXflow_Stable")]
   [Serializable]
   public class SdtWFSDTPreferences_WFSDTPreference : GxUserType
   {
      public SdtWFSDTPreferences_WFSDTPreference( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTPreferences_WFSDTPreference(IGxContext context)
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
         AddObjectProperty("Id", gxTv_SdtWFSDTPreferences_WFSDTPreference_Id, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTPreferences_WFSDTPreference_Name, false);
         AddObjectProperty("Description", gxTv_SdtWFSDTPreferences_WFSDTPreference_Description, false);
         AddObjectProperty("Value", gxTv_SdtWFSDTPreferences_WFSDTPreference_Value, false);
         AddObjectProperty("Visible", gxTv_SdtWFSDTPreferences_WFSDTPreference_Visible, false);
         AddObjectProperty("Dependency", gxTv_SdtWFSDTPreferences_WFSDTPreference_Dependency, false);
         AddObjectProperty("DependencyValue", gxTv_SdtWFSDTPreferences_WFSDTPreference_Dependencyvalue, false);
         AddObjectProperty("DefaultValue", gxTv_SdtWFSDTPreferences_WFSDTPreference_Defaultvalue, false);
         AddObjectProperty("IsDefault", gxTv_SdtWFSDTPreferences_WFSDTPreference_Isdefault, false);
         AddObjectProperty("IsPassword", gxTv_SdtWFSDTPreferences_WFSDTPreference_Ispassword, false);
         AddObjectProperty("ControlType", gxTv_SdtWFSDTPreferences_WFSDTPreference_Controltype, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public short gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTPreferences_WFSDTPreference_Id ;
         }

         set {
            gxTv_SdtWFSDTPreferences_WFSDTPreference_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTPreferences_WFSDTPreference_Name ;
         }

         set {
            gxTv_SdtWFSDTPreferences_WFSDTPreference_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTPreferences_WFSDTPreference_Description ;
         }

         set {
            gxTv_SdtWFSDTPreferences_WFSDTPreference_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtWFSDTPreferences_WFSDTPreference_Value ;
         }

         set {
            gxTv_SdtWFSDTPreferences_WFSDTPreference_Value = value;
            SetDirty("Value");
         }

      }

      [SoapElement(ElementName="Visible")]
      [XmlElement(ElementName="Visible")]
      public bool gxTpr_Visible
      {
         get {
            return gxTv_SdtWFSDTPreferences_WFSDTPreference_Visible ;
         }

         set {
            gxTv_SdtWFSDTPreferences_WFSDTPreference_Visible = value;
            SetDirty("Visible");
         }

      }

      [SoapElement(ElementName="Dependency")]
      [XmlElement(ElementName="Dependency")]
      public short gxTpr_Dependency
      {
         get {
            return gxTv_SdtWFSDTPreferences_WFSDTPreference_Dependency ;
         }

         set {
            gxTv_SdtWFSDTPreferences_WFSDTPreference_Dependency = value;
            SetDirty("Dependency");
         }

      }

      [SoapElement(ElementName="DependencyValue")]
      [XmlElement(ElementName="DependencyValue")]
      public string gxTpr_Dependencyvalue
      {
         get {
            return gxTv_SdtWFSDTPreferences_WFSDTPreference_Dependencyvalue ;
         }

         set {
            gxTv_SdtWFSDTPreferences_WFSDTPreference_Dependencyvalue = value;
            SetDirty("Dependencyvalue");
         }

      }

      [SoapElement(ElementName="DefaultValue")]
      [XmlElement(ElementName="DefaultValue")]
      public string gxTpr_Defaultvalue
      {
         get {
            return gxTv_SdtWFSDTPreferences_WFSDTPreference_Defaultvalue ;
         }

         set {
            gxTv_SdtWFSDTPreferences_WFSDTPreference_Defaultvalue = value;
            SetDirty("Defaultvalue");
         }

      }

      [SoapElement(ElementName="IsDefault")]
      [XmlElement(ElementName="IsDefault")]
      public bool gxTpr_Isdefault
      {
         get {
            return gxTv_SdtWFSDTPreferences_WFSDTPreference_Isdefault ;
         }

         set {
            gxTv_SdtWFSDTPreferences_WFSDTPreference_Isdefault = value;
            SetDirty("Isdefault");
         }

      }

      [SoapElement(ElementName="IsPassword")]
      [XmlElement(ElementName="IsPassword")]
      public bool gxTpr_Ispassword
      {
         get {
            return gxTv_SdtWFSDTPreferences_WFSDTPreference_Ispassword ;
         }

         set {
            gxTv_SdtWFSDTPreferences_WFSDTPreference_Ispassword = value;
            SetDirty("Ispassword");
         }

      }

      [SoapElement(ElementName="ControlType")]
      [XmlElement(ElementName="ControlType")]
      public string gxTpr_Controltype
      {
         get {
            return gxTv_SdtWFSDTPreferences_WFSDTPreference_Controltype ;
         }

         set {
            gxTv_SdtWFSDTPreferences_WFSDTPreference_Controltype = value;
            SetDirty("Controltype");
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
         gxTv_SdtWFSDTPreferences_WFSDTPreference_Name = "";
         gxTv_SdtWFSDTPreferences_WFSDTPreference_Description = "";
         gxTv_SdtWFSDTPreferences_WFSDTPreference_Value = "";
         gxTv_SdtWFSDTPreferences_WFSDTPreference_Dependencyvalue = "";
         gxTv_SdtWFSDTPreferences_WFSDTPreference_Defaultvalue = "";
         gxTv_SdtWFSDTPreferences_WFSDTPreference_Controltype = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected short gxTv_SdtWFSDTPreferences_WFSDTPreference_Id;

      protected string gxTv_SdtWFSDTPreferences_WFSDTPreference_Name;

      protected string gxTv_SdtWFSDTPreferences_WFSDTPreference_Description;

      protected string gxTv_SdtWFSDTPreferences_WFSDTPreference_Value;

      protected bool gxTv_SdtWFSDTPreferences_WFSDTPreference_Visible;

      protected short gxTv_SdtWFSDTPreferences_WFSDTPreference_Dependency;

      protected string gxTv_SdtWFSDTPreferences_WFSDTPreference_Dependencyvalue;

      protected string gxTv_SdtWFSDTPreferences_WFSDTPreference_Defaultvalue;

      protected bool gxTv_SdtWFSDTPreferences_WFSDTPreference_Isdefault;

      protected bool gxTv_SdtWFSDTPreferences_WFSDTPreference_Ispassword;

      protected string gxTv_SdtWFSDTPreferences_WFSDTPreference_Controltype;

   }
}
