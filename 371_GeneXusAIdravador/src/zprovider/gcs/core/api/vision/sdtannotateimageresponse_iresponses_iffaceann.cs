/*
 * Holds one face entry of an image-annotation response as a serializable data type and exposes it
 * to three serializers: XML/SOAP through attributes on the main class, the framework's JSON writer
 * through ToJSON and JsonMap, and a DataContract REST wrapper. The main class keeps two polygon
 * objects and a landmark collection as lazily created children with null flags, five decimal
 * members, and seven string members. Its typed setters record each change through SetDirty. The
 * REST wrapper stores nothing itself: every member reads and writes through the wrapped instance,
 * turns decimals into fixed-decimal strings, and returns null for empty children so they are left
 * out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using System.Reflection;
using System.Web.Services;
using GeneXus.Http.Server;
using System.Xml;
using System.Xml.Schema;
using GeneXus.XML;
using GxClasses.Helpers;
using System.Web.SessionState;
using System.Globalization;
using GeneXus.Http;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   /// <summary>
   /// XML element names here are short forms ("bpoly", "detConf", "joyLhood") while the JSON and
   /// REST names are long ("boundingPoly", "detectionConfidence", "joyLikelihood"), so the same
   /// member is spelled differently depending on the serializer.
   /// </summary>
   [XmlRoot(ElementName="AnnotateImageResponse.iResponses.iFaceAnn")]
   [XmlType(TypeName="AnnotateImageResponse.iResponses.iFaceAnn" , Namespace="DravaDor" )]
   [Serializable]
   [GxJsonName("faceAnnotations")]
   [XmlSerializerFormat]
   public class SdtAnnotateImageResponse_iResponses_iFaceAnn : GxUserType
   {
      /// <summary>
      /// Used by serializers that need a no-argument constructor; it does not call initialize, so
      /// the three _N flags stay at their default false and context stays unset, while the string
      /// members are still made non-null.
      /// </summary>
      public SdtAnnotateImageResponse_iResponses_iFaceAnn( )
      {
         /* Constructor for serialization */
         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Joylhood = "";

         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Sorrlhood = "";

         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Angerlhood = "";

         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Surplhood = "";

         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Undexplhood = "";

         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Blurredlikelihood = "";

         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Headlhood = "";

      }

      /// <summary>
      /// This constructor runs initialize, so a context-built instance starts with all three child
      /// objects flagged as null.
      /// </summary>
      public SdtAnnotateImageResponse_iResponses_iFaceAnn(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Translates an external JSON property name into the internal member suffix used by the
      /// framework.
      /// </summary>
      public override String JsonMap( String value )
      {
         // The table is static and filled on first call, so all instances share one map.
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["boundingPoly"] = "Bpoly";
            mapper["fdBoundingPoly"] = "Fdbpoly";
            mapper["detectionConfidence"] = "Detconf";
            mapper["landmarkingConfidence"] = "Landconf";
            mapper["joyLikelihood"] = "Joylhood";
            mapper["sorrowLikelihood"] = "Sorrlhood";
            mapper["angerLikelihood"] = "Angerlhood";
            mapper["surpriseLikelihood"] = "Surplhood";
            mapper["underExposedLikelihood"] = "Undexplhood";
            mapper["headwearLikelihood"] = "Headlhood";
         }
         // Hashtable returns null for a missing key, so unmapped names such as "landmarks",
         // "rollAngle" or "blurredLikelihood" come back as null rather than throwing.
         return (string)mapper[value];
      }

      /// <summary>
      /// The parameterless form always passes true to the overload below.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Child objects are read from their backing fields, not through the gxTpr_ getters, so
      /// serializing does not create empty polygons or collections and does not mark them dirty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         // Each child is written only when it exists; a member cleared by its SetNull method is
         // left out of the output.
         if ( gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly != null )
         {
            AddObjectProperty("boundingPoly", gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly, false);
         }
         if ( gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly != null )
         {
            AddObjectProperty("fdBoundingPoly", gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly, false);
         }
         if ( gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks != null )
         {
            AddObjectProperty("landmarks", gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks, false);
         }
         // Scalars are always written, even at their initial values of 0 or an empty string.
         AddObjectProperty("rollAngle", gxTpr_Rollangle, false);

         AddObjectProperty("panAngle", gxTpr_Panangle, false);

         AddObjectProperty("tiltAngle", gxTpr_Tiltangle, false);

         AddObjectProperty("detectionConfidence", gxTpr_Detconf, false);

         AddObjectProperty("landmarkingConfidence", gxTpr_Landconf, false);

         AddObjectProperty("joyLikelihood", gxTpr_Joylhood, false);

         AddObjectProperty("sorrowLikelihood", gxTpr_Sorrlhood, false);

         AddObjectProperty("angerLikelihood", gxTpr_Angerlhood, false);

         AddObjectProperty("surpriseLikelihood", gxTpr_Surplhood, false);

         AddObjectProperty("underExposedLikelihood", gxTpr_Undexplhood, false);

         AddObjectProperty("blurredLikelihood", gxTpr_Blurredlikelihood, false);

         AddObjectProperty("headwearLikelihood", gxTpr_Headlhood, false);
         return  ;
      }



      /// <summary>
      /// XML serializes this child under "bpoly"; the JSON name "boundingPoly" is supplied
      /// separately in ToJSON and the REST wrapper.
      /// </summary>
      [SoapElement(ElementName="bpoly" )]
      [XmlElement(ElementName="bpoly" )]
      public SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly gxTpr_Bpoly
      {
         // Reading creates the child on first access, so the getter never returns null and even a
         // read clears the null flag and marks the member dirty.
         get {
            if ( gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly == null )
            {
               gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly = new SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly(context);
            }
            // Clearing the flag on read means any caller that only inspects the polygon still
            // moves it out of the null state.
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly_N = false;
            SetDirty("Bpoly");
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly_N = false;
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly = value;
            SetDirty("Bpoly");
         }

      }

      /// <summary>
      /// Sets the flag and drops the object together; a later read of gxTpr_Bpoly builds a fresh
      /// empty one.
      /// </summary>
      public void gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly_SetNull()
      {
         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly_N = true;
         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly = null;
      }

      /// <summary>
      /// Checks only the field, not the _N flag, so an object assigned through the setter counts as
      /// present even if its contents are empty.
      /// </summary>
      public bool gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly_IsNull()
      {
         return (gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly == null) ;
      }
      /// <summary>
      /// Serialize only when the child exists and the child itself reports it has something to
      /// write; the REST wrapper relies on this to return null.
      /// </summary>
      public bool ShouldSerializegxTpr_Bpoly_Json()
      {
         return ( gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly  != null) && (gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly.ShouldSerializeSdtJson());
      }




      [SoapElement(ElementName="fdbpoly" )]
      [XmlElement(ElementName="fdbpoly" )]
      public SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly gxTpr_Fdbpoly
      {
         get {
            if ( gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly == null )
            {
               gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly = new SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly(context);
            }
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly_N = false;
            SetDirty("Fdbpoly");
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly_N = false;
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly = value;
            SetDirty("Fdbpoly");
         }

      }

      /// <summary>
      /// Same pairing as for Bpoly: the flag becomes true and the object is released.
      /// </summary>
      public void gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly_SetNull()
      {
         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly_N = true;
         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly = null;
      }

      public bool gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly_IsNull()
      {
         return (gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly == null) ;
      }
      /// <summary>
      /// Used by the REST wrapper to decide between a fresh wrapper and null for "fdBoundingPoly".
      /// </summary>
      public bool ShouldSerializegxTpr_Fdbpoly_Json()
      {
         return ( gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly  != null) && (gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly.ShouldSerializeSdtJson());
      }




      /// <summary>
      /// XML writes the collection as a "landmarks" element holding "iLandmarks" items; null items
      /// are not allowed in that list.
      /// </summary>
      [SoapElement(ElementName="landmarks" )]
      [XmlArray(ElementName="landmarks"  )]
      [XmlArrayItemAttribute(ElementName="iLandmarks" , IsNullable=false )]
      public GXBaseCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks> gxTpr_Landmarks
      {
         get {
            // The collection is created empty on first read, typed by its item name, so callers
            // can add items without checking for null.
            if ( gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks == null )
            {
               gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks>( context, "AnnotateImageResponse.iResponses.iFaceAnn.iLandmarks", "");
            }
            // Unlike the polygon getters, reading here marks the member dirty but leaves the _N
            // flag unchanged.
            SetDirty("Landmarks");
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks_N = false;
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks = value;
            SetDirty("Landmarks");
         }

      }

      public void gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks_SetNull()
      {
         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks_N = true;
         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks = null;
      }

      public bool gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks_IsNull()
      {
         return (gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks == null) ;
      }
      /// <summary>
      /// An empty collection counts the same as a missing one: with Count 0 this returns false and
      /// the REST wrapper emits no "landmarks" member.
      /// </summary>
      public bool ShouldSerializegxTpr_Landmarks_GxSimpleCollection_Json()
      {
         return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks != null && gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks.Count > 0 ;
      }



      /// <summary>
      /// XML sees decimals only through this string twin, since the decimal property below is
      /// excluded from XML.
      /// </summary>
      [SoapElement(ElementName="rollAngle" )]
      [XmlElement(ElementName="rollAngle" )]
      public string gxTpr_Rollangle_double
      {
         get {
            // Formatting uses the invariant culture so the separator is always a dot, for example
            // -3.25 becomes "-3.25" whatever the server locale.
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Rollangle, CultureInfo.InvariantCulture);
         }
         set {
            // Parsing goes through NumberUtil.Val and, unlike the decimal setter, does not call
            // SetDirty.
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Rollangle = NumberUtil.Val( value);
         }

      }
      /// <summary>
      /// Hidden from XML and SOAP so the decimal is not written twice alongside its string twin.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Rollangle
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Rollangle ;
         }
         set {
            // Typed writes record the change through SetDirty so the framework can tell which
            // members were assigned.
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Rollangle = value;
            SetDirty("Rollangle");
         }

      }




      /// <summary>
      /// Same string-twin pattern as rollAngle: invariant formatting out, NumberUtil.Val parsing
      /// in, no dirty mark on parse.
      /// </summary>
      [SoapElement(ElementName="panAngle" )]
      [XmlElement(ElementName="panAngle" )]
      public string gxTpr_Panangle_double
      {
         get {
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Panangle, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Panangle = NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Panangle
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Panangle ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Panangle = value;
            SetDirty("Panangle");
         }

      }




      [SoapElement(ElementName="tiltAngle" )]
      [XmlElement(ElementName="tiltAngle" )]
      public string gxTpr_Tiltangle_double
      {
         get {
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Tiltangle, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Tiltangle = NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Tiltangle
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Tiltangle ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Tiltangle = value;
            SetDirty("Tiltangle");
         }

      }




      /// <summary>
      /// XML uses the short name "detConf" while JSON and REST use "detectionConfidence".
      /// </summary>
      [SoapElement(ElementName="detConf" )]
      [XmlElement(ElementName="detConf" )]
      public string gxTpr_Detconf_double
      {
         get {
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Detconf, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Detconf = NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Detconf
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Detconf ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Detconf = value;
            SetDirty("Detconf");
         }

      }




      [SoapElement(ElementName="landConf" )]
      [XmlElement(ElementName="landConf" )]
      public string gxTpr_Landconf_double
      {
         get {
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landconf, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landconf = NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Landconf
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landconf ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landconf = value;
            SetDirty("Landconf");
         }

      }




      /// <summary>
      /// The string members start as empty strings from either constructor, so reads return ""
      /// rather than null until a value is assigned.
      /// </summary>
      [SoapElement(ElementName="joyLhood" )]
      [XmlElement(ElementName="joyLhood" )]
      public string gxTpr_Joylhood
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Joylhood ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Joylhood = value;
            SetDirty("Joylhood");
         }

      }




      [SoapElement(ElementName="sorrLhood" )]
      [XmlElement(ElementName="sorrLhood" )]
      public string gxTpr_Sorrlhood
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Sorrlhood ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Sorrlhood = value;
            SetDirty("Sorrlhood");
         }

      }




      [SoapElement(ElementName="angerLhood" )]
      [XmlElement(ElementName="angerLhood" )]
      public string gxTpr_Angerlhood
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Angerlhood ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Angerlhood = value;
            SetDirty("Angerlhood");
         }

      }




      [SoapElement(ElementName="surpLhood" )]
      [XmlElement(ElementName="surpLhood" )]
      public string gxTpr_Surplhood
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Surplhood ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Surplhood = value;
            SetDirty("Surplhood");
         }

      }




      [SoapElement(ElementName="undExpLhood" )]
      [XmlElement(ElementName="undExpLhood" )]
      public string gxTpr_Undexplhood
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Undexplhood ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Undexplhood = value;
            SetDirty("Undexplhood");
         }

      }




      /// <summary>
      /// This member keeps its long name in XML, and JsonMap has no entry for it, unlike the other
      /// six string members.
      /// </summary>
      [SoapElement(ElementName="blurredLikelihood" )]
      [XmlElement(ElementName="blurredLikelihood" )]
      public string gxTpr_Blurredlikelihood
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Blurredlikelihood ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Blurredlikelihood = value;
            SetDirty("Blurredlikelihood");
         }

      }




      [SoapElement(ElementName="headLhood" )]
      [XmlElement(ElementName="headLhood" )]
      public string gxTpr_Headlhood
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Headlhood ;
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Headlhood = value;
            SetDirty("Headlhood");
         }

      }

      /// <summary>
      /// Always true, so a parent deciding whether to write this object never skips it.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }



      /// <summary>
      /// Backed by a static field, so type metadata set on one instance is seen by all instances.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Called from the context constructor; it marks all three child objects as null and resets
      /// the seven strings to empty, leaving the decimals at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly_N = true;
         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly_N = true;
         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks_N = true;


         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Joylhood = "";

         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Sorrlhood = "";

         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Angerlhood = "";

         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Surplhood = "";

         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Undexplhood = "";

         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Blurredlikelihood = "";

         gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Headlhood = "";

      }

      /// <summary>
      /// Shared by every instance and built lazily in JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Joylhood;
      protected string gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Sorrlhood;
      protected string gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Angerlhood;
      protected string gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Surplhood;
      protected string gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Undexplhood;
      protected string gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Blurredlikelihood;
      protected string gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Headlhood;
      /// <summary>
      /// True means the child was explicitly cleared or never assigned; setters and the polygon
      /// getters reset it to false.
      /// </summary>
      protected bool gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly_N;
      protected bool gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly_N;
      protected bool gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks_N;
      /// <summary>
      /// Angles and confidences are held as decimal, converted to strings only at the XML and REST
      /// boundaries.
      /// </summary>
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Rollangle ;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Panangle ;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Tiltangle ;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Detconf ;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landconf ;
      /// <summary>
      /// All three child fields start null and are created on demand by their getters.
      /// </summary>
      protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks> gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Landmarks=null ;
      protected SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Bpoly=null ;
      protected SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_Fdbpoly=null ;
      [XmlIgnore] [SoapIgnore]
      private static GXTypeInfo _typeProps ;
   }

   /// <summary>
   /// Exposes the same data to DataContract serialization under the same contract name and
   /// namespace, wrapped in a JSON object named "faceAnnotations"; it implements
   /// IRequiresSessionState so web handlers built on it get session access.
   /// </summary>
   [DataContract(Name=@"AnnotateImageResponse.iResponses.iFaceAnn", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   [GxJsonName("faceAnnotations")]
   public class SdtAnnotateImageResponse_iResponses_iFaceAnn_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iFaceAnn>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_iFaceAnn_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing instance; all members below read and write that instance directly, so
      /// changes are visible to it at once.
      /// </summary>
      public SdtAnnotateImageResponse_iResponses_iFaceAnn_RESTInterface( SdtAnnotateImageResponse_iResponses_iFaceAnn psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// EmitDefaultValue=false lets a null return drop "boundingPoly" from the output entirely.
      /// </summary>
      [DataMember( Name = "boundingPoly", Order = 0, EmitDefaultValue=false)]

      public SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_RESTInterface gxTpr_Bpoly
      {
         get {
            // A new wrapper object is built on every read; when the check fails, null is returned
            // and the member is omitted.
            if(sdt.ShouldSerializegxTpr_Bpoly_Json())
            return new SdtAnnotateImageResponse_iResponses_iFaceAnn_bpoly_RESTInterface(sdt.gxTpr_Bpoly) ;
            else
            return null ;
         }

         set {
            // Stores the inner instance carried by the incoming wrapper; a null value would throw
            // on the member access.
            sdt.gxTpr_Bpoly = value.sdt;

         }

      }

      [DataMember( Name = "fdBoundingPoly", Order = 1, EmitDefaultValue=false)]

      public SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_RESTInterface gxTpr_Fdbpoly
      {
         get {
            if(sdt.ShouldSerializegxTpr_Fdbpoly_Json())
            return new SdtAnnotateImageResponse_iResponses_iFaceAnn_fdbpoly_RESTInterface(sdt.gxTpr_Fdbpoly) ;
            else
            return null ;
         }

         set {
            sdt.gxTpr_Fdbpoly = value.sdt;

         }

      }

      /// <summary>
      /// Order values 0 to 14 fix the member sequence in the output, matching the order ToJSON
      /// writes them.
      /// </summary>
      [DataMember( Name = "landmarks", Order = 2, EmitDefaultValue=false)]

      public GxGenericCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_RESTInterface> gxTpr_Landmarks
      {
         get {
            // An empty or missing collection yields null, so no empty array is ever written.
            if(sdt.ShouldSerializegxTpr_Landmarks_GxSimpleCollection_Json())
            return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_RESTInterface>( sdt.gxTpr_Landmarks) ;
            else
            return null ;
         }

         set {
            // The sdt's collection is obtained through its getter, which creates it if needed, and
            // passed to the incoming collection's LoadCollection.
            value.LoadCollection( sdt.gxTpr_Landmarks);
         }

      }

      /// <summary>
      /// Numeric members have no EmitDefaultValue flag, so they are always written, including
      /// zeros.
      /// </summary>
      [DataMember( Name = "rollAngle", Order = 3)]

      public string gxTpr_Rollangle
      {
         get {
            // Formats with width 10 and 5 decimals, then strips leading padding, so 12.5 is sent
            // as "12.50000" and 0 as "0.00000".
            return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Rollangle, 10, 5));
         }

         set {
            // Parsing is told the decimal separator is ".", matching the format produced by the
            // getter.
            sdt.gxTpr_Rollangle = NumberUtil.Val(  value, ".");
         }

      }

      [DataMember( Name = "panAngle", Order = 4)]

      public string gxTpr_Panangle
      {
         get {
            return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Panangle, 10, 5));
         }

         set {
            sdt.gxTpr_Panangle = NumberUtil.Val(  value, ".");
         }

      }

      [DataMember( Name = "tiltAngle", Order = 5)]

      public string gxTpr_Tiltangle
      {
         get {
            return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Tiltangle, 10, 5));
         }

         set {
            sdt.gxTpr_Tiltangle = NumberUtil.Val(  value, ".");
         }

      }

      [DataMember( Name = "detectionConfidence", Order = 6)]

      public string gxTpr_Detconf
      {
         get {
            return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Detconf, 10, 5));
         }

         set {
            sdt.gxTpr_Detconf = NumberUtil.Val(  value, ".");
         }

      }

      [DataMember( Name = "landmarkingConfidence", Order = 7)]

      public string gxTpr_Landconf
      {
         get {
            return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Landconf, 10, 5));
         }

         set {
            sdt.gxTpr_Landconf = NumberUtil.Val(  value, ".");
         }

      }

      /// <summary>
      /// String members pass straight through; the setter goes via the sdt property so the change
      /// is marked dirty there.
      /// </summary>
      [DataMember( Name = "joyLikelihood", Order = 8)]

      public string gxTpr_Joylhood
      {
         get {
            return sdt.gxTpr_Joylhood ;
         }

         set {
            sdt.gxTpr_Joylhood = value;

         }

      }

      [DataMember( Name = "sorrowLikelihood", Order = 9)]

      public string gxTpr_Sorrlhood
      {
         get {
            return sdt.gxTpr_Sorrlhood ;
         }

         set {
            sdt.gxTpr_Sorrlhood = value;

         }

      }

      [DataMember( Name = "angerLikelihood", Order = 10)]

      public string gxTpr_Angerlhood
      {
         get {
            return sdt.gxTpr_Angerlhood ;
         }

         set {
            sdt.gxTpr_Angerlhood = value;

         }

      }

      [DataMember( Name = "surpriseLikelihood", Order = 11)]

      public string gxTpr_Surplhood
      {
         get {
            return sdt.gxTpr_Surplhood ;
         }

         set {
            sdt.gxTpr_Surplhood = value;

         }

      }

      [DataMember( Name = "underExposedLikelihood", Order = 12)]

      public string gxTpr_Undexplhood
      {
         get {
            return sdt.gxTpr_Undexplhood ;
         }

         set {
            sdt.gxTpr_Undexplhood = value;

         }

      }

      [DataMember( Name = "blurredLikelihood", Order = 13)]

      public string gxTpr_Blurredlikelihood
      {
         get {
            return sdt.gxTpr_Blurredlikelihood ;
         }

         set {
            sdt.gxTpr_Blurredlikelihood = value;

         }

      }

      [DataMember( Name = "headwearLikelihood", Order = 14)]

      public string gxTpr_Headlhood
      {
         get {
            return sdt.gxTpr_Headlhood ;
         }

         set {
            sdt.gxTpr_Headlhood = value;

         }

      }


      #region Wrapper methods
      /// <summary>
      /// Typed view of the base Sdt slot; get casts it back, set stores any instance into it.
      /// </summary>
      public SdtAnnotateImageResponse_iResponses_iFaceAnn sdt
      {
         get {
            return (SdtAnnotateImageResponse_iResponses_iFaceAnn)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so without this hook sdt would be
      /// null when the member setters run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Only creates an instance when none is present, using the parameterless constructor, so
         // the _N flags stay false and context stays unset.
         if ( sdt == null )
         {
            sdt = new SdtAnnotateImageResponse_iResponses_iFaceAnn() ;
         }
      }
      #endregion
   }
}
