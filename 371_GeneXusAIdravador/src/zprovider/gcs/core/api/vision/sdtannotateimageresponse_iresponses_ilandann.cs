/*
 * Represents one landmark annotation: mid, description, a decimal score, a bounding polygon and a
 * list of locations, along with a REST wrapper that exposes it for DataContract serialization. The
 * plain type writes XML/SOAP through attributes and JSON through ToJSON. The wrapper reads and
 * writes through the plain object held in the base Sdt slot. The bounding polygon and the location
 * list are created on first read through their getters. Null references and _N flags mark them as
 * absent, and the wrapper checks for that before reading so it does not create them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision{
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses.iLandAnn")]
	[GxJsonName("landmarkAnnotations")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.iLandAnn" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnnotateImageResponse_iResponses_iLandAnn : GxUserType
	{
		/// <summary>
		/// Serializer constructor. It sets only the two strings and does not run initialize, so
		/// both _N flags keep their default false and there is no context.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_iLandAnn( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Mid = "";

			gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Description = "";
		}

		/// <summary>
		/// Context is kept for the polygon and the location collection, which the getters create on
		/// demand.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_iLandAnn(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and shared by all instances. It is filled on the first JsonMap call.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Only "boundingPoly" maps, to "Bpoly". Other keys, "locations" among them, return null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["boundingPoly"] = "Bpoly" ;
			}
			return (string)mapper[value] ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// mid, description and score are always written. boundingPoly and locations are written
		/// only when their fields are non-null, so a created but empty list is still written here,
		/// whereas the REST wrapper needs Count &gt; 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("mid", gxTpr_Mid, false);

			AddObjectProperty("description", gxTpr_Description, false);

			AddObjectProperty("score", gxTpr_Score, false);

			if (gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly != null)
			{
				AddObjectProperty("boundingPoly", gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly, false);
			}

			if (gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations != null)
			{
				AddObjectProperty("locations", gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="mid" )]
		[XmlElement(ElementName="mid")]
		public string gxTpr_Mid
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Mid; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Mid = value;
				SetDirty("Mid");
			}
		}

		[SoapElement(ElementName="description" )]
		[XmlElement(ElementName="description")]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Description; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Description = value;
				SetDirty("Description");
			}
		}

		/// <summary>
		/// XML form of score, as an invariant-culture string. The setter parses with NumberUtil.Val
		/// and does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="score" )]
		[XmlElement(ElementName="score")]
		public string gxTpr_Score_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Score, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Score = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// Hidden from XML so that only the string form appears there.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Score
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Score; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Score = value;
				SetDirty("Score");
			}
		}

		[SoapElement(ElementName="bpoly")]
		[XmlElement(ElementName="bpoly")]
		public SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly gxTpr_Bpoly
		{
			// Every read creates the polygon if it is null, clears Bpoly_N and marks it dirty.
			get {
				if (gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly == null)
				{
					gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly = new SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly(context);
				}
				gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly_N = false;
				SetDirty("Bpoly");
				return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly = value;
				SetDirty("Bpoly");
			}
		}

		/// <summary>
		/// The next read of gxTpr_Bpoly builds a new, empty polygon.
		/// </summary>
		public void gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly_N = true; 
			gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly = null;
		}

		/// <summary>
		/// Tests only the reference, not Bpoly_N.
		/// </summary>
		public bool gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly==null) ; 
		}
		public bool ShouldSerializegxTpr_Bpoly_Json()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly != null && ((GeneXus.Utils.GxUserType)(gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly)).ShouldSerializeSdtJson();
		}

		[SoapElement(ElementName="locations")]
		[XmlArray(ElementName="locations")]
		[XmlArrayItemAttribute(ElementName="iLocations",  IsNullable=false)]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations> gxTpr_Locations
		{
			// Every read creates an empty collection if none exists and marks it dirty. Unlike the
			// Bpoly getter, it leaves Locations_N unchanged; only the setter clears it.
			get {
				if (gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations == null)
				{
					gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations>(context, "AnnotateImageResponse.iResponses.iLandAnn.iLocations", "");
				}
				SetDirty("Locations");
				return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations = value;
				SetDirty("Locations");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations_N = true; 
			gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations==null) ; 
		}
		/// <summary>
		/// Requires the list to exist and hold at least one item, so the REST output omits empty
		/// lists.
		/// </summary>
		public bool ShouldSerializegxTpr_Locations_GxSimpleCollection_Json()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations != null && gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations.Count > 0;
		}

		public override bool ShouldSerializeSdtJson() {return true;}
		#endregion

		#region Initialization

		/// <summary>
		/// Resets both strings and sets both _N flags. It leaves the polygon and list references as
		/// they are, which are null at construction.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Mid = "";
			gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Description = "";
			gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations_N = true;
			return  ;
		}



		#endregion

		#region Declaration

		/// <summary>
		/// One GXTypeInfo shared by all instances through TypeInfo.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps ;

		protected override GXTypeInfo TypeInfo 
		{
			get {return _typeProps  ;}
			set {_typeProps = value ;}
		}

		protected string gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Mid;

		protected string gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Description;

		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Score;

		protected bool gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly_N;

		protected bool gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations_N;

		protected SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Bpoly = null; 

		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations> gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_Locations = null;

		#endregion
	}
	[DataContract(Name=@"AnnotateImageResponse.iResponses.iLandAnn", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("landmarkAnnotations")]
	public class SdtAnnotateImageResponse_iResponses_iLandAnn_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iLandAnn> ,System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_iLandAnn_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageResponse_iResponses_iLandAnn_RESTInterface(SdtAnnotateImageResponse_iResponses_iLandAnn psdt) : base(psdt)
		{	
		}

		#region Rest Properties

		[DataMember(Name="mid", Order=0)]
		public  string gxTpr_Mid
		{
			get {
				return sdt.gxTpr_Mid;

			}
			set {
				sdt.gxTpr_Mid = value;
			}
		}

		[DataMember(Name="description", Order=1)]
		public  string gxTpr_Description
		{
			get {
				return sdt.gxTpr_Description;

			}
			set {
				sdt.gxTpr_Description = value;
			}
		}

		/// <summary>
		/// Formatted like the coordinates: a score of 0.87 becomes "0.87000". The setter parses
		/// with "." as the decimal separator.
		/// </summary>
		[DataMember(Name="score", Order=2)]
		public  String gxTpr_Score
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));

			}
			set {
				sdt.gxTpr_Score = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="boundingPoly", Order=3, EmitDefaultValue=false)]
		public  SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_RESTInterface gxTpr_Bpoly
		{
			get {
				// Returns null, which is omitted through EmitDefaultValue=false, when there is no
				// polygon. Otherwise it wraps the existing polygon in a new wrapper.
				if (sdt.ShouldSerializegxTpr_Bpoly_Json()) return new SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_RESTInterface(sdt.gxTpr_Bpoly); else return null;
			}
			set {
				// Stores the wrapped polygon object. A null value throws NullReferenceException.
				sdt.gxTpr_Bpoly = value.sdt;
			}
		}

		[DataMember(Name="locations", Order=4, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_RESTInterface> gxTpr_Locations
		{
			get {
				// Builds a new wrapper collection over the current list on each read, or returns
				// null when the list is missing or empty.
				if (sdt.ShouldSerializegxTpr_Locations_GxSimpleCollection_Json()) return  new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_RESTInterface>(sdt.gxTpr_Locations); else return null;
			}
			set {
				// Passes the plain object's list to LoadCollection on the incoming value; the
				// getter creates that list if it does not exist. A null value throws
				// NullReferenceException.
				value.LoadCollection(sdt.gxTpr_Locations);
			}
		}
		#endregion

		#region Plain Properties

		public SdtAnnotateImageResponse_iResponses_iLandAnn sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_iLandAnn)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before DataContract sets members, because constructors are skipped. It gives the
		/// wrapper a context-less annotation so that the property setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null)
			{
				sdt = new SdtAnnotateImageResponse_iResponses_iLandAnn() ;
			}
		}
		#endregion
	}
}
