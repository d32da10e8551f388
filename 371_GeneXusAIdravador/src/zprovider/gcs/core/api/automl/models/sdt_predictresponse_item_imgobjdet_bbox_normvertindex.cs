/*
 * Models one normalized vertex of a bounding box as decimal x and y coordinates. Each coordinate
 * has three views. A decimal gxTpr_X or gxTpr_Y property records changes with SetDirty. A string
 * gxTpr_X_double or gxTpr_Y_double is used for XML and SOAP and converts with the invariant
 * culture. A string member in the REST wrapper formats and parses with its own rules. ToJSON
 * writes both coordinates on every call.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http.Client;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models {
	[XmlRoot(ElementName="PredictResponse.item.imgObjDet.bbox.normVertIndex")]
	[Serializable]
	[XmlType(TypeName="PredictResponse.item.imgObjDet.bbox.normVertIndex", Namespace="DravaDor")]
	[GxJsonName("normalizedVertices")]
	[XmlSerializerFormat]
	public class SdtPredictResponse_item_imgObjDet_bbox_normVertIndex : GxUserType
	{
		/// <summary>
		/// Only ever created empty, so JsonMap returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		public SdtPredictResponse_item_imgObjDet_bbox_normVertIndex()
		{
		}

		public SdtPredictResponse_item_imgObjDet_bbox_normVertIndex( IGxContext context ):base()
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null) {
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("x", gxTpr_X, false);

			AddObjectProperty("y", gxTpr_Y, false);
		}

		[SoapElement(ElementName="x")]
		[XmlElement(ElementName="x")]
		public string gxTpr_X_double
		{
			get {
				// The invariant culture keeps a dot as the decimal separator: 0.5 becomes "0.5"
				// whatever the current thread culture is.
				return Convert.ToString( gxTv_SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_X, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set
			{
				// Parses with NumberUtil.Val and writes the field directly, so unlike the gxTpr_X
				// setter it does not call SetDirty.
				gxTv_SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_X = (decimal)(NumberUtil.Val( value));
			}

		}
		/// <summary>
		/// Hidden from XML and SOAP, so only the string form above appears in those formats.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_X
		{
			get {
				return gxTv_SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_X;
			}
			set {
				gxTv_SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_X = value;
				SetDirty("X");
			}
		}

		[SoapElement(ElementName="y")]
		[XmlElement(ElementName="y")]
		public string gxTpr_Y_double
		{
			get {
				return Convert.ToString( gxTv_SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_Y, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set
			{
				// Same path as x: parsed with NumberUtil.Val and stored without SetDirty.
				gxTv_SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_Y = (decimal)(NumberUtil.Val( value));
			}

		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Y
		{
			get {
				return gxTv_SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_Y;
			}
			set {
				gxTv_SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_Y = value;
				SetDirty("Y");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Both coordinates start at 0, since neither the constructors nor initialize assigns them.
		/// </summary>
		protected decimal gxTv_SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_X;
		protected decimal gxTv_SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_Y;

		#region Initialization

		public void initialize()
		{
			return  ;
		}
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// Uses "wrapped" JSON serialization, where the other wrappers in these files use "default".
	/// </summary>
	[DataContract(Name=@"PredictResponse.item.imgObjDet.bbox.normVertIndex", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("normalizedVertices")]
	public class SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_RESTInterface : GxGenericCollectionItem<SdtPredictResponse_item_imgObjDet_bbox_normVertIndex>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_RESTInterface() : base()
		{
		}

		public SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_RESTInterface( SdtPredictResponse_item_imgObjDet_bbox_normVertIndex psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		[DataMember(Name=@"x", Order=0)]
		public  string gxTpr_X
		{
			get { 
				// Formats with StringUtil.Str at length 10 and 5 decimal places, then removes
				// leading spaces with LTrim.
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_X, 10, 5)); 
			}
			set { 
				// Parses with "." as the decimal separator, and goes through sdt.gxTpr_X, so
				// SetDirty is called.
				sdt.gxTpr_X = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name=@"y", Order=1)]
		public  string gxTpr_Y
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Y, 10, 5)); 
			}
			set { 
				sdt.gxTpr_Y = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		public SdtPredictResponse_item_imgObjDet_bbox_normVertIndex sdt
		{
			get { 
				return (SdtPredictResponse_item_imgObjDet_bbox_normVertIndex)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped vertex before deserialization sets x and y, because the
		/// data-contract serializer runs no constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPredictResponse_item_imgObjDet_bbox_normVertIndex() ;
			}
		}
}
	#endregion
}
