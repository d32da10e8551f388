// Written from its callers (issue 19): a record of the workflow that no part holds. Its members and types
// are those its callers use (454's pwfdfevaluateelementrules and cytenex fill them from a form element's
// type, name and value and a rule condition's operator, value and logical operator; 454's
// pwfdfprocessexpression reads them into an expression); the item name "Expression" and namespace
// "GXflow_Stable" are those of the collections its callers make; no file gives the members' element
// names, which follow the members' own.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="Expression")]
   [XmlType(TypeName="Expression", Namespace="GXflow_Stable")]
   [Serializable]
   public class SdtDynFormExpression_Expression : GxUserType
   {
      public SdtDynFormExpression_Expression( )
      {
         /* Constructor for serialization */
      }

      public SdtDynFormExpression_Expression(IGxContext context)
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
         AddObjectProperty("Type", gxTv_SdtDynFormExpression_Expression_Type, false);
         AddObjectProperty("ElemName", gxTv_SdtDynFormExpression_Expression_Elemname, false);
         AddObjectProperty("ElemValue", gxTv_SdtDynFormExpression_Expression_Elemvalue, false);
         AddObjectProperty("Operator", gxTv_SdtDynFormExpression_Expression_Operator, false);
         AddObjectProperty("ValueCompare", gxTv_SdtDynFormExpression_Expression_Valuecompare, false);
         AddObjectProperty("LogicalOperator", gxTv_SdtDynFormExpression_Expression_Logicaloperator, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtDynFormExpression_Expression_Type ;
         }

         set {
            gxTv_SdtDynFormExpression_Expression_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="ElemName")]
      [XmlElement(ElementName="ElemName")]
      public string gxTpr_Elemname
      {
         get {
            return gxTv_SdtDynFormExpression_Expression_Elemname ;
         }

         set {
            gxTv_SdtDynFormExpression_Expression_Elemname = value;
            SetDirty("Elemname");
         }

      }

      [SoapElement(ElementName="ElemValue")]
      [XmlElement(ElementName="ElemValue")]
      public string gxTpr_Elemvalue
      {
         get {
            return gxTv_SdtDynFormExpression_Expression_Elemvalue ;
         }

         set {
            gxTv_SdtDynFormExpression_Expression_Elemvalue = value;
            SetDirty("Elemvalue");
         }

      }

      [SoapElement(ElementName="Operator")]
      [XmlElement(ElementName="Operator")]
      public short gxTpr_Operator
      {
         get {
            return gxTv_SdtDynFormExpression_Expression_Operator ;
         }

         set {
            gxTv_SdtDynFormExpression_Expression_Operator = value;
            SetDirty("Operator");
         }

      }

      [SoapElement(ElementName="ValueCompare")]
      [XmlElement(ElementName="ValueCompare")]
      public string gxTpr_Valuecompare
      {
         get {
            return gxTv_SdtDynFormExpression_Expression_Valuecompare ;
         }

         set {
            gxTv_SdtDynFormExpression_Expression_Valuecompare = value;
            SetDirty("Valuecompare");
         }

      }

      [SoapElement(ElementName="LogicalOperator")]
      [XmlElement(ElementName="LogicalOperator")]
      public short gxTpr_Logicaloperator
      {
         get {
            return gxTv_SdtDynFormExpression_Expression_Logicaloperator ;
         }

         set {
            gxTv_SdtDynFormExpression_Expression_Logicaloperator = value;
            SetDirty("Logicaloperator");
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
         gxTv_SdtDynFormExpression_Expression_Type = "";
         gxTv_SdtDynFormExpression_Expression_Elemname = "";
         gxTv_SdtDynFormExpression_Expression_Elemvalue = "";
         gxTv_SdtDynFormExpression_Expression_Valuecompare = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_SdtDynFormExpression_Expression_Type;

      protected string gxTv_SdtDynFormExpression_Expression_Elemname;

      protected string gxTv_SdtDynFormExpression_Expression_Elemvalue;

      protected short gxTv_SdtDynFormExpression_Expression_Operator;

      protected string gxTv_SdtDynFormExpression_Expression_Valuecompare;

      protected short gxTv_SdtDynFormExpression_Expression_Logicaloperator;

   }
}
