// Written from its callers (issue 19): a record of the workflow that no part holds. Its members
// (a restriction's code, value and the value's description, all text) are those its callers use:
// 454's pwflistusrrst fills them from the restriction tables; the lists of process instances and
// users by restrictions (pwflistprocessinstancesbyrestrictions, pwflistrstusers), pwfupdwrklstitem
// and 712's GXInterop take lists of them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTRestrictions.WFSDTRestriction")]
   [XmlType(TypeName="WFSDTRestrictions.WFSDTRestriction", Namespace="GXflow")]
   [Serializable]
   public class SdtWFSDTRestrictions_WFSDTRestriction : GxUserType
   {
      public SdtWFSDTRestrictions_WFSDTRestriction( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTRestrictions_WFSDTRestriction(IGxContext context)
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
         AddObjectProperty("Code", gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Code, false);
         AddObjectProperty("Value", gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Value, false);
         AddObjectProperty("Description", gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Description, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Code")]
      [XmlElement(ElementName="Code")]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Code ;
         }

         set {
            gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Value ;
         }

         set {
            gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Value = value;
            SetDirty("Value");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Description ;
         }

         set {
            gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Description = value;
            SetDirty("Description");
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
         gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Code = "";
         gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Value = "";
         gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Description = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Code;

      protected string gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Value;

      protected string gxTv_SdtWFSDTRestrictions_WFSDTRestriction_Description;

   }
}
