/*
 * Holds the optional detail of a category: two lazily created collections, one of celebrity items
 * and one of landmark items. It serializes this detail to XML/SOAP, to JSON through ToJSON, and to
 * DataContract REST output through SdtAnalysis_catItem_detail_RESTInterface. SdtAnalysis_catItem
 * consults its ShouldSerializeSdtJson result before emitting a detail, so a detail whose
 * collections are both missing or empty is dropped from REST output. Each collection pairs its
 * reference with an _N flag; initialize and the SetNull methods set it to true, and only the
 * setters clear it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
	[XmlRoot(ElementName = @"Analysis.catItem.detail")]
	[XmlType(TypeName = @"Analysis.catItem.detail" , Namespace = @"DravaDor")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtAnalysis_catItem_detail : GxUserType
	{
		private static Hashtable mapper;
		public SdtAnalysis_catItem_detail()
		{
			/* Constructor for serialization */
		}

		public SdtAnalysis_catItem_detail(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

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

		/// <summary>
		/// Tests the fields rather than the properties, so serializing never creates collections; a
		/// collection that exists but is empty is still added here, although the REST path would
		/// omit it.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtAnalysis_catItem_detail_Celebrities != null)
			{
				AddObjectProperty("celebrities", gxTv_SdtAnalysis_catItem_detail_Celebrities, false);
			}
			if (gxTv_SdtAnalysis_catItem_detail_Landmarks != null)
			{
				AddObjectProperty("landmarks", gxTv_SdtAnalysis_catItem_detail_Landmarks, false);
			}
			return;
		}

		[SoapElement(ElementName="celebrities" )]
		[XmlArray(ElementName="celebrities"  )]
		[XmlArrayItem(ElementName="celItem", IsNullable=false )]
		public GXBaseCollection<SdtAnalysis_catItem_detail_celItem> gxTpr_Celebrities
		{
			get {
				// On first read a new empty collection is built with this object's context and the
				// item type name; the getter marks Celebrities dirty but, unlike the setter,
				// leaves the _N flag as it is.
				if ( gxTv_SdtAnalysis_catItem_detail_Celebrities == null )
				{
					gxTv_SdtAnalysis_catItem_detail_Celebrities = new GXBaseCollection<SdtAnalysis_catItem_detail_celItem>( context, "Analysis.catItem.detail.celItem", "");
				}
				SetDirty("Celebrities");
				return gxTv_SdtAnalysis_catItem_detail_Celebrities;
			}

			set {
				gxTv_SdtAnalysis_catItem_detail_Celebrities_N = false;
				gxTv_SdtAnalysis_catItem_detail_Celebrities = value;
				SetDirty("Celebrities");
			}
		}

		public void gxTv_SdtAnalysis_catItem_detail_Celebrities_SetNull()
		{
			gxTv_SdtAnalysis_catItem_detail_Celebrities_N = true;
			gxTv_SdtAnalysis_catItem_detail_Celebrities = null;
		}

		public bool gxTv_SdtAnalysis_catItem_detail_Celebrities_IsNull()
		{
			if (gxTv_SdtAnalysis_catItem_detail_Celebrities == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// True only for an existing collection with at least one item: null or zero items give
		/// false, three items give true.
		/// </summary>
		public bool ShouldSerializegxTpr_Celebrities_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnalysis_catItem_detail_Celebrities!=null && ((GXBaseCollection<SdtAnalysis_catItem_detail_celItem>)gxTv_SdtAnalysis_catItem_detail_Celebrities).Count>0);  
		}
		[SoapElement(ElementName="landmarks" )]
		[XmlArray(ElementName="landmarks"  )]
		[XmlArrayItem(ElementName="landmarksItem", IsNullable=false )]
		public GXBaseCollection<SdtAnalysis_catItem_detail_landmarksItem> gxTpr_Landmarks
		{
			get {
				// Same lazy creation as the celebrities getter, using the landmark item type name.
				if ( gxTv_SdtAnalysis_catItem_detail_Landmarks == null )
				{
					gxTv_SdtAnalysis_catItem_detail_Landmarks = new GXBaseCollection<SdtAnalysis_catItem_detail_landmarksItem>( context, "Analysis.catItem.detail.landmarksItem", "");
				}
				SetDirty("Landmarks");
				return gxTv_SdtAnalysis_catItem_detail_Landmarks;
			}

			set {
				gxTv_SdtAnalysis_catItem_detail_Landmarks_N = false;
				gxTv_SdtAnalysis_catItem_detail_Landmarks = value;
				SetDirty("Landmarks");
			}
		}

		public void gxTv_SdtAnalysis_catItem_detail_Landmarks_SetNull()
		{
			gxTv_SdtAnalysis_catItem_detail_Landmarks_N = true;
			gxTv_SdtAnalysis_catItem_detail_Landmarks = null;
		}

		public bool gxTv_SdtAnalysis_catItem_detail_Landmarks_IsNull()
		{
			if (gxTv_SdtAnalysis_catItem_detail_Landmarks == null)
			{
				return true ;
			}
			return false ;
		}

		public bool ShouldSerializegxTpr_Landmarks_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnalysis_catItem_detail_Landmarks!=null && ((GXBaseCollection<SdtAnalysis_catItem_detail_landmarksItem>)gxTv_SdtAnalysis_catItem_detail_Landmarks).Count>0);  
		}
		/// <summary>
		/// Combines the two checks with OR: no celebrities and two landmarks still yields true,
		/// while two empty collections yield false and the parent category omits this detail.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return (ShouldSerializegxTpr_Celebrities_GxSimpleCollection_Json() || ShouldSerializegxTpr_Landmarks_GxSimpleCollection_Json()); 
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

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected bool gxTv_SdtAnalysis_catItem_detail_Celebrities_N;
		protected bool gxTv_SdtAnalysis_catItem_detail_Landmarks_N;
		protected GXBaseCollection<SdtAnalysis_catItem_detail_celItem> gxTv_SdtAnalysis_catItem_detail_Celebrities =  null ;
		protected GXBaseCollection<SdtAnalysis_catItem_detail_landmarksItem> gxTv_SdtAnalysis_catItem_detail_Landmarks =  null ;

		#endregion

		#region Initialization
		public void initialize( )
		{
			gxTv_SdtAnalysis_catItem_detail_Celebrities_N = true;
			gxTv_SdtAnalysis_catItem_detail_Landmarks_N = true;
		}
		#endregion
	}

	[DataContract(Name = @"Analysis.catItem.detail", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnalysis_catItem_detail_RESTInterface : GxGenericCollectionItem<SdtAnalysis_catItem_detail>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalysis_catItem_detail_RESTInterface()
		{
		}

		public SdtAnalysis_catItem_detail_RESTInterface(SdtAnalysis_catItem_detail psdt) : base(psdt)
		{
		}

		[DataMember(Name="celebrities", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnalysis_catItem_detail_celItem_RESTInterface> gxTpr_Celebrities
		{
			get {
				// The model getter is read only after the check has passed, so it returns the
				// existing non-empty collection rather than creating one.
				if (sdt.ShouldSerializegxTpr_Celebrities_GxSimpleCollection_Json())  
					return new GxGenericCollection<SdtAnalysis_catItem_detail_celItem_RESTInterface>(sdt.gxTpr_Celebrities);  
				else
					return null;			
			}

			set {
				// Reading the model property here creates its collection if needed, and the
				// incoming items are then loaded into it; a null value is dereferenced and throws.
				value.LoadCollection(sdt.gxTpr_Celebrities);
			}
		}

		[DataMember(Name="landmarks", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnalysis_catItem_detail_landmarksItem_RESTInterface> gxTpr_Landmarks
		{
			get {
				if (sdt.ShouldSerializegxTpr_Landmarks_GxSimpleCollection_Json())  
					return new GxGenericCollection<SdtAnalysis_catItem_detail_landmarksItem_RESTInterface>(sdt.gxTpr_Landmarks);  
				else
					return null;			
			}

			set {
				value.LoadCollection(sdt.gxTpr_Landmarks);
			}
		}

		public SdtAnalysis_catItem_detail sdt
		{
			get {
				return (SdtAnalysis_catItem_detail)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before member setters during DataContract deserialization, when no constructor has
		/// run, so the setters above find a model to load into. The parameterless constructor skips
		/// initialize, which leaves both _N flags false.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnalysis_catItem_detail() ;
			}
		}
	}
}
