/*
 * Describes where one face sits in the image as left, top, width, height and rotation decimals,
 * serialized both as XML/SOAP elements and as JSON. Every coordinate has two properties. A decimal
 * property's setter calls SetDirty. A string twin bound to the XML element formats with the
 * invariant culture and parses without calling SetDirty. ToJSON emits the five values in property
 * order, and one static GXTypeInfo slot is shared by all instances through TypeInfo.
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
	[XmlRoot(ElementName="FaceResponse.result.face_listItem.location")]
	[XmlType(TypeName =  "FaceResponse.result.face_listItem.location" , Namespace = "DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtFaceResponse_result_face_listItem_location : GxUserType
	{
		public SdtFaceResponse_result_face_listItem_location( )
		{
		}

		/// <summary>
		/// All five fields are decimals and start at zero whichever constructor runs; initialize
		/// adds nothing.
		/// </summary>
		public SdtFaceResponse_result_face_listItem_location(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json

		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			// The map starts empty on first use and this class never fills it, so lookups return
			// null.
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
			// The order is left, top, width, height, rotation; includeState does not change it.
			AddObjectProperty("left", gxTpr_Left, false);

			AddObjectProperty("top", gxTpr_Top, false);

			AddObjectProperty("width", gxTpr_Width, false);

			AddObjectProperty("height", gxTpr_Height, false);

			AddObjectProperty("rotation", gxTpr_Rotation, false);
			return;
		}
	#endregion

	#region Properties

		


		[SoapElement(ElementName="left")]
		[XmlElement(ElementName="left")]
		public string gxTpr_Left_double
		{
			get {
				// A left of 120.5 is written as "120.5" in any locale because of the invariant
				// culture.
				return  Convert.ToString(this.gxTv_SdtFaceResponse_result_face_listItem_location_Left, CultureInfo.InvariantCulture); 
			}
			set {
				// NumberUtil.Val is called without a separator argument, unlike in the REST
				// wrapper. The field is also set directly, so SetDirty is not called for values
				// read from XML.
				gxTv_SdtFaceResponse_result_face_listItem_location_Left = (decimal)(NumberUtil.Val( value));
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Left
		{ 
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_location_Left; 
			}
			set { 
				gxTv_SdtFaceResponse_result_face_listItem_location_Left = value;
				// Records the change under "Left"; the other coordinate setters do the same under
				// their own names.
				SetDirty("Left");
			}
		}
		


		[SoapElement(ElementName="top")]
		[XmlElement(ElementName="top")]
		public string gxTpr_Top_double
		{
			get {
				return  Convert.ToString(this.gxTv_SdtFaceResponse_result_face_listItem_location_Top, CultureInfo.InvariantCulture); 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_location_Top = (decimal)(NumberUtil.Val( value));
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Top
		{ 
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_location_Top; 
			}
			set { 
				gxTv_SdtFaceResponse_result_face_listItem_location_Top = value;
				SetDirty("Top");
			}
		}
		


		[SoapElement(ElementName="width")]
		[XmlElement(ElementName="width")]
		public string gxTpr_Width_double
		{
			get {
				return  Convert.ToString(this.gxTv_SdtFaceResponse_result_face_listItem_location_Width, CultureInfo.InvariantCulture); 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_location_Width = (decimal)(NumberUtil.Val( value));
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Width
		{ 
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_location_Width; 
			}
			set { 
				gxTv_SdtFaceResponse_result_face_listItem_location_Width = value;
				SetDirty("Width");
			}
		}
		


		[SoapElement(ElementName="height")]
		[XmlElement(ElementName="height")]
		public string gxTpr_Height_double
		{
			get {
				return  Convert.ToString(this.gxTv_SdtFaceResponse_result_face_listItem_location_Height, CultureInfo.InvariantCulture); 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_location_Height = (decimal)(NumberUtil.Val( value));
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Height
		{ 
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_location_Height; 
			}
			set { 
				gxTv_SdtFaceResponse_result_face_listItem_location_Height = value;
				SetDirty("Height");
			}
		}
		


		[SoapElement(ElementName="rotation")]
		[XmlElement(ElementName="rotation")]
		public string gxTpr_Rotation_double
		{
			get {
				return  Convert.ToString(this.gxTv_SdtFaceResponse_result_face_listItem_location_Rotation, CultureInfo.InvariantCulture); 
			}
			set {
				// Rotation uses the same string conversion as the four box values.
				gxTv_SdtFaceResponse_result_face_listItem_location_Rotation = (decimal)(NumberUtil.Val( value));
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Rotation
		{ 
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_location_Rotation; 
			}
			set { 
				gxTv_SdtFaceResponse_result_face_listItem_location_Rotation = value;
				SetDirty("Rotation");
			}
		}
		


		protected decimal gxTv_SdtFaceResponse_result_face_listItem_location_Left ;
		protected decimal gxTv_SdtFaceResponse_result_face_listItem_location_Top ;
		protected decimal gxTv_SdtFaceResponse_result_face_listItem_location_Width ;
		protected decimal gxTv_SdtFaceResponse_result_face_listItem_location_Height ;
		protected decimal gxTv_SdtFaceResponse_result_face_listItem_location_Rotation ;
		/// <summary>
		/// Static, so a TypeInfo assignment through one instance is seen by every instance.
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
