/*
 * Models a bounding polygon as a collection of normalized vertices and carries it between XML and
 * SOAP, JSON and data-contract REST forms. The GxUserType class holds the collection, creates it
 * on first read, and uses its count to tell a parent whether the polygon is worth emitting. On
 * output, the REST wrapper turns the collection into a collection of vertex wrappers, and on input
 * it loads the incoming vertices into the wrapped polygon. XML names the list normVert with
 * iNormVert items, while JSON and REST use normalizedVertices.
 */
using System;
using System.ServiceModel;
using System.Collections;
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
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses.iLocObjAnn.bpoly")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.iLocObjAnn.bpoly" , Namespace="DravaDor" )]
	[Serializable]
	[GxJsonName("boundingPoly")]
	[XmlSerializerFormat]
	public class SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly : GxUserType
	{
		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly( )
		{
			/* Constructor for serialization */
		}

		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The only entry maps the JSON name normalizedVertices to the internal suffix Normvert;
		/// the table is built once and shared by all instances.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["normalizedVertices"] = "Normvert";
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

			// Tests the field so that serializing never creates an empty collection; with no
			// collection, the polygon writes no properties at all.
			if (gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert != null)
			{
				AddObjectProperty("normalizedVertices", gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert, false);
			}
			return;
		}
		#endregion


		[SoapElement(ElementName="normVert")]
		[XmlArray(ElementName="normVert")]
		[XmlArrayItemAttribute(ElementName="iNormVert" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert> gxTpr_Normvert
		{
			get {
				// On first read the collection is created with this object's context and the
				// vertex type name, and every read marks Normvert dirty; only the setter clears
				// the null flag.
				if (gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert == null)
				{
					gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert>(context, "AnnotateImageResponse.iResponses.iLocObjAnn.bpoly.iNormVert", "");
				}
				SetDirty("Normvert");
				return gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert = value;
				SetDirty("Normvert");
			}
		}
		public void gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert_IsNull()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert == null;
		}
		public bool ShouldSerializegxTpr_Normvert_GxSimpleCollection_Json()
		{
			// A collection that exists but is empty counts as having nothing to serialize, the
			// same as no collection.
			return (gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert != null && gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert.Count > 0);
		}
		public override bool ShouldSerializeSdtJson()
		{
			// The polygon's whole JSON presence rests on having at least one vertex, which lets
			// the parent annotation drop an empty polygon.
			return ShouldSerializegxTpr_Normvert_GxSimpleCollection_Json();
		}




		#region Static declarationss

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value;}
		}

		public void initialize()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert_N = true;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		#endregion
		#region Declaration


		protected bool gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert_N;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert> gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_Normvert = null;

		#endregion


		#region Static declaration

		#endregion

	}

	[GxJsonSerialization("default")]
	[DataContract(Name = @"AnnotateImageResponse.iResponses.iLocObjAnn.bpoly", Namespace = "DravaDor")]
	[GxJsonName("boundingPoly")]
	public class SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly>, IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_RESTInterface() : base()
		{ 
		}
		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_RESTInterface(SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly psdt) : base(psdt)
		{ 
		} 
		[DataMember(Name="normalizedVertices", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_RESTInterface> gxTpr_Normvert
		{
			get {
				// Builds a new generic collection from the wrapped vertices on each read, or
				// returns null so that EmitDefaultValue false omits the member when there are no
				// vertices.
				if (sdt.ShouldSerializegxTpr_Normvert_GxSimpleCollection_Json()){
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert_RESTInterface>(sdt.gxTpr_Normvert);}
				else{ return null;}
			}
			set { 
				// Reading sdt.gxTpr_Normvert creates the wrapped collection if needed, and that
				// collection is handed to the incoming value's LoadCollection.
				value.LoadCollection(sdt.gxTpr_Normvert);
			}
		}


		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Data-contract deserialization skips constructors, so the wrapped polygon is created
		/// here, without a context, which its collection getter then passes to the new collection.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null) { 
				sdt = new SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly();
			}
		}
	}
}
