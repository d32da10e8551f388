/*
 * Models a logo annotation from an image-annotation response as three nested types: the logo
 * (description, score, bounding polygon), the polygon (a collection of vertices) and each vertex
 * (x and y decimals). Each type has a GxUserType class that holds the values and serializes them
 * through ToJSON and XML attributes. Each also has a _RESTInterface class that wraps it for
 * DataContract serialization and forwards reads and writes to it. Reading the polygon or its
 * vertex collection creates it when absent. In the REST shape a polygon is emitted only when it
 * holds at least one vertex.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using log4net;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   /// <summary>
   /// DataContract wrapper for the logo; description and score forward to the wrapped object, and
   /// the polygon is wrapped in a new polygon REST object on each read.
   /// </summary>
   [DataContract(Name = @"AnnotateImageResponse.iResponses.iLogoAnn", Namespace = "DravaDor")]
   [GxJsonName("logoAnnotations")]
   [GxJsonSerialization("wrapped")]
   public class SdtAnnotateImageResponse_iResponses_iLogoAnn_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iLogoAnn>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_iLogoAnn_RESTInterface( ) : base()
      {	
      }

      public SdtAnnotateImageResponse_iResponses_iLogoAnn_RESTInterface( SdtAnnotateImageResponse_iResponses_iLogoAnn psdt ) : base(psdt)
      {	
      }

      #region JsonOptional
      [DataMember(Name="description", Order=0)]
      public  string gxTpr_Description
      {
         get { 
            return sdt.gxTpr_Description;

         }
         set { 
            sdt.gxTpr_Description = value;
         }
      
      }

      [DataMember(Name="score", Order=1)]
      public  string gxTpr_Score
      {
         get { 
            // Width-10, 5-decimal text with the left padding trimmed, e.g. 0.75 is sent as
            // 0.75000; the setter reads it back with a dot separator.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));

         }
         set { 
            sdt.gxTpr_Score = NumberUtil.Val( value, ".");
         }
      
      }

      [DataMember(Name="boundingPoly", Order=2, EmitDefaultValue = false)]
      public SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_RESTInterface gxTpr_Bpoly
      {
         get { 
            // Returns null unless the polygon exists and has vertices, and EmitDefaultValue false
            // then leaves boundingPoly out. Checking first also avoids calling gxTpr_Bpoly's
            // getter, which would create an empty polygon.
            if (sdt.ShouldSerializegxTpr_Bpoly_Json()) return new SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_RESTInterface(sdt.gxTpr_Bpoly); else return null;

         }
         set { 
            // Hands the wrapper's inner polygon to the logo through gxTpr_Bpoly, which also clears
            // the null flag and marks Bpoly dirty.
            sdt.gxTpr_Bpoly = value.sdt;
         }
      
      }
	
      #endregion
	
      public  SdtAnnotateImageResponse_iResponses_iLogoAnn sdt
      {
         get { 
            return (SdtAnnotateImageResponse_iResponses_iLogoAnn)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates an empty logo before DataContract setters run, since deserialization skips
      /// constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateImageResponse_iResponses_iLogoAnn() ;
         }
      }
      #region Json

      #endregion
   }
   /// <summary>
   /// Polygon wrapper; it uses the "default" serialization style, while the logo and vertex
   /// wrappers use "wrapped".
   /// </summary>
   [GxJsonName("boundingPoly")]
   [DataContract(Name = @"AnnotateImageResponse.iResponses.iLogoAnn.bpoly", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_RESTInterface( ) : base()
      {	
      }

      public SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_RESTInterface( SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly psdt ) : base(psdt)
      {	
      }

      #region JsonOptional
      [DataMember(Name="vertices", Order=0, EmitDefaultValue = false)]
      public GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_RESTInterface> gxTpr_Vert
      {
         get { 
            // Emits vertices only when the collection exists and is non-empty, building a
            // collection of vertex wrappers from it. Otherwise it returns null, and
            // EmitDefaultValue false leaves the member out.
            if (sdt.ShouldSerializegxTpr_Vert_GxSimpleCollection_Json()) return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_RESTInterface>(sdt.gxTpr_Vert); else return null;

         }
         set { 
            // Loads the deserialized items into the polygon's own collection. Reading gxTpr_Vert
            // creates that collection if it was null, so the load always has a target.
            value.LoadCollection(sdt.gxTpr_Vert);
         }
      
      }
	
      #endregion
	
      public  SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly sdt
      {
         get { 
            return (SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates an empty polygon before the vertices setter runs, for the same reason as the logo
      /// wrapper's checkSdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly() ;
         }
      }
      #region Json

      #endregion
   }
   /// <summary>
   /// Wrapper for one vertex, forwarding x and y to the wrapped vertex as formatted strings.
   /// </summary>
   [GxJsonName("vertices")]
   [DataContract(Name = @"AnnotateImageResponse.iResponses.iLogoAnn.bpoly.iVert", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_RESTInterface( ) : base()
      {	
      }

      public SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_RESTInterface( SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert psdt ) : base(psdt)
      {	
      }

      #region JsonOptional
      [DataMember(Name="x", Order=0)]
      public  string gxTpr_X
      {
         get { 
            // Coordinates travel as width-10, 5-decimal strings, e.g. an x of 12 becomes 12.00000;
            // the setter parses them back with a dot separator.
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
	
      #endregion
	
      public  SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert sdt
      {
         get { 
            return (SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert)Sdt;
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
            sdt = new SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert() ;
         }
      }
      #region Json

      #endregion
   }
   /// <summary>
   /// Value class for a logo annotation. The polygon field may be null; its _N flag is set true by
   /// initialize and SetNull, and false by any read or write through gxTpr_Bpoly.
   /// </summary>
   [XmlSerializerFormat]
   [XmlType(TypeName="AnnotateImageResponse.iResponses.iLogoAnn" , Namespace="DravaDor" )]
   [XmlRoot(ElementName="AnnotateImageResponse.iResponses.iLogoAnn")]
   [GxJsonName("logoAnnotations")]
   [Serializable]
   public class SdtAnnotateImageResponse_iResponses_iLogoAnn : GxUserType
   {
      /// <summary>
      /// Serialization constructor: it sets only the description and does not call initialize, so
      /// the polygon null flag stays false here, while the context constructor sets it true.
      /// </summary>
      public SdtAnnotateImageResponse_iResponses_iLogoAnn( )
      {
         /* Constructor for serialization */
         gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Description = "";

      }

      public SdtAnnotateImageResponse_iResponses_iLogoAnn(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      static private Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
            // The only mapping: the JSON name boundingPoly corresponds to the Bpoly property;
            // every other name returns null.
            mapper["boundingPoly"] = "Bpoly";
         }
         return (string) mapper[value];

      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds description and score, then boundingPoly if the field is non-null. Unlike the REST
      /// wrapper this does not look at the vertices, so a polygon with an empty vertex collection
      /// is still added.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("description", gxTpr_Description, false);
         AddObjectProperty("score", gxTpr_Score, false);
         // Reads the field rather than gxTpr_Bpoly so that serializing does not create an empty
         // polygon.
         if (gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly != null)
         {
            AddObjectProperty("boundingPoly", gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly, false);
         }
         return  ;
      }

      [SoapElement(ElementName="description")]
      [XmlElement(ElementName="description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Description; 
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Description = value;
            SetDirty("Description");
         }
      }

      [XmlElement(ElementName="score")]
      [SoapElement(ElementName="score")]
      public string gxTpr_Score_double
      {
         get {
            // Invariant-culture text with a dot and no padding; the setter parses with
            // NumberUtil.Val and assigns the field without SetDirty.
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Score, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Score = NumberUtil.Val( value);
         }
      
      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Score; 
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Score = value;
            SetDirty("Score");
         }
      }

      [SoapElement(ElementName="bpoly")]
      [XmlElement(ElementName="bpoly")]
      public SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly gxTpr_Bpoly
      {
         // Creates the polygon with this object's context on first access, so this getter never
         // returns null. It also clears the null flag and calls SetDirty, so even a plain read
         // marks Bpoly as changed.
         get {
            if ( gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly == null )
            {
               gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly = new SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly(context);
            }
            gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly_N = false;
            SetDirty("Bpoly");
            return gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly; 
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly_N = false;
            gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly = value;
            SetDirty("Bpoly");
         }
      }

      /// <summary>
      /// Drops the polygon and sets the null flag; a later read of gxTpr_Bpoly creates a new empty
      /// polygon and clears the flag again.
      /// </summary>
      public void gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly_SetNull()
      {
         gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly_N = true;
         gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly = null;
      }

      /// <summary>
      /// Tests only the field, not the _N flag; after any read through gxTpr_Bpoly this returns
      /// false.
      /// </summary>
      public bool gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly_IsNull()
      {
         return (gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly==null) ;
      }

      /// <summary>
      /// True only when the polygon exists and its own ShouldSerializeSdtJson agrees, which for a
      /// polygon means at least one vertex. A polygon whose vertex collection is empty yields
      /// false.
      /// </summary>
      public bool ShouldSerializegxTpr_Bpoly_Json()
      {
         return ((gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly!=null)&&(gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly.ShouldSerializeSdtJson())) ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Static backing field, so type info is shared by every logo instance.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps  ;
         }
         set {
            _typeProps = value ;
         }
      }

      /* Private declarations*/
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Description;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Score;
      protected SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly = null ;
      protected bool gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly_N;

      /// <summary>
      /// Empties the description and sets the polygon null flag; the polygon itself stays null
      /// until first read.
      /// </summary>
      public void initialize()
      {
         gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Description = "";
         gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_Bpoly_N = true;

         return  ;
      }
   }

   /// <summary>
   /// Value class for the bounding polygon. It holds only the vertex collection and its null flag,
   /// which follow the same lazy-creation and SetNull rules as the logo's polygon.
   /// </summary>
   [XmlSerializerFormat]
   [XmlType(TypeName="AnnotateImageResponse.iResponses.iLogoAnn.bpoly" , Namespace="DravaDor" )]
   [XmlRoot(ElementName="AnnotateImageResponse.iResponses.iLogoAnn.bpoly")]
   [GxJsonName("boundingPoly")]
   [Serializable]
   public class SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly : GxUserType
   {
      public SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly( )
      {
         /* Constructor for serialization */
      }

      public SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      static private Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
            // Maps the JSON name vertices to the Vert property; other names return null.
            mapper["vertices"] = "Vert";
         }
         return (string) mapper[value];

      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Reads the field directly so serializing does not create the collection; an existing but
         // empty collection is still added here.
         if (gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert != null)
         {
            AddObjectProperty("vertices", gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert, false);
         }
         return  ;
      }

      [SoapElement(ElementName="vert")]
      [XmlArray(ElementName="vert")]
      [XmlArrayItem(ElementName="iVert", IsNullable=false )]
      public GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert> gxTpr_Vert
      {
         get {
            // Created on first read with the context and the item type name, so callers can add
            // vertices without a null check. Unlike the setter, this getter leaves the _N flag
            // unchanged.
            if ( gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert == null )
            {
               gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert>(context, "AnnotateImageResponse.iResponses.iLogoAnn.bpoly.iVert", "");
            }
            SetDirty("Vert");
            return gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert; 
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert_N = false;
            gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert = value;
            SetDirty("Vert");
         }
      }

      public void gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert_SetNull()
      {
         gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert_N = true;
         gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert = null;
      }

      public bool gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert_IsNull()
      {
         return (gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert==null) ;
      }

      /// <summary>
      /// False for a missing or empty collection; with three vertices Count is 3 and this returns
      /// true.
      /// </summary>
      public bool ShouldSerializegxTpr_Vert_GxSimpleCollection_Json()
      {
         return ((gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert!=null)&&(gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert.Count>0)) ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         // A polygon is serializable only when it has vertices, which lets the logo's
         // ShouldSerializegxTpr_Bpoly_Json drop empty polygons.
         return ShouldSerializegxTpr_Vert_GxSimpleCollection_Json() ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps  ;
         }
         set {
            _typeProps = value ;
         }
      }

      /* Private declarations*/
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected bool gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert_N;
      protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert> gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert = null ;

      /// <summary>
      /// Only sets the null flag; the collection stays null until gxTpr_Vert is first read.
      /// </summary>
      public void initialize()
      {
         gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_Vert_N = true;

         return  ;
      }
   }

   /// <summary>
   /// Value class for one polygon vertex: two decimal coordinates with string forms for XML and a
   /// JSON writer.
   /// </summary>
   [XmlSerializerFormat]
   [XmlType(TypeName="AnnotateImageResponse.iResponses.iLogoAnn.bpoly.iVert" , Namespace="DravaDor" )]
   [XmlRoot(ElementName="AnnotateImageResponse.iResponses.iLogoAnn.bpoly.iVert")]
   [GxJsonName("vertices")]
   [Serializable]
   public class SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert : GxUserType
   {
      public SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert( )
      {
         /* Constructor for serialization */
      }

      public SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      static private Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string) mapper[value];

      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Adds x then y as decimals; no null checks are needed since decimals always hold a
         // value.
         AddObjectProperty("x", gxTpr_X, false);
         AddObjectProperty("y", gxTpr_Y, false);
         return  ;
      }

      [SoapElement(ElementName="x")]
      [XmlElement(ElementName="x")]
      public string gxTpr_X_double
      {
         get {
            // Invariant culture gives dot-separated text without padding, e.g. 12.5 is written as
            // "12.5"; the setter parses with NumberUtil.Val and assigns without SetDirty.
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_X, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_X = NumberUtil.Val( value);
         }
      
      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_X
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_X; 
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_X = value;
            SetDirty("X");
         }
      }

      [SoapElement(ElementName="y")]
      [XmlElement(ElementName="y")]
      public string gxTpr_Y_double
      {
         get {
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_Y, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_Y = NumberUtil.Val( value);
         }
      
      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Y
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_Y; 
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_Y = value;
            SetDirty("Y");
         }
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Static backing field shared by every vertex instance.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps  ;
         }
         set {
            _typeProps = value ;
         }
      }

      /* Private declarations*/
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_X;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iLogoAnn_bpoly_iVert_Y;

      /// <summary>
      /// Nothing to reset: x and y are decimals that start at zero.
      /// </summary>
      public void initialize()
      {
         return  ;
      }
   }

}
