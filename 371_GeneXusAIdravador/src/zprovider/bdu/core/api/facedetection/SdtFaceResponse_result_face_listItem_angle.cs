/*
 * Holds the yaw, pitch and roll of one detected face as decimals and serializes them both as
 * XML/SOAP elements and as JSON. Each value is exposed twice. A decimal property calls SetDirty
 * when set. A string property bound to the XML element formats with the invariant culture and
 * parses back without calling SetDirty. ToJSON writes the three decimals in yaw, pitch, roll
 * order, and the type metadata lives in one static slot shared by every instance.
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
	[XmlRoot(ElementName="FaceResponse.result.face_listItem.angle")]
	[XmlType(TypeName =  "FaceResponse.result.face_listItem.angle" , Namespace = "DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtFaceResponse_result_face_listItem_angle : GxUserType
	{
		public SdtFaceResponse_result_face_listItem_angle( )
		{
		}

		/// <summary>
		/// Stores the context before initialize runs. Initialize sets nothing here, so all three
		/// angles start at zero.
		/// </summary>
		public SdtFaceResponse_result_face_listItem_angle(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json

		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			// The map is created lazily and nothing is ever added to it in this class, so every
			// lookup returns null.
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
			// includeState is not consulted, and all three values are always added.
			AddObjectProperty("yaw", gxTpr_Yaw, false);

			AddObjectProperty("pitch", gxTpr_Pitch, false);

			AddObjectProperty("roll", gxTpr_Roll, false);
			return;
		}
	#endregion

	#region Properties

		


		[SoapElement(ElementName="yaw")]
		[XmlElement(ElementName="yaw")]
		public string gxTpr_Yaw_double
		{
			get {
				// The invariant culture keeps a dot separator, so 12.5 becomes "12.5" even where
				// the locale uses a comma.
				return  Convert.ToString(this.gxTv_SdtFaceResponse_result_face_listItem_angle_Yaw, CultureInfo.InvariantCulture); 
			}
			set {
				// Writes the field directly rather than through gxTpr_Yaw, so values read from XML
				// are not passed to SetDirty.
				gxTv_SdtFaceResponse_result_face_listItem_angle_Yaw = (decimal)(NumberUtil.Val( value));
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Yaw
		{ 
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_angle_Yaw; 
			}
			set { 
				gxTv_SdtFaceResponse_result_face_listItem_angle_Yaw = value;
				// Flags Yaw by name through the base type; pitch and roll do the same under their
				// own names.
				SetDirty("Yaw");
			}
		}
		


		[SoapElement(ElementName="pitch")]
		[XmlElement(ElementName="pitch")]
		public string gxTpr_Pitch_double
		{
			get {
				return  Convert.ToString(this.gxTv_SdtFaceResponse_result_face_listItem_angle_Pitch, CultureInfo.InvariantCulture); 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_angle_Pitch = (decimal)(NumberUtil.Val( value));
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Pitch
		{ 
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_angle_Pitch; 
			}
			set { 
				gxTv_SdtFaceResponse_result_face_listItem_angle_Pitch = value;
				SetDirty("Pitch");
			}
		}
		


		[SoapElement(ElementName="roll")]
		[XmlElement(ElementName="roll")]
		public string gxTpr_Roll_double
		{
			get {
				return  Convert.ToString(this.gxTv_SdtFaceResponse_result_face_listItem_angle_Roll, CultureInfo.InvariantCulture); 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_angle_Roll = (decimal)(NumberUtil.Val( value));
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Roll
		{ 
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_angle_Roll; 
			}
			set { 
				gxTv_SdtFaceResponse_result_face_listItem_angle_Roll = value;
				SetDirty("Roll");
			}
		}
		


		protected decimal gxTv_SdtFaceResponse_result_face_listItem_angle_Yaw ;
		protected decimal gxTv_SdtFaceResponse_result_face_listItem_angle_Pitch ;
		protected decimal gxTv_SdtFaceResponse_result_face_listItem_angle_Roll ;
		/// <summary>
		/// Static, so a TypeInfo set through any instance is seen by all instances of this class.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps ;
	#endregion

		#region Custom code

		public void initialize()
		{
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
