/*
 * Defines data types for two polygons under an image annotation response, each holding a
 * collection of vertices with decimal x and y coordinates. Each data class derives from GxUserType
 * and has a matching RESTInterface wrapper that DataContract serialization reads and writes,
 * forwarding every property to the wrapped instance. JSON output is built by ToJSON and gated by
 * ShouldSerializeSdtJson, while XML and SOAP use the attributes and string-typed shadow
 * properties. The polygon classes lazily create their vertex collection on first read, so reading
 * a property changes null checks made afterwards.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   /// <summary>
   /// Polygon written to JSON as "boundingPoly" and to XML under the dotted type name; its only
   /// content is the vertex collection.
   /// </summary>
   [XmlSerializerFormat]
   [XmlType(TypeName =  "AnnotateImageResponse.iResponses.iFaceAnn.bpoly" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "AnnotateImageResponse.iResponses.iFaceAnn.bpoly" )]
   [Serializable]
   [GxJsonName("boundingPoly")]
   public class SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly : GxUserType
   {
      /// <summary>
      /// Leaves context unset and does not run initialize, so the null flag keeps its default of
      /// false; checkSdt in the wrapper uses this form.
      /// </summary>
      public SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly( )
      {
      }

      /// <summary>
      /// Stores the context before initialize runs, because the lazily created vertex collection is
      /// later built with this same context.
      /// </summary>
      public SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly( IGxContext context )
      {
         this.context = context;
         initialize();
      }

		#region Json
		/// <summary>
		/// Translates a JSON key to an internal property name through a static table built on first
		/// call; an unknown key gives null because the Hashtable indexer returns null for a missing
		/// key.
		/// </summary>
		public override string JsonMap(string value)
      {
         if (mapper == null)
         {
				mapper = new Hashtable();
            // The only entry, so "vertices" is the one JSON key that resolves, to "Vert".
            mapper["vertices"] = "Vert";
         }
         return (string) (mapper[value]) ;
      }

      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
      public override void ToJSON()
      {
         // The no-argument overload always passes true for includeState.
         ToJSON( true) ;
         return;
      }

      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
      public override void ToJSON(bool includeState)
      {
         // Reads the field rather than gxTpr_Vert, so writing JSON neither creates an empty
         // collection nor marks the property dirty; a null collection leaves "vertices" out
         // entirely.
         if ( gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert != null )
         {
            AddObjectProperty("vertices", gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert, false);
         }
         return;
      }
		#endregion

		#region Properties

      /// <summary>
      /// In XML the collection appears as a "vert" element whose items are "iVert" elements, names
      /// that differ from the JSON key "vertices".
      /// </summary>
      [SoapElement(ElementName="vert" )]
      [XmlArray(ElementName="vert"  )]
      [XmlArrayItemAttribute(ElementName="iVert"  , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert> gxTpr_Vert
		{
			get {
				// Creates an empty collection on first read, so after any get the IsNull check
				// returns false even though no vertex was added.
				if ( gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert>(context, "AnnotateImageResponse.iResponses.iFaceAnn.bpoly.iVert", "");
				}
				// Marks "Vert" dirty on every read, not only on writes, because callers may change
				// the returned collection in place.
				SetDirty("Vert");
				return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert ;
			}
			set {
				// Assigning clears the null flag even when the assigned value is itself null.
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert = value;
				SetDirty("Vert");
			}
		}
		/// <summary>
		/// Sets the flag and the field together; the next read of gxTpr_Vert will still build a
		/// fresh empty collection.
		/// </summary>
		public void gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert = null;
		}
      /// <summary>
      /// Checks only the field, not the null flag, so the two can disagree, for example after the
      /// getter lazily creates a collection.
      /// </summary>
      public bool gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert_IsNull()
      {
         return (gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert == null) ;
      }

      /// <summary>
      /// True only for a created collection with at least one vertex; an empty collection counts
      /// the same as none.
      /// </summary>
      public bool ShouldSerializegxTpr_Vert_GxSimpleCollection_Json()
      {
         return ((gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert != null)&&(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert.Count > 0))  ;

      }

		#endregion

		#region Initialization

      /// <summary>
      /// The polygon is serialized to JSON only when it has at least one vertex, since the
      /// collection is its only member.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         bool ShouldSerializeSdt = false;
         if ( ShouldSerializegxTpr_Vert_GxSimpleCollection_Json())
         {
            ShouldSerializeSdt = true;
         }
         return ShouldSerializeSdt;
      }

      /// <summary>
      /// Backed by a static field, so a value set through one instance is seen by every instance of
      /// this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }
         set
         {
            _typeProps = value ;
         }
      }

      /// <summary>
      /// Marks the collection as null at start; only the context constructor calls this.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert_N = true;
         return  ;
      }
		#endregion
		#region Declaration
		[NonSerialized]
		[XmlIgnore]
		[SoapIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// Null flag for the vertex collection, set by initialize and SetNull and cleared by the
      /// setter.
      /// </summary>
      protected bool gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert_N ;
      protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert> gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_Vert=null ;
		/// <summary>
		/// Static and shared by all instances; it is filled only once, on the first JsonMap call.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		#endregion
   }

   /// <summary>
   /// DataContract wrapper that stores the polygon in the base class and exposes it through sdt.
   /// </summary>
   [DataContract(Name = @"AnnotateImageResponse.iResponses.iFaceAnn.bpoly", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   [GxJsonName("boundingPoly")]
   public class SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly>, IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_RESTInterface( SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// With EmitDefaultValue false, a null result from the getter leaves "vertices" out of the
      /// output.
      /// </summary>
      [DataMember(Name="vertices", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_RESTInterface> gxTpr_Vert
		{
			get {
				// Returns null for a missing or empty collection so no empty array is written;
				// otherwise it wraps sdt.gxTpr_Vert, and that read marks the property dirty.
				if (sdt.ShouldSerializegxTpr_Vert_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_RESTInterface>(sdt.gxTpr_Vert);
				else
					return null;
			}
			set {
				// Loads the incoming items into the polygon's own collection, which the gxTpr_Vert
				// getter creates first if needed.
				value.LoadCollection(sdt.gxTpr_Vert);
			}
		}

		#region Trns
		/// <summary>
		/// Typed view of the base Sdt value; the cast assumes the stored object is this polygon
		/// class.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly sdt
		{
			get {
				return (SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are deserialized; DataContract deserialization does not call
		/// constructors, so without this the property setters would read through a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly() ;
			}
		}
		#endregion
   }
}
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   /// <summary>
   /// Single vertex in the bounding polygon's collection, holding x and y as decimals.
   /// </summary>
   [XmlSerializerFormat]
   [XmlType(TypeName =  "AnnotateImageResponse.iResponses.iFaceAnn.bpoly.iVert" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "AnnotateImageResponse.iResponses.iFaceAnn.bpoly.iVert" )]
   [Serializable]
   [GxJsonName("vertices")]
   public class SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert : GxUserType
   {
      public SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert( )
      {
      }

      public SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert( IGxContext context )
      {
         this.context = context;
         initialize();
      }

		#region Json
		/// <summary>
		/// The table stays empty, so every lookup on a vertex returns null.
		/// </summary>
		public override string JsonMap(string value)
      {
         if (mapper == null)
         {
				mapper = new Hashtable();
         }
         return (string) (mapper[value]) ;
      }

      public override void ToJSON()
      {
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// Writes both coordinates on every call, so a vertex at the origin still emits x 0 and y 0.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("x", gxTpr_X, false);


         AddObjectProperty("y", gxTpr_Y, false);
         return;
      }
		#endregion

		#region Properties

      /// <summary>
      /// XML form of x as an invariant-culture string, for example 12.5m becomes "12.5" whatever
      /// the thread culture is.
      /// </summary>
      [SoapElement(ElementName="x" )]
      [XmlElement(ElementName="x"  )]
      public string gxTpr_X_double
      {
         get {
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_X, CultureInfo.InvariantCulture);
         }
         set {
            // Unlike the gxTpr_X setter, this one writes the field directly and calls no SetDirty.
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_X = NumberUtil.Val( value);
         }
      }
      /// <summary>
      /// Hidden from XML and SOAP so the coordinate is written once, through the string property
      /// above.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_X
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_X ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_X = value;
            SetDirty("X");
         }
      }

      [SoapElement(ElementName="y" )]
      [XmlElement(ElementName="y"  )]
      public string gxTpr_Y_double
      {
         get {
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_Y, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_Y = NumberUtil.Val( value);
         }
      }
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Y
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_Y ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_Y = value;
            SetDirty("Y");
         }
      }


		#endregion

		#region Initialization

      /// <summary>
      /// Always true, so a vertex is written even when both coordinates are zero.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         bool ShouldSerializeSdt = true;


         return ShouldSerializeSdt;
      }

      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }
         set
         {
            _typeProps = value ;
         }
      }

      /// <summary>
      /// No state to prepare; decimals start at zero.
      /// </summary>
      public void initialize( )
      {




         return  ;
      }
		#endregion
		#region Declaration



		[NonSerialized]
		[XmlIgnore]
		[SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_X ;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_Y ;
		private static System.Collections.Hashtable mapper;
		#endregion
   }

   /// <summary>
   /// Wrapper whose x and y travel as strings rather than JSON numbers.
   /// </summary>
   [DataContract(Name = @"AnnotateImageResponse.iResponses.iFaceAnn.bpoly.iVert", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   [GxJsonName("vertices")]
   public class SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert>, IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert_RESTInterface( SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order 0 and Order 1 place x before y in the serialized output.
      /// </summary>
      [DataMember(Name="x", Order=0)]
      public  string gxTpr_X
      {
         get {
            // Formats x with a length of 10 and 5 decimals, then trims the left padding; 12.5
            // would come out as "12.50000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));
         }
         set {
            // Parses with "." as the decimal separator, so text like "12.5" reads the same
            // whatever the server culture is.
            sdt.gxTpr_X =  NumberUtil.Val( value, ".");
         }
      }

      [DataMember(Name="y", Order=1)]
      public  string gxTpr_Y
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));
         }
         set {
            sdt.gxTpr_Y =  NumberUtil.Val( value, ".");
         }
      }

		#region Trns
		public SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert sdt
		{
			get {
				return (SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_iVert() ;
			}
		}
		#endregion
   }
}
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   /// <summary>
   /// Second polygon, written to JSON as "fdBoundingPoly", with its own vertex type, so its
   /// vertices are never mixed with those of the bounding polygon.
   /// </summary>
   [XmlSerializerFormat]
   [XmlType(TypeName =  "AnnotateImageResponse.iResponses.iFaceAnn.fdbpoly" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "AnnotateImageResponse.iResponses.iFaceAnn.fdbpoly" )]
   [Serializable]
   [GxJsonName("fdBoundingPoly")]
   public class SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly : GxUserType
   {
      public SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly( )
      {
      }

      public SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly( IGxContext context )
      {
         this.context = context;
         initialize();
      }

		#region Json
		public override string JsonMap(string value)
      {
         if (mapper == null)
         {
				mapper = new Hashtable();
            // Maps the same JSON key as the bounding polygon, "vertices" to "Vert".
            mapper["vertices"] = "Vert";
         }
         return (string) (mapper[value]) ;
      }

      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
      public override void ToJSON()
      {
         ToJSON( true) ;
         return;
      }

      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
      public override void ToJSON(bool includeState)
      {
         // Omits "vertices" when no collection was ever created or assigned; an empty but created
         // collection is still written.
         if ( gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert != null )
         {
            AddObjectProperty("vertices", gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert, false);
         }
         return;
      }
		#endregion

		#region Properties

      [SoapElement(ElementName="vert" )]
      [XmlArray(ElementName="vert"  )]
      [XmlArrayItemAttribute(ElementName="iVert"  , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert> gxTpr_Vert
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert == null )
				{
					// The collection's item type name ends in fdbpoly.iVert, matching the vertex
					// class declared below.
					gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert>(context, "AnnotateImageResponse.iResponses.iFaceAnn.fdbpoly.iVert", "");
				}
				SetDirty("Vert");
				return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert = value;
				SetDirty("Vert");
			}
		}
		public void gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert = null;
		}
      public bool gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert_IsNull()
      {
         return (gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert == null) ;
      }

      public bool ShouldSerializegxTpr_Vert_GxSimpleCollection_Json()
      {
         // The REST wrapper and ShouldSerializeSdtJson both rely on this test, so a polygon with
         // zero vertices disappears from both outputs.
         return ((gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert != null)&&(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert.Count > 0))  ;

      }

		#endregion

		#region Initialization

      public override bool ShouldSerializeSdtJson()
      {
         bool ShouldSerializeSdt = false;
         if ( ShouldSerializegxTpr_Vert_GxSimpleCollection_Json())
         {
            ShouldSerializeSdt = true;
         }
         return ShouldSerializeSdt;
      }

      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }
         set
         {
            _typeProps = value ;
         }
      }

      public void initialize( )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert_N = true;
         return  ;
      }
		#endregion
		#region Declaration
		[NonSerialized]
		[XmlIgnore]
		[SoapIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// Only initialize, SetNull and the setter change this flag; the lazy getter does not.
      /// </summary>
      protected bool gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert_N ;
      protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert> gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_Vert=null ;
		private static System.Collections.Hashtable mapper;
		#endregion
   }

   /// <summary>
   /// Its default JSON serialization mode differs from the "wrapped" mode used by the vertex
   /// wrapper below.
   /// </summary>
   [DataContract(Name = @"AnnotateImageResponse.iResponses.iFaceAnn.fdbpoly", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   [GxJsonName("fdBoundingPoly")]
   public class SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly>, IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_RESTInterface( SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly psdt ) : base(psdt)
      {
      }

      [DataMember(Name="vertices", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_RESTInterface> gxTpr_Vert
		{
			get {
				// A null result here, together with EmitDefaultValue false, drops the member
				// instead of writing an empty array.
				if (sdt.ShouldSerializegxTpr_Vert_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_RESTInterface>(sdt.gxTpr_Vert);
				else
					return null;
			}
			set {
				// Appends into the collection reached through sdt.gxTpr_Vert, so the incoming
				// wrapper collection is not kept itself.
				value.LoadCollection(sdt.gxTpr_Vert);
			}
		}

		#region Trns
		public SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly sdt
		{
			get {
				return (SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				// Built with the parameterless constructor, so this instance has no context and
				// its null flag is not set.
				sdt = new SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly() ;
			}
		}
		#endregion
   }
}
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   /// <summary>
   /// Vertex of the second polygon; apart from its XML type name it has the same shape as the
   /// bounding polygon's vertex.
   /// </summary>
   [XmlSerializerFormat]
   [XmlType(TypeName =  "AnnotateImageResponse.iResponses.iFaceAnn.fdbpoly.iVert" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "AnnotateImageResponse.iResponses.iFaceAnn.fdbpoly.iVert" )]
   [Serializable]
   [GxJsonName("vertices")]
   public class SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert : GxUserType
   {
      public SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert( )
      {
      }

      public SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert( IGxContext context )
      {
         this.context = context;
         initialize();
      }

		#region Json
		public override string JsonMap(string value)
      {
         if (mapper == null)
         {
				mapper = new Hashtable();
         }
         return (string) (mapper[value]) ;
      }

      public override void ToJSON()
      {
         ToJSON( true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Passes the decimal properties, so JSON gets numbers while the REST wrapper gives
         // strings.
         AddObjectProperty("x", gxTpr_X, false);


         AddObjectProperty("y", gxTpr_Y, false);
         return;
      }
		#endregion

		#region Properties

      [SoapElement(ElementName="x" )]
      [XmlElement(ElementName="x"  )]
      public string gxTpr_X_double
      {
         get {
            // Convert.ToString keeps the decimal's own scale, so 3.10m gives "3.10" and 3m gives
            // "3".
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_X, CultureInfo.InvariantCulture);
         }
         set {
            // NumberUtil.Val here gets no separator argument, unlike the REST wrapper's setter.
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_X = NumberUtil.Val( value);
         }
      }
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_X
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_X ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_X = value;
            SetDirty("X");
         }
      }

      [SoapElement(ElementName="y" )]
      [XmlElement(ElementName="y"  )]
      public string gxTpr_Y_double
      {
         get {
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_Y, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_Y = NumberUtil.Val( value);
         }
      }
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Y
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_Y ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_Y = value;
            SetDirty("Y");
         }
      }


		#endregion

		#region Initialization

      /// <summary>
      /// Unconditionally true, unlike the polygon, which depends on its vertex count.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         bool ShouldSerializeSdt = true;


         return ShouldSerializeSdt;
      }

      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }
         set
         {
            _typeProps = value ;
         }
      }

      public void initialize( )
      {




         return  ;
      }
		#endregion
		#region Declaration



		[NonSerialized]
		[XmlIgnore]
		[SoapIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// Both coordinates default to zero until set.
      /// </summary>
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_X ;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_Y ;
		private static System.Collections.Hashtable mapper;
		#endregion
   }

   /// <summary>
   /// DataContract wrapper for the second polygon's vertices, used through the polygon wrapper's
   /// collection.
   /// </summary>
   [DataContract(Name = @"AnnotateImageResponse.iResponses.iFaceAnn.fdbpoly.iVert", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   [GxJsonName("vertices")]
   public class SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert>, IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert_RESTInterface( SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert psdt ) : base(psdt)
      {
      }

      [DataMember(Name="x", Order=0)]
      public  string gxTpr_X
      {
         get {
            // The fixed 5 decimals drop further digits from x, for example a value with 6 decimals
            // loses its last digit in this string.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));
         }
         set {
            // The parsed value goes through the gxTpr_X setter, which also marks "X" dirty.
            sdt.gxTpr_X =  NumberUtil.Val( value, ".");
         }
      }

      [DataMember(Name="y", Order=1)]
      public  string gxTpr_Y
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));
         }
         set {
            sdt.gxTpr_Y =  NumberUtil.Val( value, ".");
         }
      }

		#region Trns
		public SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert sdt
		{
			get {
				return (SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				// Without this, setting x or y during deserialization would dereference a null
				// sdt.
				sdt = new SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_iVert() ;
			}
		}
		#endregion
   }
}
