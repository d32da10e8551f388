/*
 * Holds one text annotation, made of a locale, a description and a lazily created bounding
 * polygon, and carries it across XML, SOAP and JSON. The main class stores its values in protected
 * fields and writes them through ToJSON. The REST wrapper exposes the same values as data-contract
 * members that forward to the wrapped instance. Whether the REST path writes the polygon depends
 * on the polygon's own ShouldSerializeSdtJson, so a polygon with no vertices is left out there.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName = "AnnotateImageResponse.iResponses.iTextAnn")]
	[XmlType(TypeName = "AnnotateImageResponse.iResponses.iTextAnn", Namespace = "DravaDor")]
	[GxJsonName("textAnnotations")]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtAnnotateImageResponse_iResponses_iTextAnn : GxUserType
	{
		protected string gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Locale;

		protected string gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Description;

		protected SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly = null;

		/// <summary>
		/// True after initialize or SetNull; every access to gxTpr_Bpoly, read or write, clears it.
		/// </summary>
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly_N;

		/// <summary>
		/// Skips initialize and leaves context unset, so Bpoly_N stays false.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_iTextAnn()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Locale = "";
			gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Description = "";
		}

		public SdtAnnotateImageResponse_iResponses_iTextAnn(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		[SoapElement(ElementName = "locale")]
		[XmlElement(ElementName = "locale")]
		public string gxTpr_Locale
		{
			get
			{
				return gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Locale;
			}

			set
			{
				gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Locale = value;
				SetDirty("Locale");
			}

		}

		[SoapElement(ElementName = "description")]
		[XmlElement(ElementName = "description")]
		public string gxTpr_Description
		{
			get
			{
				return gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Description;
			}

			set
			{
				gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Description = value;
				SetDirty("Description");
			}

		}

		/// <summary>
		/// Reading creates an empty polygon if none exists, clears Bpoly_N and calls
		/// SetDirty("Bpoly"), so a read alone counts as a change; the REST getter reads it only
		/// after checking that it is non-null.
		/// </summary>
		[SoapElement(ElementName = "bpoly")]
		[XmlElement(ElementName = "bpoly")]
		public SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly gxTpr_Bpoly
		{
			get
			{
				if (gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly == null)
				{
					gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly = new SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly(context);
				}
				gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly_N = false;
				SetDirty("Bpoly");
				return gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly;
			}
			set
			{
				gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly = value;
				SetDirty("Bpoly");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly_IsNull()
		{
			// Checks only the field; Bpoly_N is not consulted.
			return gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly == null;
		}
		/// <summary>
		/// Delegates to the polygon, which asks whether it has any vertices; a polygon with zero
		/// vertices gives false.
		/// </summary>
		public bool ShouldSerializegxTpr_Bpoly_Json()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly != null && gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly.ShouldSerializeSdtJson();
		}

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
		/// includeState is unused. The polygon is written under the key "boundingPoly", not under
		/// the XML name "bpoly", and it is written whenever it is non-null, even with no vertices.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("locale", gxTpr_Locale, false);

			AddObjectProperty("description", gxTpr_Description, false);


			if (gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly != null)
			{
				AddObjectProperty("boundingPoly", gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly, false);

			}
			return;
		}

		/// <summary>
		/// Maps the JSON key "boundingPoly" back to the property name "Bpoly"; any other key, such
		/// as "locale", returns null from the Hashtable.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["boundingPoly"] = "Bpoly";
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
			gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Locale = "";
			gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Description = "";
			gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_Bpoly_N = true;
			return;
		}

	}

	/// <summary>
	/// REST view whose members forward straight to the wrapped sdt, so reads and writes through it
	/// act on that instance.
	/// </summary>
	[DataContract(Name = "AnnotateImageResponse.iResponses.iTextAnn", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("textAnnotations")]
	public class SdtAnnotateImageResponse_iResponses_iTextAnn_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iTextAnn>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_iTextAnn_RESTInterface() : base()
		{
		}

		public SdtAnnotateImageResponse_iResponses_iTextAnn_RESTInterface(SdtAnnotateImageResponse_iResponses_iTextAnn psdt) : base(psdt)
		{
		}


		[DataMember(Name = "locale", Order = 0)]
		public string gxTpr_Locale
		{
			get
			{
				return sdt.gxTpr_Locale;
			}
			set
			{
				sdt.gxTpr_Locale = value;
			}
		}

		[DataMember(Name = "description", Order = 1)]
		public string gxTpr_Description
		{
			get
			{
				return sdt.gxTpr_Description;
			}
			set
			{
				sdt.gxTpr_Description = value;
			}
		}

		/// <summary>
		/// Returns a new wrapper around the same polygon when it has vertices, otherwise null, so
		/// EmitDefaultValue false drops "boundingPoly".
		/// </summary>
		[DataMember(Name = "boundingPoly", Order = 2, EmitDefaultValue = false)]
		public SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_RESTInterface gxTpr_Bpoly
		{
			get
			{
				if (sdt.ShouldSerializegxTpr_Bpoly_Json())
					return new SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_RESTInterface(sdt.gxTpr_Bpoly);
				else
					return null;
			}
			// Stores the incoming wrapper's inner object itself, so sdt and that wrapper then
			// share one polygon.
			set
			{
				sdt.gxTpr_Bpoly = value.sdt;
			}

		}

		public SdtAnnotateImageResponse_iResponses_iTextAnn sdt
		{
			get
			{
				return (SdtAnnotateImageResponse_iResponses_iTextAnn)base.Sdt;
			}
			set
			{
				base.Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are deserialized, because the data-contract serializer skips
		/// constructors, so the setters above have an sdt to write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnnotateImageResponse_iResponses_iTextAnn();
			}
		}
	}
}
