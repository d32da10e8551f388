/*
 * Holds one detected-face entry of a DetectFacesResponse as a GxUserType. It has twelve nested
 * objects (age range, beard, bounding box, eyewear, eyes, gender, mouth, mustache, pose, quality,
 * smile), two collections (emotions and landmarks) and a decimal confidence. Each nested member
 * has a backing field plus a bool _N flag. The context constructor sets every flag to true,
 * setters and object getters clear it, and the SetNull methods set it again while dropping the
 * reference. Getters build missing children on demand and call SetDirty, so just reading a
 * property changes what ToJSON emits later. ToJSON reads the backing fields directly, while the
 * XmlElement, XmlArray and SoapElement attributes give the names used for XML and SOAP.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using GeneXus.Cryptography;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   /// <summary>
   /// XmlSerializer uses the dotted type name DetectFacesResponse.FaceDetailsItem and the DravaDor
   /// namespace rather than the C# class name, and XmlRoot uses the same dotted name when this item
   /// is the document root.
   /// </summary>
   [XmlType(TypeName = "DetectFacesResponse.FaceDetailsItem", Namespace = "DravaDor")]
   [XmlRoot(ElementName = "DetectFacesResponse.FaceDetailsItem")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtDetectFacesResponse_FaceDetailsItem : GxUserType
   {
      /// <summary>
      /// This constructor does not assign context and skips initialize, so all fourteen _N flags
      /// keep the bool default of false. Any child a getter builds later receives whatever context
      /// the base class holds.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem( )
      {
      }

      /// <summary>
      /// Stores the context that lazily built children and collections will receive, then runs
      /// initialize, so after this constructor every nested member is null with its _N flag set to
      /// true.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// This table is static and shared by every instance. JsonMap creates it on first use, and
      /// nothing in this class ever adds an entry.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Maps a JSON name through the shared table. Because the table starts empty and is never
      /// filled here, any non-null key returns null. A null key makes the Hashtable indexer throw
      /// ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         // The null check runs on each call, but the table is built only once; later calls reuse
         // the same empty Hashtable.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // Hashtable returns null for a missing key instead of throwing, so the cast to string
         // yields null for every unmapped name.
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Forwards to the overload with includeState true. That overload never reads the flag, so
      /// both forms add the same properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds each member to the JSON object under its response name. It reads the backing fields
      /// instead of the gxTpr getters because those getters would create empty children and call
      /// SetDirty. Reading fields leaves the object unchanged and skips members that were never set
      /// or were cleared by SetNull.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         // The cast to Object makes this a plain reference test that ignores any == operator the
         // child type might define. A child built earlier by a getter is non-null and is emitted
         // even if it is empty.
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange) != null )
         {
            AddObjectProperty("AgeRange", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange, false);
         }
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard) != null )
         {
            AddObjectProperty("Beard", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard, false);
         }
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox) != null )
         {
            AddObjectProperty("BoundingBox", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox, false);
         }
         // Confidence has no null test because it is a decimal. It is always added, as 0 when
         // never assigned; the getter used here has no side effects.
         AddObjectProperty("Confidence", gxTpr_Confidence, false);
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions) != null )
         {
            // Emotions is added whenever the collection object exists, even with Count 0. The
            // Count test exists only in ShouldSerializegxTpr_Emotions_GxSimpleCollection_Json, not
            // here.
            AddObjectProperty("Emotions", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions, false);
         }
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses) != null )
         {
            AddObjectProperty("Eyeglasses", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses, false);
         }
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen) != null )
         {
            AddObjectProperty("EyesOpen", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen, false);
         }
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender) != null )
         {
            AddObjectProperty("Gender", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender, false);
         }
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks) != null )
         {
            // As with Emotions, Landmarks is added once the collection exists, so reading
            // gxTpr_Landmarks on a fresh item and then calling ToJSON adds an empty Landmarks
            // list.
            AddObjectProperty("Landmarks", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks, false);
         }
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen) != null )
         {
            AddObjectProperty("MouthOpen", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen, false);
         }
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache) != null )
         {
            AddObjectProperty("Mustache", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache, false);
         }
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose) != null )
         {
            AddObjectProperty("Pose", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose, false);
         }
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality) != null )
         {
            AddObjectProperty("Quality", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality, false);
         }
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile) != null )
         {
            AddObjectProperty("Smile", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile, false);
         }
         if ( (Object)(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses) != null )
         {
            AddObjectProperty("Sunglasses", gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses, false);
         }
      }

      /// <summary>
      /// XML and SOAP both write this member as an AgeRange element.
      /// </summary>
      [SoapElement(ElementName = "AgeRange")]
      [XmlElement(ElementName="AgeRange")]
      public SdtDetectFacesResponse_FaceDetailsItem_AgeRange gxTpr_Agerange
      {
         // The getter never returns null. On the first read it builds an AgeRange child with this
         // object's context, then clears the _N flag and marks Agerange dirty. For example,
         // reading gxTpr_Agerange once on a fresh item makes every later ToJSON emit an AgeRange
         // entry.
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange = new SdtDetectFacesResponse_FaceDetailsItem_AgeRange(context);
            }
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange_N = false;
            SetDirty("Agerange");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange ;
         }

         // Any assignment clears the _N flag, including an assignment of null. After
         // gxTpr_Agerange = null the field is null but the flag reads false; only SetNull sets the
         // flag to true.
         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange = value;
            SetDirty("Agerange");
         }

      }

      /// <summary>
      /// Drops the child and sets the _N flag without calling SetDirty. The next read of
      /// gxTpr_Agerange builds a fresh empty child again.
      /// </summary>
      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange = null;
      }

      /// <summary>
      /// The answer comes from the reference alone; the _N flag is not consulted.
      /// </summary>
      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange == null) ;
      }
      /// <summary>
      /// True only when the child exists and the child's own ShouldSerializeSdtJson agrees. An
      /// AgeRange that was never created or was cleared by SetNull is left out.
      /// </summary>
      public bool ShouldSerializegxTpr_Agerange_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange!=null)
               && gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// Follows the same pattern as AgeRange: lazy creation in the getter, the _N flag cleared on
      /// get and set, and SetNull to clear it again.
      /// </summary>
      [XmlElement(ElementName="Beard")]
      [SoapElement(ElementName = "Beard")]
      public SdtDetectFacesResponse_FaceDetailsItem_Beard gxTpr_Beard
      {
         // Whether or not the child already existed, every read clears the _N flag and calls
         // SetDirty, so a caller that only inspects Beard still marks it dirty.
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard = new SdtDetectFacesResponse_FaceDetailsItem_Beard(context);
            }
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_N = false;
            SetDirty("Beard");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard = value;
            SetDirty("Beard");
         }

      }

      /// <summary>
      /// Clears both the field and the flag state together. Use this, rather than assigning null,
      /// when the member must read as null through its _N flag.
      /// </summary>
      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard = null;
      }

      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard == null) ;
      }
      /// <summary>
      /// Delegates to the nested Beard's own ShouldSerializeSdtJson once the reference is known to
      /// be non-null. The &amp;&amp; stops before that call when the field is null, so no exception
      /// is raised.
      /// </summary>
      public bool ShouldSerializegxTpr_Beard_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard!=null)
               && gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// The name passed to SetDirty is Boundingbox, while XML, SOAP and JSON use BoundingBox. Code
      /// that checks dirty state must use the SetDirty spelling.
      /// </summary>
      [XmlElement(ElementName="BoundingBox")]
      [SoapElement(ElementName = "BoundingBox")]
      public SdtDetectFacesResponse_FaceDetailsItem_BoundingBox gxTpr_Boundingbox
      {
         // The getter creates the BoundingBox child with this object's context if it is missing,
         // so callers can assign its coordinates without a null check first.
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox = new SdtDetectFacesResponse_FaceDetailsItem_BoundingBox(context);
            }
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox_N = false;
            SetDirty("Boundingbox");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox = value;
            SetDirty("Boundingbox");
         }

      }

      /// <summary>
      /// Leaves the name Boundingbox undirtied. Any dirty mark set by an earlier get or set stays
      /// as it was.
      /// </summary>
      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox = null;
      }

      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox == null) ;
      }
      public bool ShouldSerializegxTpr_Boundingbox_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox!=null)
               && gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// This is the string view of Confidence used by XML and SOAP, since both ignore the decimal
      /// property below. The two properties share one backing field, so a change through either one
      /// shows in the other.
      /// </summary>
      [XmlElement(ElementName="Confidence")]
      [SoapElement(ElementName = "Confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            // Formats with the invariant culture, so 87.5m becomes "87.5" on any machine locale
            // and never "87,5".
            return Convert.ToString( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Confidence, CultureInfo.InvariantCulture);
         }

         set {
            // Parses the text with NumberUtil.Val straight into the backing field. Unlike the
            // decimal setter, this path does not call SetDirty.
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Confidence = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// This decimal view is used by code and by ToJSON. It is hidden from XML and SOAP so that
      /// Confidence is not written twice.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Confidence;
         }

         // Only this setter marks Confidence dirty. Reads have no side effects, unlike the getters
         // of the nested objects.
         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Confidence = value;
            SetDirty("Confidence");
         }

      }

      /// <summary>
      /// Written as an Emotions wrapper element with one EmotionsItem child per entry.
      /// IsNullable=false tells XmlSerializer not to write xsi:nil items for null entries.
      /// </summary>
      [XmlArray(ElementName="Emotions")]
      [SoapElement(ElementName = "Emotions")]
      [XmlArrayItem(ElementName="EmotionsItem", IsNullable=false)]
      public GXBaseCollection<SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem> gxTpr_Emotions
      {
         // When the field is null, the getter creates an empty collection tagged with the item
         // type name DetectFacesResponse.FaceDetailsItem.EmotionsItem and marks Emotions dirty.
         // Unlike the object getters, it leaves the _N flag alone; only the setter and SetNull
         // change it.
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions = new GXBaseCollection<SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem>( context, "DetectFacesResponse.FaceDetailsItem.EmotionsItem", "");
            }
            SetDirty("Emotions");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions = value;
            SetDirty("Emotions");
         }

      }

      /// <summary>
      /// After this call the collection reference is null and the flag is true, so ToJSON skips
      /// Emotions until the getter or setter supplies a collection again.
      /// </summary>
      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions = null;
      }

      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions == null) ;
      }
      /// <summary>
      /// A collection counts as worth emitting only when it exists and holds at least one item. A
      /// collection that was just read but is still empty (Count 0) gives false, unlike the object
      /// members, which defer to the child.
      /// </summary>
      public bool ShouldSerializegxTpr_Emotions_GxSimpleCollection_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions!=null) && (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions.Count > 0));
      }

      /// <summary>
      /// Eyeglasses uses the same lazy-create, flag-clear and SetDirty steps as the other nested
      /// objects.
      /// </summary>
      [XmlElement(ElementName="Eyeglasses")]
      [SoapElement(ElementName = "Eyeglasses")]
      public SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses gxTpr_Eyeglasses
      {
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses = new SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses(context);
            }
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_N = false;
            SetDirty("Eyeglasses");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses ;
         }

         // The assigned instance is stored by reference, so later changes made through the
         // caller's variable show up in this item.
         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses = value;
            SetDirty("Eyeglasses");
         }

      }

      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses = null;
      }

      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses == null) ;
      }
      /// <summary>
      /// False when Eyeglasses was never touched, because no child exists; ToJSON makes the same
      /// null test before adding the member.
      /// </summary>
      public bool ShouldSerializegxTpr_Eyeglasses_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses!=null)
               && gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// EyesOpen keeps that spelling for XML, SOAP and JSON, while its field, its getter and its
      /// SetDirty key use Eyesopen.
      /// </summary>
      [XmlElement(ElementName="EyesOpen")]
      [SoapElement(ElementName = "EyesOpen")]
      public SdtDetectFacesResponse_FaceDetailsItem_EyesOpen gxTpr_Eyesopen
      {
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen = new SdtDetectFacesResponse_FaceDetailsItem_EyesOpen(context);
            }
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen_N = false;
            SetDirty("Eyesopen");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen = value;
            SetDirty("Eyesopen");
         }

      }

      /// <summary>
      /// Only the reference and flag change here; the dirty mark from earlier reads is kept.
      /// </summary>
      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen = null;
      }

      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen == null) ;
      }
      public bool ShouldSerializegxTpr_Eyesopen_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen!=null)
               && gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// Gender is handled like the other nested objects. Reading it on a fresh item creates an
      /// empty child, which ToJSON then includes.
      /// </summary>
      [XmlElement(ElementName="Gender")]
      [SoapElement(ElementName = "Gender")]
      public SdtDetectFacesResponse_FaceDetailsItem_Gender gxTpr_Gender
      {
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender = new SdtDetectFacesResponse_FaceDetailsItem_Gender(context);
            }
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_N = false;
            SetDirty("Gender");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender = value;
            SetDirty("Gender");
         }

      }

      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender = null;
      }

      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender == null) ;
      }
      /// <summary>
      /// The result also depends on the Gender child's own ShouldSerializeSdtJson, which decides
      /// whether an existing but empty child counts as content.
      /// </summary>
      public bool ShouldSerializegxTpr_Gender_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender!=null)
               && gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// Landmarks is written as a Landmarks wrapper with LandmarksItem children. Null entries get
      /// no xsi:nil element because IsNullable is false.
      /// </summary>
      [XmlArray(ElementName="Landmarks")]
      [SoapElement(ElementName = "Landmarks")]
      [XmlArrayItem(ElementName="LandmarksItem", IsNullable=false)]
      public GXBaseCollection<SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem> gxTpr_Landmarks
      {
         // Creates an empty collection tagged DetectFacesResponse.FaceDetailsItem.LandmarksItem
         // when the field is null. As with Emotions, the _N flag is not cleared on read.
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks = new GXBaseCollection<SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem>( context, "DetectFacesResponse.FaceDetailsItem.LandmarksItem", "");
            }
            SetDirty("Landmarks");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks = value;
            SetDirty("Landmarks");
         }

      }

      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks = null;
      }

      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks == null) ;
      }
      /// <summary>
      /// An empty Landmarks list returns false here even though ToJSON still adds it, since ToJSON
      /// tests only for a non-null reference.
      /// </summary>
      public bool ShouldSerializegxTpr_Landmarks_GxSimpleCollection_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks!=null) && (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks.Count > 0));
      }

      /// <summary>
      /// MouthOpen appears under that name in XML, SOAP and JSON, while the SetDirty key is
      /// Mouthopen.
      /// </summary>
      [XmlElement(ElementName="MouthOpen")]
      [SoapElement(ElementName = "MouthOpen")]
      public SdtDetectFacesResponse_FaceDetailsItem_MouthOpen gxTpr_Mouthopen
      {
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen = new SdtDetectFacesResponse_FaceDetailsItem_MouthOpen(context);
            }
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen_N = false;
            SetDirty("Mouthopen");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen = value;
            SetDirty("Mouthopen");
         }

      }

      /// <summary>
      /// The next getter read rebuilds an empty MouthOpen child and clears the flag again.
      /// </summary>
      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen = null;
      }

      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen == null) ;
      }
      public bool ShouldSerializegxTpr_Mouthopen_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen!=null)
               && gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// Mustache follows the shared nested-object pattern: build on first read, clear the _N flag,
      /// then mark dirty.
      /// </summary>
      [XmlElement(ElementName="Mustache")]
      [SoapElement(ElementName = "Mustache")]
      public SdtDetectFacesResponse_FaceDetailsItem_Mustache gxTpr_Mustache
      {
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache = new SdtDetectFacesResponse_FaceDetailsItem_Mustache(context);
            }
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_N = false;
            SetDirty("Mustache");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache = value;
            SetDirty("Mustache");
         }

      }

      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache = null;
      }

      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache == null) ;
      }
      /// <summary>
      /// Short-circuits on a null field before calling into the child.
      /// </summary>
      public bool ShouldSerializegxTpr_Mustache_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache!=null)
               && gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// Pose is stored like the other nested objects; only its element name and child type differ.
      /// </summary>
      [XmlElement(ElementName="Pose")]
      [SoapElement(ElementName = "Pose")]
      public SdtDetectFacesResponse_FaceDetailsItem_Pose gxTpr_Pose
      {
         // On first read the getter creates the Pose child with this context, so callers can set
         // its values without creating it themselves.
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose = new SdtDetectFacesResponse_FaceDetailsItem_Pose(context);
            }
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_N = false;
            SetDirty("Pose");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose = value;
            SetDirty("Pose");
         }

      }

      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose = null;
      }

      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose == null) ;
      }
      public bool ShouldSerializegxTpr_Pose_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose!=null)
               && gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// Quality is handled the same way; reading it on a fresh item is enough to make ToJSON
      /// include a Quality entry.
      /// </summary>
      [XmlElement(ElementName="Quality")]
      [SoapElement(ElementName = "Quality")]
      public SdtDetectFacesResponse_FaceDetailsItem_Quality gxTpr_Quality
      {
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality = new SdtDetectFacesResponse_FaceDetailsItem_Quality(context);
            }
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_N = false;
            SetDirty("Quality");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality = value;
            SetDirty("Quality");
         }

      }

      /// <summary>
      /// Resets Quality to the state that initialize leaves it in: a null reference with the flag
      /// set to true.
      /// </summary>
      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality = null;
      }

      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality == null) ;
      }
      public bool ShouldSerializegxTpr_Quality_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality!=null)
               && gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// Smile uses the same lazy getter, flag-clearing setter and SetNull pair as the other
      /// members.
      /// </summary>
      [XmlElement(ElementName="Smile")]
      [SoapElement(ElementName = "Smile")]
      public SdtDetectFacesResponse_FaceDetailsItem_Smile gxTpr_Smile
      {
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile = new SdtDetectFacesResponse_FaceDetailsItem_Smile(context);
            }
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile_N = false;
            SetDirty("Smile");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile = value;
            SetDirty("Smile");
         }

      }

      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile = null;
      }

      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile == null) ;
      }
      public bool ShouldSerializegxTpr_Smile_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile!=null)
               && gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// Sunglasses is the last nested object, and ToJSON adds it last, after Smile.
      /// </summary>
      [XmlElement(ElementName="Sunglasses")]
      [SoapElement(ElementName = "Sunglasses")]
      public SdtDetectFacesResponse_FaceDetailsItem_Sunglasses gxTpr_Sunglasses
      {
         get {
            if ( gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses == null )
            {
               gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses = new SdtDetectFacesResponse_FaceDetailsItem_Sunglasses(context);
            }
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_N = false;
            SetDirty("Sunglasses");
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_N = false;
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses = value;
            SetDirty("Sunglasses");
         }

      }

      /// <summary>
      /// As with the other SetNull methods, this does not call SetDirty.
      /// </summary>
      public void gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_SetNull( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses = null;
      }

      public bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_IsNull( )
      {
         return (gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses == null) ;
      }
      /// <summary>
      /// The Sunglasses child decides through its own ShouldSerializeSdtJson whether an existing
      /// instance counts as content.
      /// </summary>
      public bool ShouldSerializegxTpr_Sunglasses_Json()
      {
         return ((gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses!=null)
               && gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// Always returns true, so a parent that checks this item through its own ShouldSerialize
      /// methods treats it as content even when every member is null and Confidence is 0.
      /// </summary>
      public override Boolean ShouldSerializeSdtJson()
      {
         return true ;
      }

      #region Declaration

      /// <summary>
      /// Reads and writes a static field, so a value assigned through any instance is seen by every
      /// instance of this class.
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
      /// Marks all fourteen nested members as null without creating any of them. Confidence is not
      /// touched and stays 0. In this class only the context constructor calls it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile_N = true;
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_N = true;
         return  ;
      }

      /// <summary>
      /// Each _N flag pairs with the field that follows it. The flag is true after initialize or
      /// SetNull, false after any setter or object getter, and false by default when the
      /// parameterless constructor was used.
      /// </summary>
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange_N;
      protected SdtDetectFacesResponse_FaceDetailsItem_AgeRange gxTv_SdtDetectFacesResponse_FaceDetailsItem_Agerange = null;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_N;
      protected SdtDetectFacesResponse_FaceDetailsItem_Beard gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard = null;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox_N;
      protected SdtDetectFacesResponse_FaceDetailsItem_BoundingBox gxTv_SdtDetectFacesResponse_FaceDetailsItem_Boundingbox = null;
      /// <summary>
      /// A plain decimal with no null flag. It holds 0 until either the decimal or the string
      /// property assigns it.
      /// </summary>
      protected decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_Confidence ;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions_N;
      protected GXBaseCollection<SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem> gxTv_SdtDetectFacesResponse_FaceDetailsItem_Emotions = null;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_N;
      protected SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses = null;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen_N;
      protected SdtDetectFacesResponse_FaceDetailsItem_EyesOpen gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyesopen = null;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_N;
      protected SdtDetectFacesResponse_FaceDetailsItem_Gender gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender = null;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks_N;
      protected GXBaseCollection<SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem> gxTv_SdtDetectFacesResponse_FaceDetailsItem_Landmarks = null;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen_N;
      protected SdtDetectFacesResponse_FaceDetailsItem_MouthOpen gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mouthopen = null;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_N;
      protected SdtDetectFacesResponse_FaceDetailsItem_Mustache gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache = null;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_N;
      protected SdtDetectFacesResponse_FaceDetailsItem_Pose gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose = null;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_N;
      protected SdtDetectFacesResponse_FaceDetailsItem_Quality gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality = null;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile_N;
      protected SdtDetectFacesResponse_FaceDetailsItem_Smile gxTv_SdtDetectFacesResponse_FaceDetailsItem_Smile = null;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_N;
      protected SdtDetectFacesResponse_FaceDetailsItem_Sunglasses gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses = null;
      /// <summary>
      /// Ignored by both the XML and SOAP serializers. Being static, it is shared across every
      /// instance through the TypeInfo property.
      /// </summary>
      [XmlIgnore][System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps ;
      #endregion
   }
}
