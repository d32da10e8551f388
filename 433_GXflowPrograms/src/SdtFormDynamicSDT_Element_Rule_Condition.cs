// Written from its callers: a condition of a form field's rule, which no part holds. 428's
// wfdfdisplayform fills it from a stored rule condition (SdtDFCndElemRule: its id, the element it
// tests, the operator, the operand and the operator joining it to the previous condition), and
// 454's cytenex and pwfdfevaluateelementrules read it back into a dynamic-form expression. Its
// element names follow the rule's own lower-case ones ("id", "function").
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace GXflow.Programs {
	[XmlRoot(ElementName="FormDynamicSDT.Element.Rule.Condition")]
	[XmlType(TypeName="FormDynamicSDT.Element.Rule.Condition" , Namespace="GXflow_Stable" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtFormDynamicSDT_Element_Rule_Condition : GxUserType
	{
		private static Hashtable mapper;
		public SdtFormDynamicSDT_Element_Rule_Condition( )
		{
			gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Cndvalue = "";

		}

		public SdtFormDynamicSDT_Element_Rule_Condition( IGxContext context )
		{
			this.context = context;
			initialize();
		}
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
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("cndElemId", gxTpr_Cndelemid, false);
			AddObjectProperty("operator", gxTpr_Operator, false);
			AddObjectProperty("cndValue", gxTpr_Cndvalue, false);
			AddObjectProperty("cndEval", gxTpr_Cndeval, false);
			return;
		}

		[ SoapElement( ElementName = "id" )]
		[XmlElement(ElementName="id")]
		public int gxTpr_Id
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Id;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Id = value;
				SetDirty("Id");
			}
		}

		/// <summary>The id of the form element whose value the condition tests.</summary>
		[ SoapElement( ElementName = "cndElemId" )]
		[XmlElement(ElementName="cndElemId")]
		public int gxTpr_Cndelemid
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Cndelemid;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Cndelemid = value;
				SetDirty("Cndelemid");
			}
		}

		[ SoapElement( ElementName = "operator" )]
		[XmlElement(ElementName="operator")]
		public short gxTpr_Operator
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Operator;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Operator = value;
				SetDirty("Operator");
			}
		}

		/// <summary>The value the element is compared with.</summary>
		[ SoapElement( ElementName = "cndValue" )]
		[XmlElement(ElementName="cndValue")]
		public string gxTpr_Cndvalue
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Cndvalue;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Cndvalue = value;
				SetDirty("Cndvalue");
			}
		}

		/// <summary>The logical operator that joins this condition to the previous one.</summary>
		[ SoapElement( ElementName = "cndEval" )]
		[XmlElement(ElementName="cndEval")]
		public short gxTpr_Cndeval
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Cndeval;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Cndeval = value;
				SetDirty("Cndeval");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}
		public  void initialize( )
		{
			gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Cndvalue = "";
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected int gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Id;
		protected int gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Cndelemid;
		protected short gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Operator;
		protected string gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Cndvalue;
		protected short gxTv_SdtFormDynamicSDT_Element_Rule_Condition_Cndeval;
	}
}
