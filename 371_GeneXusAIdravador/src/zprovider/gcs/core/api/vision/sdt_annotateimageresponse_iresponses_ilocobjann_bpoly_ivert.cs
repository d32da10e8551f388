/*
 * Models one normalized vertex as a pair of decimal coordinates and exposes it to XML and SOAP,
 * JSON and data-contract REST serialization. The GxUserType class stores x and y as decimals and
 * offers invariant-culture string twins for XML and SOAP. The REST wrapper forwards to a wrapped
 * instance and turns each coordinate into fixed-decimal text. Instances are the items of the
 * bounding polygon's vertex collection.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses.iLocObjAnn.bpoly.iNormVert")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.iLocObjAnn.bpoly.iNormVert" , Namespace="DravaDor" )]
	[Serializable]
	[GxJsonName("normalizedVertices")]
	[XmlSerializerFormat]
	public class SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert : GxUserType
	{
		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert( )
		{
			/* Constructor for serialization */
		}

		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// No JSON names are remapped here, so every lookup in the shared, lazily built table
		/// returns null.
		/// </summary>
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
			// Both coordinates are always written, so a vertex whose values were never set writes
			// zero for x and y, since decimal fields start at zero and initialize assigns nothing.
			AddObjectProperty("x", gxTpr_X, false);

			AddObjectProperty("y", gxTpr_Y, false);
			return;
		}
		#endregion

		/// <summary>
		/// XML and SOAP read the coordinate through this string, formatted with the invariant
		/// culture so 0.25 stays 0.25 in every locale; the setter parses with NumberUtil.Val and
		/// calls no SetDirty, whereas gxTpr_X does.
		/// </summary>
		[SoapElement(ElementName="x")]
		[XmlElement(ElementName="x")]
		public  string gxTpr_X_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_X, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_X = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_X
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_X; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_X = value;
				SetDirty("X");
			}
		}

		[SoapElement(ElementName="y")]
		[XmlElement(ElementName="y")]
		public  string gxTpr_Y_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_Y, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_Y = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Y
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_Y; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_Y = value;
				SetDirty("Y");
			}
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#region Static declarationss

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value;}
		}

		/// <summary>
		/// Nothing needs resetting, because both coordinates are value types that already start at
		/// zero.
		/// </summary>
		public void initialize()
		{
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		#endregion
		#region Declaration


		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_X;
		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_Y;

		#endregion


		#region Static declaration

		#endregion

	}

	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"AnnotateImageResponse.iResponses.iLocObjAnn.bpoly.iNormVert", Namespace = "DravaDor")]
	[GxJsonName("normalizedVertices")]
	public class SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert>, IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_RESTInterface() : base()
		{ 
		}
		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_RESTInterface(SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert psdt) : base(psdt)
		{ 
		} 
		/// <summary>
		/// REST text uses five decimals in a ten-character field with the leading padding trimmed,
		/// so x = 0.1 is sent as 0.10000; input is parsed with a period as the decimal separator.
		/// </summary>
		[DataMember(Name="x", Order=0)]

		public  string gxTpr_X
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));
			}
			set { 
				sdt.gxTpr_X = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="y", Order=1)]

		public  string gxTpr_Y
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));
			}
			set { 
				sdt.gxTpr_Y = NumberUtil.Val( value, ".");
			}
		}

		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Data-contract deserialization does not run constructors, so the wrapped vertex is
		/// created here before the x and y setters forward into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null) { 
				sdt = new SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert();
			}
		}
	}
}
