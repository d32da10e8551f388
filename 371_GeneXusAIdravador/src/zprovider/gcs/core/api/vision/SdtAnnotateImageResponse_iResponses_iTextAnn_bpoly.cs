/*
 * Holds a bounding polygon as a lazily created collection of vertex items and carries it across
 * XML, SOAP and JSON. The main class stores the list with a null flag and writes it through ToJSON
 * under "vertices". The REST wrapper exposes the same list through a data-contract member. The
 * polygon reports itself worth writing only when it has at least one vertex, and the text
 * annotation that holds it relies on that answer.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName = "AnnotateImageResponse.iResponses.iTextAnn.bpoly")]
	[XmlType(TypeName = "AnnotateImageResponse.iResponses.iTextAnn.bpoly", Namespace = "DravaDor")]
	[GxJsonName("boundingPoly")]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly : GxUserType
	{
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert> gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert = null;

		/// <summary>
		/// Set true by initialize and SetNull and cleared only by the setter; unlike the Pages and
		/// Bpoly properties, reading gxTpr_Vert does not clear it.
		/// </summary>
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert_N;

		public SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly()
		{
		}

		public SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Reading creates an empty collection if needed and calls SetDirty("Vert") on each read,
		/// but leaves Vert_N as it was. XML uses the element "vert" with "iVert" items, while JSON
		/// uses "vertices".
		/// </summary>
		[SoapElement(ElementName = "vert")]
		[XmlArray(ElementName = "vert")]
		[XmlArrayItem(ElementName = "iVert", IsNullable = false)]
		public  GXBaseCollection<SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert> gxTpr_Vert
		{
			get
			{
				if (gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert == null)
				{
					gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert>( context, "AnnotateImageResponse.iResponses.iTextAnn.bpoly.iVert", "");
				}
				SetDirty("Vert");
				return gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert;
			}
			set
			{
				gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert = value;
				SetDirty("Vert");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert_IsNull()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert == null;
		}
		/// <summary>
		/// True only for a non-null list with at least one vertex; a polygon just created through
		/// gxTpr_Bpoly has no list yet and gives false.
		/// </summary>
		public bool ShouldSerializegxTpr_Vert_GxSimpleCollection_Json()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert != null && gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert.Count > 0;
		}

		/// <summary>
		/// Unlike the other types here, which always return true, this depends on the vertex count,
		/// so an empty polygon is left out of its parent's REST output.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Vert_GxSimpleCollection_Json();
		}

		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		/// <summary>
		/// Writes "vertices" whenever the list is non-null, even when it is empty; includeState is
		/// unused and nothing else is written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{

			if (gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert != null)
			{
				AddObjectProperty("vertices", gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert, false);

			}
			return;
		}

		/// <summary>
		/// Maps "vertices" to "Vert"; other keys return null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["vertices"] = "Vert";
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
			gxTv_SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_Vert_N = true;
			return;
		}

	}

	[GxJsonSerialization("default")]
	[GxJsonName("boundingPoly")]
	[DataContract(Name = "AnnotateImageResponse.iResponses.iTextAnn.bpoly", Namespace = "DravaDor")]
	public class SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_RESTInterface() : base()
		{
		}

		public SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_RESTInterface(SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly psdt) : base(psdt)
		{
		}


		/// <summary>
		/// Returns a new wrapper over sdt.gxTpr_Vert when there are vertices, otherwise null, so
		/// the member is omitted. The setter loads incoming items into that list, which the getter
		/// creates if it is missing.
		/// </summary>
		[DataMember(Name = "vertices", Order = 0, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_RESTInterface> gxTpr_Vert
		{
			get
			{
				if (sdt.ShouldSerializegxTpr_Vert_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert_RESTInterface>(sdt.gxTpr_Vert);
				else
					return null;
			}
			set
			{
				value.LoadCollection(sdt.gxTpr_Vert);
			}

		}

		public SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly sdt
		{
			get
			{
				return (SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly)base.Sdt;
			}
			set
			{
				base.Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an sdt before members are read in, because the data-contract serializer does
		/// not call constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly();
			}
		}
	}
}
