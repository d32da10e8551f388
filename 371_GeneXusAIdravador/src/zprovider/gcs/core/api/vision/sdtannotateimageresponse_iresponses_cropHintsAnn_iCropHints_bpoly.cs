/*
 * Models the bounding polygon of a crop hint as a list of vertices and maps it to JSON, XML/SOAP
 * and a REST contract. The list is created on the first read of gxTpr_Vert. SetNull drops it and
 * raises the _N flag. ToJSON writes "vertices" whenever the field is non-null.
 * ShouldSerializeSdtJson reports true only for a non-empty list. The parent crop hint uses that
 * result to decide whether the polygon goes out through REST at all.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses.cropHintsAnn.iCropHints.bpoly")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.cropHintsAnn.iCropHints.bpoly", Namespace="DravaDor" )]
	[Serializable]
	[GxJsonName("boundingPoly")]
	public class SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly : GxUserType
	{
       public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Only this constructor runs initialize, leaving the _N flag true; the parameterless one
		/// leaves it false.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and built on the first call. It maps the JSON key "vertices" to
		/// the property suffix "Vert"; other keys give null.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["vertices"] = "Vert";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Reading gxTpr_Vert creates an empty list, so after any read this writes "vertices" even
		/// with no points.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert != null)
			{
				AddObjectProperty("vertices", gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="vert" )]
		[XmlArray(ElementName="vert"  )]
		[XmlArrayItem(ElementName="iVert" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert> gxTpr_Vert
		{
			// Creates the list with the vertex item type name on demand and marks it dirty on
			// every read. The _N flag is left as it is; only the setter clears it.
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert>( context, "AnnotateImageResponse.iResponses.cropHintsAnn.iCropHints.bpoly.iVert", "");
				}
				SetDirty("Vert");
				return gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert =  value;
				SetDirty("Vert");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert = null;
		}

		/// <summary>
		/// Looks only at the field, not at the _N flag.
		/// </summary>
		public bool gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert_IsNull()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert == null;
		}
		/// <summary>
		/// False for a null list and for one with Count 0. Four vertices give true; none give
		/// false.
		/// </summary>
		public bool ShouldSerializegxTpr_Vert_GxSimpleCollection_Json()
		{
			if (gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert == null || gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert.Count == 0)
			   return false;
			return true;
		}
		#endregion

		/// <summary>
		/// True only when at least one vertex exists; the parent's ShouldSerializegxTpr_Bpoly_Json
		/// depends on this.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return (bool) (false || ShouldSerializegxTpr_Vert_GxSimpleCollection_Json());
		}


		#region Declaration
		[XmlIgnore, System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get
			{ return _typeProps; }
			set
			{ _typeProps = value;}
		}

		/// <summary>
		/// Raised by initialize and SetNull, and cleared by the setter.
		/// </summary>
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert_N;

		#endregion

		public void initialize( )
		{
			gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert_N=true;
			return;
		}

		#region Declaration

		/// <summary>
		/// Stays null until gxTpr_Vert is read or set.
		/// </summary>
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert> gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_Vert=null ;


		#endregion

	}
	#region Rest interface
	/// <summary>
	/// Data-contract view of the polygon; its only member reads from and writes to the wrapped
	/// object's vertex list.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name="AnnotateImageResponse.iResponses.cropHintsAnn.iCropHints.bpoly", Namespace="DravaDor")]
	[GxJsonName("boundingPoly")]
	public class SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_RESTInterface() : base()
		{
		}

		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_RESTInterface( SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="vertices", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_RESTInterface> gxTpr_Vert
		{
			// Wraps the live list in a new collection on each call, or returns null when it is
			// empty, so the member is omitted.
			get {
				if (sdt.ShouldSerializegxTpr_Vert_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_RESTInterface>(sdt.gxTpr_Vert);
				else
					return null ;
			}

			// Loads the incoming vertices into sdt.gxTpr_Vert, which the getter creates first if
			// needed.
			set {
				value.LoadCollection(sdt.gxTpr_Vert);
			}

		}

		#endregion

		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly)Sdt;
			}

			set { 
				Sdt = value;
			}

		}
		/// <summary>
		/// Creates the wrapped polygon before data-contract deserialization fills members, since
		/// constructors are not run on that path.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{ 
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly() ;
			}
		}

	}
	#endregion
}
