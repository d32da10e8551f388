/*
 * Holds one face bounding box as four decimal edges: bottom, left, right and top. Each edge has a
 * typed property that marks the field dirty and a string shadow for XML and SOAP that formats with
 * invariant culture. ToJSON writes all four edges on every call, so an edge that was never set
 * appears as 0.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using System.Globalization;

namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
	[XmlRoot(ElementName="FaceDetectionResult.predictionsItem.facesItem")]
	[XmlType(TypeName =  "FaceDetectionResult.predictionsItem.facesItem" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceDetectionResult_predictionsItem_facesItem : GxUserType
	{
		/// <summary>
		/// Nothing is assigned, so all four edges start at 0 and context stays unset.
		/// </summary>
		public SdtFaceDetectionResult_predictionsItem_facesItem( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// initialize is empty, so this constructor differs from the parameterless one only by
		/// storing the context.
		/// </summary>
		public SdtFaceDetectionResult_predictionsItem_facesItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and never populated here, so each JsonMap lookup yields null.
		/// </summary>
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
		}

		public override void ToJSON(bool includeState)
		{

			// No presence check is made, because decimals cannot be null; unset edges serialize as
			// 0.
			AddObjectProperty("bottom", gxTpr_Bottom, false);


			AddObjectProperty("left", gxTpr_Left, false);


			AddObjectProperty("right", gxTpr_Right, false);


			AddObjectProperty("top", gxTpr_Top, false);

		}
		#endregion

		#region Properties

		/// <summary>
		/// XML and SOAP string view. Invariant culture means 0.25 is written as "0.25" under any
		/// thread culture. The setter parses with NumberUtil.Val and skips SetDirty.
		/// </summary>
		[SoapElement(ElementName="bottom")]
		[XmlElement(ElementName="bottom")]
		public string gxTpr_Bottom_double
		{
			get {
				return Convert.ToString(gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Bottom, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Bottom = NumberUtil.Val(value);
			}
		}

		/// <summary>
		/// Typed edge used by ToJSON; assigning it marks Bottom dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Bottom
		{
			get {
				return gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Bottom; 
			}
			set { 
				gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Bottom = value;
				SetDirty("Bottom");
			}
		}

		[SoapElement(ElementName="left")]
		[XmlElement(ElementName="left")]
		public string gxTpr_Left_double
		{
			get {
				return Convert.ToString(gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Left, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Left = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Left
		{
			get {
				return gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Left; 
			}
			set { 
				gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Left = value;
				SetDirty("Left");
			}
		}

		[SoapElement(ElementName="right")]
		[XmlElement(ElementName="right")]
		public string gxTpr_Right_double
		{
			get {
				return Convert.ToString(gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Right, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Right = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Right
		{
			get {
				return gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Right; 
			}
			set { 
				gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Right = value;
				SetDirty("Right");
			}
		}

		[SoapElement(ElementName="top")]
		[XmlElement(ElementName="top")]
		public string gxTpr_Top_double
		{
			get {
				return Convert.ToString(gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Top, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Top = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Top
		{
			get {
				return gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Top; 
			}
			set { 
				gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Top = value;
				SetDirty("Top");
			}
		}

		/// <summary>
		/// Always true, so a face box is never skipped when nested in a list.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			bool ret = true; 
			return ret;
		}

		/// <summary>
		/// The backing field is static and shared by all face boxes.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{ 
			get 
			{ 
				return _typeProps; 
			} 
			set 
			{ 
				_typeProps = value; 
			} 
		} 
		#endregion

		#region Initialization

		/// <summary>
		/// Empty, because every field is a decimal whose default is already 0.
		/// </summary>
		public void initialize()
		{
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		#endregion

		#region Declaration

		/// <summary>
		/// The edges are stored as given; nothing here checks their range or that top and bottom,
		/// or left and right, are in any order.
		/// </summary>
		protected decimal gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Bottom;
		protected decimal gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Left;
		protected decimal gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Right;
		protected decimal gxTv_SdtFaceDetectionResult_predictionsItem_facesItem_Top;
		#endregion
	}
}
