/*
 * Holds one expression result as a text type and a decimal probability, serialized both as
 * XML/SOAP elements and as JSON. The type is a single string property. The probability has a
 * decimal property that calls SetDirty and a string twin bound to the XML element that converts
 * with the invariant culture. Both constructors start the type as an empty string rather than
 * null.
 */
using System;
using System.Collections;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection
{
	[XmlRoot(ElementName="FaceResponse.result.face_listItem.expression")]
	[XmlType(TypeName =  "FaceResponse.result.face_listItem.expression" , Namespace = "DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtFaceResponse_result_face_listItem_expression : GxUserType
	{
		public SdtFaceResponse_result_face_listItem_expression( )
		{
			/* Constructor for serialization */
			gxTv_SdtFaceResponse_result_face_listItem_expression_Type = "";
		}

		/// <summary>
		/// Stores the context, then initialize sets the type to empty, as the parameterless
		/// constructor does.
		/// </summary>
		public SdtFaceResponse_result_face_listItem_expression(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json

		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			// Nothing is added to the lazily created map here, so each lookup returns null.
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
			// type is written before probability; includeState is not read.
			AddObjectProperty("type", gxTpr_Type, false);

			AddObjectProperty("probability", gxTpr_Probability, false);
			return;
		}
	#endregion

	#region Properties

		

		[  SoapElement( ElementName = "type" )]
		[  XmlElement( ElementName = "type"   )]
		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtFaceResponse_result_face_listItem_expression_Type; 
			}
			set { 
				// Any string, including null, is stored as given and then marked dirty.
				gxTv_SdtFaceResponse_result_face_listItem_expression_Type = value;
				SetDirty("Type");
			}
		}
		


		[SoapElement(ElementName="probability")]
		[XmlElement(ElementName="probability")]
		public string gxTpr_Probability_double
		{
			get {
				return  Convert.ToString(this.gxTv_SdtFaceResponse_result_face_listItem_expression_Probability, CultureInfo.InvariantCulture); 
			}
			set {
				// Sets the field directly, so a probability read from XML is not passed to
				// SetDirty.
				gxTv_SdtFaceResponse_result_face_listItem_expression_Probability = (decimal)(NumberUtil.Val( value));
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Probability
		{ 
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_expression_Probability; 
			}
			set { 
				gxTv_SdtFaceResponse_result_face_listItem_expression_Probability = value;
				SetDirty("Probability");
			}
		}
		

		protected string gxTv_SdtFaceResponse_result_face_listItem_expression_Type;
		protected decimal gxTv_SdtFaceResponse_result_face_listItem_expression_Probability ;
		/// <summary>
		/// Shared by all instances through TypeInfo.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps ;
	#endregion

		#region Custom code

		public void initialize()
		{
			gxTv_SdtFaceResponse_result_face_listItem_expression_Type = "";
			return  ;
		}

	#endregion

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
	}
}
