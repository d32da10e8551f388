/*
 * Holds one polygon vertex as two decimal coordinates and converts them to and from text for XML,
 * SOAP and REST. XML and SOAP go through the string properties ending in _double, program code
 * uses the decimal properties, and the REST wrapper formats the values as strings in its own way.
 * Both coordinates start at zero, since decimal fields default to 0 and initialize sets nothing.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName = "AnnotateImageResponse.iResponses.iTextAnn.bpoly.iVert")]
	[XmlType(TypeName = "AnnotateImageResponse.iResponses.iTextAnn.bpoly.iVert", Namespace = "DravaDor")]
	[GxJsonName("vertices")]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert : GxUserType
	{
		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_X;

		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_Y;

		public SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert()
		{
		}

		public SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// XML view of X, written with the invariant culture, so 12.5 becomes "12.5" on any machine
		/// culture; the setter parses with NumberUtil.Val and, unlike gxTpr_X, does not call
		/// SetDirty.
		/// </summary>
		[SoapElement(ElementName = "x")]
		[XmlElement(ElementName = "x")]
		public string gxTpr_X_double
		{
			get
			{
				return System.Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_X, System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
				gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_X = NumberUtil.Val(value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_X
		{
			get
			{
				return gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_X;
			}
			set
			{
				gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_X = value;
				SetDirty("X");
			}
		}

		/// <summary>
		/// Works the same way as gxTpr_X_double, for Y.
		/// </summary>
		[SoapElement(ElementName = "y")]
		[XmlElement(ElementName = "y")]
		public string gxTpr_Y_double
		{
			get
			{
				return System.Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_Y, System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
				gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_Y = NumberUtil.Val(value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Y
		{
			get
			{
				return gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_Y;
			}
			set
			{
				gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_Y = value;
				SetDirty("Y");
			}
		}

		/// <summary>
		/// Always true; the parent polygon's vertex count decides whether vertices appear in the
		/// REST output.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		/// <summary>
		/// Writes both x and y as decimals every time, even when they are zero.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("x", gxTpr_X, false);

			AddObjectProperty("y", gxTpr_Y, false);

			return;
		}

		/// <summary>
		/// The map stays empty, so every key returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string)mapper[value];
		}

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

		public void initialize()
		{
			return;
		}

	}

	/// <summary>
	/// REST view of a vertex; both coordinates travel as strings, not as JSON numbers.
	/// </summary>
	[DataContract(Name = "AnnotateImageResponse.iResponses.iTextAnn.bpoly.iVert", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("vertices")]
	public class SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_RESTInterface() : base()
		{
		}

		public SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_RESTInterface(SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert psdt) : base(psdt)
		{
		}


		/// <summary>
		/// The getter formats X with StringUtil.Str using 10 and 5 and then trims leading spaces.
		/// The setter parses the string with NumberUtil.Val, passing "." as the separator, and goes
		/// through sdt.gxTpr_X, so it calls SetDirty("X").
		/// </summary>
		[DataMember(Name = "x", Order = 0)]
		public string gxTpr_X
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_X, 10, 5));
			}
			set
			{
				sdt.gxTpr_X = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "y", Order = 1)]
		public string gxTpr_Y
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Y, 10, 5));
			}
			set
			{
				sdt.gxTpr_Y = NumberUtil.Val(value, ".");
			}
		}

		public SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert sdt
		{
			get
			{
				return (SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert)base.Sdt;
			}
			set
			{
				base.Sdt = value;
			}
		}

		/// <summary>
		/// Creates the vertex before members are read in, because the data-contract serializer does
		/// not call constructors; both coordinates then start at 0.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert();
			}
		}
	}
}
